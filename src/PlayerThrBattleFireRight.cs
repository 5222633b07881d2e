/*
 * Spawns player three's weapon prefabs at this object's position during battle mode and charges
 * their cost against the shared energy, health and shield values held in static ScoreCount fields.
 * Update caches the turret position each frame and then handles two button presses. The laser
 * button fires a basic or mega laser. The power-up button fires the short-range laser, or any
 * power-up slot flagged in ScoreCount.PlayerThrWeaponBool, and shield slot 1 selects the mega
 * variants, which also feed ShieldUsage. Each shot marks its index in
 * BattleModeCount.playerThrBattleItems, and per-frame drains at the end of Update run energy and
 * health down for the glow and kamikaze slots, resetting them to the basic laser at zero.
 */
using UnityEngine;

/// <summary>
/// Unity calls Update once per frame on the object this component is attached to, and every spawn
/// position below is taken from that object's transform.
/// </summary>
public class PlayerThrBattleFireRight : MonoBehaviour
{
	/// <summary>
	/// Each GameObject field only holds the most recent instance spawned for its weapon. A later
	/// press, or the second and third copy of a spread, overwrites it.
	/// </summary>
	private GameObject playerThrBasicGreenLaserRight;
	/// <summary>
	/// These are copies of the transform position, refreshed at the top of every Update, so all
	/// spawns in one frame share one point. enterHomingFieldEnd also uses the Y and Z copies.
	/// </summary>
	private float playerThrRightTurretXpos;
	private float playerThrRightTurretYpos;
	private float playerThrRightTurretZpos;
	/// <summary>
	/// This field holds the short-range laser from the power-up button when slot 0 is selected, in
	/// both its plain and mega form.
	/// </summary>
	private GameObject basicGreenLaserShortRange;
	private GameObject playerThrAcuteRight;
	private GameObject playerThrShard;
	private GameObject playerThrFlame;
	private GameObject playerThrGamma;
	private GameObject playerThrBlackHole;
	private GameObject playerThrXenon;
	private GameObject playerThrHomingField;
	private GameObject playerThrHomingFieldEnd;
	private GameObject playerThrHoming;
	private GameObject playerThrHydroChloric;
	private GameObject playerThrMicronova;
	private GameObject playerThrHypernova;
	/// <summary>
	/// This flag is public and static, so one value is shared by every instance of this component
	/// and can be read from other classes. It keeps slot 10 from spawning a second glow while one
	/// is live, and it is cleared when energy or health reaches zero.
	/// </summary>
	public static bool playerThrHyperglowActive = false;
	private GameObject playerThrHyperglow;
	private GameObject playerThrKamiknova;
	private GameObject playerThrKamikglow;
	private bool playerThrKamiknovaActive = false;
	private bool playerThrKamikglowActive = false;
	private GameObject playerThrBursts;
	/// <summary>
	/// This holds the shield stress carried between ShieldUsage calls. Only whole units are taken
	/// from the shield count, and the fraction stays here for the next call.
	/// </summary>
	private float shieldUsageCount;
	
	
	/*
	
	0 = Basic Laser
	1 = Acute Burst
	2 = Shard
	3 = Flame
	4 = Gamma
	5 = Black Hole
	6 = Xenon
	7 = Homing Field
	8 = HydroChloric
	9 = Micro Nova
	10 = Hyper Glow or Nova
	11 = Kamikaze Glow or Nova
	12 = Bursts
	13 = Mega Laser

	*/
	
	void Start ()
	{

	}
	
