/*
 * Moves a laser shot along its local right axis, removes it once it passes an X limit derived from
 * the screen width, and applies hit effects when it enters a trigger. Start finds the owning
 * player from tags in the shot's own hierarchy, stores that as plNum, and spawns status indicator
 * prefabs as children based on that player's static health, energy and shield values in
 * ScoreCount. Update refreshes the cached position fields before each move, and OnTriggerEnter
 * uses those cached values to place the hit explosion. OnTriggerEnter then changes shared static
 * score and health values in ScoreCount. Which values it changes depends on plNum and on mode
 * flags, and several flags can be active at the same time.
 */
using UnityEngine;

/// <summary>
/// The owner is never passed in. It is read only from tags found in this object's hierarchy when
/// Start runs. If none of the ten player tags is present, plNum stays 0, no indicators are spawned,
/// and every plNum branch in OnTriggerEnter is skipped. Start also calls Play on an AudioSource
/// fetched from this same object, so the object needs one for Start to finish.
/// </summary>
public class VioletLaserRight : MonoBehaviour 
{
	/// <summary>
	/// Movement amount per 1/60 s; Update divides it by 6.25 and scales it by frame time.
	/// </summary>
	public float violetLaserMovement = 0.00005f;

	/// <summary>
	/// World position cache. Start fills it, and the top of every Update copies it from the
	/// transform before the shot moves. The hit explosion and the indicator prefabs are placed from
	/// these values, not from transform.position read at the moment of use. The fields are public
	/// and so appear in the Inspector, but any value typed there is overwritten in Start.
	/// </summary>
	public float violetLaserRightXpos;
	public float violetLaserRightYpos;
	public float violetLaserRightZpos;
	
	/// <summary>
	/// Holds the explosion object created by the most recent qualifying hit. It is assigned in
	/// OnTriggerEnter.
	/// </summary>
	GameObject smallExplosion;
	/// <summary>
	/// Z rotation in degrees for the hit explosion. It is chosen once in Start, so every explosion
	/// this shot creates uses the same angle.
	/// </summary>
	float expSmallRotation;
	
	/// <summary>
	/// Owner player number, 1 to 10, set in Start from the player tag it finds. It starts at the
	/// default 0. If several tags match, the last one in hierarchy order wins. OnTriggerEnter uses
	/// it to pick which damage rules apply and which targets count as other players.
	/// </summary>
	int plNum;
	
	/// <summary>
	/// Right-hand X boundary in world units. It is recomputed every Update from the current screen
	/// width and compared against the cached pre-move X.
	/// </summary>
	float posXLimit;
	/// <summary>
	/// Screen width in pixels, held as a float so that windowW/2 in Update keeps fractions. An odd
	/// width such as 1281 gives 640.5 rather than the integer result 640.
	/// </summary>
	float windowW;
	
