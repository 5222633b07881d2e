/*
 * Runs a spinning effect that rides on one player's ship. Start works out which player owns it
 * from the tags in its own hierarchy, builds child overlays for that player's health tier, energy
 * state and shield type, and plays its sound. Each frame it turns about its z axis, snaps to the
 * owner's position (from ScoreCount, or in conflict mode from conflictModeCount.cyloPlayerPos),
 * and removes itself once the owner's energy or health reaches zero. When a collider enters its
 * trigger it may destroy itself by tag, award score, and subtract teamFireDamage from other
 * players under the active friendly-fire or battle-arena flags. In conflict mode it sends hits on
 * player or Cylo ships through OtherShipDetermine. All the state it reads and writes sits in
 * static fields of ScoreCount, conflictModeCount and BattleModeCount, so plNum and tmNum, fixed
 * once in Start, decide which slots every later call touches.
 */
using UnityEngine;

/// <summary>
/// Expects a Transform tagged playerOne to playerTen somewhere in its own hierarchy. With none,
/// plNum stays 0, so Update neither moves nor removes the object and only the spin and the
/// tag-based self-destroy in OnTriggerEnter still apply.
/// </summary>
public class PlayerKamikNova : MonoBehaviour {

	/// <summary>
	/// Owner's player number, 1 to 10, taken in Start from the last player-tagged Transform
	/// visited. At 0 every per-player branch in Update and OnTriggerEnter is skipped, and only
	/// plNum 1 to 4 have friendly-fire or battle-arena branches.
	/// </summary>
	private int plNum;
	private GameObject smallExplosion;
	/// <summary>
	/// Cached world position. It is refreshed at the top of each Update, before the snap to the
	/// owner, so for the rest of that frame it holds where the object stood before the move.
	/// Start's overlays and spawnExplosionParticle use it as their spawn point.
	/// </summary>
	private float playerKamiknovaXpos;
	private float playerKamiknovaYpos;
	private float playerKamiknovaZpos;
	/// <summary>
	/// Copied from column 0 of the owner's row in conflictModeCount.cyloPlayerCount.
	/// OtherShipDetermine compares a target's value against it and leaves targets with an equal
	/// value untouched.
	/// </summary>
	private int tmNum;
	/// <summary>
	/// Set true once OtherShipDetermine subtracts damage and never cleared. So each instance deals
	/// conflict-mode damage at most once, however many ships or Transforms it touches.
	/// </summary>
	private bool damageDealt;
	/// <summary>
	/// Countdown for spawnExplosionParticle. It is lowered only inside OnTriggerEnter, so it
	/// advances once per trigger entry rather than once per frame, and goes back to 0.125 after
	/// each spawn.
	/// </summary>
	private float explosionParticleKNTimer=0.125f;
	/// <summary>
	/// Subtracted from a ScoreCount player's health on each friendly hit. OtherShipDetermine
	/// doubles it, so with this default a conflict-mode hit removes 90.
	/// </summary>
	private float teamFireDamage=45f;

