/*
 * Spawns this player's projectile prefabs from the object's own position when one of two input
 * buttons is pressed during a running battle. It charges energy, health and shield for each shot
 * through static state in ScoreCount and BattleModeCount. Update caches the position, handles a
 * basic-laser press and then a power-up press, and ends with the per-frame energy and health
 * drains that some power-ups switch on. The selected power-up is the index i whose
 * ScoreCount.PlayerForWeaponBool[i] is set, with charges in PlayerForWeaponCount[i]. Index 0 is
 * the default short-range laser, and slots 1 to 13 fall back to it once their count reaches zero.
 * When PlayerForShieldBool[1] is set, each shot uses the larger or tripled variant, and the
 * power-up shots also wear down PlayerForShieldCount[1] through ShieldUsage.
 */
using UnityEngine;

/// <summary>
/// Keeps little state of its own: the cached position, the handles of the last spawned objects,
/// three glow flags and the shield accumulator. Energy, health, counts and mode flags are read and
/// written as statics on ScoreCount, BattleModeCount and BattleModeAsteroids.
/// </summary>
public class PlayerForBattleFireRight : MonoBehaviour {

	/// <summary>
	/// Each GameObject field here holds only the instance most recently spawned of its kind, and
	/// every spawn overwrites it. For the tripled and fivefold shots, only the last copy created is
	/// kept.
	/// </summary>
	private GameObject playerForBasicGreenLaserRight;
	/// <summary>
	/// Copied from transform.position at the top of every Update and used as the spawn origin for
	/// each shot. enterHomingFieldEnd also reads the Y and Z values, so it sees the position from
	/// the latest Update.
	/// </summary>
	private float playerForRightTurretXpos;
	private float playerForRightTurretYpos;
	private float playerForRightTurretZpos;
	private GameObject basicGreenLaserShortRange;
	private GameObject playerForAcuteRight;
	private GameObject playerForShard;
	private GameObject playerForFlame;
	private GameObject playerForGamma;
	private GameObject playerForBlackHole;
	private GameObject playerForXenon;
	private GameObject playerForHomingField;
	/// <summary>
	/// Assigned only by enterHomingFieldEnd.
	/// </summary>
	private GameObject playerForHomingFieldEnd;
	private GameObject playerForHoming;
	private GameObject playerForHydroChloric;
	private GameObject playerForMicronova;
	private GameObject playerForHypernova;
	private GameObject playerForHyperglow;
	private GameObject playerForKamiknova;
	private GameObject playerForKamikglow;
	/// <summary>
	/// Static, so one value is shared by every instance of this class. It keeps slot 10 from
	/// spawning a second glow object on later presses. It is cleared when energy runs out, either
	/// in the slot-10 branch or in the end-of-frame checks.
	/// </summary>
	public static bool playerForHyperglowActive = false;
	private bool playerForKamiknovaActive = false;
	/// <summary>
	/// Reset to false, together with the Hyperglow flag, in the health-out check at the end of
	/// Update.
	/// </summary>
	private bool playerForKamikglowActive = false;
	private GameObject playerForBursts;
	/// <summary>
	/// Carries the fractional shield stress left over by ShieldUsage between calls, so costs such
	/// as 1.5 add up across shots instead of being truncated away. It belongs to this instance,
	/// unlike the static shield count it feeds.
	/// </summary>
	private float shieldUsageCount = 0f;
	
	/// <summary>
	/// Nothing to initialise here: all state starts from the field initialisers and from the
	/// statics owned by other classes.
	/// </summary>
	void  Start (){

	}

