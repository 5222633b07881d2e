/*
 * A spinning area-damage drone that belongs to one of ten players. When it spawns, it finds the
 * player tag in its own hierarchy, records that player's team from
 * conflictModeCount.cyloPlayerCount, and attaches child effect prefabs picked from that player's
 * health, energy and shield values in ScoreCount. Update keeps a cached copy of its position and
 * turns it one full revolution per second about Z. When a collider enters its trigger in battle
 * conflict mode, OnTriggerEnter maps the touched ship to an index, 0 to 9 for player conflict
 * ships or 41 to 45 for named Cylo ships. OtherShipDetermine then takes 90 from that ship's health
 * if it is on another team, and the damageDealt flag limits this to one hit per drone, because
 * nothing in this class sets it back to false.
 */
using UnityEngine;

/// <summary>
/// Needs a trigger collider and an AudioSource on the same object, plus a child tagged with one of
/// the ten player tags, so that Start can find its owner and OnTriggerEnter can fire.
/// </summary>
public class PlayerKamikNovaDrone : MonoBehaviour {

	/// <summary>
	/// Owner number from 1 to 10, set in Start from whichever player tag is found in the hierarchy;
	/// it stays 0 if no child carries such a tag.
	/// </summary>
	private int plNum;
	private GameObject smallExplosion;
	/// <summary>
	/// The cached X, Y and Z are filled in Start and refreshed every Update. They give the spawn
	/// point for the child prefabs and for the explosion particles, so a particle appears where the
	/// drone stood at the last Update.
	/// </summary>
	private float playerKamiknovaXpos;
	private float playerKamiknovaYpos;
	private float playerKamiknovaZpos;
	/// <summary>
	/// Owner's team, copied from column 0 of the owner's row in conflictModeCount.cyloPlayerCount.
	/// OtherShipDetermine compares it with each hit ship's team so that ships on the same team are
	/// skipped.
	/// </summary>
	private int tmNum;
	/// <summary>
	/// Becomes true on the first successful hit and is never cleared here, so the drone can damage
	/// at most one ship.
	/// </summary>
	private bool damageDealt;
	/// <summary>
	/// Countdown in seconds that OnTriggerEnter reduces. It restarts at this same 0.125 each time a
	/// particle is spawned.
	/// </summary>
	private float explosionParticleKNTimer = 0.125f;
	/// <summary>
	/// Base damage, applied doubled: every hit removes 45 * 2 = 90 from the target's health value.
	/// </summary>
	private float teamFireDamage = 45f;
	
