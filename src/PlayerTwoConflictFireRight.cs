/*
 * Each frame, this turns player two's fire buttons into spawned weapon prefabs at this object's
 * position and charges the cost to player two's shared state in ScoreCount. That state includes
 * the selected weapon flags, per-weapon ammo counts, energy, health, shield points, drain flags
 * and per-mode usage records. The A-button path fires a basic or mega laser, chosen by the parent
 * ship's name, the cylo mode arrays and the lateral shield flag. The power-up button fires
 * whichever power-up flags are set, then falls back to weapon slot 0 once a slot's count reaches
 * zero. After input, ongoing energy and health drains run, and Hyper-Glow or Kamik-Glow ends once
 * energy or health reaches zero.
 */
using UnityEngine;

/// <summary>
/// The component expects a parent transform, because every firing path reads
/// transform.parent.gameObject.name, and Unity throws a NullReferenceException if there is no
/// parent. The parent's name decides which colour of laser and which mode checks apply.
/// </summary>
public class PlayerTwoConflictFireRight : MonoBehaviour {

	// Conflict Weaponry
	public GameObject basicGreenLaserRight;

	/// <summary>
	/// These are overwritten at the start of every Update, so values set in the inspector have no
	/// effect on firing. enterHomingFieldEnd reads the Y and Z values cached by the most recent
	/// Update.
	/// </summary>
	public float rightTurretXpos;
	public float rightTurretYpos;
	public float rightTurretZpos;

	/// <summary>
	/// Like the other GameObject fields below, this keeps only the most recent instance spawned
	/// into it. Each spawn replaces the reference and leaves earlier instances alive in the scene.
	/// </summary>
	public GameObject basicGreenLaserShortRange;

	/// <summary>
	/// Where one press spawns three projectiles, as with the shard, gamma, xenon, flame and burst
	/// spreads, only the last of the three stays referenced.
	/// </summary>
	public GameObject playerTwoAcuteRight;
	public GameObject playerTwoShard;
	public GameObject playerTwoFlame;
	public GameObject playerTwoGamma;
	public GameObject playerTwoBlackHole;
	public GameObject playerTwoXenon;
	public GameObject playerTwoHomingField;
	public GameObject playerTwoHomingFieldEnd;
	public GameObject playerTwoHoming;
	public GameObject playerTwoHydroChloric;
	public GameObject playerTwoMicronova;
	public GameObject playerTwoHypernova;
	/// <summary>
	/// This is static, so every instance of this component shares it. While it is true, the
	/// Hyper-Glow object is not spawned again. It is cleared when energy reaches zero, or by the
	/// health-zero cleanup when Kamik-Glow is selected.
	/// </summary>
	public static bool playerTwoHyperglowActive = false;
	public GameObject playerTwoHyperglow; 
	public GameObject playerTwoKamiknova;
	public GameObject playerTwoKamikglow;
	/// <summary>
	/// These are per-instance, unlike the static Hyper-Glow flag. The health-zero cleanup at the
	/// end of Update assigns playerTwoKamikglowActive.
	/// </summary>
	public bool playerTwoKamiknovaActive = false;
	public bool playerTwoKamikglowActive = false;

	public GameObject playerTwoBursts;

	// Extra (Cylo Modes)
	public GameObject playerTwoMegaBasicRight;
	
	// Multi-Use Activation Synchronization
	private float shieldUsageCount;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

		// The position is cached before any input handling, so every spawn in this frame,
		// including all three shots of a spread, uses the turret's current position.
		rightTurretXpos = this.transform.position.x;
		rightTurretYpos = this.transform.position.y;
		rightTurretZpos = this.transform.position.z;

