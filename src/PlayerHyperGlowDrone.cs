/*
 * Gives a drone status visuals and lets it damage opposing ships it touches while conflict mode is
 * on. Start finds a player tag in the drone's own hierarchy and records the owner's number in
 * plNum, plus the team in tmNum for owners five to ten. It then parents health, energy and shield
 * prefabs to the drone, chosen from ScoreCount statics. Update refreshes a cached position and
 * spawns particle and nebula prefabs there on timers. OnTriggerEnter turns the touched object into
 * a ship code, and OtherShipDetermine uses it to compare teams in conflictModeCount and subtract
 * damage, guarded by damageDealt.
 */
using UnityEngine; 

public class PlayerHyperGlowDrone : MonoBehaviour
{
	/// <summary>
	/// World position cached as three floats and used as the spawn point for every prefab. Start
	/// fills it once, and Update refreshes it each frame before the timed spawns run.
	/// </summary>
	private float playerHyperGlowSmallXpos; 
	private float playerHyperGlowSmallYpos;
	private float playerHyperGlowSmallZpos;
	
	/// <summary>
	/// Seconds left until the next explosion particle. It starts at 2.5, so the first particle
	/// appears 2.5 seconds after the drone exists, and Update then resets it to 0.25.
	/// </summary>
	private float explosionParticleHGTimer = 2.5f; 
	/// <summary>
	/// Seconds left until the next nebula prefab. Update resets it to this same 0.025 after every
	/// spawn.
	/// </summary>
	private float hyperNebulaTimer = 0.025f;
	/// <summary>
	/// Set to 1–4 in Start for the first four player tags only. For an owner tagged playerFiv to
	/// playerTen it keeps its default of 0.
	/// </summary>
	private int hyperGlowPlayerNum;
	private GameObject smallExplosion;
	/// <summary>
	/// Keeps only the most recent explosion particle instance. Each spawn overwrites the reference,
	/// and the earlier instances are left in the scene.
	/// </summary>
	private GameObject explosionParticleHG;
	/// <summary>
	/// Keeps only the most recent nebula instance, overwritten the same way on each spawn.
	/// </summary>
	private GameObject hyperNebula;
	
	private GameObject playerOneHypernova;
	private GameObject playerTwoHypernova;
	private GameObject playerThrHypernova;
	private GameObject playerForHypernova;
	
	/// <summary>
	/// Owner number from 1 to 10, taken from the player tag found in Start. Row plNum - 1 of
	/// conflictModeCount.cyloPlayerCount is the owner's row. It stays 0 if no player tag is found,
	/// and then OtherShipDetermine compares targets against the default tmNum of 0.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Owner's team, read from column 0 of the owner's row in cyloPlayerCount. For owners tagged
	/// playerOne to playerFor it is read at the start of OtherShipDetermine, which compares every
	/// target against it.
	/// </summary>
	private int tmNum;
	
	/// <summary>
	/// Base damage. OtherShipDetermine always applies it doubled, so each hit removes 30 * 2 = 60
	/// from the target.
	/// </summary>
	private float teamFireDamage = 30.0f;
	/// <summary>
	/// Becomes true after the first hit and makes OtherShipDetermine skip all later damage. Nothing
	/// in this class sets it back to false, so one drone damages at most one target once.
	/// </summary>
	private bool damageDealt;
	/// <summary>
	/// Counts down in Update while damageDealt is true. While damageDealt is false it is held at
	/// 0.5, so the initial 2.5 is replaced on the first frame.
	/// </summary>
	private float damageDealtTimer = 2.5f;
	
