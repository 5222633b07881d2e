using UnityEngine;

/// <summary>
/// This aura follows one player's ship, adds health, energy and shield effects at start, emits
/// particle trails, and applies friendly-fire or mode damage when it touches other ships. Player
/// identity comes only from the tags on its children.
/// </summary>
public class playerHyperGlow : MonoBehaviour {
	
	private float playerHyperGlowSmallXpos; //Used as temporary grab spot for ship Xpos in Start
	private float playerHyperGlowSmallYpos; //Used as temporary grab spot for ship Ypos in Start
	private float playerHyperGlowSmallZpos; //Used as temporary grab spot for ship Zpos in Start
	
	/// <summary>
	/// hyperGlowPlayerNum is 1..10 once a tagged child is found. It stays 0 if none is found, and
	/// then Update neither follows a ship nor destroys the glow.
	/// </summary>
	private int hyperGlowPlayerNum;
	
	private GameObject smallExplosion;
	
	private GameObject explosionParticleHG;
	
	/// <summary>
	/// This timer delays the first explosion particle for 2.5 seconds. Later intervals are 0.25
	/// seconds, set in Update.
	/// </summary>
	private float explosionParticleHGTimer = 2.5f;
	
	private GameObject hyperNebula;
	private float hyperNebulaTimer = 0.025f;

	
	GameObject playerOneHypernova;
	GameObject playerTwoHypernova;
	GameObject playerThrHypernova;
	GameObject playerForHypernova;
	
	private int plNum;
	private int tmNum;
	
	/// <summary>
	/// teamFireDamage is 30 per hit in the friendly-fire and arena modes, and is doubled to 60 per
	/// hit in conflict mode.
	/// </summary>
	private float teamFireDamage = 30f;
	private bool damageDealt;
	/// <summary>
	/// This value counts down only while damageDealt is true and returns to 2.5 while it is false.
	/// </summary>
	private float damageDealtTimer = 2.5f;