		// Individual Weapon Calls
		{
			// Primary: Basic Laser

			// LeftLaser is the A button on a controller
			if(Input.GetButtonDown("LeftLaserP2"))
			{	
				// Cylo Modes Weaponry
				if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerTwoOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && this.transform.parent.gameObject.name == "PlayerTwoConflictShipGreen")
				{
					// The lateral shield flag at index 1 picks between a normal laser costing 0.5
					// energy and a mega laser costing 1. The two tests check opposite values of
					// the same flag, and nothing between them assigns it, so each matching press
					// spawns one laser. Neither shot checks the energy level first.
					if(!ScoreCount.PlayerTwoShieldBool[1])
					{
						// Resources.Load must find this prefab under a Resources folder. If it
						// returns null, Unity's Instantiate throws instead of spawning anything.
						basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(0.5f);
					}
					
					if(ScoreCount.PlayerTwoShieldBool[1])
					{
						playerTwoMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(1);
					}
				}

				// Cylo Modes Weaponry
				if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerTwoOnScreen && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && this.transform.parent.gameObject.name == "PlayerTwoConflictShipBlue")
				{
					if(!ScoreCount.PlayerTwoShieldBool[1])
					{
						// This block is the same as the green-ship block, but it is gated on the
						// blue/violet mode array and the "PlayerTwoConflictShipBlue" parent name.
						// Because the four A-button blocks differ in parent name or mode value,
						// one press matches at most one of them.
						basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(0.5f);
					}
					
					if(ScoreCount.PlayerTwoShieldBool[1])
					{
						playerTwoMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(1);
					}
				}

