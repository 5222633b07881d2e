/*
 * Builds a short-lived flame effect that belongs to one player, hurts at most one opposing target,
 * and then removes itself. On spawn, Start searches the flame's own hierarchy for a player-tagged
 * child to learn the player number and team. It then attaches child prefabs chosen from that
 * player's health, energy and shield values in ScoreCount. Each frame a timer advances, and the
 * object destroys itself, overlays included, once 2.5 seconds have passed. While battle conflict
 * mode is active, anything entering its trigger is scanned for a player ship or a named Cylo, and
 * OtherShipDetermine applies a hit of 25 to the first opposing target it accepts. The team number
 * found in Start is what OtherShipDetermine compares against.
 */
using UnityEngine;

public class PlayerFlamesDrone : MonoBehaviour {
	/// <summary>
	/// Spawn position cached in Start. Every prefab built there is placed at this point with
	/// identity rotation before being parented to this object.
	/// </summary>
	private float playerFlamesXpos;
	private float playerFlamesYpos;
	private float playerFlamesZpos;

	
	private GameObject smallExplosion;

	/// <summary>
	/// Seconds this flame has existed, accumulated in moveFlames from Time.deltaTime and starting
	/// from 0.
	/// </summary>
	private float flamesBurnTimer;
	/// <summary>
	/// Lifetime limit. The object destroys itself only once flamesBurnTimer is strictly greater
	/// than 2.5, so the flame lasts slightly more than 2.5 seconds, rounded up to a whole frame.
	/// </summary>
	private float flamesBurnTimerPeriod = 2.5f;
	
	/// <summary>
	/// Base hit value. Both damage paths in OtherShipDetermine subtract twice this, 12.5 * 2 = 25,
	/// for a single hit.
	/// </summary>
	private float teamFireDamage = 12.5f;
	
	/// <summary>
	/// One-based player number, 1 to 10, set in Start from whichever player tag is found. It stays
	/// 0 when no object in the hierarchy carries a player tag.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Team of the owning player, read from column 0 of that player's row in
	/// conflictModeCount.cyloPlayerCount. OtherShipDetermine spares any player target whose team
	/// equals it, and any Cylo whose number equals it. It stays 0 when no player tag is found, so
	/// then every player not on team 0 and every Cylo can be hit.
	/// </summary>
	private int tmNum;
	
	/// <summary>
	/// One-shot latch, set after the first hit and checked before every hit. A single flame
	/// therefore damages at most one target over its whole life, however many ships or parts it
	/// touches.
	/// </summary>
	private bool damageDealt;
	