	void Start()
	{
		// The position is cached before the loop because every indicator prefab below is
		// instantiated at these three values.
		playerHyperGlowSmallXpos = transform.position.x;
		playerHyperGlowSmallYpos = transform.position.y;
		playerHyperGlowSmallZpos = transform.position.z;
		// GetComponentsInChildren includes the drone's own transform as well as its descendants.
		// The array is taken before any prefab is parented below, so the new indicator children
		// are never visited by this loop.
		Transform[] foundTransforms = GetComponentsInChildren<Transform>(); 
	 	// The tag tests are separate ifs run for every transform. If several transforms carry
	 	// player tags, each one spawns its own set of indicators, and the last match wins plNum
	 	// and tmNum.
	 	for (int a = 0; a < foundTransforms.Length; a++) 
		{
			// Player one block; the two to four blocks repeat it with their own ScoreCount fields.
			// None of these four blocks sets tmNum: OtherShipDetermine reads it fresh on each
			// call.
			if (foundTransforms[a].gameObject.tag == "playerOne")
			{
				hyperGlowPlayerNum = 1;
				plNum = 1;
				// Three health bands. For example, 9.9 gives the very-low prefab and 10.0 or 24.9
				// the low one, while 25.1 gives the normal one. Exactly 25.0 passes none of the
				// three tests, so no health prefab is made.
				if (ScoreCount.PlayerOneHealth < 10.0f) {
					// Each prefab is placed at the drone's position and then parented to it, so it
					// follows the drone. The drone's rotation is not copied at spawn.
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneHealth < 25.0f && ScoreCount.PlayerOneHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerOneHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				// An energy value of exactly 2 picks the dark prefab, and any value below 2 picks
				// the normal one. A value above 2 matches neither test, so no energy prefab is
				// made.
				if (ScoreCount.PlayerOneEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				// Element 1 of the shield flag array decides the shield prefab. These two tests
				// are complements, so exactly one of small or mega is spawned.
				if (!ScoreCount.PlayerOneShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Same three groups as player one, read from the PlayerTwo statics.
			if (foundTransforms[a].gameObject.tag == "playerTwo")
			{
				// plNum 2 makes OtherShipDetermine take the team from row 1 of cyloPlayerCount.
				hyperGlowPlayerNum = 2;
				plNum = 2;
				if (ScoreCount.PlayerTwoHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoHealth < 25.0f && ScoreCount.PlayerTwoHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerTwoHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerTwoShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Same pattern for the third player, reading the PlayerThr statics.
			if (foundTransforms[a].gameObject.tag == "playerThr")
			{
				hyperGlowPlayerNum = 3;
				plNum = 3;
				if (ScoreCount.PlayerThrHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrHealth < 25.0f && ScoreCount.PlayerThrHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerThrHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerThrShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Same pattern for the fourth player, reading the PlayerFor statics. It is the last
			// block that sets hyperGlowPlayerNum.
			if (foundTransforms[a].gameObject.tag == "playerFor")
			{
				hyperGlowPlayerNum = 4;
				plNum = 4;
				if (ScoreCount.PlayerForHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForHealth < 25.0f && ScoreCount.PlayerForHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerForHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerForShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
			
			// Conflict Mode
			if (foundTransforms[a].gameObject.tag == "playerFiv")
			{
				// From here the owner's team is read only once, at Start. Owners five to ten
				// therefore keep this tmNum even if cyloPlayerCount changes later, unlike owners
				// one to four.
				plNum = 5;
				// Row 4 is the fifth player's row, as plNum - 1 = 4. Column 0 of that row holds
				// the team number.
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				
				// Same health bands as above, including the gap at exactly 25.0.
				if (ScoreCount.PlayerFivHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivHealth < 25.0f && ScoreCount.PlayerFivHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerFivHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				// Same energy rule as above: exactly 2 gives dark, below 2 gives normal, above 2
				// gives nothing.
				if (ScoreCount.PlayerFivEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerFivShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Sixth player: plNum 6 and team from row 5.
			if (foundTransforms[a].gameObject.tag == "playerSix")
			{
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				
				if (ScoreCount.PlayerSixHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixHealth < 25.0f && ScoreCount.PlayerSixHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerSixHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerSixShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Seventh player: plNum 7 and team from row 6.
			if (foundTransforms[a].gameObject.tag == "playerSev")
			{
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				
				if (ScoreCount.PlayerSevHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevHealth < 25.0f && ScoreCount.PlayerSevHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerSevHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerSevShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Eighth player: plNum 8 and team from row 7.
			if (foundTransforms[a].gameObject.tag == "playerEig")
			{
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				
				if (ScoreCount.PlayerEigHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigHealth < 25.0f && ScoreCount.PlayerEigHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerEigHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerEigShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Ninth player: plNum 9 and team from row 8.
			if (foundTransforms[a].gameObject.tag == "playerNin")
			{
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				
				if (ScoreCount.PlayerNinHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinHealth < 25.0f && ScoreCount.PlayerNinHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerNinHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerNinShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
				
			// Tenth player: plNum 10 and team from row 9, the last row this class reads from
			// cyloPlayerCount.
			if (foundTransforms[a].gameObject.tag == "playerTen")
			{
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				
				if (ScoreCount.PlayerTenHealth < 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenHealth < 25.0f && ScoreCount.PlayerTenHealth >= 10.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}	
					
				if (ScoreCount.PlayerTenHealth > 25.0f) {
					GameObject hyperGlowGameObjectHeal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectHeal.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenEnergySwitch == 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenEnergySwitch < 2)
				{
					GameObject hyperGlowGameObjectEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObjectEnergy.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerTenShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenShieldBool[1])
				{
					GameObject hyperGlowGameObject = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3 (playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, 
					playerHyperGlowSmallZpos), Quaternion.identity) as GameObject; 	hyperGlowGameObject.transform.parent = this.transform;
				}
			}
		}
	}
	
	/// <summary>
	/// Runs every frame. It refreshes the cached position first so the spawns below use this
	/// frame's position, and then advances the three timers.
	/// </summary>
	void Update() 
	{
		playerHyperGlowSmallXpos = transform.position.x; 
		playerHyperGlowSmallYpos = transform.position.y;
		playerHyperGlowSmallZpos = transform.position.z; 
		
		// The first particle comes after 2.5 seconds. After that, a reset to 0.25 gives about four
		// particles per second for the drone's lifetime.
		explosionParticleHGTimer -= Time.deltaTime;
		if (explosionParticleHGTimer <= 0.0f) {
			spawnExplosionParticle();
			// Resetting to the new interval throws away any overshoot below zero. At most one
			// particle is spawned per frame.
			explosionParticleHGTimer = 0.25f; 
		}
		
		// The 0.025 interval is shorter than a typical frame. At 60 frames per second, deltaTime
		// is about 0.0167, so the timer goes 0.025 → 0.0083 → -0.0083 and spawns on every second
		// frame, roughly 30 nebulae per second.
		hyperNebulaTimer -= Time.deltaTime;
		if (hyperNebulaTimer <= 0.0f) {
			spawnHyperNebula();
			// Because overshoot is discarded here too, a low frame rate gives fewer nebulae per
			// second rather than several in one frame.
			hyperNebulaTimer = 0.025f; 
		}
		
		if (damageDealt)
		{
			// After a hit, the timer drops by elapsed time with no lower bound and can go
			// negative.
			damageDealtTimer -= Time.deltaTime;
		}
		
		if (!damageDealt)
		{
			// While no damage has been dealt, the timer is pinned at 0.5. A countdown after a hit
			// therefore always starts from 0.5.
			damageDealtTimer = 0.5f;
		}
	}
	
	/// <summary>
	/// Applies one hit to the ship coded by othSp. Codes 0–9 are rows of the player tables, and
	/// codes 41–45 stand for Cylo ships 1–5. Any other value, including 40, does nothing.
	/// </summary>
	void OtherShipDetermine(int othSp)
	{
		// Owners one to four get their team re-read from their own row on every call. Owners five
		// to ten use the value stored in Start.
		if (plNum >= 1 && plNum <= 4)
		{
			tmNum = conflictModeCount.cyloPlayerCount[plNum - 1, 0];
		}
		
		// Other Ships
		if (othSp < 40)
		{
			// Damage needs a different team and no earlier hit. For example, with tmNum 2, a
			// target whose row holds team 2 is skipped, and one holding team 1 goes on to the next
			// check.
			if (conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && !damageDealt)
			{
				// Column 1 of the target's row must equal 3 as well, or the hit is ignored and
				// damageDealt stays false. A later trigger can then still land a hit.
				if (conflictModeCount.cyloPlayerCount[othSp, 1] == 3)
				{
					// Subtracts 60 from the target's health entry with no clamp, so the value can
					// fall below zero.
					conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2.0f;
					// Set only when damage is actually applied. Same-team or ignored contacts do
					// not use up the drone's single hit.
					damageDealt = true;
				}
			}
		}
		
		// Cylo Drone Ships
		if (othSp > 40)
		{
			// Strips the 40 offset, so for example 43 becomes 3. That number is compared directly
			// with tmNum, so a Cylo's team is its 1-based number.
			othSp -= 40;
			// With tmNum 3, code 43 is treated as the owner's own side and takes no damage. Code
			// 41 becomes 1 and is damaged.
			if (othSp != tmNum && !damageDealt)
			{
				// Converts the 1-based number into a 0-based row, for example 3 → 2. This happens
				// only after the team test, which needs the 1-based value.
				othSp -= 1;
				// Column 0 of the Cylo's stats row loses 60. As with players, there is no clamp at
				// zero.
				conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage * 2.0f;
				damageDealt = true;
			}
		}
	}
	
	/// <summary>
	/// Unity calls this when another collider enters this object's trigger collider. It scans the
	/// other object's hierarchy and forwards each recognised ship to OtherShipDetermine.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		// Outside battle conflict mode, contacts are ignored entirely and no damage is possible.
		if (ScoreCount.battleConflictModeActive) {
			// Collects the touched collider's own transform and all of its descendants. A match
			// anywhere in that hierarchy counts.
			Transform[] foundTransforms = other.GetComponentsInChildren<Transform>();
			for (int b = 0; b < foundTransforms.Length; b++) 
			{
				// Every test below reads the parent's name or tag, so transforms without a parent
				// are skipped.
				if (foundTransforms[b].gameObject.transform.parent != null){
					// Both the child's tag and its parent's exact name must match. For example, a
					// playerOne-tagged part under an object named PlayerOneConflictShip gives code
					// 0, which is row 0 of the player tables.
					if (foundTransforms[b].gameObject.tag == "playerOne" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
					{
						OtherShipDetermine(0);
					}
					
					// Each following player check gives code n - 1 for player n, up to code 9 for
					// PlayerTenConflictShip.
					if (foundTransforms[b].gameObject.tag == "playerTwo" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
					{
						OtherShipDetermine(1);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerThr" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
					{
						OtherShipDetermine(2);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerFor" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
					{
						OtherShipDetermine(3);
					}
					
					// Codes 4–9 point at rows that only the conflict-mode players five to ten
					// fill, matching the rows Start reads for those owners.
					if (foundTransforms[b].gameObject.tag == "playerFiv" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
					{
						OtherShipDetermine(4);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerSix" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
					{
						OtherShipDetermine(5);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerSev" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
					{
						OtherShipDetermine(6);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerEig" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
					{
						OtherShipDetermine(7);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerNin" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
					{
						OtherShipDetermine(8);
					}
					
					if (foundTransforms[b].gameObject.tag == "playerTen" && foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
					{
						OtherShipDetermine(9);
					}
					
					// Cylo checks look only at the parent, which must be tagged Cylo and carry one
					// of five exact names. The child's own tag does not matter, so every child of
					// a Cylo can produce a call.
					if (foundTransforms[b].gameObject.transform.parent.gameObject.transform != null && foundTransforms[b].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && 
					foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
					{
						// Code 41 reaches OtherShipDetermine as Cylo 1, stats row 0.
						OtherShipDetermine(41);
					}
					
					if (foundTransforms[b].gameObject.transform.parent.gameObject.transform != null && foundTransforms[b].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && 
					foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
					{
						// Code 42 is Cylo 2, stats row 1.
						OtherShipDetermine(42);
					}
					
					if (foundTransforms[b].gameObject.transform.parent.gameObject.transform != null && foundTransforms[b].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && 
					foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
					{
						// Code 43 is Cylo 3, stats row 2.
						OtherShipDetermine(43);
					}
					
					if (foundTransforms[b].gameObject.transform.parent.gameObject.transform != null && foundTransforms[b].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && 
					foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
					{
						// Code 44 is Cylo 4, stats row 3.
						OtherShipDetermine(44);
					}
					
					if (foundTransforms[b].gameObject.transform.parent.gameObject.transform != null && foundTransforms[b].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && 
					foundTransforms[b].gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
					{
						// Code 45 is Cylo 5, stats row 4. When many children match in one contact,
						// damageDealt limits the result to a single hit.
						OtherShipDetermine(45);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Spawns at the position cached in Update rather than reading the transform again. The
	/// particle is not parented, so it stays where it was spawned while the drone moves on.
	/// </summary>
	void spawnExplosionParticle() 
	{
		// Each call loads the prefab through Resources.Load by path and instantiates a new copy
		// with no rotation.
		explosionParticleHG = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;  
	}
	
	/// <summary>
	/// Same spawning as the explosion particle but with the nebula prefab. Called about every 0.025
	/// seconds, it leaves a trail of unparented instances behind the drone.
	/// </summary>
	void spawnHyperNebula()
	{
		hyperNebula = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNebula"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;  
	}
}