	// Use this for initialization
	void Start () {
		
		// The position has to be cached before the prefabs below are spawned, because every
		// Instantiate call in this method reads these three fields.
		playerKamiknovaXpos = transform.position.x;
		playerKamiknovaYpos = transform.position.y;
		playerKamiknovaZpos = transform.position.z;
		
		// GetComponentsInChildren includes this object's own transform as well as every
		// descendant, so a player tag on the root also counts.
		Transform[] allChildren = GetComponentsInChildren<Transform>();
		
		{
			// Each tag is tested separately, not with else-if. If several transforms carry player
			// tags, each match spawns its own set of prefabs, and the last match in hierarchy
			// order sets plNum and tmNum.
			foreach (Transform child in allChildren) {
				if (child.gameObject.tag == "playerOne")
				{
					// Each player branch uses the same three tiers. It spawns one health prefab
					// (below 10, 10 up to but not including 25, or 25 and above), one energy
					// prefab, and one shield prefab. Each one is placed at the drone's position
					// and parented so it follows and spins with the drone.
					plNum = 1;
					// Row index is the player number minus one, so player one reads row 0. Column
					// 0 holds the team.
					tmNum = conflictModeCount.cyloPlayerCount[0, 0];

		            // The three health ranges do not overlap and cover every value, so exactly one
		            // health prefab is added. For example, a health of 24.5 fails the first test,
		            // passes 10 <= 24.5 < 25, and fails the third.
		            if (ScoreCount.PlayerOneHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
		            if ((ScoreCount.PlayerOneHealth < 25)
		            && (ScoreCount.PlayerOneHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
		            if (ScoreCount.PlayerOneHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
		            // An energy switch of exactly 2 gives the dark prefab and anything below 2
		            // gives the normal one. A value above 2 matches neither test, so no energy
		            // prefab is added.
		            if (ScoreCount.PlayerOneEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
		            if (ScoreCount.PlayerOneEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;

				    // Element 1 of the shield array picks the small or the mega prefab, and only
				    // the mega case also changes the collider and the scale.
				    if (ScoreCount.PlayerOneShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerOneShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						// The tagged child must have a SphereCollider. Its radius becomes 1.25 in
						// the collider's local units, and the root scale set just below enlarges
						// it further in world space.
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						// Z keeps a scale of 1 while X and Y grow by a quarter. Prefabs already
						// parented stay at their local scale, so they grow in the world along with
						// the drone.
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				// Player two repeats the player one steps, reading PlayerTwo values from
				// ScoreCount and row 1 of the player table.
				if (child.gameObject.tag == "playerTwo")
				{
					plNum = 2;
					// The row index follows the player number minus one, the same way for each
					// player, up to row 9 for player ten.
					tmNum = conflictModeCount.cyloPlayerCount[1, 0];

				    if (ScoreCount.PlayerTwoHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if ((ScoreCount.PlayerTwoHealth < 25)
				    && (ScoreCount.PlayerTwoHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerTwoHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    
				    if (ScoreCount.PlayerTwoEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerTwoEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    
				    if (ScoreCount.PlayerTwoShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerTwoShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				if (child.gameObject.tag == "playerThr")
				{
					plNum = 3;
					tmNum = conflictModeCount.cyloPlayerCount[2, 0];

				    if (ScoreCount.PlayerThrHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if ((ScoreCount.PlayerThrHealth < 25)
				    && (ScoreCount.PlayerThrHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerThrHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    
				    if (ScoreCount.PlayerThrEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerThrEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;

				    if (ScoreCount.PlayerThrShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerThrShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				if (child.gameObject.tag == "playerFor")
				{
					plNum = 4;
					tmNum = conflictModeCount.cyloPlayerCount[3, 0];

				    if (ScoreCount.PlayerForHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if ((ScoreCount.PlayerForHealth < 25)
				    && (ScoreCount.PlayerForHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerForHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerForEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerForEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerForShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerForShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}

				if (child.gameObject.tag == "playerFiv")
				{
					plNum = 5;
					tmNum = conflictModeCount.cyloPlayerCount[4, 0];

				    if (ScoreCount.PlayerFivHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if ((ScoreCount.PlayerFivHealth < 25)
				    && (ScoreCount.PlayerFivHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerFivHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerFivEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerFivEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerFivShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerFivShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}

				// Player six uses the same thresholds of 10 and 25, the same energy value 2, and
				// the same shield radius and scale of 1.25 as every other player branch.
				if (child.gameObject.tag == "playerSix")
				{
					plNum = 6;
					tmNum = conflictModeCount.cyloPlayerCount[5, 0];

				    if (ScoreCount.PlayerSixHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if ((ScoreCount.PlayerSixHealth < 25)
				    && (ScoreCount.PlayerSixHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerSixHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	             
				    if (ScoreCount.PlayerSixEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerSixEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    
				    if (ScoreCount.PlayerSixShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	
				    if (ScoreCount.PlayerSixShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				if (child.gameObject.tag == "playerSev")
				{
					plNum = 7;
					tmNum = conflictModeCount.cyloPlayerCount[6, 0];

					if (ScoreCount.PlayerSevHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if ((ScoreCount.PlayerSevHealth < 25)
				    && (ScoreCount.PlayerSevHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerSevHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerSevEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerSevEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	
				    if (ScoreCount.PlayerSevShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	
				    if (ScoreCount.PlayerSevShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				if (child.gameObject.tag == "playerEig")
				{
					plNum = 8;
					tmNum = conflictModeCount.cyloPlayerCount[7, 0];

					if (ScoreCount.PlayerEigHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if ((ScoreCount.PlayerEigHealth < 25)
				    && (ScoreCount.PlayerEigHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerEigHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerEigEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerEigEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;

				    if (ScoreCount.PlayerEigShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    
				    if (ScoreCount.PlayerEigShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				if (child.gameObject.tag == "playerNin")
				{
					plNum = 9;
					tmNum = conflictModeCount.cyloPlayerCount[8, 0];

				    if (ScoreCount.PlayerNinHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if ((ScoreCount.PlayerNinHealth < 25)
				    && (ScoreCount.PlayerNinHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerNinHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerNinEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerNinEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;

				    if (ScoreCount.PlayerNinShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	
				    if (ScoreCount.PlayerNinShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
				
				// Player ten is the last branch. Its index 9 is the highest one OnTriggerEnter
				// passes to OtherShipDetermine for player ships.
				if (child.gameObject.tag == "playerTen")
				{
					plNum = 10;
					tmNum = conflictModeCount.cyloPlayerCount[9, 0];

				    if (ScoreCount.PlayerTenHealth < 10)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if ((ScoreCount.PlayerTenHealth < 25)
				    && (ScoreCount.PlayerTenHealth >= 10))
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerTenHealth >= 25)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerTenEnergySwitch == 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				    if (ScoreCount.PlayerTenEnergySwitch < 2)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
					
				    if (ScoreCount.PlayerTenShieldBool[1] == false)
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
	
				    if (ScoreCount.PlayerTenShieldBool[1] == true) {
						(Instantiate (Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						SphereCollider coll = child.gameObject.GetComponent<SphereCollider>();
						coll.radius = 1.25f;
						transform.localScale = new Vector3(1.25f, 1.25f, 1.0f);
					}
				}
			}
		}
		// Plays the drone's sound once, after all prefabs are attached. GetComponent returns null
		// without an AudioSource, and calling Play on it then throws.
		GetComponent<AudioSource>().Play ();

	}
	
	// Update is called once per frame
	void Update () {
		// Refreshing the cached position every frame keeps spawnExplosionParticle in step with a
		// drone that has moved since Start.
		playerKamiknovaXpos = transform.position.x;
		playerKamiknovaYpos = transform.position.y;
		playerKamiknovaZpos = transform.position.z;
		
		// Spins at 360 degrees per second about Z, scaled by frame time. At a deltaTime of 0.016
		// that is 5.76 degrees this frame, and one full turn takes one second.
		transform.Rotate(0, 0, 360 * Time.deltaTime);
	}
	
	/// <summary>
	/// Indexes below 40 are player rows in conflictModeCount. Indexes above 40 are Cylo numbers
	/// plus 40. Either path deals 90 damage only if the target's team differs from tmNum and
	/// damageDealt is still false.
	/// </summary>
	void OtherShipDetermine (int othSp)
	{
		// A player ship is hit only when column 1 of its row equals 3, in addition to being on
		// another team and no damage having been dealt yet.
		if ((othSp < 40)
		    && (conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum)
		    && (!damageDealt)
		    && (conflictModeCount.cyloPlayerCount[othSp, 1] == 3)) {
			// Takes teamFireDamage * 2 = 90 straight from the player's health entry, with no
			// clamping at zero here.
			conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage*2;
			damageDealt = true;
		}
		
		// Cylo indexes arrive as 41 to 45. After 40 is taken away, the Cylo number from 1 to 5 is
		// compared with tmNum directly as its team.
		if (othSp > 40) {
			othSp -= 40;
			if ((othSp != tmNum)
			    && (!damageDealt)) {
				// Turns the Cylo number from 1 to 5 into a row from 0 to 4. For example, DarkCylo
				// sends 43, which becomes 3 for the team check and then row 2, so cyloStats[2, 0]
				// loses 90 when tmNum is not 3.
				othSp -=1;
				conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage*2;
				damageDealt = true;
			}
		}
	}
	
	/// <summary>
	/// Runs each time a collider enters the drone's trigger. The particle countdown always
	/// advances, but damage is checked only while battle conflict mode is active.
	/// </summary>
	public void OnTriggerEnter (Collider other) {

		// The countdown goes down only on trigger entries, by that frame's deltaTime. At 0.02
		// seconds per frame, six entries leave 0.005, and the seventh reaches -0.015 and spawns a
		// particle.
		explosionParticleKNTimer -= Time.deltaTime;
		if (explosionParticleKNTimer <= 0.0f) {
			spawnExplosionParticle(); explosionParticleKNTimer = 0.125f;
		}

		// Outside conflict mode the drone still spawns particles from the countdown above but
		// damages nothing.
		if (ScoreCount.battleConflictModeActive == true) {
			// Walks the entering object and all of its descendants, so a hit on any part of a
			// ship's hierarchy can be matched by tag and parent name.
			Transform[] allChildren = other.GetComponentsInChildren<Transform>();
			
			foreach (Transform child in allChildren) {
				// Root transforms are skipped, because every test below reads the parent's name or
				// tag.
				if (child.gameObject.transform.parent != null) {
					
					// A player ship matches only when the tagged child's direct parent has the
					// conflict ship name for the same player. The number passed is that player's
					// row, from 0 for player one up to 9.
					if ((child.gameObject.tag == "playerOne")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")) {
						OtherShipDetermine (0);
					}
					
					if ((child.gameObject.tag == "playerTwo")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")) {
						OtherShipDetermine (1);
					}
					
					if ((child.gameObject.tag == "playerThr")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")) {
						OtherShipDetermine (2);
					}
					
					if ((child.gameObject.tag == "playerFor")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")) {
						OtherShipDetermine (3);
					}
					
					if ((child.gameObject.tag == "playerFiv")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")) {
						OtherShipDetermine (4);
					}
					
					if ((child.gameObject.tag == "playerSix")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")) {
						OtherShipDetermine (5);
					}
					
					if ((child.gameObject.tag == "playerSev")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")) {
						OtherShipDetermine (6);
					}
					
					if ((child.gameObject.tag == "playerEig")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")) {
						OtherShipDetermine (7);
					}
					
					if ((child.gameObject.tag == "playerNin")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")) {
						OtherShipDetermine (8);
					}
					
					if ((child.gameObject.tag == "playerTen")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")) {
						OtherShipDetermine (9);
					}
					
					// A Cylo is found by the parent's tag "Cylo" together with its exact object
					// name. The five names map to 41 to 45, in the order used in this method.
					if ((child.gameObject.transform.parent.gameObject.transform != null)
					    && (child.gameObject.transform.parent.gameObject.transform.tag == "Cylo")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")) {
						// Written as 40 plus the Cylo number so that OtherShipDetermine can take
						// its Cylo branch and recover the number 1 by subtracting 40.
						OtherShipDetermine (40 + 1);
					}
					
					if ((child.gameObject.transform.parent.gameObject.transform != null)
					    && (child.gameObject.transform.parent.gameObject.transform.tag == "Cylo")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")) {
						OtherShipDetermine (40 + 2);
					}
					
					if ((child.gameObject.transform.parent.gameObject.transform != null)
					    && (child.gameObject.transform.parent.gameObject.transform.tag == "Cylo")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "DarkCylo")) {
						OtherShipDetermine (40 + 3);
					}
					
					if ((child.gameObject.transform.parent.gameObject.transform != null)
					    && (child.gameObject.transform.parent.gameObject.transform.tag == "Cylo")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")) {
						OtherShipDetermine (40 + 4);
					}
					
					if ((child.gameObject.transform.parent.gameObject.transform != null)
					    && (child.gameObject.transform.parent.gameObject.transform.tag == "Cylo")
					    && (child.gameObject.transform.parent.gameObject.transform.name == "BrownCylo")) {
						OtherShipDetermine (40 + 5);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Spawns one explosion particle at the position cached by the most recent Update, or by Start
	/// before the first Update. The particle is not parented, so it stays where it was spawned.
	/// </summary>
	void spawnExplosionParticle() {
		// The prefab has to exist at this path inside a Resources folder.
		UnityEngine.Object explosionParticleKN = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), Quaternion.identity);
	}
}