				// Basic Conflict Device Weaponry
				if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerTwoOnScreen && conflictModeCount.cyloPlayerCount[1,1]==3 && conflictModeCount.cyloPlayerCount[1,0]==1 && this.transform.parent.gameObject.name == "PlayerTwoConflictShip")
				{

					// For the plain ship, cyloPlayerCount[1,1] must be 3 and cyloPlayerCount[1,0]
					// must be 1 here, or 2 in the next block. The two blocks have the same bodies
					// and costs, so either value fires the same lasers.
					if(!ScoreCount.PlayerTwoShieldBool[1])
					{
						basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(0.5f);
					}
					
					if(ScoreCount.PlayerTwoShieldBool[1])
					{
						playerTwoMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(1);
					}
				}

				// Cylo Device Conflict Weaponry
				if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerTwoOnScreen && conflictModeCount.cyloPlayerCount[1,1]==3 && conflictModeCount.cyloPlayerCount[1,0]==2 && this.transform.parent.gameObject.name == "PlayerTwoConflictShip")
				{

					// This is the cyloPlayerCount[1,0] == 2 case, the same mode that enables the
					// circle laser on the power-up button.
					if(!ScoreCount.PlayerTwoShieldBool[1])
					{
						basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(0.5f);
					}
					
					if(ScoreCount.PlayerTwoShieldBool[1])
					{
						playerTwoMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;	
						EnergyUsage(1);
					}
				}
			}

			// Power Up Weapons
			// These are the Power Ups the player gathers during gameplay, away from their initial weaponry.
			// In some instances, this may also be going in reverse, away from various Power Ups towards the initial weaponry.

			if(Input.GetButtonDown("PowerUpLaserP2"))
			{
				// Both power-up branches below sit inside this gate. While a debug control or
				// pause flag is set, or player two is off screen, the button does nothing.
				if
					(
					ScoreCount.PlayerTwoOnScreen
					&& !ScoreCount.debugControls
					&& !ScoreCount.debugPause
					)
				{

					// This is the unshielded branch. The shielded branch further down tests the
					// opposite value of PlayerTwoShieldBool[1], so a press runs only one of them.
					if(!ScoreCount.PlayerTwoShieldBool[1])
					{
						// With weapon slot 0 selected on the plain ship in mode 2, the power-up
						// button fires the circle laser for 30 energy. No energy level is tested
						// before firing.
						if(ScoreCount.PlayerTwoWeaponBool[0] && !ScoreCount.PlayerTwoShieldBool[1]&& conflictModeCount.cyloPlayerCount[1,1]==3 && conflictModeCount.cyloPlayerCount[1,0]==2 && this.transform.parent.gameObject.name == "PlayerTwoConflictShip")
						{
							{
								basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								EnergyUsage(30);
							}
						}

						// Slots 1 to 13 are each tested with separate if statements, not else-ifs,
						// so if several flags are true, one press fires all of them. This test is
						// made once before the slots run, so a slot that runs out and sets slot 0
						// back to true does not stop later slots in the same press.
						if(!ScoreCount.PlayerTwoWeaponBool[0])
						{
							// Acute Beam
							if(ScoreCount.PlayerTwoWeaponBool[1])
							{
								// The energy test is strict. With exactly 10 energy the beam does
								// not fire, while with 25 energy it fires and leaves 15 when
								// energy switch 1 is active.
								if(ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10f)
								{
									EnergyUsage(10f);
									// The beam spawns 0.55 units to the right of the turret so it
									// starts ahead of the ship.
									playerTwoAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[1]--;
									// The three usage records are independent, so in campaign and
									// warfare at once, with debug unlocked, all three get index 1
									// marked. Each slot marks the index equal to its own weapon
									// number.
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[1] = true;
									}
								}
								// This check runs even when the shot above did not fire. Selecting
								// a slot whose count is already 0 simply switches back to slot 0
								// on the next press.
								if(ScoreCount.PlayerTwoWeaponCount[1]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[1] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Shard Blaster
							if(ScoreCount.PlayerTwoWeaponBool[2])
							{
								if(ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									// The three shards share one position and are rotated +35, 0
									// and -35 degrees about Z to form a fan. The one energy charge
									// above covers all three.
									playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,35)) as GameObject;
									playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,-35)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[2]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[2] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[2]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[2] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Flamethrower
							if(ScoreCount.PlayerTwoWeaponBool[3])
							{
								if(ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									// The flame spawns 0.525 units ahead of the turret, the same
									// offset used by Bursts.
									playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[3]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[3] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[3]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[3] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Gamma Blaster
							if(ScoreCount.PlayerTwoWeaponBool[4])
							{
								// Gamma needs strictly more than 75 energy. With 80 energy a press
								// leaves 5 under energy switch 1, and with 75 it does not fire.
								if(ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75f)
								{
									EnergyUsage(75f);
									// Gamma and Black Hole both spawn 5.175 units ahead of the
									// turret on the same axis.
									playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[4]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[4] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[4]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[4] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Black Hole Generator
							if(ScoreCount.PlayerTwoWeaponBool[5])
							{
								// This is the costliest slot, needing strictly more than 97.5
								// energy before the press.
								if(ScoreCount.PlayerTwoWeaponCount[5] > 0 && ScoreCount.PlayerTwoEnergy > 97.5f)
								{
									EnergyUsage(97.5f);
									playerTwoBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[5]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[5] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[5]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[5] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Xenon Flash
							if(ScoreCount.PlayerTwoWeaponBool[6])
							{
								if(ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[6]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[6] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[6]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[6] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Homing Field
							if(ScoreCount.PlayerTwoWeaponBool[7])
							{
								// The homing field spawns at the turret. enterHomingFieldEnd
								// spawns a separate end object at a fixed X position.
								if(ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35f)
								{
									EnergyUsage(35f);
									playerTwoHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[7]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[7] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[7]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[7] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Hydro-Chloric
							if(ScoreCount.PlayerTwoWeaponBool[8])
							{
								if(ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10f)
								{
									// One press spawns five identical Hydro-Chloric instances at
									// the same position and rotation. Energy is charged once,
									// after the loop, and the count goes down once, so all five
									// cost 10 energy and one charge.
									for (int k = 0;k<5;k++)
										
									{
										playerTwoHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									}
									ScoreCount.PlayerTwoWeaponCount[8]--;
									EnergyUsage(10f);
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[8] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[8]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[8] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Micro-Nova Bombs
							if(ScoreCount.PlayerTwoWeaponBool[9])
							{
								if(ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55f)
								{
									EnergyUsage(55f);
									// Micro-Nova, Hyper-Glow, Hyper-Nova and both Kamik objects
									// spawn 0.2 units behind the turret on X, not ahead of it.
									playerTwoMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[9]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[9] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[9]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[9] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Hyper-Glow
							if(ScoreCount.PlayerTwoWeaponBool[10])
							{

								// Hyper-Glow has no energy threshold to start and does not lower
								// its count while in use. It ends only through the energy-zero
								// checks, which set its count to 0.
								if(ScoreCount.PlayerTwoWeaponCount[10] > 0)
								{
									// The glow object is spawned only on the first press while the
									// static flag is false, so repeated presses do not stack
									// glows.
									if(!playerTwoHyperglowActive)
									{
										playerTwoHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
										playerTwoHyperglowActive = true;
									}

									// Turning the drain on here makes the per-frame effect section
									// keep taking 7.5 energy per second until energy reaches zero.
									// That is in addition to the 25 × deltaTime taken once on this
									// press, about 0.42 at 60 frames per second.
									ScoreCount.PlayerTwoEnergyDrain = true;
									
									if(ScoreCount.PlayerTwoEnergyDrain)
									{
										ScoreCount.PlayerTwoEnergy -= Time.deltaTime * 25f;
									}

									// While energy stays above 55, each press also fires a
									// Hyper-Nova for 55. For example, with 100 energy a press
									// takes about 0.42 and then 55, leaving about 44.6, so the
									// next press only adds drain.
									if(ScoreCount.PlayerTwoEnergy > 55f)
									{
										EnergyUsage(55f);
										playerTwoHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									}

									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[10] = true;
									}
								}
								
								// The per-press cleanup only runs when the button is pressed. The
								// end-of-Update check repeats the same reset when the drain
								// empties energy between presses.
								if(ScoreCount.PlayerTwoEnergy <= 0)
								{
									playerTwoHyperglowActive = false;
									ScoreCount.PlayerTwoWeaponBool[10] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
									ScoreCount.PlayerTwoEnergyDrain = false;
									ScoreCount.PlayerTwoWeaponCount[10] = 0;
								}
								
								if(ScoreCount.PlayerTwoWeaponCount[10]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[10] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Kamik-Glow
							if(ScoreCount.PlayerTwoWeaponBool[11])
							{
								// Kamik-Glow spawns both a glow and a nova on every press, with no
								// energy or health threshold. Each press uses one of its charges.
								if(ScoreCount.PlayerTwoWeaponCount[11] > 0)
								{
									playerTwoKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									
									// This takes 5 × deltaTime once from energy and once from
									// health on this press. The flags it sets then keep draining
									// 7.5 energy and 2 health per second in the effect section
									// until each reaches zero.
									ScoreCount.PlayerTwoEnergyDrain = true;
									
									if(ScoreCount.PlayerTwoEnergyDrain)
									{
										ScoreCount.PlayerTwoEnergy -= Time.deltaTime * 5f;
									}

									ScoreCount.PlayerTwoHealthDrain = true;
									
									if(ScoreCount.PlayerTwoHealthDrain)
									{
										ScoreCount.PlayerTwoHealth -= Time.deltaTime * 5f;
									}

									ScoreCount.PlayerTwoWeaponCount[11] -= 1;

									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[11] = true;
									}
								}
							
								if(ScoreCount.PlayerTwoWeaponCount[11]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[11] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// Bursts
							if(ScoreCount.PlayerTwoWeaponBool[12])
							{
								// Bursts needs strictly more than 15 energy and spawns a single
								// shot 0.525 units ahead when unshielded.
								if(ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[12]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[12] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[12]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[12] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							// PlasMir Field
							if(ScoreCount.PlayerTwoWeaponBool[13])
							{
								// A PlasMir press charges 20 energy, uses one charge and records
								// usage. No object is instantiated in this block.
								if(ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20f)
								{
									EnergyUsage(20f);
									ScoreCount.PlayerTwoWeaponCount[13]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[13] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[13]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[13] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
						}
					}
				
					// Lateral Shields (P2)
					if(ScoreCount.PlayerTwoShieldBool[1])
					{
						// With lateral shields up, the base weapon fires a colour-specific short
						// range mega laser chosen by parent ship name. The plain ship fires the
						// mega circle by mode.
						if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30f && this.transform.parent.gameObject.name == "PlayerTwoConflictShipGreen")
						{
							// With lateral shields up and slot 0 selected, the green ship fires a
							// short-range green mega laser. It needs more than 30 energy, costs
							// 30, and adds 3 shield stress, which takes 3 shield points when the
							// accumulator starts at 0.
							basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
							EnergyUsage(30f);
							ShieldUsage(3f);
						}

						// The blue ship gets the violet prefab with the same threshold and costs.
						// The two parent names differ, so at most one of these fires per press.
						if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30f && this.transform.parent.gameObject.name == "PlayerTwoConflictShipBlue")
						{
							basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
							EnergyUsage(30f);
							ShieldUsage(3f);
						}

						// The plain ship in mode 2 fires the mega circle, costing 30 energy and 3
						// shield stress. No energy level is tested before firing.
						if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoShieldBool[1] && conflictModeCount.cyloPlayerCount[1,1]==3 && conflictModeCount.cyloPlayerCount[1,0]==2 && this.transform.parent.gameObject.name == "PlayerTwoConflictShip")
						{
							{
								basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								EnergyUsage(30);
								ShieldUsage(3f);
							}
						}

						// Shielded power-ups keep the same energy thresholds and costs as the
						// unshielded ones, and also add shield stress of one tenth of the energy
						// cost. For example, 10 energy adds 1 stress, 75 adds 7.5 and 97.5 adds
						// 9.75.
						if(!ScoreCount.PlayerTwoWeaponBool[0])
						{
							if(ScoreCount.PlayerTwoWeaponBool[1])
							{
								if(ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10f)
								{
									EnergyUsage(10f);
									ShieldUsage(1f);
									// Shielded Acute uses the acuteMegaP2 prefab at the same 0.55
									// offset as the unshielded beam.
									playerTwoAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP2"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[1]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[1] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[1]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[1] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[2])
							{
								if(ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									// This is a worked ShieldUsage case. From an accumulator of 0,
									// stress of 1.5 takes 1 shield point and keeps 0.5, and a
									// second press brings it to 2.0, which takes 2 points and
									// leaves 0.
									ShieldUsage(1.5f);
									// The shielded shard fan uses the mega prefab at the same ±35
									// degree spread.
									playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,35)) as GameObject;
									playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,-35)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[2]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[2] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[2]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[2] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[3])
							{
								if(ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									ShieldUsage(1.5f);
									// The two side flames start 0.4 ahead and 0.15 below or above
									// the turret, rotated -30 and +30 degrees, around the centre
									// stream at 0.525 ahead.
									playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0,0,-30)) as GameObject;
									playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0,0,30)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[3]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[3] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[3]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[3] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[4])
							{
								if(ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75f)
								{
									EnergyUsage(75f);
									ShieldUsage(7.5f);
									// The shielded gamma shot fans three beams at -45, 0 and 45
									// degrees from the turret itself, without the 5.175 forward
									// offset of the unshielded shot.
									playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,-45)) as GameObject;
									playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,45)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[4]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[4] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[4]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[4] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[5])
							{
								if(ScoreCount.PlayerTwoWeaponCount[5] > 0 && ScoreCount.PlayerTwoEnergy > 97.5f)
								{
									EnergyUsage(97.5f);
									ShieldUsage(9.75f);
									// Black Hole behaves as it does unshielded, adding 9.75
									// stress. From an accumulator of 0, that takes 9 shield points
									// and keeps 0.75.
									playerTwoBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[5]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[5] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[5]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[5] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[6])
							{
								if(ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									ShieldUsage(1.5f);
									// The shielded xenon shot fans three flashes at -60, 0 and 60
									// degrees from the turret.
									playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,-60)) as GameObject;
									playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,60)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[6]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[6] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[6]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[6] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[7])
							{
								if(ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35f)
								{
									EnergyUsage(35f);
									ShieldUsage(3.5f);
									playerTwoHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[7]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[7] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[7]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[7] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[8])
							{
								if(ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10f)
								{
									// Shielded Hydro-Chloric spawns one mega instance in place of
									// the five normal ones, for the same 10 energy plus 1 stress.
									playerTwoHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP2"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[8]--;
									EnergyUsage(10f);
									// Stress of exactly 1 from an accumulator of 0 takes no shield
									// point yet, because ShieldUsage needs the total to exceed 1.
									// It is taken on the next stressing shot.
									ShieldUsage(1f);
									
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[8] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[8]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[8] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[9])
							{
								if(ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55f)
								{
									EnergyUsage(55f);
									ShieldUsage(5.5f);
									playerTwoMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[9]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[9] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[9]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[9] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[10])
							{
								if(ScoreCount.PlayerTwoWeaponCount[10] > 0)
								{
									if(!playerTwoHyperglowActive)
									{
										// The static flag is shared with the unshielded branch, so
										// a glow spawned there is not spawned again here.
										playerTwoHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
										playerTwoHyperglowActive = true;
									}

									ScoreCount.PlayerTwoEnergyDrain = true;
									
									if(ScoreCount.PlayerTwoEnergyDrain)
									{
										ScoreCount.PlayerTwoEnergy -= Time.deltaTime * 25f;
									}
									
									if(ScoreCount.PlayerTwoEnergy > 55f)
									{
										EnergyUsage(55f);
										// Only the Hyper-Nova shot adds shield stress. The
										// per-press 25 × deltaTime drain above adds none.
										ShieldUsage(5.5f);
										playerTwoHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									}

									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[10] = true;
									}
								}
								
								if(ScoreCount.PlayerTwoEnergy <= 0)
								{
									playerTwoHyperglowActive = false;
									ScoreCount.PlayerTwoWeaponBool[10] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
									ScoreCount.PlayerTwoEnergyDrain = false;
									ScoreCount.PlayerTwoWeaponCount[10] = 0;
								}
								
								if(ScoreCount.PlayerTwoWeaponCount[10]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[10] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[11])
							{
								if(ScoreCount.PlayerTwoWeaponCount[11] > 0)
								{
									// Shielded Kamik-Glow matches the unshielded version and adds
									// no shield stress. Its count drops after the usage records
									// are set.
									playerTwoKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerTwo"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									
									ScoreCount.PlayerTwoEnergyDrain = true;
									
									if(ScoreCount.PlayerTwoEnergyDrain)
									{
										ScoreCount.PlayerTwoEnergy -= Time.deltaTime * 5f;
									}
									
									ScoreCount.PlayerTwoHealthDrain = true;
									
									if(ScoreCount.PlayerTwoHealthDrain)
									{
										ScoreCount.PlayerTwoHealth -= Time.deltaTime * 5f;
									}
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[11] = true;
									}
									ScoreCount.PlayerTwoWeaponCount[11] -= 1;
								}
								
								if(ScoreCount.PlayerTwoWeaponCount[11]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[11] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[12])
							{
								if(ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
								{
									EnergyUsage(15f);
									ShieldUsage(1.5f);
									// The shielded bursts fan three shots at -25, 0 and 25
									// degrees, all 0.525 ahead of the turret.
									playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,-25)) as GameObject;
									playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
									playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0,0,25)) as GameObject;
									ScoreCount.PlayerTwoWeaponCount[12]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[12] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[12]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[12] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
							if(ScoreCount.PlayerTwoWeaponBool[13])
							{
								// As when unshielded, PlasMir spawns nothing here. It charges 20
								// energy and 2 stress and uses one charge.
								if(ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20f)
								{
									EnergyUsage(20f);
									ShieldUsage(2f);
									ScoreCount.PlayerTwoWeaponCount[13]--;
									if(ScoreCount.colonyCampaignActive)
									{
										ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
									}
									if(ScoreCount.colonyWarfareActive)
									{
										ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
									}
									if(ScoreCount.extraDebugUnlocked)
									{
										ScoreCount.debugPowerUpsUsed[13] = true;
									}
								}
								if(ScoreCount.PlayerTwoWeaponCount[13]==0)
								{
									ScoreCount.PlayerTwoWeaponBool[13] = false;
									ScoreCount.PlayerTwoWeaponBool[0] = true;
								}
							}
						}
					}
				}
			}
		}

		// Individual Effects

		{
			// This runs every frame whether or not a button was pressed. Values are not clamped,
			// so energy can end a little below zero. For example, 0.05 energy with a deltaTime of
			// 0.0167 becomes about -0.075 before the flag clears.
			if(ScoreCount.PlayerTwoEnergyDrain)
			{
				ScoreCount.PlayerTwoEnergy -= Time.deltaTime * 7.5f;
						
				if(ScoreCount.PlayerTwoEnergy <= 0)
				{
					ScoreCount.PlayerTwoEnergyDrain = false;
				}
			}
			
			// Health drains at 2 per second, so 10 health lasts about 5 seconds. The drain stops
			// only once health reaches zero.
			if(ScoreCount.PlayerTwoHealthDrain)
			{
				ScoreCount.PlayerTwoHealth -= Time.deltaTime * 2f;
						
				if(ScoreCount.PlayerTwoHealth <= 0)
				{
					ScoreCount.PlayerTwoHealthDrain = false;
				}
			}
		}

		{
			// This end-of-frame check catches energy reaching zero from any cause, including shot
			// costs and the drain. It resets Hyper-Glow so a later selection can spawn a fresh
			// glow.
			if(ScoreCount.PlayerTwoEnergy <= 0)
			{
				ScoreCount.PlayerTwoEnergyDrain = false;
				if(ScoreCount.PlayerTwoWeaponBool[10])
				{
					playerTwoHyperglowActive = false;
					ScoreCount.PlayerTwoWeaponBool[10] = false;
					ScoreCount.PlayerTwoWeaponBool[0] = true;
					ScoreCount.PlayerTwoWeaponCount[10] = 0;
				}
			}
			// Reaching zero health ends Kamik-Glow only while slot 11 is selected. It also clears
			// the shared static Hyper-Glow flag.
			if(ScoreCount.PlayerTwoHealth <= 0)
			{
				ScoreCount.PlayerTwoHealthDrain = false;
				if(ScoreCount.PlayerTwoWeaponBool[11])
				{
					playerTwoKamikglowActive = false;
					playerTwoHyperglowActive = false;
					ScoreCount.PlayerTwoWeaponBool[11] = false;
					ScoreCount.PlayerTwoWeaponBool[0] = true;
					ScoreCount.PlayerTwoWeaponCount[11] = 0;
				}
			}
		}
	}

	/// <summary>
	/// The end object always spawns at X 2.8, taking only Y and Z from the position cached by the
	/// last Update.
	/// </summary>
	void enterHomingFieldEnd()
	{
		// timer is a new local on every call, so each call starts again from 0.01675. The spawn below
		// therefore happens only in a frame whose deltaTime is at least that value; no countdown
		// carries over between calls.
		float timer = 0.01675f;
		timer -= Time.deltaTime;
		
		if(timer <= 0)
		{
			playerTwoHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerTwo"), new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
		}
	}

	/// <summary>
	/// Only energy switch values 1 and 2 charge anything, so any other value makes every shot free.
	/// Nothing is clamped, and most callers test the energy level before calling. For example,
	/// under switch 2 with the health switch on, 50 energy and 80 health, a cost of 15 leaves 35
	/// energy and 65 health.
	/// </summary>
	void EnergyUsage(float energy)
	{
		// Classic Mode (uses Shields)
		// Energy Usage
		if(ScoreCount.PlayerTwoEnergySwitch == 1)
		{
			// Under switch 1, only energy is reduced, by the full amount passed in.
			ScoreCount.PlayerTwoEnergy -= energy;
		}
		
		// Mission Mode (uses Health If Shields Are Down)
		// Energy Usage + Health Usage (When Shields Are Down/Off Default)
		// Energy Usage Only (When Shields Are Up/On Default)
		if(ScoreCount.PlayerTwoEnergySwitch == 2)
		{
			ScoreCount.PlayerTwoEnergy -= energy;
			// When the health switch is true, the same amount is taken from health as from energy.
			if(ScoreCount.PlayerTwoHealthSwitch == true)
			{	
				ScoreCount.PlayerTwoHealth -= energy;
			}
		}
	}
	
	/// <summary>
	/// Stress builds up in shieldUsageCount across calls and frames, so fractional costs are not
	/// lost. Whole shield points are taken only when the total is strictly greater than 1, which
	/// leaves a running total of exactly 1 pending.
	/// </summary>
	void ShieldUsage(float shieldStress)
	{
		shieldUsageCount += shieldStress;
		if(shieldUsageCount > 1)
		{
			// The cast truncates toward zero, which for this positive total is its whole part. A
			// total of 9.75 takes 9 points, and the next line keeps the remaining 0.75 for later
			// calls.
			ScoreCount.PlayerTwoShieldCount[1] -= (int)shieldUsageCount;
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}
}
