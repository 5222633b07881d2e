/*
 * Turns player two's fire buttons into spawned weapon prefabs during battle mode, and keeps the
 * shared energy, health and shield totals in ScoreCount in step with what was fired. Each frame,
 * Update first copies the object's position as the spawn origin. It then handles the basic laser
 * button, then the power-up button, whose branch is picked by shield slot 1 and whose weapon is
 * picked by the flags in ScoreCount.PlayerTwoWeaponBool. Shots are charged through EnergyUsage,
 * and shield-branch shots also through ShieldUsage. BattleModeCount.playerTwoBattleItems and the
 * per-mode power-up arrays record what was used. After input handling, the continuous energy and
 * health drains run and end the hyperglow or kamik slot once energy or health reaches zero.
 */
using UnityEngine;

/// <summary>
/// Resource and inventory state lives in static fields of ScoreCount and BattleModeCount, so every
/// enabled instance of this component reads and spends the same pools. The static hyperglow flag
/// below is shared as well. Per-instance state is only the turret position, the last spawned
/// objects and the pending shield remainder.
/// </summary>
public class PlayerTwoBattleFireRight : MonoBehaviour
{
	/// <summary>
	/// Most recent basic laser spawned by the LeftLaserP2 button; each press overwrites it.
	/// </summary>
	private GameObject playerTwoBasicGreenLaserRight;

	/// <summary>
	/// Turret position copied from the transform at the top of every Update. Every spawn point
	/// below is this position or a fixed offset from it; the homing field end uses only the Y and Z
	/// values.
	/// </summary>
	private float playerTwoRightTurretXpos;
	private float playerTwoRightTurretYpos;
	private float playerTwoRightTurretZpos;

	//THESE STATEMENTS HOLD THE GAMEOBJECT PREFABS WHICH CONTAIN THE LASERS FOR THE PLAYER TURRET; THESE ARE ONLY USED ON SCREEN SO THE OTHER PREFABS DON'T INTERFERE WITH EACH OTHERS DRAGGING OPERATIONS (IE: STARTING TO DRAG A TURRET CONTAINING A WEAPON AND THEN PULLING UP THE OTHER THAT DOESN'T CONTAIN THE GAMEOBJECT ANYMORE AND UN-ASSIGN THE GAMEOBJECT ASSIGNED TO THAT TURRET THUS CANCELLING ALL YOUR SUPPOSED EDITOR CHANGES)

	GameObject basicGreenLaserShortRange;
	/// <summary>
	/// Last spawned instance of each weapon. Presses that spawn several copies (shards, the
	/// shield-branch flames, gamma, xenon and bursts, and the five hydrochloric drops) leave only
	/// the final copy referenced here.
	/// </summary>
	GameObject playerTwoAcuteRight;
	GameObject playerTwoShard;
	GameObject playerTwoFlame;
	GameObject playerTwoGamma;
	GameObject playerTwoBlackHole;
	GameObject playerTwoXenon;
	GameObject playerTwoHomingField;
	GameObject playerTwoHomingFieldEnd;
	GameObject playerTwoHoming;
	GameObject playerTwoHydroChloric;
	GameObject playerTwoMicronova;
	GameObject playerTwoHypernova;
	GameObject playerTwoHyperglow;
	GameObject playerTwoKamiknova;
	GameObject playerTwoKamikglow;

	/// <summary>
	/// Static, so it is shared by every instance of this component and visible to other classes. It
	/// is true once a hyperglow object has been spawned and stops later presses from creating
	/// another one.
	/// </summary>
	public static bool playerTwoHyperglowActive = false;

	bool playerTwoKamiknovaActive;
	bool playerTwoKamikglowActive;

	/// <summary>
	/// Last bursts instance; the shield branch spawns three per press and keeps only the third.
	/// </summary>
	GameObject playerTwoBursts;

	/// <summary>
	/// Shield stress not yet charged to ScoreCount.PlayerTwoShieldCount[1]. ShieldUsage adds to it
	/// and removes whole units, so fractions carry over between presses; it starts at zero.
	/// </summary>
	float shieldUsageCount;