	/// <summary>
	/// Reads ScoreCount only once. The values held at spawn time decide which overlays are
	/// attached, and later changes to health, energy or shield do not swap them.
	/// </summary>
	private void Start()
	{
		playerFlamesXpos = transform.position.x;
		playerFlamesYpos = transform.position.y;
		playerFlamesZpos = transform.position.z;
		
		// GetComponentsInChildren includes this object's own Transform as well as every
		// descendant, so a player tag on the root is found too. The loop never breaks: if several
		// player tags are present, plNum and tmNum keep the last match, and a full set of prefabs
		// is spawned for each match.
		Transform[] child = GetComponentsInChildren<Transform>();
		for (int i=0; i<child.Length; i++)
		{
			// Each of the ten player blocks has the same shape. They differ only in tag, player
			// number, table row (player number minus one) and which ScoreCount fields are read.
			if (child[i].gameObject.tag == "playerOne")
			{
				plNum=1;
				// Row 0 belongs to player one, and column 0 of that row holds the team number that
				// later damage checks compare against.
				tmNum=conflictModeCount.cyloPlayerCount[0,0];
			
				// Health tiers: below 10 is very low, 10 up to but not including 25 is low, and
				// 25 and above is normal.
				if (ScoreCount.PlayerOneHealth < 10)
					{
						// Resources.Load looks the asset up by this path inside a Resources
						// folder. Instantiate places the copy at the cached spawn point with no
						// rotation, and the as-cast gives null if the copy is not a GameObject.
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						// Parenting the overlay to this object makes it follow the flame, and it
						// is destroyed together with the flame when moveFlames ends its life.
						playerVLowHealth.transform.parent = transform;
					}
					// For example, health 10 fails the first test and lands here, as does 24,
					// while 25 falls through to the normal tier. Exactly one health overlay is
					// chosen for an ordinary number.
					if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerOneHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					// An energy switch value of 2 selects the dark overlay, and any value below 2
					// selects the normal one. A value above 2 matches neither test, so no energy
					// overlay is added.
					if (ScoreCount.PlayerOneEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerOneEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
					// Only element 1 of the shield array is read. False gives the small overlay
					// and true the mega one, so exactly one shield overlay is always added.
					if (!ScoreCount.PlayerOneShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerOneShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}	
			}
			
			// Player two repeats the player one logic, using row 1 of the team table and the
			// PlayerTwo fields of ScoreCount.
			if (child[i].gameObject.tag == "playerTwo")
			{
				plNum=2;
				tmNum=conflictModeCount.cyloPlayerCount[1,0];
			
				if (ScoreCount.PlayerTwoHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerTwoHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerTwoEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerTwoEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerTwoShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerTwoShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}

			// Player three uses plNum 3 and row 2. The pattern continues up to player ten at row
			// 9, so the first dimension of cyloPlayerCount needs at least ten rows for these
			// lookups.
			if (child[i].gameObject.tag == "playerThr")
			{
				plNum=3;
				tmNum=conflictModeCount.cyloPlayerCount[2,0];
			
				if (ScoreCount.PlayerThrHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerThrHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerThrEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerThrEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerThrShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerThrShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}
			
			// Player four uses row 3, with the same health tiers, energy switch and shield element
			// as above.
			if (child[i].gameObject.tag == "playerFor")
			{
				plNum=4;
				tmNum=conflictModeCount.cyloPlayerCount[3,0];
			
				if (ScoreCount.PlayerForHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerForHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerForEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerForEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerForShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerForShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}

			// Player five uses row 4. Its thresholds are identical to the other players', so
			// changing a tier means editing every block.
			if (child[i].gameObject.tag == "playerFiv")
			{
				plNum=5;
				tmNum=conflictModeCount.cyloPlayerCount[4,0];
			
				if (ScoreCount.PlayerFivHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerFivHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerFivEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerFivEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerFivShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerFivShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}
			
			// Player six uses row 5 and the PlayerSix fields.
			if (child[i].gameObject.tag == "playerSix")
			{
				plNum=6;
				tmNum=conflictModeCount.cyloPlayerCount[5,0];
			
				if (ScoreCount.PlayerSixHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerSixHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerSixEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerSixEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerSixShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerSixShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}

			// Player seven uses row 6 and the PlayerSev fields.
			if (child[i].gameObject.tag == "playerSev")
			{
				plNum=7;
				tmNum=conflictModeCount.cyloPlayerCount[6,0];
			
				if (ScoreCount.PlayerSevHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerSevHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerSevEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerSevEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerSevShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerSevShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}

			// Player eight uses row 7 and the PlayerEig fields.
			if (child[i].gameObject.tag == "playerEig")
			{
				plNum=8;
				tmNum=conflictModeCount.cyloPlayerCount[7,0];
			
				if (ScoreCount.PlayerEigHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerEigHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerEigEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerEigEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerEigShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerEigShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}

			// Player nine uses row 8 and the PlayerNin fields.
			if (child[i].gameObject.tag == "playerNin")
			{
				plNum=9;
				tmNum=conflictModeCount.cyloPlayerCount[8,0];
			
				if (ScoreCount.PlayerNinHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerNinHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerNinEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerNinEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerNinShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerNinShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}

			// Player ten uses row 9, the last row read from the team table.
			if (child[i].gameObject.tag == "playerTen")
			{
				plNum=10;
				tmNum=conflictModeCount.cyloPlayerCount[9,0];
			
				if (ScoreCount.PlayerTenHealth < 10)
					{
						GameObject playerVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerVLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
					{
						GameObject playerLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerLowHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerTenHealth >= 25)
					{
						GameObject playerNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalHealth.transform.parent = transform;
					}
					if (ScoreCount.PlayerTenEnergySwitch == 2)
					{
						GameObject playerDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerDarkEnergy.transform.parent = transform;
					}
					if (ScoreCount.PlayerTenEnergySwitch < 2)
					{
						GameObject playerNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerNormalEnergy.transform.parent = transform;
					}
										if (!ScoreCount.PlayerTenShieldBool[1])
					{
						GameObject playerSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerSmall.transform.parent = transform;
					}
					if (ScoreCount.PlayerTenShieldBool[1])
					{
						GameObject playerMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), 
							new Vector3(playerFlamesXpos, playerFlamesYpos, playerFlamesZpos), Quaternion.identity) as GameObject;
						playerMega.transform.parent = transform;
					}
			}
		}

// Plays the sound once, after all overlays are attached. This line needs an AudioSource on the
// same GameObject; otherwise GetComponent returns null and the call throws.
GetComponent<AudioSource>().Play();
	}

	// Update is called once per frame
	private void Update () 
	{
		// All per-frame work is the lifetime countdown.
		moveFlames();
	}
	
	/// <summary>
	/// Nothing here changes position. The method only advances the timer and ends the object after
	/// its lifetime.
	/// </summary>
	private void moveFlames()
	{
		flamesBurnTimer += Time.deltaTime;		
	
	
		// At a steady 60 frames per second, the timer first exceeds 2.5 around frame 151 (151 ×
		// 1/60 ≈ 2.517), which triggers destruction.
		if (flamesBurnTimerPeriod < flamesBurnTimer)
		{
			// Destroy takes effect at the end of the current frame, so the reset below still runs.
			// The instantiated overlays are removed with the flame because they are its children.
			Destroy(gameObject);
			flamesBurnTimer = 0;
		}
	}
	
	
	/// <summary>
	/// Unity calls this when another collider enters this object's trigger. Outside battle conflict
	/// mode, hits are ignored entirely and the damage latch is never touched.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		if (ScoreCount.battleConflictModeActive)
		{
			// Scans the entering object and all its descendants, because the tagged part and the
			// named ship can sit at different levels of one hierarchy.
			Transform[] child = other.GetComponentsInChildren<Transform>();
			for (int i=0; i<child.Length; i++)
			{
				// Transforms without a parent are skipped, since every test below reads the
				// parent's name or tag.
				if (child[i].transform.parent != null)
				{
					// A player ship counts only when a child tagged for that player sits directly
					// under a parent with the matching ship name, such as a playerOne child under
					// PlayerOneConflictShip. The index passed, 0 to 9, is that player's row in the
					// conflictModeCount tables.
					if (child[i].transform.gameObject.tag == "playerOne" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
					{
						// This is called once per matching child, so a ship with several matching
						// parts reports itself several times. Only the first accepted report does
						// damage.
						OtherShipDetermine(0);
					}
					if (child[i].transform.gameObject.tag == "playerTwo" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
					{
						OtherShipDetermine(1);
					}
					if (child[i].transform.gameObject.tag == "playerThr" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
					{
						OtherShipDetermine(2);
					}
					if (child[i].transform.gameObject.tag == "playerFor" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
					{
						OtherShipDetermine(3);
					}
					if (child[i].transform.gameObject.tag == "playerFiv" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
					{
						OtherShipDetermine(4);
					}
					if (child[i].transform.gameObject.tag == "playerSix" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
					{
						OtherShipDetermine(5);
					}
					if (child[i].transform.gameObject.tag == "playerSev" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
					{
						OtherShipDetermine(6);
					}
					if (child[i].transform.gameObject.tag == "playerEig" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
					{
						OtherShipDetermine(7);
					}
					if (child[i].transform.gameObject.tag == "playerNin" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
					{
						OtherShipDetermine(8);
					}
					if (child[i].transform.gameObject.tag == "playerTen" 
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
					{
						OtherShipDetermine(9);
					}
					// Cylos are recognised by the parent alone: the tag Cylo plus one of five
					// names. Every child under such a parent matches, so one Cylo may be reported
					// many times in a single trigger, and damageDealt reduces that to one hit.
					if (child[i].gameObject.transform.parent.gameObject.transform != null 
						&& child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo"
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
					{
						// The Cylo names map to fixed codes: GreenRedCylo 41, BlueVioletCylo 42,
						// DarkCylo 43, WhiteCylo 44, BrownCylo 45. The offset of 40 keeps them
						// apart from player rows 0 to 9.
						OtherShipDetermine(41);
					}
					if (child[i].gameObject.transform.parent.gameObject.transform != null 
						&& child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo"
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
					{
						OtherShipDetermine(42);
					}
					if (child[i].gameObject.transform.parent.gameObject.transform != null 
						&& child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo"
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
					{
						OtherShipDetermine(43);
					}
					if (child[i].gameObject.transform.parent.gameObject.transform != null 
						&& child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo"
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
					{
						OtherShipDetermine(44);
					}
					if (child[i].gameObject.transform.parent.gameObject.transform != null 
						&& child[i].gameObject.transform.parent.gameObject.transform.tag == "Cylo"
						&& child[i].gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
					{
						OtherShipDetermine(45);
					}
				}
			}
		}
	
	}
	
	
	/// <summary>
	/// Applies one hit to the target identified by othSp, which is 0 to 9 for a player row or 41 to
	/// 45 for a Cylo. Each call is independent, and damageDealt alone keeps later calls from
	/// stacking.
	/// </summary>
	private void OtherShipDetermine(int othSp)
	{
		// Player path: the target's team in column 0 must differ from this flame's tmNum, and no
		// hit may have landed yet.
		if (othSp < 40 && conflictModeCount.cyloPlayerCount[othSp,0] != tmNum && !damageDealt)
		{
			// Column 1 of the target's row must equal 3 for damage to apply. Otherwise nothing is
			// subtracted and damageDealt stays false, so a later match in the same or another
			// trigger can still hit.
			if (conflictModeCount.cyloPlayerCount[othSp,1] == 3)
			{
				// For example, a player at 100 health drops to 75, because 12.5 * 2 = 25.
				conflictModeCount.cyloPlayerHealth[othSp] -= (teamFireDamage * 2);
				damageDealt = true;
			}
		}
		// Cylo path. The value 40 itself takes neither branch, though OnTriggerEnter never passes
		// it.
		if (othSp > 40)
		{
			// Codes 41 to 45 become Cylo numbers 1 to 5. This number is compared directly with
			// tmNum, so a Cylo whose number equals this flame's team number is spared.
			othSp -= 40;
			if (othSp != tmNum && !damageDealt)
			{
				// Shifts to a zero-based row for cyloStats. For example, BlueVioletCylo arrives as
				// 42 and becomes 2; it is spared if tmNum is 2, and otherwise becomes row 1 and
				// cyloStats[1,0] loses 25.
				othSp--;
				// Only column 0 of the Cylo's row is reduced here; the other columns of cyloStats
				// are left unchanged.
				conflictModeCount.cyloStats[othSp,0] -= (teamFireDamage * 2);
				damageDealt = true;
			}
		}
	}
}
