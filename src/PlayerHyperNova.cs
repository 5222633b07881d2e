/*
 * Builds a short-lived blast around a player ship and applies its damage on contact. Start looks
 * through its own hierarchy for a child tagged with a player tag. From that match it records the
 * player number (plNum) and the team value (tmNum) from conflictModeCount.cyloPlayerCount. It then
 * attaches visual prefabs chosen from that player's health, energy switch and ShieldBool[1] in
 * ScoreCount, and fires twelve explosion particles at its position. Update keeps the cached
 * position current and destroys the object once its half-second timer runs out. OnTriggerEnter
 * reads plNum and tmNum to add score or subtract health in ScoreCount, BattleModeCount or
 * conflictModeCount, depending on which mode flags are set; conflict-mode hits go through
 * OtherShipDetermine, which is latched by damageDealt.
 */
using UnityEngine;

public class PlayerHyperNova : MonoBehaviour {
	/// <summary>
	/// Lifetime in seconds, counted down by Update. When it reaches zero or below the object is
	/// destroyed, so 0.5 gives a blast of about 30 frames at 60 fps.
	/// </summary>
	float playerHypernovaTime = 0.5f;
	float playerHypernovaTimePeriod;
	/// <summary>
	/// Cached world position, written in Start and again every frame in Update. Every prefab,
	/// particle and frost explosion this script spawns is placed at these three values rather than
	/// by reading the transform at spawn time.
	/// </summary>
	float playerHypernovaXpos;
	float playerHypernovaYpos;
	float playerHypernovaZpos;
	
	/// <summary>
	/// Holds only the latest frost explosion spawned by OnTriggerEnter; each qualifying contact
	/// overwrites it, and the instance is never parented to this object.
	/// </summary>
	GameObject smallExplosion;
	/// <summary>
	/// Holds only the latest instance from spawnExplosionParticle, so after the twelve calls in
	/// Start it refers to the twelfth particle alone.
	/// </summary>
	GameObject explosionParticleHN;
	
	/// <summary>
	/// Damage per hit. Direct player-to-player hits subtract 45; OtherShipDetermine doubles it, so
	/// conflict-mode targets lose 90.
	/// </summary>
	float teamFireDamage = 45f;
	
	/// <summary>
	/// Player number from 1 to 10, set by the tagged child that Start finds. If no child carries a
	/// player tag it stays 0, and every plNum test in OnTriggerEnter then fails, so only the frost
	/// explosion and conflict-mode damage can still happen. Only values 1 to 4 are used for score
	/// and direct damage.
	/// </summary>
	int plNum;
	/// <summary>
	/// Team value copied from column 0 of the owner's row in conflictModeCount.cyloPlayerCount.
	/// OtherShipDetermine compares it with the target's team so that a blast never damages its own
	/// team.
	/// </summary>
	int tmNum;
	
	/// <summary>
	/// Becomes true after the first conflict-mode damage and is never reset, so one blast deals
	/// conflict-mode damage at most once, however many targets or children it touches.
	/// </summary>
	bool damageDealt;

