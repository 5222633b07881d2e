/*
 * Drives one player projectile from spawn to removal. Start reads the owner tag found on this
 * object or a child, records the owner's player number and team value, and attaches visual
 * children. The visuals are chosen from the owner's health, energy and shield state in ScoreCount,
 * and then the projectile's sound plays. Each frame Update moves it along its right axis and
 * removes it once it passes an aspect-based right edge or leaves a fixed vertical band. On trigger
 * contact it may spawn an explosion and award points. Then, under the mode flags in ScoreCount, it
 * damages other players, or in conflict mode ships and cylos through OtherShipDetermine, using the
 * plNum and tmNum set in Start.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before the first Update, Update once per frame and OnTriggerEnter on
/// trigger contacts. All the shared game state it reads and writes lives in static fields of
/// ScoreCount, conflictModeCount and BattleModeCount, so it holds no link to the ship that fired
/// it.
/// </summary>
public class PlayerBursts : MonoBehaviour {

	/// <summary>
	/// Last sampled world position. Start sets it once, and Update refreshes it at the top of each
	/// frame before moving, so between frames it trails the real position by one movement step. The
	/// bounds test and the explosion spawn point both use this trailing value.
	/// </summary>
	private float playerBurstsXpos;
	private float playerBurstsYpos;
	private float playerBurstsZpos;

	/// <summary>
	/// Distance added along transform.right on every Update call. It is not scaled by
	/// Time.deltaTime, so speed per second follows frame rate: at 60 frames per second 0.1375 gives
	/// 8.25 units per second, and at 30 it gives 4.125. Because the field is public, a value set in
	/// the Inspector replaces this initializer.
	/// </summary>
	public float playerBurstsMovement = 0.1375f;
	/// <summary>
	/// Receives the explosion instance created when one of the seven explosion tags is hit in
	/// OnTriggerEnter.
	/// </summary>
	private GameObject smallExplosion;

	/// <summary>
	/// Owner player number 1 to 10, set in Start from the player tag on this object or a child. If
	/// several transforms carry such tags, each match overwrites it and the last one visited wins.
	/// It stays 0 when none of the ten tags is found, and then no plNum branch in OnTriggerEnter
	/// runs. Only values 1 to 4 reach the friendly-fire, campaign, warfare and arena damage blocks.
	/// </summary>
	int plNum;
	/// <summary>
	/// Owner's team value, read in Start from column 0 of conflictModeCount.cyloPlayerCount at row
	/// plNum - 1. OtherShipDetermine compares it with a struck ship's column 0 or with a cylo
	/// number 1 to 5, and deals damage only when they differ. It defaults to 0 when no tag matched.
	/// </summary>
	int tmNum;

	/// <summary>
	/// Base damage. Friendly-fire, campaign, warfare and arena hits subtract 10 from a player's
	/// health, and OtherShipDetermine subtracts twice this, 20. The colony-warfare branch for owner
	/// four uses a literal 15 instead.
	/// </summary>
	int teamFireDamage = 10;

	/// <summary>
	/// Screen size in pixels, reread every frame in Update so a window resize moves the right edge
	/// at once. The fields are float, so the division that derives posXLimit is floating-point, not
	/// integer division.
	/// </summary>
	float windowW;
	float windowH;
	/// <summary>
	/// Rightmost X the projectile may reach before it removes itself. Update recomputes it from the
	/// aspect ratio each frame.
	/// </summary>
	float posXLimit;

	/// <summary>
	/// Runs once before the first Update. Everything chosen here stays fixed for the projectile's
	/// life, so a later change to the owner's health, energy or shield in ScoreCount does not swap
	/// the attached visuals.
	/// </summary>
	void Start () {
		
		// Seeding the cache here also gives OnTriggerEnter a real explosion point if a contact
		// arrives before any Update has run.
		playerBurstsXpos = this.transform.position.x;
		playerBurstsYpos = this.transform.position.y;
		playerBurstsZpos = this.transform.position.z;
		
		// The array is captured once, before any visual is created, so children instantiated
		// inside the loop are not visited by it. It includes this object's own transform, so a tag
		// on the root counts as well. If more than one transform carries a player tag, each one
		// adds its own full set of visuals.
		Transform[] trans = this.GetComponentsInChildren<Transform>();
		foreach(Transform a in trans)
		{
			// The ten tag blocks differ only in the tag, the plNum value, the cyloPlayerCount row
			// and which ScoreCount fields they read. Each block adds three or four children: one
			// health visual, at most one energy visual and one size visual.
			if (a.gameObject.tag == "playerOne")
			{
				plNum = 1;
				
				// Rows 0 to 9 of cyloPlayerCount belong to players one to ten, so the row read is
				// always plNum - 1. Column 0 of that row is the team value that OtherShipDetermine
				// compares later.
				tmNum = conflictModeCount.cyloPlayerCount[0, 0];
				
				// Health bands: below 10 is very low, 10 to 24 is low, 25 and above is normal.
				// Exactly one band matches, so one health visual is added.
				if (ScoreCount.PlayerOneHealth < 10)
				{
					// The spawn position comes from the cached fields. Start sets those to the
					// current position before the first Update, so the child is placed there and
					// then reparented.
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				// Energy visual: a switch value of 2 picks the dark prefab, and any value below 2
				// picks the normal one. A value above 2 passes neither test, so in that case no
				// energy child is added at all.
				if (ScoreCount.PlayerOneEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				// Index 1 of the owner's shield array picks the size visual. The two tests are
				// exact opposites, so exactly one of playerSmall or playerMega is added.
				if (!ScoreCount.PlayerOneShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerOneShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}

			// Player two follows the same three choices, driven by the PlayerTwo fields and row 1
			// of cyloPlayerCount.
			if (a.gameObject.tag == "playerTwo")
			{
				plNum = 2;
				
				tmNum = conflictModeCount.cyloPlayerCount[1, 0];
				
				if (ScoreCount.PlayerTwoHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerTwoHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerTwoShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTwoShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			if (a.gameObject.tag == "playerThr")
			{
				plNum = 3;
				
				tmNum = conflictModeCount.cyloPlayerCount[2, 0];
				
				if (ScoreCount.PlayerThrHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerThrHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerThrShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerThrShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			if (a.gameObject.tag == "playerFor")
			{
				plNum = 4;
				
				tmNum = conflictModeCount.cyloPlayerCount[3, 0];
				
				if (ScoreCount.PlayerForHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerForHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerForShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerForShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			// Players five to ten follow the same pattern with rows 4 to 9. These numbers matter
			// only for visuals, team value and conflict mode, because the later friendly-fire and
			// arena blocks handle owners one to four only.
			if (a.gameObject.tag == "playerFiv")
			{
				plNum = 5;
				
				tmNum = conflictModeCount.cyloPlayerCount[4, 0];
				
				if (ScoreCount.PlayerFivHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerFivHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerFivShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerFivShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			if (a.gameObject.tag == "playerSix")
			{
				plNum = 6;
				
				tmNum = conflictModeCount.cyloPlayerCount[5, 0];
				
				if (ScoreCount.PlayerSixHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerSixHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerSixShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSixShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			if (a.gameObject.tag == "playerSev")
			{
				plNum = 7;
				
				tmNum = conflictModeCount.cyloPlayerCount[6, 0];
				
				if (ScoreCount.PlayerSevHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerSevHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerSevShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerSevShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			if (a.gameObject.tag == "playerEig")
			{
				plNum = 8;
				
				tmNum = conflictModeCount.cyloPlayerCount[7, 0];
				
				if (ScoreCount.PlayerEigHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerEigHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerEigShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerEigShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			if (a.gameObject.tag == "playerNin")
			{
				plNum = 9;
				
				tmNum = conflictModeCount.cyloPlayerCount[8, 0];
				
				if (ScoreCount.PlayerNinHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerNinHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerNinShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerNinShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
			
			// Last of the ten tags. A transform with none of them adds nothing and leaves plNum
			// and tmNum as they were.
			if (a.gameObject.tag == "playerTen")
			{
				plNum = 10;
				
				tmNum = conflictModeCount.cyloPlayerCount[9, 0];
				
				if (ScoreCount.PlayerTenHealth < 10)
				{
					GameObject playerBurstsVLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsVLow.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
				{
					GameObject playerBurstsLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsLow.transform.parent = this.transform;
				}
			
				if (ScoreCount.PlayerTenHealth >= 25)
				{
					GameObject playerBurstsx = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsx.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenEnergySwitch == 2)
				{
					GameObject playerBurstsEnH = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnH.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenEnergySwitch < 2)
				{
					GameObject playerBurstsEnL = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsEnL.transform.parent = this.transform;
				}
				
				if (!ScoreCount.PlayerTenShieldBool[1])
				{
					GameObject playerBurstsSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsSmall.transform.parent = this.transform;
				}
				
				if (ScoreCount.PlayerTenShieldBool[1])
				{
					GameObject playerBurstsBig = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
					playerBurstsBig.transform.parent = this.transform;
				}
			}
		}
		
		// The sound plays only after all visuals are attached. The object must carry an
		// AudioSource, because GetComponent returns null when none is present and calling Play on
		// null throws.
		GetComponent<AudioSource>().Play();
		
	}

	/// <summary>
	/// Per-frame motion and off-screen removal. The bounds test reads the position sampled before
	/// this frame's move, so removal comes one frame after the projectile first crosses a limit.
	/// </summary>
	void Update () {
		
		playerBurstsXpos = this.transform.position.x;
		playerBurstsYpos = this.transform.position.y;
		playerBurstsZpos = this.transform.position.z;
		
		// Moves along the object's own right axis in world space, so a rotated projectile travels
		// the way it faces.
		transform.position += transform.right * playerBurstsMovement;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		// At 1920 by 1080 the aspect is 1.7778, and 1.7778 / 0.5805 = 3.0625, plus 1.5 gives a
		// limit of about 4.56. At 1024 by 768 it is 1.3333 / 0.5805 + 1.5, about 3.80. Wider
		// windows push the limit further right.
		posXLimit = windowW / windowH / 0.5805f + 1.5f;
		
		// On X only the right edge is tested. On Y the allowed band is -2 to 4 in world units, and
		// the comparisons are strict, so a projectile at exactly -2 or 4 is kept.
		if (playerBurstsXpos > posXLimit || playerBurstsYpos < -2f || playerBurstsYpos > 4f)
		{
			Destroy(this.gameObject);
		}
		
	}

	/// <summary>
	/// Handles every trigger contact. The blocks below are separate if statements, not else-if, so
	/// one contact can run several of them in turn: an explosion, a score award, and damage from
	/// every mode flag that is set.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		// Contact with any of these seven tags ends the projectile with an explosion. Other
		// contacts leave it alive unless a damage branch below destroys it.
		if (other.tag == "ADS_Green" || other.tag == "AIS_Orange" || other.tag == "AIF_Orange" || other.tag == "ADF_Ice" || other.tag == "ADF_Red" || other.tag == "ADS_Xenon" || other.tag == "ADS_Ice")
		{
			// The explosion spawns at the cached position taken at the top of the last Update,
			// before that frame's move, not at the exact contact point.
			smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionFrost"), new Vector3(playerBurstsXpos, playerBurstsYpos, playerBurstsZpos), Quaternion.identity) as GameObject;
			// Destroy takes effect only at the end of the frame, so everything after this line
			// still runs for the same contact. The same holds for every later Destroy call in this
			// method.
			Destroy(this.gameObject);
		}
		
		#region Battery Only
		
		// Only ADS_Green awards points, and only to owners tagged playerOne through playerFor.
		// Projectiles of players five to ten earn nothing here.
		if (other.tag == "ADS_Green")
		{
			Transform[] trans = this.GetComponentsInChildren<Transform>();
			// Every transform is checked, this projectile's root included, so a tagged child
			// decides who scores.
			foreach (Transform a in trans)
			{
			
			if (a.gameObject.tag == "playerOne")
			{
				// Each tagged transform adds 50, so a projectile with two playerOne-tagged
				// transforms adds 100 for a single contact.
				ScoreCount.PlayerOneScore += 50;
			}
			
			if (a.gameObject.tag == "playerTwo")
			{
				ScoreCount.PlayerTwoScore += 50;
			}
			
			if (a.gameObject.tag == "playerThr")
			{
				ScoreCount.PlayerThrScore += 50;
			}
			
			if (a.gameObject.tag == "playerFor")
			{
				ScoreCount.PlayerForScore += 50;
			}
			}
		}
		#endregion

		// Debug friendly fire applies in any mode while its flag is on. It is tested separately
		// from the campaign, warfare and arena flags below, so with two of them on, the same
		// contact subtracts damage twice.
		if (ScoreCount.debugPlayerFriendlyFire)
		{
			if (plNum == 1)
			{
				// Walks the struck object's whole hierarchy, its own transform included, so
				// hitting a parent still finds a tagged child beneath it.
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					// Both the player tag and the exact object name "collider" must match, and an
					// object with the tag under any other name takes no damage. The owner's own
					// tag is not tested, so player one cannot hurt player one here.
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						// Each matching transform subtracts 10. Health is not clamped, so it can
						// fall below zero: 5 becomes -5.
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			// Owner two runs the same test against players one, three and four.
			if (plNum == 2)
			{
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 3)
			{
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 4)
			{
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
		}

		// Colony-campaign team fire needs both the team-fire flag and the campaign flag set.
		// Targets and damage match the debug block above.
		if (ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive)
		{
			if (plNum == 1)
			{
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 2)
			{				
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 3)
			{
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 4)
			{							
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
		}

		// Colony-warfare team fire also needs both of its flags. Owners one to three deal 10 per
		// hit here, while owner four deals a fixed amount.
		if (ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive)
		{
			if (plNum == 1)
			{	
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 2)
			{	
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 3)
			{	
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						Destroy(this.gameObject);
					}
				}
			}
			
			// For owner four in this mode the damage is the literal 15, not teamFireDamage, so
			// changing teamFireDamage leaves these three hits unchanged.
			if (plNum == 4)
			{
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						// For example, player one at 30 drops to 15 from one hit by a player-four
						// projectile in this mode, but would drop to 20 in the other modes.
						ScoreCount.PlayerOneHealth -= 15;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= 15;
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= 15;
						Destroy(this.gameObject);
					}
				}
			}
		}

		// The battle arena uses the same targeting as the blocks above, and also credits the
		// shooter with a kill in BattleModeCount when a hit leaves the target at or below zero.
		if (ScoreCount.battleArenaModeActive)
		{
			if (plNum == 1)
			{	
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
										
						// The test reads health after the subtraction. From 10, one hit gives 0
						// and a kill; from 15, it gives 5 and no kill.
						if (ScoreCount.PlayerTwoHealth <= 0)
						{
							BattleModeCount.playerOneBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerThrHealth <= 0)
						{
							BattleModeCount.playerOneBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerForHealth <= 0)
						{
							BattleModeCount.playerOneBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 2)
			{	
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerOneHealth <= 0)
						{
							BattleModeCount.playerTwoBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerThrHealth <= 0)
						{
							BattleModeCount.playerTwoBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerForHealth <= 0)
						{
							BattleModeCount.playerTwoBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 3)
			{					
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerOneHealth <= 0)
						{
							BattleModeCount.playerThrBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerTwoHealth <= 0)
						{
							BattleModeCount.playerThrBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerForHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerForHealth <= 0)
						{
							BattleModeCount.playerThrBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
				}
			}
			
			if (plNum == 4)
			{	
				Transform[] oTrans = other.GetComponentsInChildren<Transform>();
				
				for (int oT = 0; oT < oTrans.Length; oT++)
				{				
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerOneHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerOneHealth <= 0)
						{
							BattleModeCount.playerForBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerTwoHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerTwoHealth <= 0)
						{
							BattleModeCount.playerForBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].transform.gameObject.name == "collider")
					{
						ScoreCount.PlayerThrHealth -= teamFireDamage;
						
						if (ScoreCount.PlayerThrHealth <= 0)
						{
							BattleModeCount.playerForBattleKills += 1;
						}
						
						Destroy(this.gameObject);
					}
				}
			}
		}

		// Conflict mode covers all ten player ships and five cylos, unlike the blocks above. Every
		// match is passed to OtherShipDetermine, which decides by team value whether damage
		// applies.
		if (ScoreCount.battleConflictModeActive)
		{		
			Transform[] oTrans = other.GetComponentsInChildren<Transform>();
			
			for (int oT = 0; oT < oTrans.Length; oT++)
			{				
				// Every test below reads the parent's name or tag, so a transform with no parent
				// is skipped before they run.
				if (oTrans[oT].transform.parent != null)
				{
					// A ship matches when a transform carries a player tag and its direct parent
					// bears the same player's ship name, for example playerOne under
					// PlayerOneConflictShip. The number passed, 0 to 9, is that player's row in
					// conflictModeCount.
					if (oTrans[oT].transform.gameObject.tag == "playerOne" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShip")
					{
						OtherShipDetermine(0);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTwo" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShip")
					{
						OtherShipDetermine(1);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerThr" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShip")
					{
						OtherShipDetermine(2);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFor" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShip")
					{
						OtherShipDetermine(3);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerFiv" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShip")
					{
						OtherShipDetermine(4);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerSix" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShip")
					{
						OtherShipDetermine(5);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerSev" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShip")
					{
						OtherShipDetermine(6);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerEig" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShip")
					{
						OtherShipDetermine(7);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerNin" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShip")
					{
						OtherShipDetermine(8);
					}
					
					if (oTrans[oT].transform.gameObject.tag == "playerTen" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShip")
					{
						OtherShipDetermine(9);
					}
					
				// Cylos
					
					if (oTrans[oT].gameObject.transform.parent.gameObject.transform != null && oTrans[oT].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo")
					{
						// Cylo codes start at 41 so OtherShipDetermine can tell them apart from
						// ship rows 0 to 9: GreenRedCylo is 41, up to BrownCylo at 45. The match
						// rests on the parent's Cylo tag and name, so each child of a cylo
						// triggers its own call, and each call applies damage on its own.
						OtherShipDetermine(41);
					}
					
					if (oTrans[oT].gameObject.transform.parent.gameObject.transform != null && oTrans[oT].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "BlueVioletCylo")
					{
						OtherShipDetermine(42);
					}
					
					if (oTrans[oT].gameObject.transform.parent.gameObject.transform != null && oTrans[oT].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "DarkCylo")
					{
						OtherShipDetermine(43);
					}
					
					if (oTrans[oT].gameObject.transform.parent.gameObject.transform != null && oTrans[oT].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "WhiteCylo")
					{
						OtherShipDetermine(44);
					}
					
					if (oTrans[oT].gameObject.transform.parent.gameObject.transform != null && oTrans[oT].gameObject.transform.parent.gameObject.transform.tag == "Cylo" && oTrans[oT].gameObject.transform.parent.gameObject.transform.name == "BrownCylo")
					{
						// BrownCylo is the highest code at 45. After decoding it becomes cylo
						// number 5 and cyloStats row 4.
						OtherShipDetermine(45);
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Applies conflict-mode damage to one struck target. Codes below 40 are ship rows in
	/// conflictModeCount. Codes above 40 are cylos, decoded as code - 40 for the team comparison
	/// and code - 41 for the cyloStats row. A code of exactly 40 fits neither branch and does
	/// nothing.
	/// </summary>
	void OtherShipDetermine(int othSp) {
		// Damage needs three things: a ship row, a column 0 team value different from this
		// projectile's tmNum, and column 1 equal to 3. For example, a shot with tmNum 2 hitting
		// row 5 whose entries are 4 and 3 deals damage; if column 0 were 2, nothing would happen
		// here.
		if (othSp < 40 && conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum && conflictModeCount.cyloPlayerCount[othSp, 1] == 3)
		{
			// Ships lose 20, twice the base damage, from cyloPlayerHealth at the same row.
			conflictModeCount.cyloPlayerHealth[othSp] -= teamFireDamage * 2;
			Destroy(this.gameObject);
		}
		
		// Cylo branch. The first branch needs a code below 40, so at most one of the two runs for
		// any code.
		if (othSp > 40) {
			othSp -= 40;
			
			// The cylo number 1 to 5 is compared directly with tmNum. Code 43 gives 3: with tmNum
			// 3 nothing happens, and with tmNum 1 the damage applies.
			if (othSp != tmNum)
			{
				// Moves cylo numbers 1 to 5 down to rows 0 to 4 of cyloStats, so code 43 ends at
				// row 2.
				othSp -= 1;
				
				// Column 0 of that cyloStats row loses 20 on each call that gets this far.
				conflictModeCount.cyloStats[othSp, 0] -= teamFireDamage * 2;
				Destroy(this.gameObject);
			}
		}
	}
		
}