	/// <summary>
	/// The order within a frame matters. The position is cached first, then presses spend energy,
	/// then the continuous drains run, and last the zero checks reset the glow and kamikaze slots.
	/// A press and the reset it causes can therefore land in the same frame.
	/// </summary>
	void Update ()
	{
		playerThrRightTurretXpos = transform.position.x;
		playerThrRightTurretYpos = transform.position.y;
		playerThrRightTurretZpos = transform.position.z;
		
		
		// GetButtonDown is true only on the frame the button goes down, so holding it fires once.
		// Nothing fires while player three is off screen.
		if ((Input.GetButtonDown("LeftLaserP3")) && (ScoreCount.PlayerThrOnScreen))
		{
			// Firing needs the arena to have begun, with battle mode neither ended nor paused and
			// neither debug flag set. The power-up branch below tests the same five conditions.
			if ((BattleModeAsteroids.beginBattleArena) && (!ScoreCount.battleModeEnded) && (!ScoreCount.battleModePaused) && (!ScoreCount.debugControls) && (!ScoreCount.debugPause))
			{
				// The two shield checks are separate ifs, but nothing between them changes
				// PlayerThrShieldBool[1], so exactly one runs: the plain laser for 0.5 energy or
				// the mega laser for 1.
				if (ScoreCount.PlayerThrShieldBool[1] == false)
				{
					// This laser has no energy threshold, unlike the power-up shots, so it fires
					// and charges at any energy level. It spawns with no rotation at the cached
					// position.
					playerThrBasicGreenLaserRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenRightP3"), new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
					BattleModeCount.playerThrBattleItems [0] = 1;
					EnergyUsage (0.5f);
				}
				if (ScoreCount.PlayerThrShieldBool[1] == true)
				{
					// Index 13 records that a mega variant was used, alongside index 0 for the
					// laser itself. This shot puts nothing on the shield carry.
					playerThrBasicGreenLaserRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP3"), new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), Quaternion.identity) as GameObject;
					BattleModeCount.playerThrBattleItems [0] = 1;
					BattleModeCount.playerThrBattleItems [13] = 1;
					EnergyUsage (1);
				}
			}
		}
		
		// With shield slot 1 off, the power-up button uses the plain prefabs. With it on, it uses
		// the mega prefabs plus a ShieldUsage charge per shot. Both halves follow the same slot
		// order and energy costs.
		if ((Input.GetButtonDown("PowerUpLaserP3")) && (ScoreCount.PlayerThrOnScreen))
		{
			if ((BattleModeAsteroids.beginBattleArena) && (!ScoreCount.battleModeEnded) && (!ScoreCount.debugControls) && (!ScoreCount.debugPause) && (!ScoreCount.battleModePaused))
			{
				// Only this half or the mega half at the matching shield test runs, because no
				// call in either half changes PlayerThrShieldBool[1].
				if (ScoreCount.PlayerThrShieldBool[1] == false)
					{
					// Selection 0 fires the short-range laser. The energy test is strict, so at
					// exactly 30 energy nothing spawns and nothing is spent.
					if ( (ScoreCount.PlayerThrWeaponBool[0]) && (ScoreCount.PlayerThrEnergy > 30) )
					{
						basicGreenLaserShortRange = Instantiate (Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP3"), 
						                                         new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
						                                         Quaternion.identity ) as GameObject;
						BattleModeCount.playerThrBattleItems [0] = 1;
						EnergyUsage (30);
					}
					
					// Slots 1 to 13 are each checked in turn in the same frame, so every slot
					// whose flag is set fires on this press. A slot that empties turns flag 0 back
					// on, but the slots after it are still checked because this test has already
					// passed.
					if (ScoreCount.PlayerThrWeaponBool[0] == false)
					{
						// Slot 1, the acute shot, spawns 0.55 units along +x from the turret with
						// no rotation.
						if ( (ScoreCount.PlayerThrWeaponBool[1]) )
						{
							// A shot needs a charge left and strictly more energy than its cost,
							// so with exactly 10 energy the acute shot does not fire. Energy is
							// spent before the spawn, and the charge and usage records are updated
							// after it.
							if ( (ScoreCount.PlayerThrWeaponCount[1] > 0) && (ScoreCount.PlayerThrEnergy > 10) )
							{
								EnergyUsage (10);
								playerThrAcuteRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), 
								                                   new Vector3(playerThrRightTurretXpos + 0.55f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                   Quaternion.identity ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[1] -= 1;
								BattleModeCount.playerThrBattleItems [1] = 1;
								
								// Usage is recorded separately for campaign, warfare and debug
								// modes. These are independent ifs, so one shot can set more than
								// one record.
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[1] = true;
								}
							}
							// This test runs even when the gate above failed, so pressing with no
							// charges left switches the selection back to the short-range laser.
							// With 1 charge, the shot takes the count to 0 and this resets the
							// selection on the same press.
							if (ScoreCount.PlayerThrWeaponCount[1] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[1] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}

						
						// Slot 2 costs 15 energy and one charge for the whole three-shard spread.
						if ( (ScoreCount.PlayerThrWeaponBool[2]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[2] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								// Three shards come from one point at +35, 0 and -35 degrees about
								// Z.
								playerThrShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler ( 0.0f, 0.0f, 35.0f) ) as GameObject;
								playerThrShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler ( 0.0f, 0.0f, 0.0f ) ) as GameObject;
								playerThrShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler ( 0.0f, 0.0f, -35.0f ) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[2] -= 1;
								BattleModeCount.playerThrBattleItems [2] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[2] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[2] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[2] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 3 sends one flame 0.525 units along +x for 15 energy.
						if ( (ScoreCount.PlayerThrWeaponBool[3]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[3] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								playerThrFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.525f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[3] -= 1;
								BattleModeCount.playerThrBattleItems [3] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[3] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[3] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[3] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 4, gamma, spawns 5.175 units along +x from the turret and costs 75
						// energy.
						if ( (ScoreCount.PlayerThrWeaponBool[4]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[4] > 0) && (ScoreCount.PlayerThrEnergy > 75) )
							{
								EnergyUsage (75);
								playerThrGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 5.175f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[4] -= 1;
								BattleModeCount.playerThrBattleItems [4] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[4] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[4] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[4] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						if ( (ScoreCount.PlayerThrWeaponBool[5]) )
						{
							// Black hole costs 97.5, the highest single cost here, so it is
							// refused at 97.5 energy or less. It spawns at the same 5.175 x offset
							// as gamma.
							if ( (ScoreCount.PlayerThrWeaponCount[5] > 0) && (ScoreCount.PlayerThrEnergy > 97.5f) )
							{
								EnergyUsage (97.5f);
								playerThrBlackHole = Instantiate (Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos + 5.175f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[5] -= 1;
								BattleModeCount.playerThrBattleItems [5] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[5] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[5] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[5] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 6 spawns one xenon shot at the turret with no rotation for 15
						// energy.
						if ( (ScoreCount.PlayerThrWeaponBool[6]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[6] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								playerThrXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[6] -= 1;
								BattleModeCount.playerThrBattleItems [6] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[6] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[6] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[6] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 7 spawns the homing field at the turret for 35 energy.
						if ( (ScoreCount.PlayerThrWeaponBool[7]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[7] > 0) && (ScoreCount.PlayerThrEnergy > 35) )
							{
								EnergyUsage (35);
								playerThrHomingField = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerThr"), 
								                                    new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos),
								                                    Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[7] -= 1;
								BattleModeCount.playerThrBattleItems [7] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[7] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[7] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[7] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 8 charges its energy last, after the usage records, where most
						// slots charge it before spawning.
						if ( (ScoreCount.PlayerThrWeaponBool[8]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[8] > 0) && (ScoreCount.PlayerThrEnergy > 10) )
							{
								// Five instances are created at the same position and rotation per
								// press. The loop itself charges nothing, and one 10-energy cost
								// covers all five.
								for (int c = 0; c < 5; c++)
								{
									playerThrHydroChloric = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), 
								                                     	new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                     	Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								}
								ScoreCount.PlayerThrWeaponCount[8] -= 1;
								BattleModeCount.playerThrBattleItems [8] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[8] = true;
								}
								EnergyUsage (10);
							}
							if (ScoreCount.PlayerThrWeaponCount[8] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[8] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Micronova is offset 0.2 units along -x, the same offset the glow and
						// nova prefabs below use. It costs 55 energy.
						if ( (ScoreCount.PlayerThrWeaponBool[9]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[9] > 0) && (ScoreCount.PlayerThrEnergy > 55) )
							{
								EnergyUsage (55);
								playerThrMicronova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[9] -= 1;
								BattleModeCount.playerThrBattleItems [9] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[9] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[9] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[9] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 10 works as a sustained mode rather than a one-shot. Its charge
						// count is never decremented on a press, and it ends only when energy
						// falls to zero, which zeroes the count.
						if ( (ScoreCount.PlayerThrWeaponBool[10]) )
						{
							// This slot has no energy gate, so the glow and the drain start at any
							// energy level. Only the nova inside needs more than 55.
							if ( (ScoreCount.PlayerThrWeaponCount[10] > 0)  )
							{
								BattleModeCount.playerThrBattleItems [10] = 1;
								
								// Only the first press spawns the glow. Later presses skip this
								// until the static flag is cleared when energy runs out.
								if ( !playerThrHyperglowActive)
								{
									playerThrHyperglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerThr"), 
								                                  	new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  	Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
									playerThrHyperglowActive = true;
								}
								
								// Setting the flag starts the continuous drain at the end of
								// Update, at 7.5 per second. The check just below is always true
								// at this point, so the press itself also takes deltaTime times 5,
								// about 0.08 at 60 frames per second.
								ScoreCount.PlayerThrEnergyDrain = true;
								
								if (ScoreCount.PlayerThrEnergyDrain)
								{
									ScoreCount.PlayerThrEnergy -= Time.deltaTime * 5;
								}
								
								// Each press while energy is above 55 adds a nova and spends 55.
								// From 100 energy, the press takes about 0.08, then 55, leaving
								// about 44.9. The drain then reaches zero in about 6 seconds, and
								// any press during that time spawns no nova.
								if (ScoreCount.PlayerThrEnergy > 55)
								{
									EnergyUsage (55);
									playerThrHypernova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), 
								                                  	new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  	Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								}
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[10] = true;
								}
							}
							// This check comes after the press logic, so if the costs above pushed
							// energy to zero or below, the mode ends in this same frame. The
							// static glow flag is cleared for the next use, the drain stops and
							// the count is zeroed.
							if (ScoreCount.PlayerThrEnergy <= 0)
							{
								playerThrHyperglowActive = false;
								ScoreCount.PlayerThrWeaponBool[10] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
								ScoreCount.PlayerThrEnergyDrain = false;
								ScoreCount.PlayerThrWeaponCount[10] = 0;
							}
							// A count of zero, whether set just above or already zero on the
							// press, returns the selection to the basic laser.
							if (ScoreCount.PlayerThrWeaponCount[10] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[10] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 11 has no energy gate. Each press spawns both the glow and the
						// nova, starts both drains and uses one charge, so repeated presses stack
						// several glow and nova pairs.
						if ( (ScoreCount.PlayerThrWeaponBool[11]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[11] > 0) )
							{
								playerThrKamikglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								playerThrKamiknova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
																  
								// The press takes deltaTime times 5 from both energy and health.
								// The two flags then keep both draining at the end of Update,
								// energy at 7.5 per second and health at 2 per second, until each
								// reaches zero.
								ScoreCount.PlayerThrEnergyDrain = true;
								if (ScoreCount.PlayerThrEnergyDrain)
								{
									ScoreCount.PlayerThrEnergy -= Time.deltaTime * 5;
								}
								
								ScoreCount.PlayerThrHealthDrain = true;
								if (ScoreCount.PlayerThrHealthDrain)
								{
									ScoreCount.PlayerThrHealth -= Time.deltaTime * 5;
								}
								
								// Unlike slot 10, this slot decrements its charge per press, so it
								// can also end through the zero-count test below before health
								// runs out.
								ScoreCount.PlayerThrWeaponCount[11] -= 1;
								BattleModeCount.playerThrBattleItems [11] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[11] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[11] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[11] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 12 sends a single burst 0.525 units along +x for 15 energy. The
						// mega half fans it into three.
						if ( (ScoreCount.PlayerThrWeaponBool[12]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[12] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								playerThrBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), 
								                               new Vector3(playerThrRightTurretXpos + 0.525f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                               Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[12] -= 1;
								BattleModeCount.playerThrBattleItems [12] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[12] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[12] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[12] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Slot 13 spends 20 energy and one charge and records usage. This branch
						// creates no object and sets no playerThrBattleItems entry.
						if ( (ScoreCount.PlayerThrWeaponBool[13]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[13] > 0) && (ScoreCount.PlayerThrEnergy > 20) )
							{
								EnergyUsage (20);
								ScoreCount.PlayerThrWeaponCount[13] -= 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[13] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[13] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[13] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
					}
				}
				
				// The mega half uses the same slot order, thresholds and energy costs as above.
				// Each ShieldUsage amount is one tenth of the matching energy cost, for example
				// 7.5 for gamma's 75. Every shot except slot 13 also marks index 13.
				if (ScoreCount.PlayerThrShieldBool[1] == true)
				{
					// The mega short-range laser keeps the plain 30-energy threshold and adds 3
					// shield stress.
					if ( (ScoreCount.PlayerThrWeaponBool[0]) && (ScoreCount.PlayerThrEnergy > 30) )
					{
						basicGreenLaserShortRange = Instantiate (Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP3"), 
						                                         new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
						                                         Quaternion.identity ) as GameObject;
						BattleModeCount.playerThrBattleItems [0] = 1;
						BattleModeCount.playerThrBattleItems [13] = 1;
						EnergyUsage (30);
						// ShieldUsage is charged after energy. From an empty carry, a stress of 3
						// is already above 1, so three whole shield units leave
						// PlayerThrShieldCount[1] on this press and nothing is carried over.
						ShieldUsage (3);
					}
					
					// As in the plain half, every flagged slot fires on the same press, and each
					// one adds its own shield stress to the shared carry.
					if (ScoreCount.PlayerThrWeaponBool[0] == false)
					{
						if ( (ScoreCount.PlayerThrWeaponBool[1]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[1] > 0) && (ScoreCount.PlayerThrEnergy > 10) )
							{
								EnergyUsage (10);
								// A stress of exactly 1 on an empty carry is not above 1, so the
								// first mega acute shot takes no shield unit. The unit is taken on
								// the next call: 1 plus 1 gives 2, and 2 units are removed.
								ShieldUsage (1);
								playerThrAcuteRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/acuteMegaP3"), 
								                                   new Vector3(playerThrRightTurretXpos + 0.55f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                   Quaternion.identity ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[1] -= 1;
								BattleModeCount.playerThrBattleItems [1] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [1] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [1] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[1] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[1] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[1] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						
						if ( (ScoreCount.PlayerThrWeaponBool[2]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[2] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								// Starting from an empty carry, 1.5 removes 1 unit and leaves 0.5.
								// A second 1.5 brings the carry to 2.0 and removes 2 more.
								ShieldUsage (1.5f);
								playerThrShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP3"), 
								                            new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                            Quaternion.Euler ( 0.0f, 0.0f, 35.0f) ) as GameObject;
								playerThrShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP3"), 
								                            new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                            Quaternion.Euler ( 0.0f, 0.0f, 0.0f ) ) as GameObject;
								playerThrShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP3"), 
								                            new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                            Quaternion.Euler ( 0.0f, 0.0f, -35.0f ) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[2] -= 1;
								BattleModeCount.playerThrBattleItems [2] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [2] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [2] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[2] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[2] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[2] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						if ( (ScoreCount.PlayerThrWeaponBool[3]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[3] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								ShieldUsage (1.5f);
								// The mega flames fan out. The two angled copies at -30 and +30
								// degrees sit 0.4 units along x and 0.15 below the turret, and the
								// centre copy uses the plain 0.525 offset.
								playerThrFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.4f, playerThrRightTurretYpos - 0.15f, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, -30.0f) ) as GameObject;
								playerThrFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.525f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								playerThrFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.4f, playerThrRightTurretYpos - 0.15f, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 30.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[3] -= 1;
								BattleModeCount.playerThrBattleItems [3] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [3] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [3] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[3] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[3] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[3] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						if ( (ScoreCount.PlayerThrWeaponBool[4]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[4] > 0) && (ScoreCount.PlayerThrEnergy > 75) )
							{
								EnergyUsage (75);
								ShieldUsage (7.5f);
								// Mega gamma spawns at the turret itself with no x offset, in
								// three directions at -45, 0 and 45 degrees, while the plain gamma
								// uses a 5.175 offset.
								playerThrGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, -45.0f) ) as GameObject;
								playerThrGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								playerThrGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 45.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[4] -= 1;
								BattleModeCount.playerThrBattleItems [4] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [4] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [4] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[4] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[4] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[4] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Mega black hole keeps the plain single spawn and offset and adds 9.75
						// shield stress. From an empty carry that removes 9 units and keeps 0.75.
						if ( (ScoreCount.PlayerThrWeaponBool[5]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[5] > 0) && (ScoreCount.PlayerThrEnergy > 97.5f) )
							{
								EnergyUsage (97.5f);
								ShieldUsage (9.75f);
								playerThrBlackHole = Instantiate (Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos + 5.175f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[5] -= 1;
								BattleModeCount.playerThrBattleItems [5] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [5] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [5] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[5] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[5] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[5] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						if ( (ScoreCount.PlayerThrWeaponBool[6]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[6] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								ShieldUsage (1.5f);
								// Three xenon shots fan out at -60, 0 and +60 degrees from the
								// turret.
								playerThrXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, -60.0f) ) as GameObject;
								playerThrXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								playerThrXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 60.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[6] -= 1;
								BattleModeCount.playerThrBattleItems [6] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [6] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [6] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[6] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[6] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[6] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// The mega homing field is the same single spawn as the plain one, plus
						// 3.5 shield stress.
						if ( (ScoreCount.PlayerThrWeaponBool[7]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[7] > 0) && (ScoreCount.PlayerThrEnergy > 35) )
							{
								EnergyUsage (35);
								ShieldUsage (3.5f);
								playerThrHomingField = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerThr"), 
								                                    new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos),
								                                    Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[7] -= 1;
								BattleModeCount.playerThrBattleItems [7] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [7] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [7] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[7] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[7] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[7] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						if ( (ScoreCount.PlayerThrWeaponBool[8]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[8] > 0) && (ScoreCount.PlayerThrEnergy > 10) )
							{
								// The mega prefab is spawned five times at one point. Energy 10
								// and shield 1 are both charged after the usage records.
								for (int c = 0; c < 5; c++)
								{
									playerThrHydroChloric = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP3"), 
								                                     	new Vector3(playerThrRightTurretXpos, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                     	Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								}
								ScoreCount.PlayerThrWeaponCount[8] -= 1;
								BattleModeCount.playerThrBattleItems [8] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [8] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [8] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[8] = true;
								}
								EnergyUsage (10);
								ShieldUsage (1);
							}
							if (ScoreCount.PlayerThrWeaponCount[8] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[8] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Mega micronova matches the plain shot apart from its 5.5 shield stress
						// and the extra index 13 mark.
						if ( (ScoreCount.PlayerThrWeaponBool[9]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[9] > 0) && (ScoreCount.PlayerThrEnergy > 55) )
							{
								EnergyUsage (55);
								ShieldUsage (5.5f);
								playerThrMicronova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[9] -= 1;
								BattleModeCount.playerThrBattleItems [9] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [9] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [9] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[9] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[9] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[9] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// The mega glow mode follows the plain one. It marks index 13 on every
						// press, even when no nova is spawned.
						if ( (ScoreCount.PlayerThrWeaponBool[10]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[10] > 0)  )
							{
								BattleModeCount.playerThrBattleItems [10] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if ( !playerThrHyperglowActive)
								{
									playerThrHyperglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerThr"), 
								                                  	new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  	Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
									playerThrHyperglowActive = true;
								}
								ScoreCount.PlayerThrEnergyDrain = true;
								
								if (ScoreCount.PlayerThrEnergyDrain)
								{
									ScoreCount.PlayerThrEnergy -= Time.deltaTime * 5;
								}
								
								if (ScoreCount.PlayerThrEnergy > 55)
								{
									EnergyUsage (55);
									// In mega mode each nova spawned while energy is above 55 also
									// puts 5.5 on the shield carry. The glow and the drain cost no
									// shield.
									ShieldUsage (5.5f);
									playerThrHypernova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), 
								                                  	new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  	Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								}
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [10] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [10] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[10] = true;
								}
							}
							if (ScoreCount.PlayerThrEnergy <= 0)
							{
								playerThrHyperglowActive = false;
								ScoreCount.PlayerThrWeaponBool[10] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
								ScoreCount.PlayerThrEnergyDrain = false;
								ScoreCount.PlayerThrWeaponCount[10] = 0;
							}
							if (ScoreCount.PlayerThrWeaponCount[10] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[10] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// The mega kamikaze branch uses the same glow and nova prefabs as the
						// plain one and adds no shield stress. It differs only by marking index
						// 13.
						if ( (ScoreCount.PlayerThrWeaponBool[11]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[11] > 0) )
							{
								playerThrKamikglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								playerThrKamiknova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerThr"), 
								                                  new Vector3(playerThrRightTurretXpos - 0.2f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                                  Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								
								ScoreCount.PlayerThrEnergyDrain = true;
								if (ScoreCount.PlayerThrEnergyDrain)
								{
									ScoreCount.PlayerThrEnergy -= Time.deltaTime * 5;
								}
								
								ScoreCount.PlayerThrHealthDrain = true;
								if (ScoreCount.PlayerThrHealthDrain)
								{
									ScoreCount.PlayerThrHealth -= Time.deltaTime * 5;
								}
								
								ScoreCount.PlayerThrWeaponCount[11] -= 1;
								BattleModeCount.playerThrBattleItems [11] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [11] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [11] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[11] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[11] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[11] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// Mega bursts spawn three copies from the 0.525 offset, angled at -25, 0
						// and +25 degrees.
						if ( (ScoreCount.PlayerThrWeaponBool[12]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[12] > 0) && (ScoreCount.PlayerThrEnergy > 15) )
							{
								EnergyUsage (15);
								ShieldUsage (1.5f);
								playerThrBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.525f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, -25.0f) ) as GameObject;
								playerThrBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.525f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
								playerThrBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), 
								                              new Vector3(playerThrRightTurretXpos + 0.525f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
								                              Quaternion.Euler(0.0f, 0.0f, 25.0f) ) as GameObject;
								ScoreCount.PlayerThrWeaponCount[12] -= 1;
								BattleModeCount.playerThrBattleItems [12] = 1;
								BattleModeCount.playerThrBattleItems [13] = 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [12] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [12] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[12] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[12] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[12] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
						
						// The mega slot 13 adds 2 shield stress to the plain branch's energy and
						// charge costs. It still spawns nothing and marks no battle items.
						if ( (ScoreCount.PlayerThrWeaponBool[13]) )
						{
							if ( (ScoreCount.PlayerThrWeaponCount[13] > 0) && (ScoreCount.PlayerThrEnergy > 20) )
							{
								EnergyUsage (20);
								ShieldUsage (2);
								ScoreCount.PlayerThrWeaponCount[13] -= 1;
								
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed [13] = true;
								}
								
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed [13] = true;
								}
								
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[13] = true;
								}
							}
							if (ScoreCount.PlayerThrWeaponCount[13] == 0)
							{
								ScoreCount.PlayerThrWeaponBool[13] = false;
								ScoreCount.PlayerThrWeaponBool[0] = true;
							}
						}
					}
				}
			}
		}
		
		// These drains sit outside the input and arena checks, so they run on every update of this
		// component. Energy falls 7.5 per second while the flag is set, which is 0.125 per frame
		// at 60 frames per second.
		if (ScoreCount.PlayerThrEnergyDrain)
		{
			ScoreCount.PlayerThrEnergy -= Time.deltaTime * 7.5f;
			// Energy can pass below zero by up to one frame's drain before the flag clears,
			// because the value is not clamped here.
			if (ScoreCount.PlayerThrEnergy <= 0)
			{
				ScoreCount.PlayerThrEnergyDrain = false;
			}
		}
		// Health falls 2 per second while its flag is set, so 50 health would last 25 seconds on
		// the drain alone.
		if (ScoreCount.PlayerThrHealthDrain)
		{
			ScoreCount.PlayerThrHealth -= Time.deltaTime * 2;
			if (ScoreCount.PlayerThrHealth <= 0)
			{
				ScoreCount.PlayerThrHealthDrain = false;
			}
		}
		
		// This catches energy reaching zero by any route, including the drain just above in this
		// same frame. It ends slot 10 if that slot is selected, so the mode stops without waiting
		// for another press.
		if (ScoreCount.PlayerThrEnergy <= 0)
		{
			ScoreCount.PlayerThrEnergyDrain = false;
			if (ScoreCount.PlayerThrWeaponBool[10])
			{
				playerThrHyperglowActive = false;
				ScoreCount.PlayerThrWeaponBool[10] = false;
				ScoreCount.PlayerThrWeaponBool[0] = true;
				ScoreCount.PlayerThrWeaponCount[10] = 0;
			}
		}
		
		// Health reaching zero ends slot 11 in the same way and zeroes its remaining charges. It
		// also clears the static glow flag, so a later slot 10 activation spawns a new glow.
		if (ScoreCount.PlayerThrHealth <= 0)
		{
			ScoreCount.PlayerThrHealthDrain = false;
			if (ScoreCount.PlayerThrWeaponBool[11])
			{
				playerThrKamikglowActive = false;
				playerThrHyperglowActive = false;
				ScoreCount.PlayerThrWeaponBool[11] = false;
				ScoreCount.PlayerThrWeaponBool[0] = true;
				ScoreCount.PlayerThrWeaponCount[11] = 0;
			}
		}
	}
	
	/// <summary>
	/// This method spawns the homing field end at a fixed x of 2.8, using the cached turret y and
	/// z.
	/// </summary>
	void enterHomingFieldEnd ()
	{
		// The countdown is a local variable reset to 0.01675 on every call, so the spawn happens
		// only when a single frame's deltaTime is at least that long. At 50 frames per second,
		// 0.01675 minus 0.02 is below zero and the end spawns. At 100 frames per second it does
		// not.
		float veryQuickHomingFieldEnd = 0.01675f;
		veryQuickHomingFieldEnd -= Time.deltaTime;
		if (veryQuickHomingFieldEnd <= 0.0f)
		{
			playerThrHomingFieldEnd = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerThr"), 
			                                       new Vector3(2.8f, playerThrRightTurretYpos, playerThrRightTurretZpos), 
			                                       Quaternion.Euler(0.0f, 0.0f, 0.0f) ) as GameObject;
		}
	}
	
	/// <summary>
	/// The cost is applied according to PlayerThrEnergySwitch. A value of 1 takes it from energy
	/// only. A value of 2 takes it from energy and, when PlayerThrHealthSwitch is on, the same
	/// amount from health. Any other switch value spends nothing. The power-up callers compare
	/// energy with the cost before calling.
	/// </summary>
	void EnergyUsage (float energy)
	{
		if (ScoreCount.PlayerThrEnergySwitch == 1)
		{
			ScoreCount.PlayerThrEnergy -= energy;
		}
		
		// Under switch 2, a 75-energy gamma shot with the health switch on removes 75 from both
		// energy and health.
		if (ScoreCount.PlayerThrEnergySwitch == 2)
		{
			ScoreCount.PlayerThrEnergy -= energy;
			if (ScoreCount.PlayerThrHealthSwitch == true)
			{
				ScoreCount.PlayerThrHealth -= energy;
			}
		}
	}
	
	void ShieldUsage (float shieldStress)
	{
		/* 	Shield usage gets a little tricky, as shields will use increments of 100%, so multiple power up uses
			have to play out to be worth a full shield use
		*/
		
		shieldUsageCount += shieldStress;
		
		// The test is strictly above 1, so a carry of exactly 1 waits for the next call. Once
		// over, every whole unit goes at once: a carry of 9.75 removes 9 units and keeps 0.75.
		if (shieldUsageCount > 1)
		{
			// The cast truncates, so only the whole part of the carry is taken from
			// PlayerThrShieldCount[1].
			ScoreCount.PlayerThrShieldCount[1] -= (int)shieldUsageCount;
			// Subtracting the same whole part leaves only the fraction, below 1, to combine with
			// the next call.
			shieldUsageCount -= (int)shieldUsageCount;
		}
		
	}
}