	/// <summary>
	/// Runs once when the object is created. Several children could carry player tags; each match
	/// overwrites plNum and tmNum and attaches another set of prefabs, so the last matching child
	/// in hierarchy order decides the owner.
	/// </summary>
	void Start () {
		// The position is captured before the loop because every prefab instantiated in it is
		// placed at these coordinates.
		playerHypernovaXpos = gameObject.transform.position.x;
		playerHypernovaYpos = gameObject.transform.position.y;
		playerHypernovaZpos = gameObject.transform.position.z;
		// Unity's GetComponentsInChildren includes this object's own Transform, so a player tag on
		// the root counts as well as tags on its descendants.
		Transform [] children = GetComponentsInChildren<Transform>();  
		foreach(Transform child in children) {
			// Player one: plNum 1 and team from row 0. Each attached prefab is parented to this
			// object, so it moves with the blast and is destroyed with it. For example,
			// PlayerOneHealth 18, energy switch 0 and shield off attach three prefabs: low health,
			// normal energy and small.
			if(child.gameObject.tag == "playerOne"){
				plNum = 1;
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				// Health bands: below 10 uses the very-low visual, 10 up to but not including 25
				// uses the low visual, and 25 and above uses the normal visual.
				if(ScoreCount.PlayerOneHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerOneHealth < 25f && ScoreCount.PlayerOneHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerOneHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				// An energy switch of exactly 2 attaches the dark-energy prefab, and anything
				// below 2 attaches the normal one. A value above 2 attaches neither.
				if(ScoreCount.PlayerOneEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerOneEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				// ShieldBool[1] picks the size: false attaches the small prefab, and true attaches
				// the mega prefab and also enlarges the collider and the object.
				if(!ScoreCount.PlayerOneShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerOneShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					// The SphereCollider is taken from the tagged child, not from this object, so
					// the child must carry one for the radius change to apply.
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					// The scale is set on this object, so the child's collider grows twice. With
					// the child at unit scale, the world radius becomes 1.25 × 1.25 = 1.5625. Z
					// stays 1 so depth is unchanged.
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			// Player two repeats the player-one pattern, using row 1 of cyloPlayerCount and the
			// PlayerTwo fields of ScoreCount.
			if(child.gameObject.tag == "playerTwo"){
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1, 0];
				if(ScoreCount.PlayerTwoHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTwoHealth < 25f && ScoreCount.PlayerTwoHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTwoHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTwoEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTwoEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerTwoShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTwoShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			// The blocks for players three to ten follow the same pattern. Player n sets plNum n,
			// reads row n−1 of cyloPlayerCount, and reads its own health, energy-switch and shield
			// fields.
			if(child.gameObject.tag == "playerThr"){
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				if(ScoreCount.PlayerThrHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerThrHealth < 25f && ScoreCount.PlayerThrHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerThrHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerThrEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerThrEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerThrShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerThrShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			if(child.gameObject.tag == "playerFor"){
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				if(ScoreCount.PlayerForHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerForHealth < 25f && ScoreCount.PlayerForHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerForHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerForEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerForEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerForShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerForShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			if(child.gameObject.tag == "playerFiv"){
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				if(ScoreCount.PlayerFivHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerFivHealth < 25f && ScoreCount.PlayerFivHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerFivHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerFivEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerFivEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerFivShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerFivShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1);
				}
			}
			if(child.gameObject.tag == "playerSix"){
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				if(ScoreCount.PlayerSixHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSixHealth < 25f && ScoreCount.PlayerSixHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSixHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSixEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSixEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerSixShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSixShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			if(child.gameObject.tag == "playerSev"){
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				if(ScoreCount.PlayerSevHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSevHealth < 25f && ScoreCount.PlayerSevHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSevHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSevEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSevEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerSevShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerSevShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			if(child.gameObject.tag == "playerEig"){
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				if(ScoreCount.PlayerEigHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerEigHealth < 25f && ScoreCount.PlayerEigHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerEigHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerEigEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerEigEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerEigShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerEigShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			if(child.gameObject.tag == "playerNin"){
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				if(ScoreCount.PlayerNinHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerNinHealth < 25f && ScoreCount.PlayerNinHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerNinHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerNinEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerNinEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerNinShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerNinShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
			if(child.gameObject.tag == "playerTen"){
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				if(ScoreCount.PlayerTenHealth < 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTenHealth < 25f && ScoreCount.PlayerTenHealth >= 10f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTenHealth >= 25f){
					// Load in Particles
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTenEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTenEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(!ScoreCount.PlayerTenShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				if(ScoreCount.PlayerTenShieldBool[1]){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					SphereCollider boxCollider = (child.gameObject.GetComponent("SphereCollider")) as SphereCollider;
					boxCollider.radius = 1.25f;
					transform.localScale = new Vector3(1.25f, 1.25f, 1f);
				}
			}
		}
		
		// Nothing in the loop moves this object: parenting children and changing localScale leave
		// its position as it was. The burst below therefore spawns at the same point as the
		// attached prefabs.
		playerHypernovaXpos = gameObject.transform.position.x;
		playerHypernovaYpos = gameObject.transform.position.y;
		playerHypernovaZpos = gameObject.transform.position.z;
		
		// Twelve separate instances are created at one point, all with identity rotation, so any
		// spread has to come from the particle prefab itself.
		for(int i=0; i<12; i++){
			spawnExplosionParticle();
		}
	}
	
	/// <summary>
	/// The cached position is refreshed before the timer check, so a trigger contact later in the
	/// frame spawns its frost explosion where the blast is now.
	/// </summary>
	void Update () {	
		playerHypernovaXpos = gameObject.transform.position.x;
		playerHypernovaYpos = gameObject.transform.position.y;
		playerHypernovaZpos = gameObject.transform.position.z;
		// Example: with a deltaTime of 0.02 per frame, 0.5 reaches zero after 25 frames.
		playerHypernovaTime -= Time.deltaTime * 1f;
		if(playerHypernovaTime <= 0f){
			// Unity's Destroy removes the object after the current frame's updates. That also
			// removes every prefab parented to it in Start, but not the free-standing explosion
			// particles or frost explosions.
			Destroy(gameObject);
		}
	} 
	/// <summary>
	/// Values below 40 are player row indexes (0 to 9). Values above 40 are Cylo ships offset by 40
	/// (41 to 45). A value of exactly 40 matches neither branch and does nothing.
	/// </summary>
	void OtherShipDetermine(int othSp){
		// A player target takes damage only when its team (column 0) differs from this blast's
		// team, column 1 of its row equals 3, and no conflict damage has been dealt yet. Example:
		// othSp 2 with team 1 against tmNum 0 and column 1 equal to 3 lowers cyloPlayerHealth[2]
		// by 90.
		if(othSp < 40 && conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && !damageDealt && conflictModeCount.cyloPlayerCount[othSp, 1] == 3){
			conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2f;
			damageDealt = true;
		}
		// Example: othSp 43 becomes 3 and is compared directly with tmNum as a team value. If they
		// differ it is decremented to 2, and row 2 column 0 of cyloStats loses 90.
		if(othSp > 40){
			othSp -=  40;
			if(othSp != tmNum && !damageDealt){
				othSp--;
				conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage * 2f;
				damageDealt = true;
			}
		}
	}
	
	/// <summary>
	/// Each section below is a separate if, so one contact can pass through several of them.
	/// Destroy only schedules removal, so the loops keep running after a match. Every matching
	/// child in every active section subtracts its damage during this call.
	/// </summary>
	public void OnTriggerEnter(Collider other) {
		// Any of the seven listed tags on the contacted object spawns a frost explosion at the
		// blast's cached position, not at the contact point.
		if(other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice"){
			// Load in Particles
			smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost")) as GameObject;
			smallExplosion.transform.position = new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos);
			smallExplosion.transform.rotation = Quaternion.identity;
		}
		// ADS_Green gives 75 points to the shooter that Start read from the tagged child, when it
		// is player one, two, three or four.
		if(other.tag == "ADS_Green"){
			if(plNum == 1){
				ScoreCount.PlayerOneScore += 75;
			}
			if(plNum == 2){
				ScoreCount.PlayerTwoScore += 75;
			}
			if(plNum == 3){
				ScoreCount.PlayerThrScore += 75;
			}
			if(plNum == 4){
				ScoreCount.PlayerForScore += 75;
			}
		}
		// Debug friendly fire: owners 1 to 4 hit any of the other three players. A hit needs a
		// child in the contacted hierarchy whose name is exactly "collider" and whose tag matches
		// that player. The owner's own tag is never tested, so a blast cannot hurt its own player
		// here.
		if(ScoreCount.debugPlayerFriendlyFire){
			if(plNum == 1){
				// The contacted object's hierarchy is searched, including the object itself. Each
				// matching child subtracts 45 again, so two matching children on one ship take 90.
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 2){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 3){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 4){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}
		// Colony campaign team fire uses the same rules as the debug section, but needs both the
		// team-fire flag and the campaign flag. If the debug flag is also set, one contact
		// subtracts 45 in each section.
		if(ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive){
			if(plNum == 1){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 2){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 3){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 4){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}
		// Colony warfare team fire repeats the same player-to-player rules, gated on both of its
		// flags being set together.
		if(ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive){
			if(plNum == 1){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 2){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 3){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 4){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}
		// Battle arena applies the same 45-point hits and credits the owner with a kill when the
		// target's health is at or below zero after the subtraction. Example: PlayerTwoHealth 40
		// drops to −5, so playerOneBattleKills goes up by one. A target already at 0 drops to −45
		// and also credits a kill.
		if(ScoreCount.battleArenaModeActive){
			if(plNum == 1){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if(ScoreCount.PlayerTwoHealth <= 0f){
							BattleModeCount.playerOneBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if(ScoreCount.PlayerThrHealth <= 0f){
							BattleModeCount.playerOneBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if(ScoreCount.PlayerForHealth <= 0f){
							BattleModeCount.playerOneBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 2){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if(ScoreCount.PlayerOneHealth <= 0f){
							BattleModeCount.playerTwoBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if(ScoreCount.PlayerThrHealth <= 0f){
							BattleModeCount.playerTwoBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if(ScoreCount.PlayerForHealth <= 0f){
							BattleModeCount.playerTwoBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 3){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if(ScoreCount.PlayerOneHealth <= 0f){
							BattleModeCount.playerThrBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if(ScoreCount.PlayerTwoHealth <= 0f){
							BattleModeCount.playerThrBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if(ScoreCount.PlayerForHealth <= 0f){
							BattleModeCount.playerThrBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
			if(plNum == 4){
				Transform [] children = other.GetComponentsInChildren<Transform>();
				for(int i=0; i<children.Length; i++) {
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if(ScoreCount.PlayerOneHealth <= 0f){
							BattleModeCount.playerForBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if(ScoreCount.PlayerTwoHealth <= 0f){
							BattleModeCount.playerForBattleKills++;
						}
						Destroy(gameObject);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].transform.gameObject.name == "collider"){ 
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if(ScoreCount.PlayerThrHealth <= 0f){
							BattleModeCount.playerForBattleKills++;
						}
						Destroy(gameObject);
					}
				}
			}
		}
		// Conflict mode searches the contacted hierarchy for up to ten player ships and five Cylo
		// ships, mapping each to the code that OtherShipDetermine expects. Player children must
		// have a player tag and sit directly under the matching ConflictShip parent. Cylo matches
		// use only the parent's tag and name.
		if(ScoreCount.battleConflictModeActive){
			Transform [] children = other.GetComponentsInChildren<Transform>();
			for(int i=0; i<children.Length; i++) {
				// The parent check is needed because every test below reads the parent's name or
				// tag, and the root of the contacted hierarchy may have no parent.
				if(children[i].transform.parent != null){
					if(children[i].transform.gameObject.tag == "playerOne" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip"){
						// Player ships pass their zero-based row index, from 0 for player one to 9
						// for player ten.
						OtherShipDetermine(0);
					}
					if(children[i].transform.gameObject.tag == "playerTwo" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip"){
						OtherShipDetermine(1);
					}
					if(children[i].transform.gameObject.tag == "playerThr" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip"){
						OtherShipDetermine(2);
					}
					if(children[i].transform.gameObject.tag == "playerFor" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip"){
						OtherShipDetermine(3);
					}
					if(children[i].transform.gameObject.tag == "playerFiv" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip"){
						OtherShipDetermine(4);
					}
					if(children[i].transform.gameObject.tag == "playerSix" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip"){
						OtherShipDetermine(5);
					}
					if(children[i].transform.gameObject.tag == "playerSev" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip"){
						OtherShipDetermine(6);
					}
					if(children[i].transform.gameObject.tag == "playerEig" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip"){
						OtherShipDetermine(7);
					}
					if(children[i].transform.gameObject.tag == "playerNin" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip"){
						OtherShipDetermine(8);
					}
					if(children[i].transform.gameObject.tag == "playerTen" && children[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip"){
						OtherShipDetermine(9);
					}
					// Any child of a Cylo parent with one of these names qualifies, so a single
					// ship can match many times. damageDealt makes sure only the first match deals
					// damage. Cylo codes run from 41 to 45 so that OtherShipDetermine can tell
					// them apart from player rows.
					if(children[i].gameObject.transform.parent.gameObject.transform != null && children[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && children[i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
						OtherShipDetermine(41);
					}
					if(children[i].gameObject.transform.parent.gameObject.transform != null && children[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && children[i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo"){
						OtherShipDetermine(42);
					}
					if(children[i].gameObject.transform.parent.gameObject.transform != null && children[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && children[i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo"){
						OtherShipDetermine(43);
					}
					if(children[i].gameObject.transform.parent.gameObject.transform != null && children[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && children[i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo"){
						OtherShipDetermine(44);
					}
					if(children[i].gameObject.transform.parent.gameObject.transform != null && children[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && children[i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo"){
						OtherShipDetermine(45);
					}
				}
			}	
		}
	}
	/// <summary>
	/// The prefab is loaded through Resources on every call and spawned free-standing, not
	/// parented, at the cached position with identity rotation. Start calls this twelve times.
	/// </summary>
	void spawnExplosionParticle(){
		// Load in Particles
		explosionParticleHN = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle")) as GameObject;
		explosionParticleHN.transform.position = new Vector3(playerHypernovaXpos, playerHypernovaYpos, playerHypernovaZpos);
		explosionParticleHN.transform.rotation = Quaternion.identity;
	}
}