	// Use this for initialization
	void Start ()
	{

	}

	// Update is called once per frame
	void Update ()
	{
		//THIS UPDATES A CONSTANT REFERENCE FOR ALL THE POSITION PARAMETERS WITHIN THE WEAPONRY SECTION OF THE PLAYER
	
		playerTwoRightTurretXpos = transform.position.x;
		// Refreshed before any input test, so shots fired this frame start from where the turret
		// is now, not where it was last frame.
		playerTwoRightTurretYpos = transform.position.y;
		playerTwoRightTurretZpos = transform.position.z;

		// The basic laser fires only while player two is on screen and the arena has begun, and
		// while battle mode is not ended, not paused, and in neither debug controls nor debug
		// pause. No energy minimum is checked here, unlike the power-up button.
		if(Input.GetButtonDown("LeftLaserP2") && ScoreCount.PlayerTwoOnScreen && BattleModeAsteroids.beginBattleArena && !ScoreCount.battleModeEnded && !ScoreCount.battleModePaused && !ScoreCount.debugControls && !ScoreCount.debugPause)
		{
			// Shield slot 1 picks the normal or the mega laser. Nothing changes it between the two
			// tests, so exactly one of them runs per press.
			if(!ScoreCount.PlayerTwoShieldBool[1])
			{
				playerTwoBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenRightP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
				// Index 0 of playerTwoBattleItems records that the basic laser was used in this
				// battle.
				BattleModeCount.playerTwoBattleItems[0] = 1;
				// Charged through EnergyUsage, so the half unit comes off only when the energy
				// switch is 1 or 2, and also off health when the switch is 2 and the health switch
				// is set.
				EnergyUsage(0.5f);
			}
			if(ScoreCount.PlayerTwoShieldBool[1])
			{
				playerTwoBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
				BattleModeCount.playerTwoBattleItems[0] = 1;	
				// Every shot fired while shield slot 1 is on sets index 13 alongside the weapon's
				// own index.
				BattleModeCount.playerTwoBattleItems[13] = 1;
				// The mega laser costs 1 instead of 0.5 and adds no shield charge.
				EnergyUsage(1f);
			}
		}

		// Same gating as the basic laser, tested in a different order. The whole non-shield branch
		// runs first and the shield branch after it. Neither branch changes
		// PlayerTwoShieldBool[1], so only one of them acts on a press.
		if(Input.GetButtonDown("PowerUpLaserP2") && ScoreCount.PlayerTwoOnScreen && BattleModeAsteroids.beginBattleArena && !ScoreCount.battleModeEnded && !ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModePaused)
		{
			if(!ScoreCount.PlayerTwoShieldBool[1])
			{
				// Slot 0 is the default short-range laser and needs more than 30 energy, so
				// exactly 30 is refused. It is tested only once, before the slots below. A slot
				// that empties and switches slot 0 back on during this press therefore does not
				// also fire the short-range laser.
				if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30)
				{
					basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
					BattleModeCount.playerTwoBattleItems[0] = 1;
					EnergyUsage(30f);
				}

				// The weapon slots are separate if blocks, not an else chain. If several flags in
				// PlayerTwoWeaponBool are true at once, each of those slots fires on the same
				// press, in index order.
				if(!ScoreCount.PlayerTwoWeaponBool[0])
				{
					if(ScoreCount.PlayerTwoWeaponBool[1])
					{
						// Each consumable slot follows one pattern. It needs a remaining count
						// above zero and energy strictly above its cost. It then charges the
						// energy, spawns, takes one from the count, marks its battleItems index,
						// and sets its used flag for each of colonyCampaignActive,
						// colonyWarfareActive and extraDebugUnlocked that is on.
						if(ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10)
						{
							EnergyUsage(10f);
							// Spawned 0.55 units along +X from the turret.
							playerTwoAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(playerTwoRightTurretXpos + 0.55f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[1] --;
							BattleModeCount.playerTwoBattleItems[1] = 1;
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
						// This runs even when the shot was refused for low energy. Once the count
						// is zero, the slot switches off and slot 0 becomes the active weapon
						// again. With a count of 1, one press fires, drops the count to 0 and
						// reverts, all in the same frame.
						if(ScoreCount.PlayerTwoWeaponCount[1] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[1] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}
					
					// Shard slot: 15 energy per press.
					if(ScoreCount.PlayerTwoWeaponBool[2])
					{
						if(ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							// Three shards fan out from the turret at +35, 0 and -35 degrees about
							// Z, for one charge of 15 energy and one count.
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0, 35f)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0, -35)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[2] --;
							BattleModeCount.playerTwoBattleItems[2] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[2] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[2] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					// Flame slot: 15 energy, one flame per press.
					if(ScoreCount.PlayerTwoWeaponBool[3])
					{
						if(ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							// The flame spawns 0.525 units to the right of the turret.
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.525f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[3] --;
							BattleModeCount.playerTwoBattleItems[3] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[3] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[3] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[4])
					{
						// Gamma costs 75 and spawns 5.175 units to the right of the turret.
						if(ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75)
						{
							EnergyUsage(75f);
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 5.175f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[4] --;
							BattleModeCount.playerTwoBattleItems[4] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[4] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[4] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[5])
					{
						// Black hole needs energy strictly above 97.5, so a player at exactly 97.5
						// cannot fire it.
						if(ScoreCount.PlayerTwoWeaponCount[5] > 0 && ScoreCount.PlayerTwoEnergy > 97.5f)
						{
							EnergyUsage(97.5f);
							playerTwoBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3(playerTwoRightTurretXpos + 5.175f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[5] --;
							BattleModeCount.playerTwoBattleItems[5] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[5] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[5] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[6])
					{
						// Xenon: 15 energy, a single shot straight ahead from the turret.
						if(ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[6] --;
							BattleModeCount.playerTwoBattleItems[6] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[6] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[6] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[7])
					{
						// The homing field costs 35 and spawns at the turret. The matching end
						// object is created by enterHomingFieldEnd.
						if(ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35)
						{
							EnergyUsage(35f);
							playerTwoHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[7] --;
							BattleModeCount.playerTwoBattleItems[7] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[7] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[7] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[8])
					{
						if(ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10)
						{
							// Five hydrochloric drops are spawned at the same point with the same
							// rotation for one count. Energy for this slot is charged after the
							// spawns and flags rather than before, but the threshold test above
							// already guards it.
							for(int h = 0; h < 5; h ++)
							{
								playerTwoHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							}
							ScoreCount.PlayerTwoWeaponCount[8] --;
							BattleModeCount.playerTwoBattleItems[8] = 1;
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
							EnergyUsage(10f);
						}
						if(ScoreCount.PlayerTwoWeaponCount[8] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[8] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[9])
					{
						if(ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55)
						{
							EnergyUsage(55f);
							// Micronova spawns 0.2 units left of the turret for 55 energy.
							playerTwoMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[9] --;
							BattleModeCount.playerTwoBattleItems[9] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[9] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[9] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[10])
					{
						// Hyperglow is gated only on a positive count, not on energy, and its
						// count is not decremented per press. The slot ends only when energy
						// reaches zero, either just below or at the end of Update, which also
						// forces its count to 0.
						if(ScoreCount.PlayerTwoWeaponCount[10] > 0)
						{
							BattleModeCount.playerTwoBattleItems[10] = 1;

							// The glow spawns once per activation. The static flag is cleared only
							// when energy or health is exhausted.
							if(!playerTwoHyperglowActive)
							{
								playerTwoHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
								playerTwoHyperglowActive = true;
							}

							// Setting the drain flag starts the 7.5 per second energy drain at the
							// end of Update. The test below is always true right after this
							// assignment, so each press also takes an immediate deltaTime times 5.
							ScoreCount.PlayerTwoEnergyDrain = true;	

							if(ScoreCount.PlayerTwoEnergyDrain)
							{
								ScoreCount.PlayerTwoEnergy = ScoreCount.PlayerTwoEnergy - Time.deltaTime * 5;
							}

							// Each press with more than 55 energy also fires a hypernova for 55;
							// below that, only the glow and the drain apply. Example: at 60 energy
							// and 60 fps, a press takes about 0.08, then 55, leaving roughly 4.9.
							if(ScoreCount.PlayerTwoEnergy > 55)
							{
								EnergyUsage(55f);
								playerTwoHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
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
						

						// If the immediate drain or the nova cost left energy at or below zero,
						// the weapon is torn down now. The glow flag is cleared so a later
						// activation spawns a new glow, the drain stops, slot 0 is restored and
						// the count is set to zero.
						if(ScoreCount.PlayerTwoEnergy <= 0)
						{
							playerTwoHyperglowActive = false;
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
							ScoreCount.PlayerTwoEnergyDrain = false;
							ScoreCount.PlayerTwoWeaponCount[10] = 0;
						}

						// This repeats the revert after the teardown above, and also handles a
						// slot entered with a count of zero.
						if(ScoreCount.PlayerTwoWeaponCount[10] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}	

					if(ScoreCount.PlayerTwoWeaponBool[11])
					{
						// Kamik has no energy threshold. Each press spawns a glow and a nova
						// together, starts both drains, takes deltaTime times 5 from energy and
						// from health at once, then uses one count.
						if(ScoreCount.PlayerTwoWeaponCount[11] > 0)
						{	
							playerTwoKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;

							playerTwoKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;

							ScoreCount.PlayerTwoEnergyDrain = true;
							if(ScoreCount.PlayerTwoEnergyDrain)
							{
								ScoreCount.PlayerTwoEnergy = ScoreCount.PlayerTwoEnergy - Time.deltaTime * 5;
							}
							
							// The health drain then continues at 2 per second at the end of Update
							// until health reaches zero, which is also what ends this slot if it
							// is still active.
							ScoreCount.PlayerTwoHealthDrain = true;
							if(ScoreCount.PlayerTwoHealthDrain)
							{
								ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - Time.deltaTime * 5;
							}

							ScoreCount.PlayerTwoWeaponCount[11]--;
							BattleModeCount.playerTwoBattleItems[11] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[11] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[11] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}
						
					// Bursts cost 15 and spawn 0.525 units right of the turret, the same offset as
					// the flame.
					if(ScoreCount.PlayerTwoWeaponBool[12])
					{
						if(ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.525f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[12] --;
							BattleModeCount.playerTwoBattleItems[12] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[12] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[12] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}
						
					}	
				
					// Slot 13 spawns nothing and sets no battleItems entry. A press only spends 20
					// energy, uses one count and sets the mode flags.
					if(ScoreCount.PlayerTwoWeaponBool[13])
					{
						if(ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20)
						{	
							EnergyUsage(20f);
							ScoreCount.PlayerTwoWeaponCount[13] -=1;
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
						
						if(ScoreCount.PlayerTwoWeaponCount[13] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[13] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;				
						}				
					}
				}
			}	

			// The shield branch mirrors the slots above with mega prefabs or extra spread copies,
			// and marks battleItems index 13 with each slot except 13. Wherever energy is charged,
			// ShieldUsage also gets one tenth of that cost, for example 30 energy and 3 shield for
			// the short-range laser.
			if(ScoreCount.PlayerTwoShieldBool[1])
			{
				if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30)
				{
					// The mega short-range laser needs the same threshold of more than 30 energy
					// as the normal one.
					basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
					BattleModeCount.playerTwoBattleItems[0] = 1;
					BattleModeCount.playerTwoBattleItems[13] = 1;
					EnergyUsage(30f);
					ShieldUsage(3f);
				}

				if(!ScoreCount.PlayerTwoWeaponBool[0])
				{
					if(ScoreCount.PlayerTwoWeaponBool[1])
					{
						if(ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10)
						{
							EnergyUsage(10f);
							ShieldUsage(1f);
							// Acute uses the mega prefab here, at the same 0.55 offset as the
							// non-shield shot.
							playerTwoAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP2"), new Vector3(playerTwoRightTurretXpos + 0.55f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[1] --;
							BattleModeCount.playerTwoBattleItems[1] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[1] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[1] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}
					
					if(ScoreCount.PlayerTwoWeaponBool[2])
					{
						if(ScoreCount.PlayerTwoWeaponCount[2] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Three mega shards at +35, 0 and -35 degrees. The 1.5 shield charge
							// is not a whole unit, so half a unit is left pending in
							// shieldUsageCount.
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0, 35f)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							playerTwoShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0, -35)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[2] --;
							BattleModeCount.playerTwoBattleItems[2] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[2] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[2] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[3])
					{
						if(ScoreCount.PlayerTwoWeaponCount[3] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Three flames instead of one: the centre one at +0.525, and two at
							// +0.4 shifted 0.15 down and up, turned -30 and +30 degrees.
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.4f, playerTwoRightTurretYpos - 0.15f, playerTwoRightTurretZpos), Quaternion.Euler(0,0,-30f)) as GameObject;
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.525f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							playerTwoFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.4f, playerTwoRightTurretYpos + 0.15f, playerTwoRightTurretZpos), Quaternion.Euler(0,0,30f)) as GameObject;
							
							ScoreCount.PlayerTwoWeaponCount[3] --;
							BattleModeCount.playerTwoBattleItems[3] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[3] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[3] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[4])
					{
						if(ScoreCount.PlayerTwoWeaponCount[4] > 0 && ScoreCount.PlayerTwoEnergy > 75)
						{
							EnergyUsage(75f);
							ShieldUsage(7.5f);
							// The three gamma beams start at the turret itself, without the 5.175
							// offset of the single non-shield beam, and are turned -45, 0 and +45
							// degrees.
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,-45f)) as GameObject;
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							playerTwoGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,45f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[4] --;
							BattleModeCount.playerTwoBattleItems[4] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[4] == 0)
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
							// The black hole spawns exactly as in the non-shield branch; only the
							// 9.75 shield charge and the index 13 mark differ.
							playerTwoBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3(playerTwoRightTurretXpos + 5.175f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[5] --;
							BattleModeCount.playerTwoBattleItems[5] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[5] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[5] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[6])
					{
						if(ScoreCount.PlayerTwoWeaponCount[6] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Three xenon shots from one point at -60, 0 and +60 degrees.
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,-60f)) as GameObject;
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							playerTwoXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,60f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[6] --;
							BattleModeCount.playerTwoBattleItems[6] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[6] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[6] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[7])
					{
						if(ScoreCount.PlayerTwoWeaponCount[7] > 0 && ScoreCount.PlayerTwoEnergy > 35)
						{
							EnergyUsage(35f);
							ShieldUsage(3.5f);
							// Same homing field prefab and position as the non-shield branch, plus
							// a 3.5 shield charge.
							playerTwoHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[7] --;
							BattleModeCount.playerTwoBattleItems[7] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[7] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[7] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[8])
					{
						if(ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10)
						{
							for(int h = 0; h < 5; h ++)
							{
								// Five mega drops instead of the normal prefab, still for one
								// count and 10 energy.
								playerTwoHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP2"), new Vector3(playerTwoRightTurretXpos, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							}
							ScoreCount.PlayerTwoWeaponCount[8] --;
							BattleModeCount.playerTwoBattleItems[8] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
							EnergyUsage(10f);
							ShieldUsage(1f);
						}
						if(ScoreCount.PlayerTwoWeaponCount[8] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[8] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[9])
					{
						if(ScoreCount.PlayerTwoWeaponCount[9] > 0 && ScoreCount.PlayerTwoEnergy > 55)
						{
							EnergyUsage(55f);
							ShieldUsage(5.5f);
							// Micronova uses the same prefab as the non-shield branch; only the
							// 5.5 shield charge differs.
							playerTwoMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[9] --;
							BattleModeCount.playerTwoBattleItems[9] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[9] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[9] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}				
					}

					if(ScoreCount.PlayerTwoWeaponBool[10])
					{
						if(ScoreCount.PlayerTwoWeaponCount[10] > 0)
						{
							BattleModeCount.playerTwoBattleItems[10] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
							// Uses the same static flag as the non-shield branch, so toggling
							// shield slot 1 while a hyperglow is active does not spawn a second
							// glow.
							if(!playerTwoHyperglowActive)
							{
								playerTwoHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
								playerTwoHyperglowActive = true;
							}
							ScoreCount.PlayerTwoEnergyDrain = true;	

							if(ScoreCount.PlayerTwoEnergyDrain)
							{
								ScoreCount.PlayerTwoEnergy = ScoreCount.PlayerTwoEnergy - Time.deltaTime * 5;
							}

							if(ScoreCount.PlayerTwoEnergy > 55)
							{
								EnergyUsage(55f);
								// With shieldUsageCount at 0, one hypernova's 5.5 removes 5 from
								// PlayerTwoShieldCount[1] and leaves 0.5 pending.
								ShieldUsage(5.5f);
								playerTwoHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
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
						// Same teardown as the non-shield hyperglow when energy runs out during
						// the press.
						if(ScoreCount.PlayerTwoEnergy <= 0)
						{
							playerTwoHyperglowActive = false;
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
							ScoreCount.PlayerTwoEnergyDrain = false;
							ScoreCount.PlayerTwoWeaponCount[10] = 0;
						}

						if(ScoreCount.PlayerTwoWeaponCount[10] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[10] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}							
					}	

					if(ScoreCount.PlayerTwoWeaponBool[11])
					{
						// Kamik in the shield branch matches the non-shield one apart from marking
						// battleItems index 13; it charges no shield.
						if(ScoreCount.PlayerTwoWeaponCount[11] > 0)
						{
							playerTwoKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;

							playerTwoKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerTwo"), new Vector3(playerTwoRightTurretXpos - 0.2f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;

							ScoreCount.PlayerTwoEnergyDrain = true;
							if(ScoreCount.PlayerTwoEnergyDrain)
							{
								ScoreCount.PlayerTwoEnergy = ScoreCount.PlayerTwoEnergy - Time.deltaTime * 5;
							}
							
							ScoreCount.PlayerTwoHealthDrain = true;
							if(ScoreCount.PlayerTwoHealthDrain)
							{
								ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - Time.deltaTime * 5;
							}

							ScoreCount.PlayerTwoWeaponCount[11]--;
							BattleModeCount.playerTwoBattleItems[11] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[11] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[11] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}	
					}

					if(ScoreCount.PlayerTwoWeaponBool[12])
					{
						if(ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15)
						{
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Three bursts share the +0.525 spawn point, turned -25, 0 and +25
							// degrees.
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.525f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,-25f)) as GameObject;
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.525f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
							playerTwoBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(playerTwoRightTurretXpos + 0.525f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,25f)) as GameObject;
							ScoreCount.PlayerTwoWeaponCount[12] --;
							BattleModeCount.playerTwoBattleItems[12] = 1;
							BattleModeCount.playerTwoBattleItems[13] = 1;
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
						if(ScoreCount.PlayerTwoWeaponCount[12] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[12] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;
						}
						
					}	
				
					if(ScoreCount.PlayerTwoWeaponBool[13])
					{
						// As in the non-shield branch, slot 13 spawns nothing; it costs 20 energy
						// and 2 shield per count.
						if(ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20)
						{	
							EnergyUsage(20f);
							ShieldUsage(2f);
							ScoreCount.PlayerTwoWeaponCount[13] -=1;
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
						
						if(ScoreCount.PlayerTwoWeaponCount[13] == 0)
						{
							ScoreCount.PlayerTwoWeaponBool[13] = false;
							ScoreCount.PlayerTwoWeaponBool[0] = true;				
						}				
					}
				}
			}

			
		}
		
		// Continuous drain started by the hyperglow or kamik slots, applied every frame whatever
		// the input. It runs at 7.5 energy per second: from 100 energy with no other spending,
		// energy reaches zero after about 13.3 seconds, which then ends hyperglow below.
		if(ScoreCount.PlayerTwoEnergyDrain)
		{
			ScoreCount.PlayerTwoEnergy = ScoreCount.PlayerTwoEnergy - Time.deltaTime * 7.5f;
			if(ScoreCount.PlayerTwoEnergy <= 0)
			{
				ScoreCount.PlayerTwoEnergyDrain = false;
			}
		}

		// Kamik's health drain runs at 2 per second on top of the one-off deltaTime times 5 per
		// press, and stops itself once health is at or below zero.
		if(ScoreCount.PlayerTwoHealthDrain)
		{
			ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - Time.deltaTime * 2;
			if(ScoreCount.PlayerTwoHealth <= 0)
			{
				ScoreCount.PlayerTwoHealthDrain = false;
			}
		}

		// Checked every frame, not only on input. Energy used up by the drain or by any other code
		// therefore ends an active hyperglow and returns player two to slot 0.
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

		

		// Health at or below zero ends the kamik slot in the same way. It also clears the
		// hyperglow flag, so a later hyperglow activation spawns its glow again.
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

	/// <summary>
	/// Spawns the homing field end object at a fixed X of 2.8, with the turret Y and Z from the
	/// latest Update. The timer is a local variable reset to 0.01675 on each call, so the spawn
	/// happens only when that frame's deltaTime is at least 0.01675 seconds. At 50 fps (0.02) it
	/// spawns; at 60 fps (about 0.0167) it does not.
	/// </summary>
	void enterHomingFieldEnd()
	{
		float gatherFieldTime = 0.01675f;
		gatherFieldTime -= Time.deltaTime;
		if(gatherFieldTime <= 0)
		{
	    	playerTwoHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerTwo"), new Vector3(2.8f, playerTwoRightTurretYpos, playerTwoRightTurretZpos), Quaternion.Euler(0,0,0)) as GameObject;
		}
	}

	/// <summary>
	/// Deducts a weapon's energy cost according to ScoreCount.PlayerTwoEnergySwitch. With 1, only
	/// energy drops. With 2, energy drops and, if PlayerTwoHealthSwitch is set, health drops by the
	/// same amount. With any other value, nothing is deducted. Example: switch 2, health switch on
	/// and a cost of 30 take 30 from each.
	/// </summary>
	void EnergyUsage(float energy)
	{
		if(ScoreCount.PlayerTwoEnergySwitch == 1)
		{	
			ScoreCount.PlayerTwoEnergy -= energy;
		}
		if(ScoreCount.PlayerTwoEnergySwitch == 2)
		{	
			ScoreCount.PlayerTwoEnergy -= energy;
			// Health is charged only in switch mode 2; in mode 1 the health switch is never read.
			if(ScoreCount.PlayerTwoHealthSwitch)
			{
				ScoreCount.PlayerTwoHealth -= energy;		
			}
		}
	}

	/// <summary>
	/// Accumulates shield stress and charges only whole units to
	/// ScoreCount.PlayerTwoShieldCount[1], keeping the fraction for later. The test is strictly
	/// greater than 1, so a total of exactly 1 waits. Example: 1.5 charges 1 and keeps 0.5; another
	/// 1.5 reaches 2.0, charges 2 and keeps 0; two calls of 1 charge nothing, then 2.
	/// </summary>
	void ShieldUsage(float shieldStress)
	{
		shieldUsageCount += shieldStress;
		if(shieldUsageCount > 1)
		{
			// The int cast truncates toward zero, so only the whole part leaves the shield count.
			ScoreCount.PlayerTwoShieldCount[1] -= (int)shieldUsageCount;
			// Subtracting the same truncated value leaves just the fraction, always below 1, for
			// the next call.
			shieldUsageCount -= (int)shieldUsageCount;
		}
		
	}
	
}