	/// <summary>
	/// Runs once before the first Update. plNum and tmNum are assigned only here, so every later
	/// branch depends on what this loop finds.
	/// </summary>
	void Start() {
		// Overlays below are spawned at this cached position and then parented. The parent setter
		// keeps world position, so each overlay ends up with a zero local offset and stays centred
		// on this object.
		playerKamiknovaXpos = transform.position.x;
		playerKamiknovaYpos = transform.position.y;
		playerKamiknovaZpos = transform.position.z;
		// The result includes this object's own Transform and is taken before any overlay is
		// created. The overlays spawned inside the loop are therefore never visited by it.
		Transform[] children = GetComponentsInChildren<Transform>();

		//Player 1 Kamikn Nova
		foreach(Transform child in children){
			// Each player tag gets the same block of work. If several Transforms carry player
			// tags, each one spawns its own set of overlays, and the last one visited decides
			// plNum and tmNum.
			if(child.gameObject.tag == "playerOne"){
				plNum=1;

				// Row 0 of cyloPlayerCount belongs to player one, so the row index is always plNum
				// minus one throughout this method.
				tmNum = conflictModeCount.cyloPlayerCount[0,0];

				// The three health checks split the range into under 10, 10 up to but not
				// including 25, and 25 or more, so any finite health value yields exactly one
				// health overlay. For example, 9.9 gets playerVLowHealth, 24.9 gets
				// playerLowHealth and 25 gets playerNormalHealth.
				if(ScoreCount.PlayerOneHealth<10f){

					// Resources.Load finds the prefab by path under a Resources folder at run
					// time. Instantiate returns an Object, which the as cast turns into the
					// GameObject clone.
					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					// Once parented, the overlay moves, spins and is destroyed together with this
					// object.
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerOneHealth<25f && ScoreCount.PlayerOneHealth>=10f){

					// Covers health from 10 up to but not including 25. The bounds touch the other
					// two checks without overlapping them.
					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				// Health of exactly 25 already falls here, not in the low tier.
				if(ScoreCount.PlayerOneHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerOneEnergySwitch==2){
					// An EnergySwitch value of exactly 2 picks the dark overlay and any value
					// below 2 picks the normal one. A value above 2 makes no energy overlay at
					// all.
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerOneEnergySwitch<2){
					// Together with the previous check, values 0 and 1 (and negatives) land here.
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerOneShieldBool[1]){
					// Index 1 of the shield flag array alone picks the shield: false gives
					// playerSmall, true gives playerMega. Exactly one shield overlay is made
					// either way.
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerOneShieldBool[1]){

					// The mega shield also enlarges the hit area and the whole effect, not just
					// the visual.
					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					// The radius is changed on the SphereCollider of the tagged Transform itself,
					// not on this object's root.
					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					// The world radius is this value times the collider's scale. If the tagged
					// Transform is the root, the 1.25 scale set next gives 1.25 times 1.25, or
					// 1.5625 world units.
					ncollidernova.radius = 1.25f;

					// Scaling the root by 1.25 in x and y also scales every overlay already
					// parented to it. z is left at 1.
					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}

			// Same steps as player one, reading the PlayerTwo fields of ScoreCount.
			if(child.gameObject.tag == "playerTwo"){
				plNum=2;

				// Row 1 of cyloPlayerCount is player two.
				tmNum = conflictModeCount.cyloPlayerCount[1,0];

				// Same tier bounds as player one: under 10, 10 to under 25, and 25 or more.
				if(ScoreCount.PlayerTwoHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerTwoHealth<25f && ScoreCount.PlayerTwoHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerTwoHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerTwoEnergySwitch==2){
					// Dark energy only for a switch value of exactly 2.
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerTwoEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerTwoShieldBool[1]){
					// A false flag at index 1 gives the small shield.
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerTwoShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					// Changes the radius on the player-two tagged Transform's collider, as for
					// player one.
					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}
			// Player three follows the same pattern with the PlayerThr fields.
			if(child.gameObject.tag == "playerThr"){
				plNum=3;

				// Row 2 of cyloPlayerCount, plNum minus one.
				tmNum = conflictModeCount.cyloPlayerCount[2,0];

				if(ScoreCount.PlayerThrHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerThrHealth<25f && ScoreCount.PlayerThrHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				// 25 or more gives the normal-health overlay.
				if(ScoreCount.PlayerThrHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerThrEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerThrEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerThrShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerThrShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					// The larger collider and the 1.25 root scale come only with the mega shield.
					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}
			// Player four block, using the PlayerFor fields.
			if(child.gameObject.tag == "playerFor"){
				plNum=4;
				
				// Row 3 of cyloPlayerCount.
				tmNum = conflictModeCount.cyloPlayerCount[3,0];

				if(ScoreCount.PlayerForHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerForHealth<25f && ScoreCount.PlayerForHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerForHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerForEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				// Switch values below 2 give the normal energy overlay.
				if(ScoreCount.PlayerForEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerForShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerForShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}
			// Player five block. From here on, only the spawn, follow and removal logic covers
			// these players; OnTriggerEnter has no friendly-fire branches for plNum 5 to 10.
			if(child.gameObject.tag == "playerFiv"){
				plNum=5;
				
				// Row 4 of cyloPlayerCount.
				tmNum = conflictModeCount.cyloPlayerCount[4,0];

				if(ScoreCount.PlayerFivHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerFivHealth<25f && ScoreCount.PlayerFivHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerFivHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerFivEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerFivEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerFivShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerFivShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}

			// Player six block, using the PlayerSix fields.
			if(child.gameObject.tag == "playerSix"){
				plNum=6;
				
				// Row 5 of cyloPlayerCount.
				tmNum = conflictModeCount.cyloPlayerCount[5,0];

				if(ScoreCount.PlayerSixHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerSixHealth<25f && ScoreCount.PlayerSixHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerSixHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerSixEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerSixEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerSixShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerSixShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}

			// Player seven block, using the PlayerSev fields.
			if(child.gameObject.tag == "playerSev"){
				plNum=7;
				
				// Row 6 of cyloPlayerCount.
				tmNum = conflictModeCount.cyloPlayerCount[6,0];

				if(ScoreCount.PlayerSevHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerSevHealth<25f && ScoreCount.PlayerSevHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerSevHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerSevEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerSevEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerSevShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerSevShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}

			// Player eight block, using the PlayerEig fields.
			if(child.gameObject.tag == "playerEig"){
				plNum=8;
				
				// Row 7 of cyloPlayerCount.
				tmNum = conflictModeCount.cyloPlayerCount[7,0];

				if(ScoreCount.PlayerEigHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerEigHealth<25f && ScoreCount.PlayerEigHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerEigHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerEigEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerEigEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerEigShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerEigShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}
			// Player nine block, using the PlayerNin fields.
			if(child.gameObject.tag == "playerNin"){
				plNum=9;
				
				// Row 8 of cyloPlayerCount.
				tmNum = conflictModeCount.cyloPlayerCount[8,0];

				if(ScoreCount.PlayerNinHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerNinHealth<25f && ScoreCount.PlayerNinHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerNinHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerNinEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerNinEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerNinShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerNinShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}

			// Player ten block, using the PlayerTen fields and the last row, index 9.
			if(child.gameObject.tag == "playerTen"){
				plNum=10;
				
				// Row 9 of cyloPlayerCount, so the array needs at least ten rows.
				tmNum = conflictModeCount.cyloPlayerCount[9,0];

				if(ScoreCount.PlayerTenHealth<10f){

					GameObject vlowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					vlowhealthnova.transform.parent = transform;
				}

				//Normal Health Shield Animation
				if(ScoreCount.PlayerTenHealth<25f && ScoreCount.PlayerTenHealth>=10f){

					GameObject lowhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					lowhealthnova.transform.parent = transform;
				}

				if(ScoreCount.PlayerTenHealth>=25f){

					GameObject normalhealthnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					normalhealthnova.transform.parent = transform;
				}

				//Default Energy

				if(ScoreCount.PlayerTenEnergySwitch==2){
					GameObject ndarkenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					ndarkenergynova.transform.parent = transform;
				}

				if(ScoreCount.PlayerTenEnergySwitch<2){
					GameObject nnormalenergynova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					nnormalenergynova.transform.parent = transform;
				}

				//Default Shield
				if(!ScoreCount.PlayerTenShieldBool[1]){
					GameObject smallshieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					smallshieldnova.transform.parent = transform;
				}

				//Kamikn Nova Mega Shield
				if(ScoreCount.PlayerTenShieldBool[1]){

					GameObject megashieldnova = Instantiate(
							Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3 (playerKamiknovaXpos, playerKamiknovaYpos, playerKamiknovaZpos), 
							Quaternion.identity) as GameObject;
					megashieldnova.transform.parent = transform;

					SphereCollider ncollidernova = child.gameObject.GetComponent<SphereCollider>();
					ncollidernova.radius = 1.25f;

					transform.localScale = new Vector3(1.25f,1.25f,1f);
				}
			}
		}

		// Plays the AudioSource on this object once, after the overlays exist. It runs whether or
		// not any player tag was found.
		GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	void Update () {
		//Resets Positions
		playerKamiknovaXpos = transform.position.x;
		// This is read before the position is overwritten below, so spawnExplosionParticle during
		// physics callbacks uses the position from the start of the latest Update.
		playerKamiknovaYpos = transform.position.y;
		playerKamiknovaZpos = transform.position.z;

		// Turns at 360 degrees per second about z, independent of frame rate. At 50 frames per
		// second each frame adds 7.2 degrees, one full turn a second.
		transform.Rotate (0,0,360 * Time.deltaTime);

		// At most one plNum branch matches per frame. The position is overwritten every frame, so
		// any other movement of this object is undone by the next Update.
		if(plNum==1){	
			//Plays in either Conflict Mode or Normal
			if(!ScoreCount.battleConflictModeActive){
				// Outside conflict mode the owner's position comes from ScoreCount's per-player x,
				// y and z fields.
				transform.position = new Vector3(ScoreCount.PlayerOneXpos,
				                                 ScoreCount.PlayerOneYpos,
				                                 ScoreCount.PlayerOneZpos);}
			
			// The two mode checks are complementary, so exactly one position source applies each
			// frame.
			if(ScoreCount.battleConflictModeActive){
				// Row 0 of cyloPlayerPos is player one, with columns 0, 1 and 2 read as x, y and
				// z.
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[0,0],
				                                 conflictModeCount.cyloPlayerPos[0,1],
				                                 conflictModeCount.cyloPlayerPos[0,2]);}

			// Either value at zero or below removes the effect. Destroy takes effect after this
			// frame's Update, and the parented overlays go with it.
			if(ScoreCount.PlayerOneEnergy<=0 || ScoreCount.PlayerOneHealth<=0){
				Destroy (gameObject);
			}
		}

		// Player two follows ScoreCount or row 1 of cyloPlayerPos.
		if(plNum==2){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerTwoXpos,
				                                 ScoreCount.PlayerTwoYpos,
				                                 ScoreCount.PlayerTwoZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[1,0],
				                                 conflictModeCount.cyloPlayerPos[1,1],
				                                 conflictModeCount.cyloPlayerPos[1,2]);}

			// Removed once player two's energy or health reaches zero or below.
			if(ScoreCount.PlayerTwoEnergy<=0 || ScoreCount.PlayerTwoHealth<=0){
				Destroy (gameObject);
			}
		}

		// Player three uses row 2 of cyloPlayerPos in conflict mode.
		if(plNum==3){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerThrXpos,
				                                 ScoreCount.PlayerThrYpos,
				                                 ScoreCount.PlayerThrZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[2,0],
				                                 conflictModeCount.cyloPlayerPos[2,1],
				                                 conflictModeCount.cyloPlayerPos[2,2]);}

			if(ScoreCount.PlayerThrEnergy<=0 || ScoreCount.PlayerThrHealth<=0){
				Destroy (gameObject);
			}
		}

		// Player four uses row 3 of cyloPlayerPos in conflict mode.
		if(plNum==4){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerForXpos,
				                                 ScoreCount.PlayerForYpos,
				                                 ScoreCount.PlayerForZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[3,0],
				                                 conflictModeCount.cyloPlayerPos[3,1],
				                                 conflictModeCount.cyloPlayerPos[3,2]);}

			if(ScoreCount.PlayerForEnergy<=0 || ScoreCount.PlayerForHealth<=0){
				Destroy (gameObject);
			}
		}

		// Player five uses row 4; the pattern continues up to player ten with row 9.
		if(plNum==5){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerFivXpos,
				                                 ScoreCount.PlayerFivYpos,
				                                 ScoreCount.PlayerFivZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[4,0],
				                                 conflictModeCount.cyloPlayerPos[4,1],
				                                 conflictModeCount.cyloPlayerPos[4,2]);}
			
			if(ScoreCount.PlayerFivEnergy<=0 || ScoreCount.PlayerFivHealth<=0){
				Destroy (gameObject);
			}
		}
		
		// Player six uses row 5 of cyloPlayerPos in conflict mode.
		if(plNum==6){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerSixXpos,
				                                 ScoreCount.PlayerSixYpos,
				                                 ScoreCount.PlayerSixZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[5,0],
				                                 conflictModeCount.cyloPlayerPos[5,1],
				                                 conflictModeCount.cyloPlayerPos[5,2]);}
			
			if(ScoreCount.PlayerSixEnergy<=0 || ScoreCount.PlayerSixHealth<=0){
				Destroy (gameObject);
			}
		}
		
		// Player seven uses row 6 of cyloPlayerPos in conflict mode.
		if(plNum==7){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerSevXpos,
				                                 ScoreCount.PlayerSevYpos,
				                                 ScoreCount.PlayerSevZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[6,0],
				                                 conflictModeCount.cyloPlayerPos[6,1],
				                                 conflictModeCount.cyloPlayerPos[6,2]);}
			
			if(ScoreCount.PlayerSevEnergy<=0 || ScoreCount.PlayerSevHealth<=0){
				Destroy (gameObject);
			}
		}
		
		// Player eight uses row 7 of cyloPlayerPos in conflict mode.
		if(plNum==8){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerEigXpos,
				                                 ScoreCount.PlayerEigYpos,
				                                 ScoreCount.PlayerEigZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[7,0],
				                                 conflictModeCount.cyloPlayerPos[7,1],
				                                 conflictModeCount.cyloPlayerPos[7,2]);}
			