	// Use this for initialization
	void Start () {
	
		playerHyperGlowSmallXpos = transform.position.x;
		playerHyperGlowSmallYpos = transform.position.y;
		playerHyperGlowSmallZpos = transform.position.z;
		
		// This will tell which ship a script on this object should be assigned to.
		// Script will only work on the main player Ship, not any child players. (The collider being the most important part that needs TO work).
		// The Hypernova Glow will change depending on the total ship health.
		
		//They should also be players EXCLUSIVELY and not any modified enemy in replacement. Other game modes won't work with this method very well, which
		//is a recurring issue in terms of determining who is who/what is what. It applies to all game modes that have different setups, however, so can't
		//necessarily blame this mechanic.
		
		Transform[] allTop = GetComponentsInChildren<Transform>();
		
		// Every child whose tag matches runs its block. If two children carry a player tag, the
		// later one overwrites plNum and adds a second set of effect prefabs.
		for(int i = 0; i < allTop.Length; i++) //This for loop searches through all children on this object, and checks for the tag to be set on the ship.
		{
			
			if(allTop[i].gameObject.tag == "playerOne") //This this is Player One, set the instance current player count to 1.
			{
				
				// hyperGlowPlayerNum drives the position following in Update, and plNum drives
				// collision handling. Both must be set together.
				hyperGlowPlayerNum = 1;
				plNum = 1;
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerOneHealth < 10f)
				{
					// The effect is spawned at the stored glow coordinates and then parented. It
					// keeps that world position relative to the glow from this point on.
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					// Parenting each effect to this glow makes it move with the glow and be
					// destroyed along with it.
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerOneHealth < 25f && ScoreCount.PlayerOneHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerOneHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerOneEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerOneEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerOneShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerOneShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player One Set.
			
			//Player Two
			
			if(allTop[i].gameObject.tag == "playerTwo") //This this is Player Two, set the instance current player count to 2.
			{
				
				hyperGlowPlayerNum = 2;
				plNum = 2;
				tmNum = conflictModeCount.cyloPlayerCount[1, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerTwoHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerTwoHealth < 25f && ScoreCount.PlayerTwoHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerTwoHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerTwoEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerTwoEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerTwoShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerTwoShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Two Set.
			
			//Player Three
			
			if(allTop[i].gameObject.tag == "playerThr") //This this is Player three, set the instance current player count to 3.
			{
				
				hyperGlowPlayerNum = 3;
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerThrHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerThrHealth < 25f && ScoreCount.PlayerThrHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerThrHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerThrEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerThrEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerThrShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerThrShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Three Set.
			
			//Player Four
			
			if(allTop[i].gameObject.tag == "playerFor") //This this is Player four, set the instance current player count to 4.
			{
				
				hyperGlowPlayerNum = 4;
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerForHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerForHealth < 25f && ScoreCount.PlayerForHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerForHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerForEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerForEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerForShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerForShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Four Set.
			
			//Player Five
			
			if(allTop[i].gameObject.tag == "playerFiv") //This this is Player five, set the instance current player count to 5 (and set team count respectively (4)).
			{
				
				hyperGlowPlayerNum = 5;
				plNum = 5;
				// The team is taken from column 0 of row n-1 (player five uses row 4).
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerFivHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerFivHealth < 25f && ScoreCount.PlayerFivHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerFivHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerFivEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerFivEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerFivShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerFivShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Five Set.
			
			//Player Six
			
			if(allTop[i].gameObject.tag == "playerSix") //This this is Player six, set the instance current player count to 6 (and set team count respectively (5)).
			{
				
				hyperGlowPlayerNum = 6;
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerSixHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerSixHealth < 25f && ScoreCount.PlayerSixHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerSixHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerSixEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerSixEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerSixShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerSixShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Six Set.
			
			//Player Seven
			
			if(allTop[i].gameObject.tag == "playerSev") //This this is Player seven, set the instance current player count to 7 (and set team count respectively (6)).
			{
				
				hyperGlowPlayerNum = 7;
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerSevHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerSevHealth < 25f && ScoreCount.PlayerSevHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerSevHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerSevEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerSevEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerSevShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerSevShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Seven Set.
			
			//Player Eight
			
			if(allTop[i].gameObject.tag == "playerEig") //This this is Player eight, set the instance current player count to 8 (and set team count respectively (7)).
			{
				
				hyperGlowPlayerNum = 8;
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerEigHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerEigHealth < 25f && ScoreCount.PlayerEigHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerEigHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerEigEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerEigEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerEigShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerEigShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Eight Set.
			
			//Player Nine
			
			if(allTop[i].gameObject.tag == "playerNin") //This this is Player nine, set the instance current player count to 9 (and set team count respectively (8)).
			{
				
				hyperGlowPlayerNum = 9;
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerNinHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerNinHealth < 25f && ScoreCount.PlayerNinHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerNinHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerNinEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerNinEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerNinShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerNinShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Nine Set.
			
			//Player Ten
			
			if(allTop[i].gameObject.tag == "playerTen") //This this is Player ten, set the instance current player count to 10 (and set team count respectively (9)).
			{
				
				hyperGlowPlayerNum = 10;
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				
				//Change Improvements Based On Ship Health.
				
				if(ScoreCount.PlayerTenHealth < 10f)
				{
					GameObject playerVLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerVLowHealthImprovements.transform.parent = this.transform;
				}
					
				if(ScoreCount.PlayerTenHealth < 25f && ScoreCount.PlayerTenHealth >= 10f)
				{
					GameObject playerLowHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLowHealthImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerTenHealth >= 25f)
				{
					GameObject playerNormalHealthImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalHealthImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Energy Switched
				
				if(ScoreCount.PlayerTenEnergySwitch == 2)
				{
					GameObject playerDarkEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerDarkEnergyImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerTenEnergySwitch < 2)
				{
					GameObject playerNormalEnergyImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerNormalEnergyImprovements.transform.parent = this.transform;
				}
				
				//Change Improvements Based On Ship Shield
				
				if(ScoreCount.PlayerTenShieldBool[1] == false)
				{
					GameObject playerSmallShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerSmallShieldImprovements.transform.parent = this.transform;
				}
				
				if(ScoreCount.PlayerTenShieldBool[1])
				{
					GameObject playerLargeShieldImprovements = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),  new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
					playerLargeShieldImprovements.transform.parent = this.transform;
				}
			
			} //End Player Ten Set.
			
		}
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
		//Keep playerHyperGlow transform coords updated.
		
		playerHyperGlowSmallXpos = transform.position.x;
		// These coordinates are read before this frame's move below. Particles spawned later in
		// this Update and in the trigger use the glow's position from the previous frame.
		playerHyperGlowSmallYpos = transform.position.y;
		playerHyperGlowSmallZpos = transform.position.z;
		
		if(hyperGlowPlayerNum == 1)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				// Outside conflict mode, the glow copies the ship position stored in ScoreCount
				// for this player.
				transform.position = new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				// In conflict mode, the position comes from row 0 of cyloPlayerPos instead, with
				// columns 0 to 2 holding x, y and z. Player n reads row n-1.
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[0, 0], conflictModeCount.cyloPlayerPos[0, 1], conflictModeCount.cyloPlayerPos[0, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerOneEnergy <= 0 || ScoreCount.PlayerOneHealth <= 0)
			{
				// Destroy is deferred to the end of the frame, so the timers and particle spawning
				// below still run this frame.
				Destroy(gameObject);
			}
			
		} //End Player One Set.
		
		//Player Two
		
		if(hyperGlowPlayerNum == 2)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[1, 0], conflictModeCount.cyloPlayerPos[1, 1], conflictModeCount.cyloPlayerPos[1, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerTwoEnergy <= 0 || ScoreCount.PlayerTwoHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Two Set.
		
		//Player Three
		
		if(hyperGlowPlayerNum == 3)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[2, 0], conflictModeCount.cyloPlayerPos[2, 1], conflictModeCount.cyloPlayerPos[2, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerThrEnergy <= 0 || ScoreCount.PlayerThrHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Three Set.
		
		//Player Four
		
		if(hyperGlowPlayerNum == 4)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[3, 0], conflictModeCount.cyloPlayerPos[3, 1], conflictModeCount.cyloPlayerPos[3, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerForEnergy <= 0 || ScoreCount.PlayerForHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Four Set.
		
		//Player Five
		
		if(hyperGlowPlayerNum == 5)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerFivXpos, ScoreCount.PlayerFivYpos, ScoreCount.PlayerFivZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[4, 0], conflictModeCount.cyloPlayerPos[4, 1], conflictModeCount.cyloPlayerPos[4, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerFivEnergy <= 0 || ScoreCount.PlayerFivHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Five Set.
		
		//Player Six
		
		if(hyperGlowPlayerNum == 6)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerSixXpos, ScoreCount.PlayerSixYpos, ScoreCount.PlayerSixZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[5, 0], conflictModeCount.cyloPlayerPos[5, 1], conflictModeCount.cyloPlayerPos[5, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerSixEnergy <= 0 || ScoreCount.PlayerSixHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Six Set.
		
		//Player Seven
		
		if(hyperGlowPlayerNum == 7)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerSevXpos, ScoreCount.PlayerSevYpos, ScoreCount.PlayerSevZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[6, 0], conflictModeCount.cyloPlayerPos[6, 1], conflictModeCount.cyloPlayerPos[6, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerSevEnergy <= 0 || ScoreCount.PlayerSevHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Seven Set.
		
		//Player Eight
		
		if(hyperGlowPlayerNum == 8)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerEigXpos, ScoreCount.PlayerEigYpos, ScoreCount.PlayerEigZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[7, 0], conflictModeCount.cyloPlayerPos[7, 1], conflictModeCount.cyloPlayerPos[7, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerEigEnergy <= 0 || ScoreCount.PlayerEigHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Eight Set.
		
		//Player Nine
		
		if(hyperGlowPlayerNum == 9)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerNinXpos, ScoreCount.PlayerNinYpos, ScoreCount.PlayerNinZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[8, 0], conflictModeCount.cyloPlayerPos[8, 1], conflictModeCount.cyloPlayerPos[8, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerNinEnergy <= 0 || ScoreCount.PlayerNinHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Nine Set.
		
		//Player Ten
		
		if(hyperGlowPlayerNum == 10)
		{
			
			//Update_Position
			//This mimics the actual character controller ship. Should be discernible for coord adaption based on preexisting FFA and Teams Script.
			
			if(ScoreCount.battleConflictModeActive == false)
			{
				transform.position = new Vector3(ScoreCount.PlayerTenXpos, ScoreCount.PlayerTenYpos, ScoreCount.PlayerTenZpos);
			}
			
			//Conflict Mode Position.
			
			if(ScoreCount.battleConflictModeActive)
			{
				
				transform.position = new Vector3(conflictModeCount.cyloPlayerPos[9, 0], conflictModeCount.cyloPlayerPos[9, 1], conflictModeCount.cyloPlayerPos[9, 2]);
				
			}
			
			//End Update_Position
			
			if(ScoreCount.PlayerTenEnergy <= 0 || ScoreCount.PlayerTenHealth <= 0)
			{
				Destroy(gameObject);
			}
			
		} //End Player Ten Set.
		
		//End Player Destroy Protocols.
		
		explosionParticleHGTimer 	-= Time.deltaTime;
		
		// The first explosion particle appears after 2.5 seconds, then every 0.25 seconds. At most
		// one spawns per frame, whatever the frame time.
		if(explosionParticleHGTimer <= 0)
		{
			spawnExplosionParticle();
			// Resetting to a fixed value instead of adding drops any overshoot. For example, a 0.3
			// s frame still yields one particle, with the next one 0.25 s later.
			explosionParticleHGTimer = 0.25f;
		}
		
		hyperNebulaTimer 	-= Time.deltaTime;
		
		// The nebula interval is 0.025 s, which allows up to 40 per second. Because at most one
		// spawns per frame, the real rate is capped by the frame rate.
		if(hyperNebulaTimer <= 0)
		{
			spawnHyperNebula();
			hyperNebulaTimer = 0.025f;
		}
		
		// The damage timer counts down only while a hit is recorded. While no hit is recorded, it
		// is held at 2.5.
		if(damageDealt == true)
		{
			damageDealtTimer -= Time.deltaTime;
		}
		
		if(damageDealt == false)
		{
			damageDealtTimer = 2.5f;
		}
		
	}
	
	/// <summary>
	/// Applies one conflict-mode hit to the ship or Cylo identified by othSp. The damageDealt flag
	/// allows one hit per glow, because nothing shown here sets it back to false.
	/// </summary>
	private void OtherShipDetermine(int othSp)
	{
		
		// Values below 40 are zero-based player slots (0..9), used as the first index of the
		// conflictModeCount arrays.
		if(othSp < 40)
		{
		
			// Damage lands only when the other ship's team (column 0) differs from this glow's
			// tmNum, no hit has been dealt yet, and column 1 of that slot equals 3. Any other
			// column 1 value leaves the ship untouched.
			if(conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && damageDealt == false && conflictModeCount.cyloPlayerCount[othSp, 1]					  == 3)
			{
				// A conflict-mode hit costs twice the friendly-fire amount: 30 * 2 = 60 health.
				conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage*2;
				damageDealt = true;
			}
			
		}
		
		// A value above 40 marks a Cylo. Subtracting 40 turns 41..45 into team numbers 1..5, and
		// that number is compared against tmNum before it is shifted to a zero-based row. For
		// example, 43 becomes team 3 and then row 2 of cyloStats. A value of exactly 40 matches
		// neither branch and does nothing.
		if(othSp > 40) //cylo
		{
		
			othSp = othSp - 40;
			
			// tmNum is still 1-based here. The decrement after this check is what turns it into
			// the cyloStats row.
			if(othSp != tmNum && damageDealt == false)
			{
				othSp = othSp - 1;
				// Column 0 of cyloStats is the value reduced by a hit on a Cylo.
				conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage*2;
				damageDealt = true;
			}
			
		}
		
	}
	
	public void OnTriggerEnter(Collider other) 
	{
		
		//Plasma Light Affects
		
		if(other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice")
		{
			// Any of these plasma tags spawns the frost explosion at the glow's last recorded
			// position. The other mode checks below still run after it.
			smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
		}
		
		
		//Camera Colliders Affect (Which is Odd, but, naturally).
		
		if(other.tag == "ADS_Green")
		{
			// plNum, set in Start from the tagged child, decides whose score gains the 50 points.
			// Only the first four players are handled.
			if(plNum == 1)
			{
				ScoreCount.PlayerOneScore += 50;
			}
			
			if(plNum == 2)
			{
				ScoreCount.PlayerTwoScore += 50;
			}
			
			if(plNum == 3)
			{
				ScoreCount.PlayerThrScore += 50;
			}
			
			if(plNum == 4)
			{
				ScoreCount.PlayerForScore += 50;
			}
		}
		
		// More than one of these mode blocks can apply in the same trigger event. When several
		// flags are on together, each enabled block deals its own damage.
		if(ScoreCount.debugPlayerFriendlyFire)
		{
		
			//Player One FFA Mode
		
			if(plNum == 1)
			{
				// Every child of the other object is scanned. A ship is hit only through a child
				// that has both the player tag and the exact name "collider", so other tagged
				// parts are ignored.
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				// Only players one to four are checked against each other. A glow belonging to
				// players five to ten deals no friendly-fire damage in this block.
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						// Friendly fire takes teamFireDamage (30) from the touched player. The
						// glow then removes itself, so each glow delivers this damage once.
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						// Destroy takes effect at the end of the frame. The remaining loops in
						// this call still run, so touching several ships in one event can damage
						// each of them.
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Two FFA Mode
		
			if(plNum == 2)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Three FFA Mode
		
			if(plNum == 3)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Four FFA Mode
		
			if(plNum == 4)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
		
		}
		
		//Colony Camp Friendly Fire
		
		if(ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive)
		{
		
			//Player One 
		
			if(plNum == 1)
			{
				// This block follows the same rules as the debug friendly-fire block. It is gated
				// on both the team-fire flag and the campaign flag, so either flag alone does
				// nothing.
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Two 
		
			if(plNum == 2)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Three 
		
			if(plNum == 3)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Four 
		
			if(plNum == 4)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
		
		}
		
		//Colony Warfare Friendly Fire
		
		if(ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive)
		{
		
			//Player One 
		
			if(plNum == 1)
			{
				// This block also needs both the team-fire flag and the warfare flag before it
				// deals damage.
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Two 
		
			if(plNum == 2)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++)//Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Three 
		
			if(plNum == 3)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Four 
		
			if(plNum == 4)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
		
		}
		
		//Battle Mode FFA
		
		if(ScoreCount.battleArenaModeActive)
		{
		
			//Player One 
		
			if(plNum == 1)
			{
				// Only the first four player slots take part in arena damage and kill counting.
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						// In battle arena mode, the same 30 damage is applied, and the kill goes
						// to the owner of this glow.
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						// A kill is credited whenever health is at or below zero after the hit. A
						// ship that was already at zero is credited again.
						if(ScoreCount.PlayerTwoHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerOneBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerThrHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerOneBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerForHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerOneBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Two 
		
			if(plNum == 2)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerOneHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerTwoBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerThrHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerTwoBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerForHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerTwoBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Three 
		
			if(plNum == 3)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerOneHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerThrBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerTwoHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerThrBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 4.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerFor" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerForHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerThrBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
			
			//Player Four 
		
			if(plNum == 4)
			{
				Transform[] allTopComps = other.GetComponentsInChildren<Transform>();
				
				for(int i = 0; i < allTopComps.Length; i++) //First detect Player 1.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerOne" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerOneHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerForBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 2.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerTwo" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerTwoHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerForBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				for(int i = 0; i < allTopComps.Length; i++) //Then Player 3.
				{
					if(allTopComps[i].transform.gameObject.tag == "playerThr" && allTopComps[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if(ScoreCount.PlayerThrHealth <= 0)
						{
							//Increment kill count by one for this layer (Respectively, kill means DESTRUCTION >:3).
							
							BattleModeCount.playerForBattleKills++;
						}
						
						Destroy(gameObject);
					}
				}
				
				//More Detection can be added assuming there is a game mode that needs it.
			
			}
		
		}
		
		//Conflict Mode
		
		if(ScoreCount.battleConflictModeActive)
		{
		
			// GetComponentsInChildren includes the other object itself, so the other object's own
			// transform is checked along with its descendants.
			Transform[] detPl = other.GetComponentsInChildren<Transform>();
			
			for(int detP = 0; detP < detPl.Length; detP++) //Player one detect.
			{
				// Every check below reads the parent's tag or name. This guard stops a root
				// transform with no parent from throwing.
				if(detPl[detP].transform.parent != null)
				{
				
					// A player counts only when the tagged child sits directly under the conflict
					// ship object with the matching name. The codes passed are zero-based, so
					// player one is 0 and player ten is 9.
					if(detPl[detP].transform.gameObject.tag == "playerOne" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
					{
						OtherShipDetermine(0);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerTwo" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
					{
						OtherShipDetermine(1);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerThr" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
					{
						OtherShipDetermine(2);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerFor" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
					{
						OtherShipDetermine(3);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerFiv" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
					{
						OtherShipDetermine(4);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerSix" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
					{
						OtherShipDetermine(5);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerSev" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
					{
						OtherShipDetermine(6);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerEig" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
					{
						OtherShipDetermine(7);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerNin" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
					{
						OtherShipDetermine(8);
					}
					
					if(detPl[detP].transform.gameObject.tag == "playerTen" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
					{
						OtherShipDetermine(9);
					}
					
					// Cylos are matched by the parent's tag plus an exact name. Each name maps to
					// a fixed code from 41 to 45, which OtherShipDetermine turns back into a team
					// number.
					if(detPl[detP].gameObject.transform.parent.gameObject.transform != null && detPl[detP].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
					{
						OtherShipDetermine(41);
					}
			
					if(detPl[detP].gameObject.transform.parent.gameObject.transform != null && detPl[detP].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
					{
						OtherShipDetermine(42);
					}
					
					if(detPl[detP].gameObject.transform.parent.gameObject.transform != null && detPl[detP].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
					{
						OtherShipDetermine(43);
					}
					
					if(detPl[detP].gameObject.transform.parent.gameObject.transform != null && detPl[detP].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
					{
						OtherShipDetermine(44);
					}
					
					if(detPl[detP].gameObject.transform.parent.gameObject.transform != null && detPl[detP].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && detPl[detP].gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
					{
						OtherShipDetermine(45);
					}
					
					
				}
			}
		
		}
		
		
	}
	
	/// <summary>
	/// Spawns one explosion particle at the glow's last recorded position. The field is overwritten
	/// on every call and keeps only the most recent instance.
	/// </summary>
	private void spawnExplosionParticle()
	{
		explosionParticleHG = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
	}
	
	/// <summary>
	/// Spawns one nebula prefab at the last recorded position. The reference to the previous one is
	/// replaced on every call.
	/// </summary>
	private void spawnHyperNebula()
	{
		hyperNebula = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNebula"), new Vector3(playerHyperGlowSmallXpos, playerHyperGlowSmallYpos, playerHyperGlowSmallZpos), Quaternion.identity) as GameObject;
	}
	
	
}
