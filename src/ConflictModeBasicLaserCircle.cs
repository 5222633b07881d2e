/*
 * A short-lived spinning ring shot for the conflict battle mode. When it starts, it finds the
 * player who fired it from the tags on its own descendants, colours itself by that player's team
 * and attaches marker prefabs that show the player's health band, energy switch and shield flag.
 * Each frame it creeps along its local right axis, spins about z and counts down a burn timer,
 * then destroys itself when the timer runs out. On a trigger contact it looks for a tagged player
 * ship or a named Cylo vehicle under the other collider and, through OtherShipDetermine, subtracts
 * damage from the shared tables in conflictModeCount, skipping the shooter's own team. Damage
 * depends on tmNum and laserSize, and only Start sets them.
 */
using UnityEngine;

 
public class ConflictModeBasicLaserCircle  : MonoBehaviour {

	/// <summary>
	/// Per-frame step size before the scaling in Update; it is public, so an Inspector value
	/// replaces this default.
	/// </summary>
	public float conflictBasicLaserCircleMovement = 0.00005f;
	/// <summary>
	/// Remaining lifetime in seconds; Update counts it down and destroys the ring once it reaches
	/// zero.
	/// </summary>
	private float conflictBasicLaserCircleBurnTimer = 1.375f;
	private GameObject smallExplosion;
	/// <summary>
	/// Copied from the transform in Start and refreshed in every Update; Start uses them as the
	/// spawn point for the status markers.
	/// </summary>
	private float basicLaserXpos;
	private float basicLaserYpos;
	private float basicLaserZpos;

	/// <summary>
	/// Static, so one reference is shared by every instance of this class; each Start reassigns it
	/// to its own child renderer just before ChangeSprite writes the team sprite into it.
	/// </summary>
	private static SpriteRenderer conflictSpriteChange;

	/// <summary>
	/// Team sprites picked by ChangeSprite: team numbers 1 to 5 map in order to green, violet,
	/// blue, red and yellow.
	/// </summary>
	public Sprite conflictBasicGreen;
	public Sprite conflictBasicViolet;
	public Sprite conflictBasicBlue;
	public Sprite conflictBasicRed;
	public Sprite conflictBasicYellow;

	/// <summary>
	/// Every transform under this ring, collected in Start; only element 1 is read.
	/// </summary>
	private Transform[] laserSprite;
	/// <summary>
	/// plNum is the 1-based player slot (1 to 10) found from a child tag; tmNum is that player's
	/// team number from column 0 of conflictModeCount.cyloPlayerCount and is used to skip friendly
	/// targets.
	/// </summary>
	private int plNum, tmNum;
	/// <summary>
	/// Set by OtherShipDetermine when damage is dealt; OnTriggerEnter clears it for each contact
	/// and stops scanning once it is true.
	/// </summary>
	private bool contactHit;

	private float posXLimit;
	private float windowW;
	/// <summary>
	/// Damage multiplier chosen from the clone name in Start: 1.0 for the ordinary ring and 1.75
	/// for the mega ring. Any other name leaves it at the float default 0, so each hit then deals 0
	/// damage.
	/// </summary>
	private float laserSize;