			if(ScoreCount.PlayerEigEnergy<=0 || ScoreCount.PlayerEigHealth<=0){
				Destroy (gameObject);
			}
		}
		
		// Player nine uses row 8 of cyloPlayerPos in conflict mode.
		if(plNum==9){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerNinXpos,
				                                 ScoreCount.PlayerNinYpos,
				                                 ScoreCount.PlayerNinZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[8,0],
				                                 conflictModeCount.cyloPlayerPos[8,1],
				                                 conflictModeCount.cyloPlayerPos[8,2]);}
			
			if(ScoreCount.PlayerNinEnergy<=0 || ScoreCount.PlayerNinHealth<=0){
				Destroy (gameObject);
			}
		}
		
		// Player ten uses row 9, the last row read from cyloPlayerPos.
		if(plNum==10){	
			if(!ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(ScoreCount.PlayerTenXpos,
				                                 ScoreCount.PlayerTenYpos,
				                                 ScoreCount.PlayerTenZpos);}
			
			if(ScoreCount.battleConflictModeActive){
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[9,0],
				                                 conflictModeCount.cyloPlayerPos[9,1],
				                                 conflictModeCount.cyloPlayerPos[9,2]);}
			
			// Same removal rule as every other player: energy or health at zero or below.
			if(ScoreCount.PlayerTenEnergy<=0 || ScoreCount.PlayerTenHealth<=0){
				Destroy (gameObject);
			}
		}
	}

	/// <summary>
	/// Applies one doubled hit to a conflict-mode target. Codes below 40 are player slots 0 to 9 in
	/// conflictModeCount, and codes above 40 are Cylo ships starting at 41. A code of exactly 40
	/// matches neither branch and does nothing.
	/// </summary>
	void OtherShipDetermine(int othSp){

		// A player slot takes damage only if its column 0 value differs from tmNum, this instance
		// has not hit yet, and its column 1 value is 3. If any of these fails, damageDealt stays
		// false and a later target can still be hit.
		if(othSp<40 && conflictModeCount.cyloPlayerCount[othSp,0]!=tmNum && damageDealt==false){
			if(conflictModeCount.cyloPlayerCount[othSp,1]==3){
				// Removes teamFireDamage times 2, which is 90 with the field's default, from that
				// slot's health.
				conflictModeCount.cyloPlayerHealth[othSp]-=(teamFireDamage*2f);
				damageDealt=true;
			}
		}
		// Cylo codes 41 to 45 arrive here. Subtracting 40 gives 1 to 5, which is compared directly
		// with tmNum; subtracting 1 more gives the cyloStats row. For example, 43 becomes 3, is
		// skipped if tmNum is 3, and otherwise hits row 2.
		if(othSp>40){
			othSp-=40;
			if(othSp!=tmNum && damageDealt==false){
				othSp-=1;
				// Column 0 of that Cylo's cyloStats row takes the same 90.
				conflictModeCount.cyloStats[othSp,0]-=(teamFireDamage*2f);
				damageDealt=true;
			}
		}
	}


	/// <summary>
	/// Runs once for each collider entering this trigger. Its sections are separate ifs rather than
	/// else branches, so one contact can run several of them, and the Destroy near the top does not
	/// stop later sections in the same call.
	/// </summary>
	public void OnTriggerEnter (Collider other) {
		//Destruction Determination
		if(other.tag=="ADS_Green" || other.tag=="AIS_Orange" || other.tag=="AIF_Orange"
		   || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon"
		   || other.tag=="ADS_Ice"){

			// Contact with any of these seven tags removes the effect. Destroy is deferred to the
			// end of the frame, so score, damage and the conflict checks below still run for this
			// contact.
			Destroy(gameObject);
		}

		// ADS_Green is the only one of those tags that also awards points.
		if(other.tag=="ADS_Green"){
			
			// children[0] is this object's own Transform, so the 50 points follow the root's tag.
			// Only the tags for players one to four are checked, and a root with any other tag
			// awards nothing.
			Transform[] children = GetComponentsInChildren<Transform>();
			//Player 1 Score
			if(children[0].gameObject.tag == "playerOne"){
				ScoreCount.PlayerOneScore+=50;
			}
			
			//Player 2 Score
			if(children[0].gameObject.tag == "playerTwo"){
				ScoreCount.PlayerTwoScore+=50;
			}
			
			//Player 3 Score
			if(children[0].gameObject.tag == "playerThr"){
				ScoreCount.PlayerThrScore+=50;
			}
			
			//Player 4 Score
			if(children[0].gameObject.tag == "playerFor"){
				ScoreCount.PlayerForScore+=50;
			}
		}

		// Four friendly-fire sections follow: the debug flag, the colony campaign pair, the colony
		// warfare pair and battle arena mode. They do not exclude each other, so with two of them
		// on, one contact subtracts teamFireDamage twice, 45 plus 45 for 90.
		if(ScoreCount.debugPlayerFriendlyFire==true){
			//Player One
			if(plNum==1){
				// Scans the other collider's whole hierarchy, including its own Transform, for a
				// Transform named collider that carries another player's tag. The shooter's own
				// tag is not in the list, so it never damages its own player.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						// Each matching Transform subtracts 45 separately. A hierarchy holding two
						// such Transforms for player two would cost 90 in this section alone.
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						// The Destroy is deferred, so the loop keeps scanning the rest of the
						// array.
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Two
			if(plNum==2){
				// Player two's shots can hit players one, three and four.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}

			//Player Three
			if(plNum==3){
				// Player three's shots can hit players one, two and four.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}

			//Player Four Fire
			if(plNum==4){
				// Player four's shots can hit players one, two and three.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}

		//Colony Campaign Team Fire
		if(ScoreCount.colonyCampaignTeamFireActive==true && ScoreCount.colonyCampaignActive==true){
			//Player One
			if(plNum==1){
				// Both colony campaign flags must be true. The branches then run the same scan and
				// the same 45-point hits as the debug section.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Two
			if(plNum==2){
				// Player two in the colony campaign section hits players one, three and four.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Three
			if(plNum==3){
				// Player three in the colony campaign section hits players one, two and four.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Four Fire
			if(plNum==4){
				// Player four in the colony campaign section hits players one, two and three.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}

		//Colony Warfare Team Fire
		if(ScoreCount.colonyWarfareTeamFireActive==true && ScoreCount.colonyWarfareActive==true){
			//Player One
			if(plNum==1){
				// Both colony warfare flags must be true. The same scan and damage apply as in the
				// two sections above.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Two
			if(plNum==2){
				// Player two in the colony warfare section hits players one, three and four.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Three
			if(plNum==3){
				// Player three in the colony warfare section hits players one, two and four.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			//Player Four Fire
			if(plNum==4){
				// Player four in the colony warfare section hits players one, two and three.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}

		//'Battle of the Planets' Damage
		if(ScoreCount.battleArenaModeActive==true){
			//Player One
			if(plNum==1){
				// Battle arena mode uses the same scan, and also credits the shooter's kill
				// counter in BattleModeCount when the target ends at zero or below.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						// The kill test reads health after this hit, so any hit that leaves the
						// target at zero or below counts. From 30 health, a 45 hit leaves -15 and
						// adds one kill; another hit at -15 leaves -60 and adds another.
						if(ScoreCount.PlayerTwoHealth<=0){
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						if(ScoreCount.PlayerThrHealth<=0){
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						if(ScoreCount.PlayerForHealth<=0){
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			
			//Player Two
			if(plNum==2){
				// Player two's hits credit playerTwoBattleKills.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						if(ScoreCount.PlayerOneHealth<=0){
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						if(ScoreCount.PlayerThrHealth<=0){
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						if(ScoreCount.PlayerForHealth<=0){
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			
			//Player Three
			if(plNum==3){
				// Player three's hits credit playerThrBattleKills.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						if(ScoreCount.PlayerOneHealth<=0){
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						if(ScoreCount.PlayerTwoHealth<=0){
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerForHealth-=teamFireDamage;
						if(ScoreCount.PlayerForHealth<=0){
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}

			//Player Four Fire
			if(plNum==4){
				// Player four's hits credit playerForBattleKills.
				Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
				for(int i=0;i<otherTransforms.Length;i++){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerOneHealth-=teamFireDamage;
						if(ScoreCount.PlayerOneHealth<=0){
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerTwoHealth-=teamFireDamage;
						if(ScoreCount.PlayerTwoHealth<=0){
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].transform.gameObject.name=="collider"){
						ScoreCount.PlayerThrHealth-=teamFireDamage;
						if(ScoreCount.PlayerThrHealth<=0){
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
		}

		// This countdown advances only per trigger entry. If each call subtracts 0.02, entries one
		// to six bring it from 0.125 to 0.005, and the seventh takes it to -0.015 and spawns a
		// particle.
		explosionParticleKNTimer-=Time.deltaTime;
		if(explosionParticleKNTimer<=0){

			spawnExplosionParticle();
			// Reset to the full 0.125 rather than carrying the overshoot forward, so the next
			// spawn needs the same number of entries.
			explosionParticleKNTimer=0.125f;
		}
		
		// In conflict mode the hit ship is found by pairing a tag with its parent's name. A
		// player-tagged Transform under PlayerOneConflictShip maps to slot 0, and so on up to slot
		// 9. A Transform whose parent is tagged Cylo maps by that parent's name to codes 41 to 45.
		if(ScoreCount.battleConflictModeActive){
			Transform[] otherTransforms = other.GetComponentsInChildren<Transform>();
			for(int i=0;i<otherTransforms.Length;i++){
				// Transforms without a parent are skipped, since every case below is keyed on the
				// parent's name.
				if(otherTransforms[i].transform.parent!=null){
					if(otherTransforms[i].transform.gameObject.tag=="playerOne"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerOneConflictShip"){
						// Slot 0, player one's conflict ship. OtherShipDetermine checks the team
						// value and damageDealt, so several calls in one scan still yield at most
						// one hit.
						OtherShipDetermine(0);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerTwo"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerTwoConflictShip"){
						// Slot 1, player two's conflict ship.
						OtherShipDetermine(1);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerThr"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerThrConflictShip"){
						// Slot 2, player three's conflict ship.
						OtherShipDetermine(2);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerFor"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerForConflictShip"){
						// Slot 3, player four's conflict ship.
						OtherShipDetermine(3);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerFiv"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerFivConflictShip"){
						// Slot 4, player five's conflict ship.
						OtherShipDetermine(4);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerSix"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerSixConflictShip"){
						// Slot 5, player six's conflict ship.
						OtherShipDetermine(5);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerSev"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerSevConflictShip"){
						// Slot 6, player seven's conflict ship.
						OtherShipDetermine(6);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerEig"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerEigConflictShip"){
						// Slot 7, player eight's conflict ship.
						OtherShipDetermine(7);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerNin"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerNinConflictShip"){
						// Slot 8, player nine's conflict ship.
						OtherShipDetermine(8);
					}
					
					if(otherTransforms[i].transform.gameObject.tag=="playerTen"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="PlayerTenConflictShip"){
						// Slot 9, the last player slot.
						OtherShipDetermine(9);
					}
					
					//Cylo Ships
					if(otherTransforms[i].gameObject.transform.parent.gameObject.transform!=null
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag=="Cylo"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="GreenRedCylo"){
						// GreenRedCylo is code 41, which OtherShipDetermine turns into cyloStats
						// row 0 and compares with tmNum as 1.
						OtherShipDetermine(41);
					}
					
					if(otherTransforms[i].gameObject.transform.parent.gameObject.transform!=null
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag=="Cylo"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="BlueVioletCylo"){
						// BlueVioletCylo is code 42, giving cyloStats row 1 and the value 2 for
						// the comparison with tmNum.
						OtherShipDetermine(42);
					}
					
					if(otherTransforms[i].gameObject.transform.parent.gameObject.transform!=null
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag=="Cylo"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="DarkCylo"){
						// DarkCylo is code 43, giving row 2 and the value 3.
						OtherShipDetermine(43);
					}
					
					if(otherTransforms[i].gameObject.transform.parent.gameObject.transform!=null
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag=="Cylo"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="WhiteCylo"){
						// WhiteCylo is code 44, giving row 3 and the value 4.
						OtherShipDetermine(44);
					}
					
					if(otherTransforms[i].gameObject.transform.parent.gameObject.transform!=null
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.tag=="Cylo"
					   && otherTransforms[i].gameObject.transform.parent.gameObject.transform.name=="BrownCylo"){
						// BrownCylo is code 45, giving row 4 and the value 5.
						OtherShipDetermine(45);
					}
				}
			}
		}
	}

	/// <summary>
	/// Creates an unparented particle at the cached position with no rotation. Because it is not
	/// parented, it neither follows nor spins with this object and outlives its removal.
	/// </summary>
	void spawnExplosionParticle() {
		// The clone is not stored anywhere, so nothing in this class removes it later.
		GameObject particle = Instantiate(
				Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), 
				new Vector3(playerKamiknovaXpos,playerKamiknovaYpos,playerKamiknovaZpos),
				Quaternion.identity
			) as GameObject;
	}
}
