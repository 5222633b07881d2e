/*
 * A short-lived blast object belonging to one player. It decorates itself with status overlays,
 * throws off explosion particles, and applies score or damage to whatever it touches during its
 * brief life. Start scans its own child tags to find the owning player and stores that player's
 * number and team. It then attaches health, energy and shield overlay prefabs chosen from the
 * ScoreCount globals. Update keeps a cached position current and destroys the object once its
 * timer runs out. OnTriggerEnter uses the stored plNum and tmNum, plus whichever game-mode flags
 * are on, to add power-up score, subtract player health or count arena kills. It hands
 * conflict-mode hits to OtherShipDetermine, which lets damageDealt allow only one such hit per
 * blast.
 */
using UnityEngine;

public class PlayerMicronova : MonoBehaviour
{
	float playerMicronovaTimePeriod;
	/// <summary>
	/// Remaining lifetime in seconds. Update subtracts each frame's Time.deltaTime and destroys the
	/// object once this reaches zero or below, so at a steady 60 frames per second the blast lasts
	/// about 30 frames.
	/// </summary>
	float playerMicronovaTime = 0.5f;
	/// <summary>
	/// Cached world position, refreshed in Start and every Update. Every prefab this class spawns
	/// (overlays, frost explosion, particles) is placed at these three values rather than at
	/// transform.position read at that moment, so spawn points are only as current as the last
	/// refresh.
	/// </summary>
	float playerMicronovaXpos;
	float playerMicronovaYpos;
	float playerMicronovaZpos;
	/// <summary>
	/// Damage per hit. The player-versus-player blocks in OnTriggerEnter subtract it once (20
	/// health), while OtherShipDetermine subtracts it doubled (40) from conflict-mode health and
	/// stats.
	/// </summary>
	float teamFireDamage = 20f;
	/// <summary>
	/// Holds only the most recent frost explosion spawned in OnTriggerEnter; each new power-up
	/// contact overwrites the reference, and nothing here destroys the spawned object.
	/// </summary>
	GameObject smallExplosion;
	/// <summary>
	/// Keeps only the last particle spawned by spawnExplosionParticle; Start calls it five times in
	/// a row, so the first four references are overwritten straight away.
	/// </summary>
	GameObject explosionParticleMN;
	/// <summary>
	/// Owning player's number, 1 to 10, set in Start from the matching child tag. It stays 0 if no
	/// child carries one of the ten player tags, and then none of the plNum branches in
	/// OnTriggerEnter can fire.
	/// </summary>
	int plNum;
	/// <summary>
	/// Team number read from column 0 of this player's row in conflictModeCount.cyloPlayerCount.
	/// OtherShipDetermine compares it with a player target's team, or directly with a
	/// doppelganger's number, to skip friendly targets. It keeps its default of 0 when no player
	/// tag matched.
	/// </summary>
	int tmNum;
	/// <summary>
	/// Set to true by the first conflict-mode hit and never set back anywhere in this class, so
	/// each blast deals conflict damage at most once, however many targets or trigger contacts it
	/// meets.
	/// </summary>
	bool damageDealt;
	