	/// <summary>
	/// Runs once per frame: caches the position, handles at most one basic-laser press and one
	/// power-up press, then applies the continuous drains. The drain block at the end sits outside
	/// the input gates, so the pause and end-of-battle flags do not stop it.
	/// </summary>
	void  Update (){
		// below is used to fire the mounted beams.
		playerForRightTurretXpos = transform.position.x;
		playerForRightTurretYpos = transform.position.y;
		playerForRightTurretZpos = transform.position.z;
		
		// GetButtonDown is true only on the frame the button goes down, so holding it fires once.
		// All six flags must agree, which blocks firing before the arena begins, after the battle
		// ends, while paused, and in either debug state.
		if (Input.GetButtonDown("LeftLaserP4") && 
			ScoreCount.PlayerForOnScreen == true && 
		    BattleModeAsteroids.beginBattleArena == true && 
		    ScoreCount.battleModeEnded == false && 
		    ScoreCount.battleModePaused == false && 
		    ScoreCount.debugControls == false && 
		    ScoreCount.debugPause == false){ //Fire Basic Greed Laser Beam
			// The shield-off and shield-on tests are separate ifs rather than if/else. This branch
			// never changes PlayerForShieldBool[1], so exactly one of the two runs per press.
			if (ScoreCount.PlayerForShieldBool[1] == false){ //Shield 2 is not active. 
				// Marks item 0 as used in this battle. The BattleModeCount entries are only ever
				// set to 1 in this class, never cleared.
				BattleModeCount.playerForBattleItems[0] = 1;
				playerForBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenRightP4"), 
				                                            new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                            Quaternion.identity) 
					as GameObject;
				// The basic shot costs 0.5 energy, and nothing checks the energy first, so it
				// fires at any energy level.
				EnergyUsage (0.5f);
			}
			// The shielded shot doubles the energy cost to 1. It also marks item 13, which the
			// shielded variants in this class set alongside their own item index.
			if (ScoreCount.PlayerForShieldBool[1] == true){ //Shield 2 is active. 
				BattleModeCount.playerForBattleItems[0] = 1;
				BattleModeCount.playerForBattleItems[13] = 1;
				playerForBasicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenRightP4"), 
				                                            new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                            Quaternion.identity) 
					as GameObject;
				EnergyUsage (1f);
			}

		}
		// Same gates as the basic laser, listed in a different order. Because they are all plain
		// flag tests, the order does not change the result.
		if (Input.GetButtonDown("PowerUpLaserP4") && 
			ScoreCount.PlayerForOnScreen == true && 
		    BattleModeAsteroids.beginBattleArena == true && 
		    ScoreCount.battleModeEnded == false && 
		    ScoreCount.debugControls == false && 
		    ScoreCount.debugPause == false && 
		    ScoreCount.battleModePaused == false){ //Fire Power-up Beams
			// In this branch the default short-range laser (slot 0) is tried first. Slots 1 to 13
			// are tried only when slot 0 is not selected.
			if (ScoreCount.PlayerForShieldBool[1] == false){ //Shield 2 is not active. 
				// Energy must be strictly greater than the cost: at 30 nothing fires, while at
				// 30.5 the shot fires and leaves 0.5 (with PlayerForEnergySwitch at 1). Every
				// costed slot below uses the same strict test.
				if (ScoreCount.PlayerForWeaponBool[0] == true && ScoreCount.PlayerForEnergy > 30){
					BattleModeCount.playerForBattleItems[0] = 1;
					basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenShortRangeP4"), 
				                                            new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                            Quaternion.identity) 
						as GameObject;
					// No charge count is touched here: slot 0 has no charges and is limited only
					// by energy.
					EnergyUsage (30f);
				}
				// PlayerForWeaponBool[0] is read once here. If a slot below empties and sets it
				// back to true, the remaining slot checks in this press still run, but slot 0 is
				// not tried again until the next press.
				if (ScoreCount.PlayerForWeaponBool[0] == false){ //First case
					if (ScoreCount.PlayerForWeaponBool[1] == true){ // 1st case, 1st column, 4th row of Weaponry sheet
						// Each slot follows one pattern. It needs a charge and enough energy; it
						// then takes the energy, spawns, spends one charge, marks its item index,
						// and records use in each of the campaign, warfare and debug arrays whose
						// mode flag is set. The slot index is used as the index into all of those
						// arrays.
						if (ScoreCount.PlayerForWeaponCount[1] > 0 && ScoreCount.PlayerForEnergy > 10){
							EnergyUsage (10f);
							// Starts 0.55 units along X from the origin, with no rotation.
							playerForAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), 
					                                          new Vector3(playerForRightTurretXpos + 0.55f, playerForRightTurretYpos, playerForRightTurretZpos), Quaternion.identity) 
								as GameObject;
							BattleModeCount.playerForBattleItems[1] = 1;
							// The decrement happens only after the count > 0 test passes, so this
							// path never takes a count below zero.
							ScoreCount.PlayerForWeaponCount[1]--;
							// The three records are independent ifs, so one shot marks every array
							// whose mode flag is set, not just the first.
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
						}
						// Checked even when the shot above did not fire. A slot selected with zero
						// charges is therefore cleared on the first press, and that press produces
						// no shot. Low energy alone leaves the slot selected.
						if (ScoreCount.PlayerForWeaponCount[1] == 0){
							ScoreCount.PlayerForWeaponBool[1] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[2] == true){ // 2nd case, 1st column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[2] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							// Three copies of one prefab at the same point, rotated +35, 0 and -35
							// degrees about Z, form a fan. The energy and the charge are taken
							// once for all three.
							playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,35)) 
								as GameObject;
							playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), 
							                             new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,-35)) 
								as GameObject;
							BattleModeCount.playerForBattleItems[2] = 1;
							ScoreCount.PlayerForWeaponCount[2]--;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[2] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[2] == 0){
							ScoreCount.PlayerForWeaponBool[2] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[3] == true){ // 3rd case, 1st column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[3] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							// A single flame 0.525 units along X; the shielded branch spawns
							// three.
							playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,0)) 
								as GameObject;
							BattleModeCount.playerForBattleItems[3] = 1;
							ScoreCount.PlayerForWeaponCount[3]--;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[3] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[3] == 0){
							ScoreCount.PlayerForWeaponBool[3] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[4] == true){ // 4th case, 1st column, 5th row of Weaponry sheet
						// Needs more than 75 energy: at 80 the shot leaves 5 under switch 1, and
						// at exactly 75 nothing fires.
						if (ScoreCount.PlayerForWeaponCount[4] > 0 && ScoreCount.PlayerForEnergy > 75){
							EnergyUsage (75f);
							// Spawned 5.175 units along X. The shielded version instead fires
							// three copies from the origin itself.
							playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos + 5.175f, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,0)) 
								as GameObject;
							BattleModeCount.playerForBattleItems[4] = 1;
							ScoreCount.PlayerForWeaponCount[4]--;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[4] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[4] == 0){
							ScoreCount.PlayerForWeaponBool[4] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[5] == true){ // 5th case, 1st column, 5th row of Weaponry sheet
						// The largest single cost in this class. Under switch 2 with the health
						// switch on, it also takes 97.5 health.
						if (ScoreCount.PlayerForWeaponCount[5] > 0 && ScoreCount.PlayerForEnergy > 97.5f){
							EnergyUsage (97.5f);
							playerForBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFor"), 
					                             new Vector3(playerForRightTurretXpos + 5.175f, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[5]--;
							BattleModeCount.playerForBattleItems[5] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[5] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[5] == 0){
							ScoreCount.PlayerForWeaponBool[5] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[6] == true){ // 2nd case, 2nd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[6] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							// A single xenon shot with no offset; the shielded branch fans three
							// at -60, 0 and +60 degrees.
							playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[6]--;
							BattleModeCount.playerForBattleItems[6] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[6] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[6] == 0){
							ScoreCount.PlayerForWeaponBool[6] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[7] == true){ // 3rd case, 2nd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[7] > 0 && ScoreCount.PlayerForEnergy > 35){
							EnergyUsage (35f);
							// Only the field prefab is spawned here. The separate end prefab is
							// created by enterHomingFieldEnd.
							playerForHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							BattleModeCount.playerForBattleItems[7] = 1;
							ScoreCount.PlayerForWeaponCount[7]--;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[7] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[7] == 0){
							ScoreCount.PlayerForWeaponBool[7] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[8] == true){ // 4th case, 2nd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[8] > 0 && ScoreCount.PlayerForEnergy > 10){
							// Five identical instances are spawned at the same position and
							// rotation. The energy is taken after the loop, once for all five,
							// while the test above still requires more than 10.
							for (int i=0; i<5; i++) {
								playerForHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
									as GameObject;
							}
							ScoreCount.PlayerForWeaponCount[8]--;
							BattleModeCount.playerForBattleItems[8] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[8] = true;
							}
							EnergyUsage (10f);
						}
						if (ScoreCount.PlayerForWeaponCount[8] == 0){
							ScoreCount.PlayerForWeaponBool[8] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[9] == true){ // 5th case, 2nd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[9] > 0 && ScoreCount.PlayerForEnergy > 55){
							EnergyUsage (55f);
							// Spawned 0.2 units toward negative X. The glow and nova objects of
							// slots 10 and 11 use the same offset.
							playerForMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), 
					                                               new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[9]--;
							BattleModeCount.playerForBattleItems[9] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[9] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[9] == 0){
							ScoreCount.PlayerForWeaponBool[9] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					// Slot 10 has no energy requirement to enter and never spends a charge on a
					// press. It ends when energy reaches zero, which zeroes its count below or in
					// the end-of-frame checks.
					if (ScoreCount.PlayerForWeaponBool[10] == true){ // 1st case, 3rd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[10] > 0) {
							BattleModeCount.playerForBattleItems[10] = 1;
							// The glow spawns only while the static flag is false. Later presses
							// skip the spawn but still run the rest of this block.
							if (playerForHyperglowActive == false){
								playerForHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerFor"), 
						                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
									as GameObject;
								// Set right after the spawn, so further presses with this slot
								// selected do not add another glow.
								playerForHyperglowActive = true;
							}
							// Setting the flag starts the continuous 7.5-per-second drain at the
							// end of Update. The deltaTime * 5 taken here is a one-frame amount,
							// because this block runs only on the press frame: at 60 fps it is
							// about 0.083 energy.
							ScoreCount.PlayerForEnergyDrain = true;
							if (ScoreCount.PlayerForEnergyDrain == true){
								ScoreCount.PlayerForEnergy -= (Time.deltaTime * 5f);
							}
							// A hypernova fires only if energy is still above 55 after that
							// deduction. A press at 120 energy spawns one and leaves about 64.9
							// (switch 1); a press at 50 only refreshes the drain.
							if (ScoreCount.PlayerForEnergy > 55){
								EnergyUsage (55f);
								playerForHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), 
						                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
						                                   Quaternion.Euler(0,0,0)) 
									as GameObject;
							}
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[10] = true;
							}
						}
						// Runs on every press with slot 10 selected, whether or not a charge was
						// left. At zero energy the glow flag, the slot and the drain are all reset
						// and the count is forced to 0, so the check below also sees 0.
						if (ScoreCount.PlayerForEnergy <= 0){
							playerForHyperglowActive = false;
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
							ScoreCount.PlayerForEnergyDrain = false;
							ScoreCount.PlayerForWeaponCount[10] = 0;
					    }
						if (ScoreCount.PlayerForWeaponCount[10] == 0){
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					// Slot 11 has neither an energy check nor a health check. Each press spawns
					// both objects, starts both continuous drains and spends one charge.
					if (ScoreCount.PlayerForWeaponBool[11] == true){ // 2nd case, 3rd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[11] > 0) {
							playerForKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							// Marks the item even though no cost was checked.
							BattleModeCount.playerForBattleItems[11] = 1;
							ScoreCount.PlayerForEnergyDrain = true;
							if (ScoreCount.PlayerForEnergyDrain == true){
								ScoreCount.PlayerForEnergy -= (Time.deltaTime * 5f);
							}
							// Sets the health drain read at the end of Update, which takes 2
							// health per second while set. The deltaTime * 5 here is again a
							// single-frame amount.
							ScoreCount.PlayerForHealthDrain = true;
							if (ScoreCount.PlayerForHealthDrain == true){
								ScoreCount.PlayerForHealth -= (Time.deltaTime * 5f);
							}
							// When this takes the last charge, the check below reverts to slot 0
							// in the same press. The drain flags stay set until energy or health
							// reaches zero.
							ScoreCount.PlayerForWeaponCount[11]--;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[11] = true;
							}
					    }
						if (ScoreCount.PlayerForWeaponCount[11] == 0){
							ScoreCount.PlayerForWeaponBool[11] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[12] == true){ // 3rd case, 3rd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[12] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[12]--;
							BattleModeCount.playerForBattleItems[12] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[12] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[12] == 0){
							ScoreCount.PlayerForWeaponBool[12] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[13] == true){ // 4th case, 3rd column, 4th row of Weaponry sheet
						// Slot 13 spawns nothing in this class. A press only takes 20 energy,
						// spends a charge and records use, and in neither branch does it mark a
						// BattleModeCount item.
						if (ScoreCount.PlayerForWeaponCount[13] > 0 && ScoreCount.PlayerForEnergy > 20){
							EnergyUsage (20f);
							ScoreCount.PlayerForWeaponCount[13]-= 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[13] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[13] == 0){
							ScoreCount.PlayerForWeaponBool[13] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
				}
			}
			// Mirrors the shield-off branch slot by slot, using the larger or tripled prefabs.
			// Each branch adds a ShieldUsage call at one tenth of its energy cost: 30 gives 3, 15
			// gives 1.5, and 97.5 gives 9.75.
			if (ScoreCount.PlayerForShieldBool[1] == true){ //Shield 2 is active. 
				// The same 30-energy test as the plain short-range shot. This one also marks item
				// 13 and costs shield stress.
				if (ScoreCount.PlayerForWeaponBool[0] == true && ScoreCount.PlayerForEnergy > 30){
					basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP4"), 
				                                            new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                            Quaternion.identity) 
						as GameObject;
					BattleModeCount.playerForBattleItems[0] = 1;
					BattleModeCount.playerForBattleItems[13] = 1;
					EnergyUsage (30f);
					// With an empty accumulator, 3 stress is over 1, so 3 shield points come off
					// at once.
					ShieldUsage (3f);
				}
				if (ScoreCount.PlayerForWeaponBool[0] == false){ //First case
					if (ScoreCount.PlayerForWeaponBool[1] == true){ // 1st case, 1st column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[1] > 0 && ScoreCount.PlayerForEnergy > 10){
							EnergyUsage (10f);
							// On an empty accumulator, ShieldUsage(1) subtracts nothing yet,
							// because its test is strictly greater than 1. The point is taken when
							// a later stress pushes the total past 1.
							ShieldUsage (1f);
							playerForAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP4"), 
					                                                     new Vector3(playerForRightTurretXpos + 0.55f, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                                     Quaternion.identity) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[1]--;
							BattleModeCount.playerForBattleItems[1] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[1] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[1] == 0){
							ScoreCount.PlayerForWeaponBool[1] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[2] == true){ // 2nd case, 1st column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[2] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							// With 1.5 stress, the first such shot takes 1 point and keeps 0.5.
							// The second brings the total to 2.0 and takes 2.
							ShieldUsage (1.5f);
							playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), 
					                                     new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                     Quaternion.Euler(0,0,35)) 
								as GameObject;
							playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), 
					                                     new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                     Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP4"), 
					                                     new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                     Quaternion.Euler(0,0,-35)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[2]--;
							BattleModeCount.playerForBattleItems[2] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[2] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[2] == 0){
							ScoreCount.PlayerForWeaponBool[2] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[3] == true){ // 3rd case, 1st column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[3] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							ShieldUsage (1.5f);
							// Three flames fanned at -30, 0 and +30 degrees. The outer two start
							// 0.4 along X and 0.15 below or above the origin; the middle one uses
							// the 0.525 X offset of the single unshielded flame.
							playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos + 0.4f, playerForRightTurretYpos - 0.15f, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,-30)) 
								as GameObject;
							playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos + 0.4f, playerForRightTurretYpos + 0.15f, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,30)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[3]--;
							BattleModeCount.playerForBattleItems[3] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[3] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[3] == 0){
							ScoreCount.PlayerForWeaponBool[3] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[4] == true){ // 4th case, 1st column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[4] > 0 && ScoreCount.PlayerForEnergy > 75){
							EnergyUsage (75f);
							ShieldUsage (7.5f);
							// Three gamma shots from the origin itself, at -45, 0 and +45 degrees,
							// with no X offset.
							playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,-45)) 
								as GameObject;
							playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), 
					                             new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
							                             Quaternion.Euler(0,0,45)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[4]--;
							BattleModeCount.playerForBattleItems[4] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[4] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[4] == 0){
							ScoreCount.PlayerForWeaponBool[4] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[5] == true){ // 5th case, 1st column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[5] > 0 && ScoreCount.PlayerForEnergy > 97.5f){
							EnergyUsage (97.5f);
							ShieldUsage (9.75f);
							// The black hole stays a single spawn at the 5.175 offset. Only the
							// shield cost and the item-13 mark differ from the unshielded branch.
							playerForBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFor"), 
					                new Vector3(playerForRightTurretXpos + 5.175f, playerForRightTurretYpos, playerForRightTurretZpos), 
							                Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[5]--;
							BattleModeCount.playerForBattleItems[5] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[5] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[5] == 0){
							ScoreCount.PlayerForWeaponBool[5] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[6] == true){ // 2nd case, 2nd column, 4th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[6] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							ShieldUsage (1.5f);
							// Three xenon shots at -60, 0 and +60 degrees, all from the origin.
							playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,-60)) 
								as GameObject;
							playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,60)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[6]--;
							BattleModeCount.playerForBattleItems[6] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[6] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[6] == 0){
							ScoreCount.PlayerForWeaponBool[6] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[7] == true){ // 3rd case, 2nd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[7] > 0 && ScoreCount.PlayerForEnergy > 35){
							EnergyUsage (35f);
							ShieldUsage (3.5f);
							playerForHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFor"), 
					                                    new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                    Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[7]--;
							BattleModeCount.playerForBattleItems[7] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[7] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[7] == 0){
							ScoreCount.PlayerForWeaponBool[7] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[8] == true){ // 4th case, 2nd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[8] > 0 && ScoreCount.PlayerForEnergy > 10){
							for (int i=0; i<5; i++) {
								// Five identical mega instances at one point, as in the shield-off
								// branch.
								playerForHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP4"), 
				                                    new Vector3(playerForRightTurretXpos, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                    Quaternion.Euler(0,0,0)) 
									as GameObject;
							}
							ScoreCount.PlayerForWeaponCount[8]--;
							BattleModeCount.playerForBattleItems[8] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[8] = true;
							}
							// Both costs are taken after spawning, once for all five.
							EnergyUsage (10f);
							ShieldUsage (1f);
						}
						if (ScoreCount.PlayerForWeaponCount[8] == 0){
							ScoreCount.PlayerForWeaponBool[8] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[9] == true){ // 5th case, 2nd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[9] > 0 && ScoreCount.PlayerForEnergy > 55){
							EnergyUsage (55f);
							ShieldUsage (5.5f);
							playerForMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), 
					                                                      new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                        Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[9]--;
							BattleModeCount.playerForBattleItems[9] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[9] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[9] == 0){
							ScoreCount.PlayerForWeaponBool[9] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[10] == true){ // 1st case, 3rd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[10] > 0) { // Hyperglow
							BattleModeCount.playerForBattleItems[10] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (playerForHyperglowActive == false){
								// Uses the same glow prefab and static flag as the shield-off
								// branch, so a glow spawned in either branch blocks another in
								// both.
								playerForHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerFor"), 
			                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
									as GameObject;
								playerForHyperglowActive = true;
							}
							ScoreCount.PlayerForEnergyDrain = true;
							if (ScoreCount.PlayerForEnergyDrain == true){
								ScoreCount.PlayerForEnergy -= (Time.deltaTime * 5f);
							}
							// In this branch each hypernova also costs 5.5 shield stress.
							if (ScoreCount.PlayerForEnergy > 55){ // Hypernova
								EnergyUsage (55f);
								ShieldUsage (5.5f);
								playerForHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), 
					                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
					                                   Quaternion.Euler(0,0,0)) 
									as GameObject;
							}
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[10] = true;
							}
						}
						// The same zero-energy shutdown as in the shield-off branch.
						if (ScoreCount.PlayerForEnergy <= 0){
							playerForHyperglowActive = false;
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
							ScoreCount.PlayerForEnergyDrain = false;
							ScoreCount.PlayerForWeaponCount[10] = 0;
					    }
						if (ScoreCount.PlayerForWeaponCount[10] == 0){
							ScoreCount.PlayerForWeaponBool[10] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[11] == true){ // 2nd case, 3rd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[11] > 0) { // Kamikglow
							// Slot 11 takes no shield stress in either branch. Its only extra here
							// is the item-13 mark.
							playerForKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos - 0.2f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							ScoreCount.PlayerForEnergyDrain = true;
							if (ScoreCount.PlayerForEnergyDrain == true){
								ScoreCount.PlayerForEnergy -= (Time.deltaTime * 5f);
							}
							ScoreCount.PlayerForHealthDrain = true;
							if (ScoreCount.PlayerForHealthDrain == true){
								ScoreCount.PlayerForHealth -= (Time.deltaTime * 5f);
							}
							ScoreCount.PlayerForWeaponCount[11]--;
							BattleModeCount.playerForBattleItems[11] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[11] = true;
							}
					    }
						if (ScoreCount.PlayerForWeaponCount[11] == 0){
							ScoreCount.PlayerForWeaponBool[11] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[12] == true){ // 3rd case, 3rd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[12] > 0 && ScoreCount.PlayerForEnergy > 15){
							EnergyUsage (15f);
							ShieldUsage (1.5f);
							// Three bursts from the same point 0.525 along X, fanned at -25, 0 and
							// +25 degrees.
							playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,-25)) 
								as GameObject;
							playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,0)) 
								as GameObject;
							playerForBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), 
				                                   new Vector3(playerForRightTurretXpos + 0.525f, playerForRightTurretYpos, playerForRightTurretZpos), 
				                                   Quaternion.Euler(0,0,25)) 
								as GameObject;
							ScoreCount.PlayerForWeaponCount[12]--;
							BattleModeCount.playerForBattleItems[12] = 1;
							BattleModeCount.playerForBattleItems[13] = 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[12] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[12] == 0){
							ScoreCount.PlayerForWeaponBool[12] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
					if (ScoreCount.PlayerForWeaponBool[13] == true){ // 4th case, 3rd column, 5th row of Weaponry sheet
						if (ScoreCount.PlayerForWeaponCount[13] > 0 && ScoreCount.PlayerForEnergy > 20){
							EnergyUsage (20f);
							// Takes 2 shield stress but, as in the shield-off branch, spawns
							// nothing.
							ShieldUsage (2f);
							ScoreCount.PlayerForWeaponCount[13]-= 1;
							if (ScoreCount.colonyCampaignActive == true){
								ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
							}
							if (ScoreCount.colonyWarfareActive == true){
								ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
							}
							if (ScoreCount.extraDebugUnlocked == true){
								ScoreCount.debugPowerUpsUsed[13] = true;
							}
						}
						if (ScoreCount.PlayerForWeaponCount[13] == 0){
							ScoreCount.PlayerForWeaponBool[13] = false;
							ScoreCount.PlayerForWeaponBool[0] = true;
						}
					}
				}
			}
		}
		
		// The below is to check if the current power-up beam was being used, why it is being used, and end it
		// otherwise there will be unlimited rockets, or 30% damage lasers shining on-screen!
		if (ScoreCount.PlayerForEnergyDrain == true){
			// 7.5 energy per second while the flag is set: from 60 energy, zero is reached after 8
			// seconds. The value can end slightly below zero, because the flag is cleared only
			// after the subtraction.
			ScoreCount.PlayerForEnergy -= (Time.deltaTime * 7.5f);
			if (ScoreCount.PlayerForEnergy <= 0){
				// Clearing the flag at or below zero stops this subtraction on later frames.
				ScoreCount.PlayerForEnergyDrain = false;
			}
		}
		if (ScoreCount.PlayerForHealthDrain == true){
			// This drain is started only by slot 11: from 100 health it reaches zero after 50
			// seconds, plus the one-frame amounts taken on each press.
			ScoreCount.PlayerForHealth -= (Time.deltaTime * 2f);
			if (ScoreCount.PlayerForHealth <= 0){
				ScoreCount.PlayerForHealthDrain = false;
			}
		}
		// Repeats the slot-10 shutdown from the press handler, so that energy running out between
		// presses through the drain also ends Hyperglow. PlayerForEnergyDrain is cleared here even
		// when the drain block above did not run.
		if (ScoreCount.PlayerForEnergy <= 0){
			ScoreCount.PlayerForEnergyDrain = false;
			if (ScoreCount.PlayerForWeaponBool[10] == true){
				playerForHyperglowActive = false;
				ScoreCount.PlayerForWeaponBool[10] = false;
				ScoreCount.PlayerForWeaponBool[0] = true;
				ScoreCount.PlayerForWeaponCount[10] = 0;
			}
		}
		// If health runs out while slot 11 is selected, the slot and both glow flags are reset. If
		// slot 11 already reverted after its last charge, only the drain flag is cleared.
		if (ScoreCount.PlayerForHealth <= 0){
			ScoreCount.PlayerForHealthDrain = false;
			if (ScoreCount.PlayerForWeaponBool[11] == true){
				playerForKamikglowActive = false;
				playerForHyperglowActive = false;
				ScoreCount.PlayerForWeaponBool[11] = false;
				ScoreCount.PlayerForWeaponBool[0] = true;
				ScoreCount.PlayerForWeaponCount[11] = 0;
			}
		}
	}
	
	/// <summary>
	/// delay is a local variable reset to 0.01675 on every call, so no countdown carries across
	/// frames. A call spawns the end prefab only when that frame's deltaTime is at least 0.01675 s:
	/// at 50 fps (0.02 s) it spawns, while at 60 fps (about 0.01667 s) the result stays about
	/// 0.00008 and it does not.
	/// </summary>
	void  enterHomingFieldEnd (){
		float delay = 0.01675f;
		delay -= Time.deltaTime;
		if (delay <= 0) {
			// X is fixed at 2.8 in world space; Y and Z come from the position cached by the
			// latest Update.
			playerForHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerFor"), 
			                              new Vector3(2.8f, playerForRightTurretYpos, playerForRightTurretZpos), 
			                              Quaternion.Euler(0,0,0)) 
				as GameObject;
		}
	}
	/// <summary>
	/// Charges a cost according to PlayerForEnergySwitch. Switch 1 takes it from energy only;
	/// switch 2 takes it from energy and, when PlayerForHealthSwitch is set, the same amount from
	/// health; any other value charges nothing. For example, a 15-cost shot under switch 2 with the
	/// health switch on takes 15 energy and 15 health. Callers test energy first, but this method
	/// does no range check itself.
	/// </summary>
	void EnergyUsage(float energy){
		if (ScoreCount.PlayerForEnergySwitch == 1) {
			ScoreCount.PlayerForEnergy -=energy;
		}
		if (ScoreCount.PlayerForEnergySwitch == 2) {
			ScoreCount.PlayerForEnergy -=energy;
			if (ScoreCount.PlayerForHealthSwitch == true) {
				ScoreCount.PlayerForHealth -=energy;
			}
		}
	}
	/// <summary>
	/// Adds the stress to the per-instance accumulator. Once the total is strictly above 1, it
	/// takes the whole part off PlayerForShieldCount[1] and keeps the fraction. For example, 0.5
	/// plus 1.5 gives 2.0, which takes 2 and leaves 0; 9.75 on an empty accumulator takes 9 and
	/// leaves 0.75.
	/// </summary>
	void ShieldUsage(float shieldStress){
		shieldUsageCount += shieldStress;
		if (shieldUsageCount > 1) {
			// The int cast truncates toward zero, which for the positive totals reached here
			// equals the floor.
			ScoreCount.PlayerForShieldCount[1] -= (int)shieldUsageCount;
			// Subtracting the same whole part leaves only the fraction, so between calls the
			// accumulator is at most 1.
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}

}