	/// <summary>
	/// Runs once before the first Update. The order of steps matters: the position fields are
	/// filled first because every indicator below is spawned at them. The tag scan then sets plNum,
	/// which OnTriggerEnter relies on. Anything that runs before Start sees plNum as 0 and the
	/// position fields as their defaults.
	/// </summary>
	void Start()
	{
		// This is the initial screen width. Update assigns windowW again before computing
		// posXLimit, so the limit check always uses the width from the current frame, not this
		// one.
		windowW = Screen.width;
		violetLaserRightXpos = transform.position.x;
		violetLaserRightYpos = transform.position.y;
		violetLaserRightZpos = transform.position.z;
		
		// With int arguments, Random.Range excludes the upper bound, so it returns 1 to 149.
		// Subtracting 75 gives -74 to 74, and halving gives -37 to 37 degrees in steps of 0.5.
		// Example: a roll of 100 gives (100 - 75) * 0.5 = 12.5 degrees, and a roll of 1 gives -37.
		expSmallRotation = (Random.Range(1,150)-75)*0.5f;
		
		// GetComponentsInChildren puts this object's own Transform first and, by default, includes
		// only active children. The array is captured before any indicator is instantiated. The
		// indicators parented during this loop are therefore not in it and are never scanned for
		// tags.
		Transform[] trs = GetComponentsInChildren<Transform>();
        foreach (Transform tr in trs)
        {
			// The tag is checked on every Transform, so a player tag on the root or on any active
			// child counts. If two Transforms carry player tags, both blocks run. Each spawns its
			// own full set of indicators, and plNum keeps the value from the later one.
			if(tr.gameObject.tag == "playerOne")
			{
			
				plNum = 1;
			
				// Each indicator is placed at the stored coordinates and then parented to the
				// laser. Setting Transform.parent keeps the world position, so the indicator's
				// offset from the laser is fixed by what these fields hold now, the laser's position
				// set at the top of Start. Health bands:
				// below 10 gives the very-low indicator, 10 up to 24 the low one, above 25 the
				// normal one. The values are read once at launch; indicators do not change if
				// health changes during flight.
				if(ScoreCount.PlayerOneHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				// The very-low test uses < 10 and this test uses >= 10, so the two bands never
				// both fire. Example: a health of 10 gives only the low indicator, and 9 gives
				// only the very-low one.
				if(ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerOneHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				// Energy indicator: a switch value of exactly 2 spawns the dark prefab, and any
				// value below 2 spawns the normal one. A value above 2 passes neither test and
				// spawns no energy indicator.
				if(ScoreCount.PlayerOneEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerOneEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				// Shield indicator, keyed on element 1 of the player's shield array. The two tests
				// are == false and == true, so exactly one of the small and mega prefabs is
				// spawned. The array needs at least two elements for this read. Example: health 8,
				// energy switch 2 and shield[1] true give three children: very-low health, dark
				// energy and mega.
				if(ScoreCount.PlayerOneShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerOneShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Players Two to Ten repeat the Player One block with that player's own ScoreCount
			// fields. The prefab paths are shared, so every owner gets the same indicator art and
			// only the data source changes.
			if(tr.gameObject.tag == "playerTwo")
			{
			
				// This value places the shot in the per-owner branches of OnTriggerEnter. Two is
				// one of the four owners handled by the friendly-fire, team-fire and arena rules.
				plNum = 2;
			
				if(ScoreCount.PlayerTwoHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerTwoHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Player Three uses the same health bands, energy test and shield test, read from the
			// PlayerThr fields.
			if(tr.gameObject.tag == "playerThr")
			{
			
				// Owners 1 to 4 are handled by every damage mode in OnTriggerEnter. They are also
				// the only owners whose tag earns the 25-point hit bonus there.
				plNum = 3;
			
				if(ScoreCount.PlayerThrHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerThrHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Player Four uses the same indicator rules with the PlayerFor fields. This is the
			// last owner covered by the non-conflict damage modes.
			if(tr.gameObject.tag == "playerFor")
			{
			
				plNum = 4;
			
				if(ScoreCount.PlayerForHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerForHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// From Player Five on, plNum only matters in the battle-conflict block of
			// OnTriggerEnter. The friendly-fire, team-fire and arena blocks have branches only for
			// owners 1 to 4.
			if(tr.gameObject.tag == "playerFiv")
			{
			
				plNum = 5;
			
				if(ScoreCount.PlayerFivHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerFivHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerFivEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerFivEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerFivShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerFivShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Player Six: same indicator rules, using the PlayerSix health, energy switch and
			// shield array.
			if(tr.gameObject.tag == "playerSix")
			{
			
				plNum = 6;
			
				if(ScoreCount.PlayerSixHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerSixHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSixEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSixEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSixShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSixShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Player Seven: same indicator rules, using the PlayerSev fields.
			if(tr.gameObject.tag == "playerSev")
			{
			
				plNum = 7;
			
				if(ScoreCount.PlayerSevHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerSevHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSevEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSevEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSevShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerSevShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Player Eight: same indicator rules, using the PlayerEig fields.
			if(tr.gameObject.tag == "playerEig")
			{
			
				plNum = 8;
			
				if(ScoreCount.PlayerEigHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerEigHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerEigEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerEigEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerEigShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerEigShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// Player Nine: same indicator rules, using the PlayerNin fields.
			if(tr.gameObject.tag == "playerNin")
			{
			
				plNum = 9;

			
				if(ScoreCount.PlayerNinHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerNinHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerNinEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerNinEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerNinShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerNinShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			
			// Player Ten is the highest owner number. Only the conflict block in OnTriggerEnter
			// has a branch for plNum 10.
			if(tr.gameObject.tag == "playerTen")
			{
			
				plNum = 10;
			
				if(ScoreCount.PlayerTenHealth < 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}	
				
				if(ScoreCount.PlayerTenHealth > 25){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTenEnergySwitch == 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTenEnergySwitch < 2){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTenShieldBool[1] == false){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTenShieldBool[1] == true){
					(Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				}
				
			}
			
			// This call sits inside the foreach, so it runs once for every Transform in the
			// captured array, whether or not that Transform had a player tag. AudioSource.Play
			// restarts a clip that is already playing, so repeated calls within this one Start
			// leave a single playback that began at the last call.
			GetComponent<AudioSource>().Play();
			
			
		}
        

	}
	
	/// <summary>
	/// Each frame it caches the pre-move position, moves, and then tests the cached X against the
	/// limit. Because the test reads the X from before this frame's move, the shot is removed on
	/// the frame after the one in which it first crosses the limit.
	/// </summary>
	void Update()
	{
		// These values are captured before the move below, so they lag transform.position by one
		// step until the next Update. A trigger hit between frames therefore places its explosion
		// at this earlier point.
		violetLaserRightXpos = transform.position.x;
		violetLaserRightYpos = transform.position.y;
		violetLaserRightZpos = transform.position.z;
	
		// The step is scaled by Time.deltaTime, so the distance per second does not follow the
		// frame rate. With the default, 0.00005 / 6.25 = 0.000008 world units per 1/60 s
		// along the laser's local right axis. A value set in the Inspector replaces the
		// 0.00005 initializer.
		transform.position += transform.right*violetLaserMovement/6.25f * Time.deltaTime * 60f;
		
		// Read every frame, so a window resize or resolution change moves the removal boundary at
		// once.
		windowW = Screen.width;
		// Converts half the screen width in pixels to a world X: 0.00546875 world units per pixel,
		// plus 0.5. Example: a width of 1280 gives 640 * 0.00546875 + 0.5 = 4.0, and a width of
		// 1920 gives 5.25 + 0.5 = 5.75.
		posXLimit = 0.00546875f*(windowW/2)+0.5f;
		
		// Only the right-hand boundary is tested, so this check removes the shot only when its X
		// grows past the limit. Y and negative X are not bounded here.
		if(violetLaserRightXpos > posXLimit){
			// Destroy takes effect at the end of the frame. Leaving through this path creates no
			// explosion and changes no score or health.
			Destroy(gameObject);
		}
		
	}
	
	
	/// <summary>
	/// Unity calls this when a trigger contact starts between this object's collider and another
	/// collider. Every check below is a separate if, not an else-if, and Destroy is deferred to the
	/// end of the frame. So after an earlier block has scheduled the shot's removal, all later
	/// blocks are still evaluated and can still change scores or health for the same contact.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		
		// These 23 tags are the only ones that create the hot explosion. The scoring and
		// player-damage checks below do not depend on this list and run for any collider the shot
		// enters.
		if(other.tag == "ESSSDark" || other.tag == "ESFSDark" || other.tag == "ESSADark" || other.tag == "ESFADark" || other.tag == "ESSSBlue" || other.tag == "ESFSBlue" || other.tag == "ESSABlue" || other.tag == "ESFABlue"  || other.tag == "ESSSYellowRed" || other.tag == "ESFSYellowRed" || other.tag == "ESSAYellowRed" || other.tag == "ESFAYellowRed" || other.tag == "EMSSDark" || other.tag == "EMFSDark" || other.tag == "EMSADark" || other.tag == "EMFADark" || other.tag == "ADS_violet" || other.tag == "ADF_Red" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADS_Ice" || other.tag == "ADF_Ice" || other.tag == "ADS_Xenon"){
			
			// The explosion is placed at the cached position from the last Update and rotated only
			// about Z by expSmallRotation. The prefab is loaded by path from a Resources folder on
			// every qualifying hit.
			smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionHot"), new Vector3(violetLaserRightXpos, violetLaserRightYpos, violetLaserRightZpos), Quaternion.Euler(0,0,expSmallRotation)) as GameObject;
			// The removal is deferred, so the ADS_violet scoring and the mode blocks that follow
			// still run in this same call.
			Destroy(gameObject);
		}
		
		// ADS_violet is also in the explosion list above, so a hit on it both explodes and awards
		// points.
		if(other.tag == "ADS_violet"){
		
			// Element 0 of this array is the laser's own Transform. The scoring tag is therefore
			// read from the laser root only, unlike Start, which accepts a player tag on any
			// Transform in the hierarchy.
			Transform[] trs1 = GetComponentsInChildren<Transform>();

            // Each qualifying hit adds a flat 25. Example: a PlayerOneScore of 100 becomes 125.
            if(trs1[0].gameObject.tag == "playerOne"){
            ScoreCount.PlayerOneScore += 25;
            }

            if(trs1[0].gameObject.tag == "playerTwo"){
            ScoreCount.PlayerTwoScore += 25;
            }
				
            if(trs1[0].gameObject.tag == "playerThr"){
            ScoreCount.PlayerThrScore += 25;
            }
            // No tags after playerFor are checked, so owners 5 to 10 gain nothing from this hit.
            if(trs1[0].gameObject.tag == "playerFor"){
            ScoreCount.PlayerForScore += 25;
            }

			
		}
		
		// The mode blocks below are independent ifs. If two of their conditions hold at once, for
		// example debug friendly fire together with battle arena, one contact passes through both
		// and a matching target loses 5 health in each, so 10 in total.
		if(ScoreCount.debugPlayerFriendlyFire == true){
		
			// Owner One: scan the struck object's hierarchy for a Transform named collider that
			// carries the tag of player Two, Three or Four. playerOne is not in the list, so the
			// owner's own collider is never damaged by this branch.
			if(plNum == 1){
			
				// other.GetComponentsInChildren starts at the struck collider's object and walks
				// down. Hitting a ship root finds its collider child deeper in the array, and
				// hitting the collider child itself finds it as element 0.
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				// The loop does not stop after a match. Every matching Transform in the struck
				// hierarchy applies its own 5 damage.
				foreach (Transform tr in trs2)
				{
			
					 // A match requires a parent. A root object named collider with a player tag,
					 // and no parent, is not counted.
					 if(tr.transform.parent != null){
					
						// The match needs both the tag and the exact object name collider. A
						// differently named child with the same tag does nothing here.
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							// Health is reduced by 5 per match. Example: a PlayerTwoHealth of 30
							// drops to 25, which moves Player Two's indicator band in later shots
							// from normal to low.
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							// The shot is scheduled for removal on a player hit even when that
							// player's tag is not among the 23 explosion tags. In that case it
							// leaves without an explosion.
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Two: the same scan, with targets One, Three and Four. playerTwo is left out,
			// so the owner is skipped.
			if(plNum == 2){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					// The parent is reached through parent.gameObject.transform before being
					// compared, so this test reads the parent object of each scanned Transform.
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Three: targets are One, Two and Four, each needing the name collider. Each
			// match costs that player 5 health.
			if(plNum == 3){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
			
			}
			
			// Owner Four: targets are One, Two and Three. Owners above Four have no branch in this
			// mode, so their shots change no health here.
			if(plNum == 4){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
		}
		
		// Campaign team fire: both the team-fire flag and the campaign flag must be true. The
		// rules then mirror the friendly-fire block: owners 1 to 4, a child named collider with
		// another of the first four player tags, and 5 health per match.
		if(ScoreCount.colonyCampaignTeamFireActive == true && ScoreCount.colonyCampaignActive == true){
		
			// Owner One under campaign team fire: targets are Two, Three and Four, read through
			// each Transform's parent object as in the later branches of the debug block.
			if(plNum == 1){
			
				// The hierarchy is fetched again here rather than shared with the earlier block.
				// Each mode block is self-contained and can be moved or removed on its own.
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
			
					 if(tr.gameObject.transform.parent.gameObject.transform != null){
					
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Two under campaign team fire: targets are One, Three and Four.
			if(plNum == 2){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Three under campaign team fire: targets are One, Two and Four.
			if(plNum == 3){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
			
			}
			
			// Owner Four under campaign team fire: targets are One, Two and Three. The decrement
			// is 5 in every branch.
			if(plNum == 4){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
		}
		
		// Warfare team fire is gated on its own pair of flags and uses the same first-four-player
		// rules. If campaign and warfare team fire are both fully active, one hit takes 10 from a
		// matching target.
		if(ScoreCount.colonyWarfareTeamFireActive == true && ScoreCount.colonyWarfareActive == true){
		
			// Owner One under warfare team fire: targets are Two, Three and Four, each matched by
			// tag plus the name collider.
			if(plNum == 1){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
			
					 if(tr.gameObject.transform.parent.gameObject.transform != null){
					
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Two under warfare team fire: targets are One, Three and Four.
			if(plNum == 2){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Three under warfare team fire: targets are One, Two and Four.
			if(plNum == 3){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
			
			}
			
			// Owner Four under warfare team fire: targets are One, Two and Three.
			if(plNum == 4){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
		}
		
		// Battle arena needs only its own flag. The target rules match the blocks above, so
		// combined with debug friendly fire, an arena hit costs the target 10 rather than 5.
		if(ScoreCount.battleArenaModeActive == true){
		
			// Owner One in the arena: targets are Two, Three and Four. The owner's own collider
			// child is not listed.
			if(plNum == 1){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
			
					 if(tr.gameObject.transform.parent.gameObject.transform != null){
					
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Two in the arena: targets are One, Three and Four.
			if(plNum == 2){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
			
			// Owner Three in the arena: targets are One, Two and Four.
			if(plNum == 3){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
			
			}
			
			// Owner Four in the arena: targets are One, Two and Three. Owners 5 to 10 have no
			// arena branch.
			if(plNum == 4){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.gameObject.transform.parent.gameObject.transform != null){
				
						if(tr.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.name == "collider"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
					}
					
				}
				
			}
		}
		
		// Conflict mode covers owners 1 to 10. A player target is matched by the child's player
		// tag together with its parent's exact name, Player followed by that player's short name
		// and ConflictShipGreen. The child's own name is not checked, so any tagged child of that
		// ship counts. A child whose parent is tagged Cylo and named GreenRedCylo also counts, and
		// that damage goes to conflictCyloGreenRed.
		if(ScoreCount.battleConflictModeActive == true){
		
			// Owner One in conflict: targets are players Two to Ten on their green conflict ships,
			// plus GreenRedCylo.
			if(plNum == 1){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
			
					 // Only Transforms with a parent are tested, because every rule below reads
					 // the parent's name or tag.
					 if(tr.transform.parent != null){
					
						// Both parts must hold. A child tagged playerTwo under a parent with any
						// other name is ignored, and so is a correctly named ship whose child
						// carries a different tag. Example: PlayerTwoHealth 12 becomes 7, which
						// moves Player Two from the low band to the very-low band.
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerTwo" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerThr" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerFor" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerFiv" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerSix" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerSev" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerEig" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerNin" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.tag == "playerTen" && tr.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						// Here both tag and name are read from the parent, so every child
						// Transform of GreenRedCylo in the struck hierarchy matches. The root
						// itself has no parent match. Three children would cost 15 in one contact.
						if(tr.gameObject.transform.parent.gameObject.transform != null && tr.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							// conflictCyloGreenRed is used as a type name, so this health field is
							// static and shared by every GreenRedCylo instance.
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
				
			}
			
			// Owner Two in conflict: the same target set without playerTwo. The first test also
			// checks that parent.gameObject is not null before reading its name.
			if(plNum == 2){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.tag == "playerOne" && tr.transform.parent.gameObject != null && tr.transform.parent.gameObject.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						// From here on, the parent is reached without a separate null test in the
						// condition. The enclosing parent != null check already holds for these
						// Transforms.
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						// This is the same GreenRedCylo rule as for owner One: the parent is
						// tagged Cylo and named GreenRedCylo, and each match takes 5.
						if(tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
				
			}
			
			// Owner Three in conflict: targets are One, Two and Four to Ten, plus GreenRedCylo.
			if(plNum == 3){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						// The extra parent-not-null clause repeats what the enclosing check
						// already guarantees, so the result is the same as in the owner Two
						// branch.
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
			
			}
			
			// Owner Four in conflict: targets are One to Three and Five to Ten, plus GreenRedCylo.
			// Example: a PlayerSixHealth of 26 drops to 21 after one matching child.
			if(plNum == 4){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
				
			}
			
			// Owner Five in conflict: targets are One to Four and Six to Ten, plus GreenRedCylo.
			// Only this mode gives plNum 5 any effect.
			if(plNum == 5){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
				
			}
			
			// Owner Six in conflict: targets are One to Five and Seven to Ten, plus GreenRedCylo.
			if(plNum == 6){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
				
			}
			
			// Owner Seven in conflict: targets are One to Six and Eight to Ten, plus GreenRedCylo.
			if(plNum == 7){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
	
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
			
			}
			
			// Owner Eight in conflict: targets are One to Seven, Nine and Ten, plus GreenRedCylo.
			if(plNum == 8){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
			
			}
			
			// Owner Nine in conflict: targets are One to Eight and Ten, plus GreenRedCylo.
			if(plNum == 9){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTen" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen"){
							ScoreCount.PlayerTenHealth = ScoreCount.PlayerTenHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
			
			}
			
			// Owner Ten in conflict: targets are One to Nine, plus GreenRedCylo. This is the last
			// branch, so every owner from 1 to 10 has a conflict rule that excludes its own ship.
			if(plNum == 10){
			
				Transform[] trs2 = other.GetComponentsInChildren<Transform>();

				foreach (Transform tr in trs2)
				{
				
					if(tr.transform.parent != null){
				
						if(tr.transform.transform.gameObject.tag == "playerOne" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen"){
							ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerTwo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen"){
							ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerThr" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen"){
							ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFor" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen"){
							ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth-5;
							Destroy(gameObject);
						}	
						
						if(tr.transform.transform.gameObject.tag == "playerFiv" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen"){
							ScoreCount.PlayerFivHealth = ScoreCount.PlayerFivHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSix" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen"){
							ScoreCount.PlayerSixHealth = ScoreCount.PlayerSixHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerSev" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen"){
							ScoreCount.PlayerSevHealth = ScoreCount.PlayerSevHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerEig" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen"){
							ScoreCount.PlayerEigHealth = ScoreCount.PlayerEigHealth-5;
							Destroy(gameObject);
						}
						
						if(tr.transform.transform.gameObject.tag == "playerNin" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen"){
							ScoreCount.PlayerNinHealth = ScoreCount.PlayerNinHealth-5;
							Destroy(gameObject);
						}
						
						// Each matching Cylo child takes 5 from the shared static health and
						// schedules this shot's removal, just as a player hit does in this branch.
						if(tr.transform.gameObject.transform.parent.gameObject.transform != null && tr.transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && tr.transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth = conflictCyloGreenRed.conflictCyloGreenRedHealth-5;
							Destroy(gameObject);
						}			
						
					}
					
				}
				
			}
		}
		
				
	}

}