	// Use this for initialization
	void Start () 
	{
		// This first cache gives the spawn point for the overlay prefabs created in the loop
		// below.
		playerMicronovaXpos = transform.position.x;
		playerMicronovaYpos = transform.position.y;
		playerMicronovaZpos = transform.position.z;
		
		// GetComponentsInChildren returns this object's own Transform as well as every descendant,
		// so a player tag on the root itself is found too.
		Transform[] mnchildren = GetComponentsInChildren<Transform>();
		
		// Every matching child runs its own block. If more than one child carries a player tag,
		// overlays are spawned once per match, and plNum and tmNum keep the values of the last
		// match in the returned order.
		foreach(Transform mnchild in mnchildren)
		{
			// The tag playerOne through playerTen is what ties this blast to a player; without one
			// of these tags on the root or a descendant, no overlays are spawned and plNum stays
			// 0.
			if (mnchild.gameObject.tag == "playerOne") 
			{
				// Player numbers are one-based but the cyloPlayerCount row is zero-based, so
				// player 1 reads row 0; the same offset of one holds for players 2 to 10 below.
				plNum = 1;
				tmNum = conflictModeCount.cyloPlayerCount [0, 0];
				
				// Health bands pick the overlay prefab: below 10 is very low, 10 up to but not
				// including 25 is low, and 25 and above is normal.
				if (ScoreCount.PlayerOneHealth < 10.0f) 
				{
					// Each overlay is placed at the cached position with identity rotation, then
					// parented to the blast so it moves with it and is destroyed with it when
					// Update destroys the blast.
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerOneHealth < 25.0f && ScoreCount.PlayerOneHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerOneHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}

				// Energy overlay: a switch value of exactly 2 picks the dark prefab and any value
				// below 2 the normal one. A value above 2 passes neither test and spawns no energy
				// overlay at all.
				if (ScoreCount.PlayerOneEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerOneEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				// Only element 1 of the shield flag array is consulted. False gives the small
				// shield prefab and true the mega prefab; the two tests are exact complements, so
				// exactly one shield overlay is spawned per matched tag.
				if (ScoreCount.PlayerOneShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				// The mega shield is the only flag that also changes the blast's physical size;
				// the small shield branch leaves the collider radius and the scale as they were.
				if (ScoreCount.PlayerOneShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					// The radius is set on the SphereCollider of the tagged child that matched,
					// not on the root object.
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					// The root's scale becomes 1.25 on x and y with z left at 1, so the whole
					// blast, including the overlays already parented above, grows 25 percent in
					// the plane. Because the tagged child sits under this root, its collider's
					// world size is affected both by this scale and by the radius set just above.
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Players 2 to 10 repeat the player-one block exactly, changing only the tag tested,
			// the ScoreCount fields read and the cyloPlayerCount row. A change to the overlay
			// rules has to be copied into all ten blocks.
			if (mnchild.gameObject.tag == "playerTwo") 
			{
				plNum = 2;
				// Player two reads row 1; the health bands, energy switch and shield flag follow
				// the same thresholds as player one.
				tmNum = conflictModeCount.cyloPlayerCount [1, 0];
				
				if (ScoreCount.PlayerTwoHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTwoHealth < 25.0f && ScoreCount.PlayerTwoHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTwoHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerTwoEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTwoEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTwoShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}

				if (ScoreCount.PlayerTwoShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player three: tag playerThr, row 2, and the PlayerThr fields of ScoreCount.
			if (mnchild.gameObject.tag == "playerThr") 
			{
				plNum = 3;
				tmNum = conflictModeCount.cyloPlayerCount [2, 0];
				
				if (ScoreCount.PlayerThrHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerThrHealth < 25.0f && ScoreCount.PlayerThrHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerThrHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}

				if (ScoreCount.PlayerThrEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerThrEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerThrShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}

				if (ScoreCount.PlayerThrShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player four: tag playerFor, row 3. Players one to four are also the only owners
			// handled by the friendly-fire and arena blocks in OnTriggerEnter.
			if (mnchild.gameObject.tag == "playerFor") 
			{
				plNum = 4;
				tmNum = conflictModeCount.cyloPlayerCount [3, 0];
				
				if (ScoreCount.PlayerForHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerForHealth < 25.0f && ScoreCount.PlayerForHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerForHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerForEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerForEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerForShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerForShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player five: tag playerFiv, row 4. From here on, owners can only take part in
			// conflict mode through OtherShipDetermine, since the other damage blocks test plNum 1
			// to 4 only.
			if (mnchild.gameObject.tag == "playerFiv") 
			{
				plNum = 5;
				tmNum = conflictModeCount.cyloPlayerCount [4, 0];
				
				if (ScoreCount.PlayerFivHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerFivHealth < 25.0f && ScoreCount.PlayerFivHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerFivHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerFivEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerFivEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				if (ScoreCount.PlayerFivShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerFivShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player six: tag playerSix, row 5.
			if (mnchild.gameObject.tag == "playerSix") 
			{
				plNum = 6;
				tmNum = conflictModeCount.cyloPlayerCount [5, 0];
				
				if (ScoreCount.PlayerSixHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSixHealth < 25.0f && ScoreCount.PlayerSixHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSixHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSixEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSixEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				if (ScoreCount.PlayerSixShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSixShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player seven: tag playerSev, row 6.
			if (mnchild.gameObject.tag == "playerSev") 
			{
				plNum = 7;
				tmNum = conflictModeCount.cyloPlayerCount [6, 0];
				
				if (ScoreCount.PlayerSevHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSevHealth < 25.0f && ScoreCount.PlayerSevHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSevHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSevEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSevEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				if (ScoreCount.PlayerSevShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerSevShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player eight: tag playerEig, row 7.
			if (mnchild.gameObject.tag == "playerEig") 
			{
				plNum = 8;
				tmNum = conflictModeCount.cyloPlayerCount [7, 0];
				
				if (ScoreCount.PlayerEigHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerEigHealth < 25.0f && ScoreCount.PlayerEigHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerEigHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerEigEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerEigEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				if (ScoreCount.PlayerEigShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerEigShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player nine: tag playerNin, row 8.
			if (mnchild.gameObject.tag == "playerNin") 
			{
				plNum = 9;
				tmNum = conflictModeCount.cyloPlayerCount [8, 0];
				
				if (ScoreCount.PlayerNinHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerNinHealth < 25.0f && ScoreCount.PlayerNinHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerNinHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerNinEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerNinEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				if (ScoreCount.PlayerNinShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerNinShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
			
			// Player ten: tag playerTen, row 9, the last row read from cyloPlayerCount.
			if (mnchild.gameObject.tag == "playerTen") 
			{
				plNum = 10;
				tmNum = conflictModeCount.cyloPlayerCount [9, 0];
				
				if (ScoreCount.PlayerTenHealth < 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTenHealth < 25.0f && ScoreCount.PlayerTenHealth >= 10.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTenHealth >= 25.0f) 
				{
					GameObject shipHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipHealth.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTenEnergySwitch == 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTenEnergySwitch < 2) 
				{
					GameObject shipEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					shipEnergy.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTenShieldBool [1] == false) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
				}
				
				if (ScoreCount.PlayerTenShieldBool [1]) 
				{
					GameObject playerShield = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
					playerShield.transform.parent = transform;
					
					SphereCollider mnSphereCollider = mnchild.gameObject.GetComponent<SphereCollider>();
					mnSphereCollider.radius = 1.25f;
					gameObject.transform.localScale = new Vector3(1.25f,1.25f,1.0f);
				}
			}
		}
		
		// The position is cached again after the per-player blocks have run. From here on, the
		// cached fields hold the blast's actual position, which the explosion spawns use.
		playerMicronovaXpos = transform.position.x;
		playerMicronovaYpos = transform.position.y;
		playerMicronovaZpos = transform.position.z;
		
		// Five identical particle spawns at the same cached position with identity rotation. They
		// are not parented, so they outlive this object when Update destroys it.
		spawnExplosionParticle();
		spawnExplosionParticle();
		spawnExplosionParticle();
		spawnExplosionParticle();
		spawnExplosionParticle();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// OnTriggerEnter spawns its frost explosion at these cached values, so that effect appears
		// where the blast was at the most recent Update rather than at the exact point of contact.
		playerMicronovaXpos = transform.position.x;
		playerMicronovaYpos = transform.position.y;
		playerMicronovaZpos = transform.position.z;
		
		// Example: starting at 0.5 with frames of 0.02 seconds, the timer reaches zero, or a value
		// just below it because of float rounding, after about 25 frames, and the object is
		// destroyed on that frame.
		playerMicronovaTime -= Time.deltaTime;
		// The test uses <= rather than ==, because subtracting frame times will rarely land
		// exactly on 0.
		if (playerMicronovaTime <= 0.0f) 
		{
			// Unity carries out Destroy at the end of the frame and also removes every child,
			// including the overlays parented in Start. The particles and frost explosion, which
			// were never parented, remain.
			Destroy(gameObject);
		}
	}

	// --------------------------------------------------------------------------
	//In Battle Royale Conflict Mode we check for enemy ships first; the number
	//must match the corresponding tag that registers which ship (from 0-9) it is
	//We use 40 - 49 for the doplleganger ships in conflict
	// --------------------------------------------------------------------------
	void OtherShipDetermine(int othSp)
	{
		// Indices below 40 are player ships 0 to 9. Damage needs three things: a different team in
		// column 0 of the target's row, no earlier conflict hit from this blast, and column 1 of
		// that row equal to 3. If any of these fails, the hit is ignored without effect.
		if (othSp < 40) 
		{
			if (conflictModeCount.cyloPlayerCount [othSp, 0] != tmNum && damageDealt == false && conflictModeCount.cyloPlayerCount [othSp, 1] == 3) 
			{
				// Example: with teamFireDamage at 20, the target's cyloPlayerHealth drops by 40,
				// say from 100 to 60.
				conflictModeCount.cyloPlayerHealth [othSp] -= teamFireDamage * 2.0f;
				damageDealt = true;
			}
		}

		// Values above 40 name doppelgangers, and 41 to 45 become 1 to 5 after subtracting 40. An
		// argument of exactly 40 satisfies neither branch and changes nothing.
		if (othSp > 40 ) {
			othSp -= 40;
			// Here the one-based doppelganger number itself is compared with tmNum, so a blast
			// whose team number equals that value never damages that doppelganger.
			if (othSp != tmNum && damageDealt == false) 
			{
				// This converts the one-based number to a zero-based cyloStats row. Example: 43
				// becomes 3, passes if tmNum is not 3, then becomes 2, and cyloStats[2,0] loses
				// 40.
				othSp-=1;
				conflictModeCount.cyloStats [othSp, 0] -= teamFireDamage * 2.0f;
				// Both branches share the same damageDealt flag, so a blast that has already
				// damaged a player ship cannot then damage a doppelganger, and the reverse.
				damageDealt = true;
			}
		}
	}
	
	/// <summary>
	/// Unity calls this once for each collider that enters this object's trigger. The blocks below
	/// are independent if statements rather than else-if, so a single contact can score a power-up,
	/// apply damage in several enabled modes and run the conflict check, all in the same call.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		//----------------------------------------------------------------------------------------------//
		//PowerUp Collectable Case
		//----------------------------------------------------------------------------------------------//
		if(other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice")
		{
			// All seven power-up tags spawn the frost explosion at the cached position, but only
			// ADS_Green below adds score. A power-up contact never destroys the blast itself.
			smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
		}
		
		// ADS_Green is the only power-up tag that changes a score; its frost explosion has already
		// been spawned by the block above.
		if(other.tag == "ADS_Green")
		{
			// The score goes to the firing player set in Start. Only players one to four are
			// scored.
			
			if (plNum == 1) 
			{
				// Each contact adds a fixed 75; for example, a score of 300 becomes 375.
				ScoreCount.PlayerOneScore += 75;
			}
			
			if (plNum == 2) 
			{
				ScoreCount.PlayerTwoScore+=75;
			}
			
			if (plNum == 3) 
			{
				ScoreCount.PlayerThrScore += 75;
			}
			
			if (plNum == 4) 
			{
				ScoreCount.PlayerForScore += 75;
			}
		}

		// Debug friendly fire. Each of the four owner branches tests only the other three player
		// tags, so a blast never damages its own player here.
		if (ScoreCount.debugPlayerFriendlyFire) 
		{
			if(plNum == 1)
			{
				// The scan covers other's own Transform and all its descendants. A hit counts only
				// on an object that carries a player tag and is named exactly "collider", so other
				// tagged parts of a ship are ignored.
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for(int i=0; i < collisionchildren.Length; i++)
				{
					if(collisionchildren[i].transform.gameObject.tag == "playerTwo" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						// This subtracts the flat 20; for example, player two at 35 drops to 15.
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						// Destroy is deferred to the end of the frame, so the loop keeps running.
						// If other has several matching "collider" children, each one subtracts
						// damage in this same call.
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerThr" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -=teamFireDamage;
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerFor" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			// Same scan for owner two, which skips playerTwo and can damage players one, three and
			// four.
			if(plNum == 2)
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for(int i=0; i < collisionchildren.Length; i++)
				{
					if(collisionchildren[i].transform.gameObject.tag == "playerOne" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerThr" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -=teamFireDamage;
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerFor" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			// Same scan for owner three, which can damage players one, two and four.
			if(plNum == 3)
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for(int i=0; i < collisionchildren.Length; i++)
				{
					if(collisionchildren[i].transform.gameObject.tag == "playerOne" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerTwo" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -=teamFireDamage;
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerFor" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			// Same scan for owner four, which can damage players one to three.
			if(plNum == 4)
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for(int i=0; i < collisionchildren.Length; i++)
				{
					if(collisionchildren[i].transform.gameObject.tag == "playerOne" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if(collisionchildren[i].transform.gameObject.tag == "playerTwo" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -=teamFireDamage;
						Destroy(gameObject);
					}

					if(collisionchildren[i].transform.gameObject.tag == "playerThr" && collisionchildren[i].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -=teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}

		// Campaign team fire needs both the team-fire flag and the campaign flag; the body repeats
		// the debug block. If the debug flag is also on, one contact subtracts 20 twice, once from
		// each block.
		if (ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive) 
		{
			if (plNum == 1) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			// Owner two in campaign mode; the same rules as the debug block apply, including the
			// deferred Destroy.
			if (plNum == 2) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			if (plNum == 3) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			if (plNum == 4) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}

		// Same pattern for colony warfare, gated by its own pair of flags. With the campaign or
		// debug blocks also enabled, their damage adds up on the same contact.
		if (ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive) 
		{
			if (plNum == 1) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			// Owner two in warfare mode: players one, three and four are possible targets.
			if (plNum == 2) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			if (plNum == 3) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
			
			if (plNum == 4) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(gameObject);
					}
				}
			}
		}

		// Arena mode needs only its one flag. It repeats the player-versus-player scan and also
		// credits kills to the owner in BattleModeCount.
		if (ScoreCount.battleArenaModeActive) 
		{
			if (plNum == 1) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						// The kill test looks at health after the subtraction, so a kill is
						// credited whenever the result is at or below zero. For example, player
						// two at 15 goes to -5 and player one gains a kill.
						if (ScoreCount.PlayerTwoHealth <= 0.0f) 
						{
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if (ScoreCount.PlayerThrHealth <= 0.0f) 
						{
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if (ScoreCount.PlayerForHealth <= 0.0f) 
						{
							BattleModeCount.playerOneBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			
			// Owner two: each kill from this branch goes to playerTwoBattleKills.
			if (plNum == 2) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if (ScoreCount.PlayerOneHealth <= 0.0f) 
						{
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if (ScoreCount.PlayerThrHealth <= 0.0f) 
						{
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if (ScoreCount.PlayerForHealth <= 0.0f) 
						{
							BattleModeCount.playerTwoBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			
			// Owner three: each kill from this branch goes to playerThrBattleKills.
			if (plNum == 3) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if (ScoreCount.PlayerOneHealth <= 0.0f) 
						{
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if (ScoreCount.PlayerTwoHealth <= 0.0f) 
						{
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						if (ScoreCount.PlayerForHealth <= 0.0f) 
						{
							BattleModeCount.playerThrBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
			
			// Owner four: each kill from this branch goes to playerForBattleKills.
			if (plNum == 4) 
			{
				Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < collisionchildren.Length; i++) 
				{
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						if (ScoreCount.PlayerOneHealth <= 0.0f) 
						{
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						if (ScoreCount.PlayerTwoHealth <= 0.0f) 
						{
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].transform.gameObject.name == "collider") 
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						if (ScoreCount.PlayerThrHealth <= 0.0f) 
						{
							BattleModeCount.playerForBattleKills+=1;
						}
						Destroy(gameObject);
					}
				}
			}
		}

		// Conflict mode neither branches on plNum nor destroys the blast. The blast can touch many
		// targets here, but OtherShipDetermine lets only the first qualifying one take damage, and
		// the object still ends only through the timer in Update.
		if (ScoreCount.battleConflictModeActive) 
		{
			// Because this scan does not depend on plNum, a blast with no player tag (plNum 0,
			// tmNum 0) still reaches OtherShipDetermine and can damage targets whose team is not
			// 0.
			Transform[] collisionchildren = other.GetComponentsInChildren<Transform>();
			for (int i = 0; i < collisionchildren.Length; i++) 
			{
				// Both the player-ship tests and the doppelganger tests read the parent's name or
				// tag, so Transforms without a parent are skipped, including other itself when it
				// sits at the root.
				if(collisionchildren[i].transform.parent != null)
				{
					// A player ship is recognised by its tag together with a parent named for that
					// player's conflict ship. The index passed, 0 to 9, is the zero-based player
					// number used as the cyloPlayerCount row.
					if (collisionchildren [i].transform.gameObject.tag == "playerOne" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip") 
					{
						OtherShipDetermine(0);
					}
					
					// Player two's ship passes index 1; each following test passes the next index,
					// up to 9 for player ten.
					if (collisionchildren [i].transform.gameObject.tag == "playerTwo" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip") 
					{
						OtherShipDetermine(1);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerThr" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip") 
					{
						OtherShipDetermine(2);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFor" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip") 
					{
						OtherShipDetermine(3);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerFiv" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip") 
					{
						OtherShipDetermine(4);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerSix" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip") 
					{
						OtherShipDetermine(5);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerSev" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip") 
					{
						OtherShipDetermine(6);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerEig" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip") 
					{
						OtherShipDetermine(7);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerNin" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip") 
					{
						OtherShipDetermine(8);
					} 
					
					if (collisionchildren [i].transform.gameObject.tag == "playerTen" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip") 
					{
						OtherShipDetermine(9);
					}
					
					//check for collisions with dopplegangers
					if (collisionchildren [i].gameObject.transform.parent.gameObject.transform != null && collisionchildren [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo") 
					{
						// Doppelgangers are recognised by a parent tagged Cylo with one of five
						// names, mapped to 41 to 45. OtherShipDetermine turns these back into rows
						// 0 to 4 of cyloStats.
						OtherShipDetermine(41);
					} 
					
					if (collisionchildren [i].gameObject.transform.parent.gameObject.transform != null && collisionchildren [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo") 
					{
						OtherShipDetermine(42);
					} 
					
					if (collisionchildren [i].gameObject.transform.parent.gameObject.transform != null && collisionchildren [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo") 
					{
						OtherShipDetermine(43);
					}
					
					if (collisionchildren [i].gameObject.transform.parent.gameObject.transform != null && collisionchildren [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo") 
					{
						OtherShipDetermine(44);
					} 
					
					if (collisionchildren [i].gameObject.transform.parent.gameObject.transform != null && collisionchildren [i].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && collisionchildren [i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo") 
					{
						// BrownCylo is the fifth and last doppelganger name, so it passes 45,
						// which becomes row 4 of cyloStats.
						OtherShipDetermine(45);
					} 
				}
			}
		}
	} 
	
	//a little explosion for that extra 'boom'
	void spawnExplosionParticle()
	{
		// The particle is spawned at the cached position with identity rotation and no parent, so
		// it is independent of this object's lifetime and scale.
		explosionParticleMN = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3(playerMicronovaXpos,playerMicronovaYpos,playerMicronovaZpos),Quaternion.identity) as GameObject;
	}
	
}