	/// <summary>
	/// Captures the spawn position, picks the sprite renderer and damage size, then scans this
	/// object's own tags to find the owner and attach the status markers.
	/// </summary>
	void  Start (){
		windowW = Screen.width;
		basicLaserXpos = transform.position.x;
		basicLaserYpos = transform.position.y;
		basicLaserZpos = transform.position.z;
		
		
		
		// GetComponentsInChildren puts this object's own transform at element 0, so element 1 is
		// the first descendant found. The prefab therefore needs at least one child, and that
		// child must carry the SpriteRenderer that ChangeSprite writes to.
		laserSprite = GetComponentsInChildren<Transform>();
		// Assigned here, before the loop below calls ChangeSprite, so those calls write into this
		// instance's renderer.
		conflictSpriteChange = laserSprite[1].GetComponent<SpriteRenderer>();
		
		// Instantiate names copies with a "(Clone)" suffix, so these tests match spawned instances
		// of the ten ordinary ring prefabs, P1 to P9 and PX.
		if ((name == "conflictBasicLaserCircleP1(Clone)") || (name == "conflictBasicLaserCircleP2(Clone)") || (name == "conflictBasicLaserCircleP3(Clone)") || (name == "conflictBasicLaserCircleP4(Clone)") || (name == "conflictBasicLaserCircleP5(Clone)") || (name == "conflictBasicLaserCircleP6(Clone)") || (name == "conflictBasicLaserCircleP7(Clone)") || (name == "conflictBasicLaserCircleP8(Clone)") || (name == "conflictBasicLaserCircleP9(Clone)") || (name == "conflictBasicLaserCirclePX(Clone)")){
			laserSize = 1.0f;
		}
		// Mega variants hit 1.75 times as hard: 5 × 1.75 = 8.75 health per hit instead of 5.
		if ((name == "conflictBasicMegaLaserCircleP1(Clone)") || (name == "conflictBasicMegaLaserCircleP2(Clone)") || (name == "conflictBasicMegaLaserCircleP3(Clone)") || (name == "conflictBasicMegaLaserCircleP4(Clone)") || (name == "conflictBasicMegaLaserCircleP5(Clone)") || (name == "conflictBasicMegaLaserCircleP6(Clone)") || (name == "conflictBasicMegaLaserCircleP7(Clone)") || (name == "conflictBasicMegaLaserCircleP8(Clone)") || (name == "conflictBasicMegaLaserCircleP9(Clone)") || (name == "conflictBasicMegaLaserCirclePX(Clone)")){
			laserSize = 1.75f;
		}
		//Conflict active
		Transform[] playerTag = GetComponentsInChildren<Transform>();
		// The array is taken before any marker is instantiated, so markers added below are not
		// revisited by this loop. Each transform here, this object's own included, that carries
		// one of the ten player tags sets plNum and tmNum and spawns markers; if several carry
		// tags, each match spawns its own set and the last one decides the owner.
		foreach (Transform go in playerTag) {
			if (go.gameObject.tag == "playerOne") {
				plNum = 1;
				// Rows of the table follow player order, so player N reads row N − 1; player one
				// reads row 0.
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				// ChangeSprite subtracts 1 from plNum itself, so it reads the same row as tmNum
				// above.
				ChangeSprite(plNum);
				// The spawn coordinates hold the ring's position, stored at the top of Start.
				// The marker is then parented to this ring, so it keeps its world position at that
				// moment.
				if(ScoreCount.PlayerOneHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				// Health bands: below 10 gets the very-low marker, 10 up to but not including 25
				// the low marker, and 25 or more the normal marker, so one health marker is added.
				// Example: health 12 fails the first test, passes this one and fails the next.
				if((ScoreCount.PlayerOneHealth < 25.0f) && (ScoreCount.PlayerOneHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerOneHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerOneEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				// An energy switch of 2 adds the dark marker and anything below 2 adds the normal
				// one; a value above 2 adds no energy marker.
				if(ScoreCount.PlayerOneEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerOneShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				// Element 1 of the shield array chooses between the small and mega marker; the two
				// tests cover both bool values, so exactly one shield marker is added.
				if(ScoreCount.PlayerOneShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			// Players two to ten repeat player one's block with their own tag, table row and
			// ScoreCount fields, so a change to a threshold or prefab path has to be made in all
			// ten blocks.
			if (go.gameObject.tag == "playerTwo") {
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerTwoHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerTwoHealth < 25.0f) && (ScoreCount.PlayerTwoHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerTwoHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerTwoEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerTwoEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerTwoShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerTwoShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerThr") {
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerThrHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerThrHealth < 25.0f) && (ScoreCount.PlayerThrHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerThrHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerThrEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerThrEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerThrShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerThrShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerFor") {
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerForHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerForHealth < 25.0f) && (ScoreCount.PlayerForHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerForHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerForEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerForEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerForShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerForShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerFiv") {
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerFivHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerFivHealth < 25.0f) && (ScoreCount.PlayerFivHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerFivHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerFivEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerFivEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerFivShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerFivShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerSix") {
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerSixHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerSixHealth < 25.0f) && (ScoreCount.PlayerSixHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerSixHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerSixEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerSixEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerSixShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerSixShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerSev") {
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerSevHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerSevHealth < 25.0f) && (ScoreCount.PlayerSevHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerSevHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerSevEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerSevEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerSevShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerSevShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerEig") {
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerEigHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerEigHealth < 25.0f) && (ScoreCount.PlayerEigHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerEigHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerEigEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerEigEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerEigShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerEigShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			if (go.gameObject.tag == "playerNin") {
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerNinHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerNinHealth < 25.0f) && (ScoreCount.PlayerNinHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerNinHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerNinEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerNinEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerNinShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerNinShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
			// The tenth slot reads row 9, the highest row any player tag reaches in this loop.
			if (go.gameObject.tag == "playerTen") {
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				ChangeSprite(plNum);
				if(ScoreCount.PlayerTenHealth < 10.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if((ScoreCount.PlayerTenHealth < 25.0f) && (ScoreCount.PlayerTenHealth >= 10.0f)){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerTenHealth >= 25.0f){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Energy
				if(ScoreCount.PlayerTenEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerTenEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				//Shield 
				if(ScoreCount.PlayerTenShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
				if(ScoreCount.PlayerTenShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(basicLaserXpos, basicLaserYpos, basicLaserZpos), Quaternion.identity) as GameObject).transform.parent = transform; 
				}
			}
		}
	}
	
	/// <summary>
	/// Refreshes the cached coordinates, then moves, spins and ages the ring once per frame.
	/// </summary>
	void  Update (){
		basicLaserXpos = transform.position.x;
		basicLaserYpos = transform.position.y;
		basicLaserZpos = transform.position.z;
				
		// The step is scaled by Time.deltaTime, so speed does not depend on frame rate. Example:
		// 0.00005 / 7.75 is about 0.00000645 units along local right per 1/60 s, or about 0.00039
		// units per second.
		transform.position += transform.right * conflictBasicLaserCircleMovement / 7.75f * Time.deltaTime * 60f;
		// Spins 355 degrees per second about z, just under one full turn per second; over the
		// 1.375 s life that comes to about 488 degrees.
		transform.Rotate(0, 0, 355 * Time.deltaTime);
		// Counts down in frame time. Example: at 60 frames per second, 1.375 s is 82.5 frames, so
		// the timer first reaches zero or below on the 83rd frame.
		conflictBasicLaserCircleBurnTimer -= Time.deltaTime;
		// The test is <= so that a frame which steps the timer past zero still ends the ring;
		// Unity's Destroy takes effect after the current update loop, not at once.
		if(conflictBasicLaserCircleBurnTimer <= 0.0f){
			Destroy(gameObject);
		}
	}

	/// <summary>
	/// Colours the ring by its owner's team: plNm is the 1-based player slot, and column 0 of that
	/// row holds the team number. Team values outside 1 to 5 leave the sprite as the prefab set it.
	/// </summary>
	void ChangeSprite(int plNm) {
		// Converts the 1-based slot to a 0-based row; for example, player 3 reads row 2.
		plNm -= 1;
		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 1) {
			conflictSpriteChange.sprite = conflictBasicGreen;
		}
		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 2) {
			conflictSpriteChange.sprite = conflictBasicViolet;
		}
		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 3) {
			conflictSpriteChange.sprite = conflictBasicBlue;
		}
		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 4) {
			conflictSpriteChange.sprite = conflictBasicRed;
		}
		if (conflictModeCount.cyloPlayerCount [plNm, 0] == 5) {
			conflictSpriteChange.sprite = conflictBasicYellow;
		}
	}

	/// <summary>
	/// Applies a hit given a target code. Codes 0 to 39 index a player row in cyloPlayerHealth, and
	/// codes above 40 name a Cylo vehicle whose team is the code minus 40. A code of exactly 40
	/// matches neither branch and deals nothing.
	/// </summary>
	void OtherShipDetermine(int othSp){
		//Other player ship
		if ((othSp < 40) && (conflictModeCount.cyloPlayerCount [othSp, 0] != tmNum) && (conflictModeCount.cyloPlayerCount [othSp, 1] == 3)) {
			// A player takes damage only when their team differs from the shooter's and column 1
			// of their row equals 3; 5 × laserSize is 5 for the ordinary ring and 8.75 for the
			// mega ring.
			conflictModeCount.cyloPlayerHealth [othSp] -= 5.0f * laserSize;
			contactHit = true;
		}
		if (othSp > 40) { //Other Enemy Cylonian vehicle
			// Turns the vehicle code into a team number, so 41 to 45 become 1 to 5, and a vehicle
			// on the shooter's own team is skipped.
			othSp -= 40;
			if (othSp != tmNum) {
				// Team numbers are 1-based, but cyloStats rows are 0-based. Example: a shooter on
				// team 2 hitting code 43 gives team 3 and row 2, and cyloStats[2, 0] drops by 5 ×
				// laserSize.
				othSp -= 1;
				conflictModeCount.cyloStats[othSp , 0] -= 5.0f * laserSize;
				contactHit = true;
			}
		}
	}
	
	/// <summary>
	/// OnTriggerEnter with a Collider argument is the 3D physics callback, so this runs only for 3D
	/// trigger contacts, once when an overlap begins.
	/// </summary>
	void  OnTriggerEnter ( Collider other  ){
		// Contacts are ignored entirely outside conflict mode.
		if(ScoreCount.battleConflictModeActive){
				// Cleared for each contact, so a hit on an earlier target does not stop the scan
				// of a new one.
				contactHit = false;
				// Includes the other collider's own transform as well as every descendant.
				Transform[] playerTag = other.GetComponentsInChildren<Transform>();
				// Every child transform of the hit collider is checked until one match deals
				// damage, so a ship with several matching children takes damage once per contact.
				foreach (Transform player in playerTag) {
					if (contactHit) break;
					// Every test below reads the parent's name or tag, so transforms without a
					// parent are skipped.
					if((player.transform.parent != null)){
						//Conflict mode
						if((player.transform.gameObject.tag == "playerOne") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")){
							OtherShipDetermine(0);
						}
						if((player.transform.gameObject.tag == "playerTwo") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")){
							OtherShipDetermine(1);
						}
						if((player.transform.gameObject.tag == "playerThr") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")){
							OtherShipDetermine(2);
						}
						if((player.transform.gameObject.tag == "playerFor") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")){
							OtherShipDetermine(3);
						}
						if((player.transform.gameObject.tag == "playerFiv") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")){
							OtherShipDetermine(4);
						}
						if((player.transform.gameObject.tag == "playerSix") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")){
							OtherShipDetermine(5);
						}
						if((player.transform.gameObject.tag == "playerSev") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")){
							OtherShipDetermine(6);
						}
						if((player.transform.gameObject.tag == "playerEig") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")){
							OtherShipDetermine(7);
						}
						if((player.transform.gameObject.tag == "playerNin") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")){
							OtherShipDetermine(8);
						}
						if((player.transform.gameObject.tag == "playerTen") && (player.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")){
							OtherShipDetermine(9);
						}
						// Cylo vehicles are recognised by their parent's "Cylo" tag and name.
						// Codes 41 to 45 give teams 1 to 5 in the order GreenRedCylo,
						// BlueVioletCylo, DarkCylo, WhiteCylo, BrownCylo.
						if((player.gameObject.transform.parent.gameObject.transform != null) && (player.gameObject.transform.parent.gameObject.transform.tag == "Cylo")  && (player.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")){
							OtherShipDetermine(41);
						}
						if((player.gameObject.transform.parent.gameObject.transform != null) && (player.gameObject.transform.parent.gameObject.transform.tag == "Cylo")  && (player.gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")){
							OtherShipDetermine(42);
						}
						if((player.gameObject.transform.parent.gameObject.transform != null) && (player.gameObject.transform.parent.gameObject.transform.tag == "Cylo")  && (player.gameObject.transform.parent.gameObject.transform.name == "DarkCylo")){
							OtherShipDetermine(43);
						}
						if((player.gameObject.transform.parent.gameObject.transform != null) && (player.gameObject.transform.parent.gameObject.transform.tag == "Cylo")  && (player.gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")){
							OtherShipDetermine(44);
						}
						if((player.gameObject.transform.parent.gameObject.transform != null) && (player.gameObject.transform.parent.gameObject.transform.tag == "Cylo")  && (player.gameObject.transform.parent.gameObject.transform.name == "BrownCylo")){
							OtherShipDetermine(45);
						}
					}
				}
		}
	}
}
