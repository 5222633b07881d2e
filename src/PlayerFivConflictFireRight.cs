/*
 * Each frame this component copies its own transform position into the turret coordinates, then
 * turns player five's fire buttons into projectile prefabs loaded from Resources and spawned at
 * that point. The basic-shot button picks a normal or mega laser from the conflict-mode tables and
 * the parent ship's name. The power-up button fires whichever power-up slots are flagged in
 * ScoreCount, spending ammo counts and energy through EnergyUsage and, while shield slot 1 is on,
 * shield points through ShieldUsage. All player state it reads and writes (energy, health, weapon
 * flags and counts, shield counts, drain flags, colony and debug usage arrays) is static
 * ScoreCount data shared with other scripts. After input, the same Update applies the continuous
 * energy and health drains and resets HyperGlow or Kamikaze once energy or health reaches zero.
 */
using UnityEngine;

/// <summary>
/// Every GameObject field here receives the instance spawned by Instantiate, so each new spawn
/// replaces the stored reference and a field holds at most one object at a time.
/// </summary>
public class PlayerFivConflictFireRight : MonoBehaviour {

	// ALL PLAYERS

	// Conflict Mode is: on; Player: 3 (PlayerPurple || PlayerGreen)
	public GameObject basicGreenLaserRight;
	/// <summary>
	/// The three turret coordinates are rewritten from this object's transform at the start of
	/// every Update, so all spawns in one frame share the same origin.
	/// </summary>
	public float rightTurretXpos;
	public float rightTurretYpos;
	public float rightTurretZpos;
	
	/// <summary>
	/// Receives the circle laser in the no-shield branch, and the green or violet short-range mega
	/// laser in the shield branch.
	/// </summary>
	public GameObject basicGreenLaserShortRange;
	
	// Conflict Mode is: off; Player: 1 (PlayerFiv(All Versions), NOT PlayerFivRed and NOT PlayerFivRedTeam)
	public GameObject playerFivAcuteRight;
	/// <summary>
	/// For spreads that spawn three copies in one press, such as Shard, only the last copy stays
	/// referenced in its field.
	/// </summary>
	public GameObject playerFivShard;
	public GameObject playerFivFlame;
	public GameObject playerFivGamma;
	public GameObject playerFivBlackHole;
	public GameObject playerFivXenon;
	public GameObject playerFivHomingField;
	public GameObject playerFivHomingFieldEnd;
	public GameObject playerFivHoming;
	public GameObject playerFivHydroChloric;
	public GameObject playerFivMicronova;
	public GameObject playerFivHypernova;
	public GameObject playerFivHyperglow;
	/// <summary>
	/// Static, so one flag is shared by every instance of this component; while it is true, further
	/// HyperGlow presses skip spawning another glow prefab.
	/// </summary>
	static public bool playerFivHyperglowActive = false;
	public GameObject playerFivKamiknova;
	public GameObject playerFivKamikglow;
	public bool playerFivKamiknovaActive = false;
	public bool playerFivKamikglowActive = false;
	public GameObject playerFivBursts;

	/// <summary>
	/// Receives the mega basic laser that replaces the normal basic laser while shield slot 1 is
	/// active.
	/// </summary>
	public GameObject playerFivMegaBasicRight;

	/// <summary>
	/// Fractional shield cost carried between ShieldUsage calls; only whole units are taken from
	/// the shield count and the remainder waits here.
	/// </summary>
	private float shieldUsageCount;


	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Cached before any input is handled so every branch below spawns from the turret's
		// current world position.
		rightTurretXpos = this.transform.position.x;
		rightTurretYpos = this.transform.position.y;
		rightTurretZpos = this.transform.position.z;

		

		// BASIC SHOT
		if(Input.GetButtonDown("LeftLaserP5")){
			
					// Nothing fires while debug controls or debug pause are on, and nothing fires
					// unless player five is flagged on screen.
					if(ScoreCount.debugControls==false && ScoreCount.debugPause==false){

						// PLAYER FIV ON SCREEN AND ACTIVE
						if(ScoreCount.PlayerFivOnScreen==true){
						
					// PLAYER FIV CONFLICT MODE ON
					// PLAYER TYPE: 3
					// C#000 conflictPlayerModes: (PlayerFiv: 3)
					 
					// 3 [0] PlayerFiv <- colorSwitch playerLifeform -> Player: 3 -> (PlayerPurple || PlayerGreen) colorSwitch: 0 || 1
					if(conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0]==3 && transform.parent.gameObject.name=="PlayerFivConflictShipGreen"){

						// Both checks read the same shield slot 1 flag: false spawns the normal
						// basic laser for 0.5 energy, true spawns the mega laser for 1.0 energy.
						if(ScoreCount.PlayerFivShieldBool[1]==false){
							basicGreenLaserRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							// The basic shot has no energy threshold; EnergyUsage just subtracts
							// the cost, so it fires even with no energy left.
							EnergyUsage(0.5f);
						}
						if(ScoreCount.PlayerFivShieldBool[1]==true){
							// Mega variant of the same shot, spawned at the identical turret
							// position with no rotation.
							playerFivMegaBasicRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(1.0f);
						}
					}

					// PLAYER FIV CONFLICT MODE ON
					// PLAYER TYPE: 3
					// C#000 conflictPlayerModes: (PlayerFiv: 3)
					 
					// 3 [0] PlayerFiv <- colorSwitch playerLifeform -> Player: 3 -> (PlayerPurple || PlayerGreen) colorSwitch: 0 || 1
					if(conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0]==3 && transform.parent.gameObject.name=="PlayerFivConflictShipBlue"){

						// Blue/violet ship: same prefabs and costs as the green/red case, gated on
						// the blue/violet mode table and a parent named PlayerFivConflictShipBlue.
						if(ScoreCount.PlayerFivShieldBool[1]==false){
							basicGreenLaserRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(0.5f);
						}
						if(ScoreCount.PlayerFivShieldBool[1]==true){
							playerFivMegaBasicRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(1.0f);
						}

					}

						// The plain PlayerFivConflictShip fires when the count table marks row 4
						// as type 3 with a value of 1 in column 0; the next block handles value 2
						// the same way. The parent names and the distinct column-0 values let at
						// most one of the four blocks match per press.
						if(conflictModeCount.cyloPlayerCount[4,1]==3 && conflictModeCount.cyloPlayerCount[4,0]==1
						&& transform.parent.gameObject.name=="PlayerFivConflictShip"){

						// Same shield-dependent choice as above: 0.5 energy for the normal laser,
						// 1.0 for the mega laser.
						if(ScoreCount.PlayerFivShieldBool[1]==false){
							basicGreenLaserRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(0.5f);
						}
						if(ScoreCount.PlayerFivShieldBool[1]==true){
							playerFivMegaBasicRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(1.0f);
						}
						}


						// Value 2 in column 0 also enables the circle laser in the power-up branch
						// below.
						if(conflictModeCount.cyloPlayerCount[4,1]==3 && conflictModeCount.cyloPlayerCount[4,0]==2
						&& transform.parent.gameObject.name=="PlayerFivConflictShip"){

						// Normal basic laser while shield slot 1 is off.
						if(ScoreCount.PlayerFivShieldBool[1]==false){
							basicGreenLaserRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(0.5f);
						}
						// Mega basic laser while shield slot 1 is on.
						if(ScoreCount.PlayerFivShieldBool[1]==true){
							playerFivMegaBasicRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP5"),
							new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
							as GameObject;
							EnergyUsage(1.0f);
						}

						}
					}
						}
					}

					// POWER UP
			if(Input.GetButtonDown("PowerUpLaserP5")){
				
				// The power-up button has the same on-screen and debug gates as the basic shot,
				// checked in the opposite order.
				if(ScoreCount.PlayerFivOnScreen==true){
					
					if(ScoreCount.debugControls==false && ScoreCount.debugPause==false){

					// Without shield slot 1 the normal power-up prefabs are used and only energy
					// is spent; the shield branch further down swaps in mega prefabs or wider
					// spreads and also calls ShieldUsage.
					if(ScoreCount.PlayerFivShieldBool[1]==false){

					// PLAYER FIV CONFLICT MODE ON - GREEN/RED
					// PLAYER TYPE: 3
					// C#000 conflictPlayerModes: (PlayerFiv: 3)
					if(ScoreCount.PlayerFivWeaponBool[0]==true && ScoreCount.PlayerFivShieldBool[1]==false
					&& conflictModeCount.cyloPlayerCount[4,1]==3 && conflictModeCount.cyloPlayerCount[4,0]==2
					&& transform.parent.gameObject.name=="PlayerFivConflictShip"){
						// Only the plain conflict ship with column-0 value 2 and the basic weapon
						// (slot 0) selected gets this circle laser. No energy threshold gates it;
						// EnergyUsage simply subtracts 30.
						basicGreenLaserShortRange=Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP5"),
						new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
						as GameObject;
						EnergyUsage(30.0f);
					}
						// Slot 0 false means a power-up is selected. Slots 1 to 13 are each tested
						// on their own with one pattern: require ammo and more energy than the
						// cost, pay, spawn, take one ammo, mark the slot used for colony and debug
						// tracking, and fall back to slot 0 once ammo reaches zero. Since the
						// tests are separate ifs, every slot whose flag is true fires on the same
						// press.
						if(ScoreCount.PlayerFivWeaponBool[0]==false){
							// Acute
							if(ScoreCount.PlayerFivWeaponBool[1]==true){
								// Strict greater-than: with exactly 10 energy Acute does not fire,
								// with 10.5 it fires and leaves 0.5 under energy switch 1 or 2.
								if(ScoreCount.PlayerFivWeaponCount[1]>0 && ScoreCount.PlayerFivEnergy>10.0f){
									EnergyUsage(10.0f);
									// Spawned 0.55 units ahead of the turret on x, with no
									// rotation.
									playerFivAcuteRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerFivRight"),
									new Vector3(rightTurretXpos+0.55f,rightTurretYpos,rightTurretZpos+0.0f),Quaternion.identity)
									as GameObject;
									ScoreCount.PlayerFivWeaponCount[1]=ScoreCount.PlayerFivWeaponCount[1]-1;


									// Colony
									if(ScoreCount.colonyCampaignActive==true){
										// The usage arrays are indexed by weapon slot, so Acute
										// always marks index 1 in the campaign, warfare and debug
										// arrays.
										ScoreCount.colonyCampaignPowerUpsUsed[1]=true;
									}
									if(ScoreCount.colonyWarfareActive==true){
										ScoreCount.colonyWarfarePowerUpsUsed[1]=true;
									}

									// Debug
									if(ScoreCount.extraDebugUnlocked==true){
										ScoreCount.debugPowerUpsUsed[1]=true;
									}

								}	
								// Runs even when the shot above did not fire, so selecting a slot
								// that already has zero ammo switches it off and reselects the
								// basic weapon on that press.
								if(ScoreCount.PlayerFivWeaponCount[1]==0){
									ScoreCount.PlayerFivWeaponBool[1]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
							}

							
							

						// Shard
						if(ScoreCount.PlayerFivWeaponBool[2]==true){
							// One ammo and 15 energy buy three shards from the same point, rotated
							// 35, 0 and -35 degrees about z.
							if(ScoreCount.PlayerFivWeaponCount[2]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								playerFivShard=Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,35))
									as GameObject;
								playerFivShard=Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								playerFivShard=Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,-35))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[2]=ScoreCount.PlayerFivWeaponCount[2]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[2]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[2]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[2]=true;
								}

							}	
							// Empty Shard ammo hands control back to slot 0, the same as for
							// Acute.
							if(ScoreCount.PlayerFivWeaponCount[2]==0){
								ScoreCount.PlayerFivWeaponBool[2]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						// Flame
						if(ScoreCount.PlayerFivWeaponBool[3]==true){
							if(ScoreCount.PlayerFivWeaponCount[3]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								// A single flame 0.525 units ahead on x; the shield branch fires
								// three in a fan.
								playerFivFlame=Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFiv"),
									new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[3]=ScoreCount.PlayerFivWeaponCount[3]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[3]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[3]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[3]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[3]==0){
								ScoreCount.PlayerFivWeaponBool[3]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}



						
						// Gamma
						if(ScoreCount.PlayerFivWeaponBool[4]==true){
							// Gamma needs more than 75 energy and spawns 5.175 units ahead of the
							// turret on x.
							if(ScoreCount.PlayerFivWeaponCount[4]>0 && ScoreCount.PlayerFivEnergy>75.0f){
								EnergyUsage(75.0f);
								playerFivGamma=Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"),
									new Vector3(rightTurretXpos+5.175f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[4]=ScoreCount.PlayerFivWeaponCount[4]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[4]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[4]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[4]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[4]==0){
								ScoreCount.PlayerFivWeaponBool[4]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						// Black Hole
						if(ScoreCount.PlayerFivWeaponBool[5]==true){
							// Black Hole costs 97.5: energy of exactly 97.5 does not fire, 98
							// fires and leaves 0.5 when the energy switch is 1 or 2.
							if(ScoreCount.PlayerFivWeaponCount[5]>0 && ScoreCount.PlayerFivEnergy>97.5f){
								EnergyUsage(97.5f);
								playerFivBlackHole=Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFiv"),
									new Vector3(rightTurretXpos+5.175f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[5]=ScoreCount.PlayerFivWeaponCount[5]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[5]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[5]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[5]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[5]==0){
								ScoreCount.PlayerFivWeaponBool[5]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						

						// Xenon
						if(ScoreCount.PlayerFivWeaponBool[6]==true){
							// Xenon fires one primary prefab straight ahead for 15 energy; the
							// shield branch fans three out.
							if(ScoreCount.PlayerFivWeaponCount[6]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								playerFivXenon=Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[6]=ScoreCount.PlayerFivWeaponCount[6]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[6]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[6]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[6]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[6]==0){
								ScoreCount.PlayerFivWeaponBool[6]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}




						

						// Homing Field
						if(ScoreCount.PlayerFivWeaponBool[7]==true){
							// The homing field needs more than 35 energy and spawns at the turret
							// with no offset.
							if(ScoreCount.PlayerFivWeaponCount[7]>0 && ScoreCount.PlayerFivEnergy>35.0f){
								EnergyUsage(35.0f);
								playerFivHomingField=Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[7]=ScoreCount.PlayerFivWeaponCount[7]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[7]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[7]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[7]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[7]==0){
								ScoreCount.PlayerFivWeaponBool[7]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						// Hydrochloric
						if(ScoreCount.PlayerFivWeaponBool[8]==true){
							if(ScoreCount.PlayerFivWeaponCount[8]>0 && ScoreCount.PlayerFivEnergy>10.0f){
								// Five identical hydrochloric prefabs are spawned at the same
								// position and rotation, while one ammo and 10 energy are charged
								// once after the loop rather than per copy.
								for(int i = 0; i < 5; i++){
									playerFivHydroChloric=Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"),
										new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
										as GameObject;
								}
								ScoreCount.PlayerFivWeaponCount[8]--;
								EnergyUsage(10.0f);


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[8]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[8]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[8]=true;
								}

							}
							
							if(ScoreCount.PlayerFivWeaponCount[8]==0){
								ScoreCount.PlayerFivWeaponBool[8]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						// Micro Nova
						if(ScoreCount.PlayerFivWeaponBool[9]==true){
							// Micro Nova needs more than 55 energy and spawns 0.2 units behind the
							// turret on x.
							if(ScoreCount.PlayerFivWeaponCount[9]>0 && ScoreCount.PlayerFivEnergy>55.0f){
								EnergyUsage(55.0f);
								playerFivMicronova=Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"),
									new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[9]=ScoreCount.PlayerFivWeaponCount[9]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[9]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[9]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[9]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[9]==0){
								ScoreCount.PlayerFivWeaponBool[9]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						

						// HyperGlow & HyperNova
						if(ScoreCount.PlayerFivWeaponBool[10]==true){
							// HyperGlow never takes ammo on a press; it stays selected until
							// energy reaches zero, and then its count is forced to 0.
							if(ScoreCount.PlayerFivWeaponCount[10]>0){
								// The static flag makes sure only one glow is spawned across
								// presses. It is cleared when energy reaches zero and in the
								// health-zero check at the end of Update.
								if(playerFivHyperglowActive==false){
									playerFivHyperglow=Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerFiv"),
										new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
										as GameObject;
										playerFivHyperglowActive = true;
								}
								// Turns on the continuous drain applied at the end of Update at
								// 7.5 per second, and also removes 25 × deltaTime right away; at
								// deltaTime 0.02 that is 0.5 energy.
								ScoreCount.PlayerFivEnergyDrain = true;
								if(ScoreCount.PlayerFivEnergyDrain==true){
									ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-Time.deltaTime*25.0f;
									}
								// A HyperNova is added on top only while energy is still above 55
								// after that drain, costing 55 through EnergyUsage.
								if(ScoreCount.PlayerFivEnergy>55.0f){
									EnergyUsage(55.0f);
									playerFivHypernova=Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"),
										new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
										as GameObject;
								}

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[10]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[10]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[10]=true;
								}

							}
								// Checked after every HyperGlow press whether or not ammo
								// remained: at zero or negative energy, the glow flag, slot
								// selection, drain and ammo are all reset together.
								if(ScoreCount.PlayerFivEnergy<=0.0f){
									playerFivHyperglowActive = false;
									ScoreCount.PlayerFivWeaponBool[10]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
									ScoreCount.PlayerFivEnergyDrain=false;
									ScoreCount.PlayerFivWeaponCount[10]=0;
								}
								// With ammo already at 0, the slot is dropped even while energy is
								// left.
								if(ScoreCount.PlayerFivWeaponCount[10]==0){
									ScoreCount.PlayerFivWeaponBool[10]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
						}


						// Kamikaze Glow & Kamikaze Nova
						if(ScoreCount.PlayerFivWeaponBool[11]==true){
							// Kamikaze has no energy threshold: each press spawns both a glow and
							// a nova, turns on both drains, takes 5 × deltaTime from energy and
							// from health at once, and uses one ammo.
							if(ScoreCount.PlayerFivWeaponCount[11]>0){
								playerFivKamikglow=Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerFiv"),
									new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								
								playerFivKamiknova=Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerFiv"),
									new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;


								ScoreCount.PlayerFivEnergyDrain = true;
								if(ScoreCount.PlayerFivEnergyDrain==true){
									ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-Time.deltaTime*5.0f;
								}
								// Health drain keeps running at 2 per second in the drain section
								// below until health reaches zero.
								ScoreCount.PlayerFivHealthDrain = true;
								if(ScoreCount.PlayerFivHealthDrain==true){
									ScoreCount.PlayerFivHealth=ScoreCount.PlayerFivHealth-Time.deltaTime*5.0f;
								}
								ScoreCount.PlayerFivWeaponCount[11]=ScoreCount.PlayerFivWeaponCount[11]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[11]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[11]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[11]=true;
								}

							}	
							// Zero Kamikaze ammo deselects the slot, but the drains it turned on
							// stay active until energy or health reaches zero.
							if(ScoreCount.PlayerFivWeaponCount[11]==0){
								ScoreCount.PlayerFivWeaponBool[11]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}



						// Bursts
						if(ScoreCount.PlayerFivWeaponBool[12]==true){
							// Bursts: one prefab 0.525 ahead on x for 15 energy; the shield branch
							// fires three.
							if(ScoreCount.PlayerFivWeaponCount[12]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								playerFivBursts=Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"),
									new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[12]=ScoreCount.PlayerFivWeaponCount[12]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[12]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[12]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[12]=true;
								}

							}
								if(ScoreCount.PlayerFivWeaponCount[12]==0){
									ScoreCount.PlayerFivWeaponBool[12]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
						}



						// Circular Shield
						if(ScoreCount.PlayerFivWeaponBool[13]==true){
							// Circular Shield spawns nothing in this component; it only charges 20
							// energy and one ammo and sets the usage flags.
							if(ScoreCount.PlayerFivWeaponCount[13]>0 && ScoreCount.PlayerFivEnergy>20.0f){
								EnergyUsage(20.0f);
								ScoreCount.PlayerFivWeaponCount[13]=ScoreCount.PlayerFivWeaponCount[13]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[13]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[13]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[13]=true;
								}

							}
								if(ScoreCount.PlayerFivWeaponCount[13]==0){
									ScoreCount.PlayerFivWeaponBool[13]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
						}


						}
					}

					// Shield branch: the same slots using mega prefabs or wider spreads, each also
					// passing ShieldUsage a stress equal to one tenth of its EnergyUsage cost,
					// e.g. Gamma 75 energy and 7.5 stress. Kamikaze adds no stress.
					if(ScoreCount.PlayerFivShieldBool[1]==true){

						// PLAYER FIV CONFLICT MODE ON - GREEN/RED
						if(ScoreCount.PlayerFivWeaponBool[0]==true && ScoreCount.PlayerFivEnergy>30.0f
						&& transform.parent.gameObject.name=="PlayerFivConflictShipGreen"){
							// Green ship mega short-range laser: unlike the no-shield circle
							// laser, it needs more than 30 energy and is picked by parent name
							// alone, without the count-table check.
							basicGreenLaserShortRange=Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP5"),
								new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
								as GameObject;
							EnergyUsage(30.0f);
							ShieldUsage(3.0f);
						}

						// PLAYER FIV CONFLICT MODE ON - BLUE/VIOLET
						if(ScoreCount.PlayerFivWeaponBool[0]==true && ScoreCount.PlayerFivEnergy>30.0f
						&& transform.parent.gameObject.name=="PlayerFivConflictShipBlue"){
							// Violet counterpart for the blue ship, with the same 30 energy and
							// 3.0 stress.
							basicGreenLaserShortRange=Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP5"),
								new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.identity)
								as GameObject;
							EnergyUsage(30.0f);
							ShieldUsage(3.0f);
						}

							// Same slot-by-slot pattern as the no-shield branch, with each fired
							// shot also charging shield stress.
							if(ScoreCount.PlayerFivWeaponBool[0]==false){
							// Acute
							if(ScoreCount.PlayerFivWeaponBool[1]==true){
								if(ScoreCount.PlayerFivWeaponCount[1]>0 && ScoreCount.PlayerFivEnergy>10.0f){
									EnergyUsage(10.0f);
									ShieldUsage(1.0f);
									// Acute uses its mega prefab at the same 0.55 x offset, adding
									// 1.0 stress.
									playerFivAcuteRight=Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP5"),
									new Vector3(rightTurretXpos+0.55f,rightTurretYpos,rightTurretZpos+0.0f),Quaternion.identity)
									as GameObject;
									ScoreCount.PlayerFivWeaponCount[1]=ScoreCount.PlayerFivWeaponCount[1]-1;


									// Colony
									if(ScoreCount.colonyCampaignActive==true){
										ScoreCount.colonyCampaignPowerUpsUsed[1]=true;
									}
									if(ScoreCount.colonyWarfareActive==true){
										ScoreCount.colonyWarfarePowerUpsUsed[1]=true;
									}

									// Debug
									if(ScoreCount.extraDebugUnlocked==true){
										ScoreCount.debugPowerUpsUsed[1]=true;
									}

								}	
								if(ScoreCount.PlayerFivWeaponCount[1]==0){
									ScoreCount.PlayerFivWeaponBool[1]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
							}

							
						// Shard
						if(ScoreCount.PlayerFivWeaponBool[2]==true){
							if(ScoreCount.PlayerFivWeaponCount[2]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Mega shards keep the 35, 0 and -35 degree fan with 1.5 stress.
								playerFivShard=Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP5"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,35))
									as GameObject;
								playerFivShard=Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP5"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								playerFivShard=Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP5"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,-35))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[2]=ScoreCount.PlayerFivWeaponCount[2]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[2]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[2]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[2]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[2]==0){
								ScoreCount.PlayerFivWeaponBool[2]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}

						// Flame
						if(ScoreCount.PlayerFivWeaponBool[3]==true){
							if(ScoreCount.PlayerFivWeaponCount[3]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Three flames fan out at -30, 0 and 30 degrees; the outer two sit
								// at 0.4 on x and 0.15 below or above the turret on y, the middle
								// one at the usual 0.525.
								playerFivFlame=Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFiv"),
									new Vector3(rightTurretXpos+0.400f,rightTurretYpos-0.15f,rightTurretZpos),Quaternion.Euler(0,0,-30))
									as GameObject;
								playerFivFlame=Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFiv"),
									new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								playerFivFlame=Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerFiv"),
									new Vector3(rightTurretXpos+0.400f,rightTurretYpos+0.15f,rightTurretZpos),Quaternion.Euler(0,0,30))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[3]=ScoreCount.PlayerFivWeaponCount[3]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[3]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[3]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[3]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[3]==0){
								ScoreCount.PlayerFivWeaponBool[3]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}

						
						// Gamma
						if(ScoreCount.PlayerFivWeaponBool[4]==true){
							if(ScoreCount.PlayerFivWeaponCount[4]>0 && ScoreCount.PlayerFivEnergy>75.0f){
								EnergyUsage(75.0f);
								ShieldUsage(7.5f);
								// In the shield branch three Gamma beams fan out at -45, 0 and 45
								// degrees from the turret itself, without the 5.175 x offset used
								// for the single beam.
								playerFivGamma=Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,-45))
									as GameObject;
								playerFivGamma=Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								playerFivGamma=Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,45))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[4]=ScoreCount.PlayerFivWeaponCount[4]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[4]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[4]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[4]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[4]==0){
								ScoreCount.PlayerFivWeaponBool[4]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}


						// Black Hole
						if(ScoreCount.PlayerFivWeaponBool[5]==true){
							if(ScoreCount.PlayerFivWeaponCount[5]>0 && ScoreCount.PlayerFivEnergy>97.5f){
								EnergyUsage(97.5f);
								ShieldUsage(9.75f);
								// Black Hole is unchanged apart from adding 9.75 stress, which
								// truncation in ShieldUsage turns into 9 points taken and 0.75
								// carried from an empty accumulator.
								playerFivBlackHole=Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerFiv"),
									new Vector3(rightTurretXpos+5.175f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[5]=ScoreCount.PlayerFivWeaponCount[5]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[5]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[5]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[5]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[5]==0){
								ScoreCount.PlayerFivWeaponBool[5]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}

						

						// Xenon
						if(ScoreCount.PlayerFivWeaponBool[6]==true){
							if(ScoreCount.PlayerFivWeaponCount[6]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Three Xenon prefabs at -60, 0 and 60 degrees about z.
								playerFivXenon=Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,-60))
									as GameObject;
								playerFivXenon=Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								playerFivXenon=Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,60))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[6]=ScoreCount.PlayerFivWeaponCount[6]-1;

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[6]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[6]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[6]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[6]==0){
								ScoreCount.PlayerFivWeaponBool[6]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}




						

						// Homing Field
						if(ScoreCount.PlayerFivWeaponBool[7]==true){
							if(ScoreCount.PlayerFivWeaponCount[7]>0 && ScoreCount.PlayerFivEnergy>35.0f){
								EnergyUsage(35.0f);
								ShieldUsage(3.5f);
								// The homing field keeps its single-prefab spawn and adds 3.5
								// stress.
								playerFivHomingField=Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerFiv"),
									new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[7]=ScoreCount.PlayerFivWeaponCount[7]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[7]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[7]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[7]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[7]==0){
								ScoreCount.PlayerFivWeaponBool[7]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}

						// Hydrochloric
						if(ScoreCount.PlayerFivWeaponBool[8]==true){
							if(ScoreCount.PlayerFivWeaponCount[8]>0 && ScoreCount.PlayerFivEnergy>10.0f){
								// The shield branch spawns one hydrochloric mega prefab instead of
								// five normal copies.
								playerFivHydroChloric=Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP5"),
										new Vector3(rightTurretXpos,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
										as GameObject;
								ScoreCount.PlayerFivWeaponCount[8]--;
								EnergyUsage(10.0f);
								ShieldUsage(1.0f);

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[8]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[8]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[8]=true;
								}

							}
							
							if(ScoreCount.PlayerFivWeaponCount[8]==0){
								ScoreCount.PlayerFivWeaponBool[8]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}

						// Micro Nova
						if(ScoreCount.PlayerFivWeaponBool[9]==true){
							if(ScoreCount.PlayerFivWeaponCount[9]>0 && ScoreCount.PlayerFivEnergy>55.0f){
								EnergyUsage(55.0f);
								ShieldUsage(5.5f);
								// Micro Nova keeps its -0.2 x offset and adds 5.5 stress.
								playerFivMicronova=Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"),
									new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[9]=ScoreCount.PlayerFivWeaponCount[9]-1;

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[9]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[9]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[9]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[9]==0){
								ScoreCount.PlayerFivWeaponBool[9]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}



						

						// HyperGlow & HyperNova
						if(ScoreCount.PlayerFivWeaponBool[10]==true){
							// Same HyperGlow flow as the no-shield branch; only the HyperNova adds
							// stress, the per-frame drain does not.
							if(ScoreCount.PlayerFivWeaponCount[10]>0){
								if(playerFivHyperglowActive==false){
									playerFivHyperglow=Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerFiv"),
										new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
										as GameObject;
										playerFivHyperglowActive = true;
								}
								ScoreCount.PlayerFivEnergyDrain = true;
								if(ScoreCount.PlayerFivEnergyDrain==true){
									ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-Time.deltaTime*25.0f;
									}
								if(ScoreCount.PlayerFivEnergy>55.0f){
									EnergyUsage(55.0f);
									ShieldUsage(5.5f);
									playerFivHypernova=Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"),
										new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
										as GameObject;
								}

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[10]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[10]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[10]=true;
								}

							}
								// Same reset as the no-shield branch once energy is used up.
								if(ScoreCount.PlayerFivEnergy<=0.0f){
									playerFivHyperglowActive = false;
									ScoreCount.PlayerFivWeaponBool[10]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
									ScoreCount.PlayerFivEnergyDrain=false;
									ScoreCount.PlayerFivWeaponCount[10]=0;
								}
								if(ScoreCount.PlayerFivWeaponCount[10]==0){
									ScoreCount.PlayerFivWeaponBool[10]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
						}


						// Kamikaze Glow & Kamikaze Nova
						if(ScoreCount.PlayerFivWeaponBool[11]==true){
							// Kamikaze in the shield branch matches the no-shield version exactly
							// and calls no ShieldUsage.
							if(ScoreCount.PlayerFivWeaponCount[11]>0){
								playerFivKamikglow=Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerFiv"),
									new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								
								playerFivKamiknova=Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerFiv"),
									new Vector3(rightTurretXpos-0.2f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;


								ScoreCount.PlayerFivEnergyDrain = true;
								if(ScoreCount.PlayerFivEnergyDrain==true){
									ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-Time.deltaTime*5.0f;
								}
								ScoreCount.PlayerFivHealthDrain = true;
								if(ScoreCount.PlayerFivHealthDrain==true){
									ScoreCount.PlayerFivHealth=ScoreCount.PlayerFivHealth-Time.deltaTime*5.0f;
								}
								ScoreCount.PlayerFivWeaponCount[11]=ScoreCount.PlayerFivWeaponCount[11]-1;


								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[11]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[11]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[11]=true;
								}

							}	
							if(ScoreCount.PlayerFivWeaponCount[11]==0){
								ScoreCount.PlayerFivWeaponBool[11]=false;
								ScoreCount.PlayerFivWeaponBool[0]=true;
							}
						}



						// Bursts
						if(ScoreCount.PlayerFivWeaponBool[12]==true){
							if(ScoreCount.PlayerFivWeaponCount[12]>0 && ScoreCount.PlayerFivEnergy>15.0f){
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Three bursts at -25, 0 and 25 degrees, all 0.525 ahead on x.
								playerFivBursts=Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"),
									new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,-25))
									as GameObject;
								playerFivBursts=Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"),
									new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0))
									as GameObject;
								playerFivBursts=Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"),
									new Vector3(rightTurretXpos+0.525f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,25))
									as GameObject;
								ScoreCount.PlayerFivWeaponCount[12]=ScoreCount.PlayerFivWeaponCount[12]-1;

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[12]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[12]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[12]=true;
								}

							}
								if(ScoreCount.PlayerFivWeaponCount[12]==0){
									ScoreCount.PlayerFivWeaponBool[12]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
						}



						// Circular Shield
						if(ScoreCount.PlayerFivWeaponBool[13]==true){
							// Circular Shield again spawns nothing and now also adds 2.0 stress.
							if(ScoreCount.PlayerFivWeaponCount[13]>0 && ScoreCount.PlayerFivEnergy>20.0f){
								EnergyUsage(20.0f);
								ShieldUsage(2.0f);
								ScoreCount.PlayerFivWeaponCount[13]=ScoreCount.PlayerFivWeaponCount[13]-1;

								// Colony
								if(ScoreCount.colonyCampaignActive==true){
									ScoreCount.colonyCampaignPowerUpsUsed[13]=true;
								}
								if(ScoreCount.colonyWarfareActive==true){
									ScoreCount.colonyWarfarePowerUpsUsed[13]=true;
								}

								// Debug
								if(ScoreCount.extraDebugUnlocked==true){
									ScoreCount.debugPowerUpsUsed[13]=true;
								}

							}
								if(ScoreCount.PlayerFivWeaponCount[13]==0){
									ScoreCount.PlayerFivWeaponBool[13]=false;
									ScoreCount.PlayerFivWeaponBool[0]=true;
								}
						}


						




						}

					}
					

					}
				}
			}

			// ENERGY & HEALTH USAGE & REDUCTION
			if(ScoreCount.PlayerFivEnergyDrain==true){
				// Runs every frame regardless of input: 7.5 energy per second while the drain is
				// on, so 30 energy lasts 4 seconds. The flag clears itself once energy reaches
				// zero or below.
				ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-Time.deltaTime*7.5f;
				if(ScoreCount.PlayerFivEnergy<=0.0f){
					ScoreCount.PlayerFivEnergyDrain=false;
				}
			}
			if(ScoreCount.PlayerFivHealthDrain==true){
				// Health falls at 2 per second while its drain is on; Kamikaze's per-press 5 ×
				// deltaTime comes on top of this.
				ScoreCount.PlayerFivHealth=ScoreCount.PlayerFivHealth-Time.deltaTime*2.0f;
				if(ScoreCount.PlayerFivHealth<=0.0f){
					ScoreCount.PlayerFivHealthDrain=false;
				}
			}

			// Extra safety while using Hyperglow or Kamikaze power up
			if(ScoreCount.PlayerFivEnergy<=0.0f){
				// Repeats the HyperGlow reset so it also happens on frames with no button press,
				// such as when the continuous drain empties energy between presses.
				ScoreCount.PlayerFivEnergyDrain=false;
				if(ScoreCount.PlayerFivWeaponBool[10]==true){
					playerFivHyperglowActive = false;
					ScoreCount.PlayerFivWeaponBool[10]=false;
					ScoreCount.PlayerFivWeaponBool[0]=true;
					ScoreCount.PlayerFivWeaponCount[10]=0;
			   }
			}
			// Health at zero ends the health drain and, if Kamikaze is selected, clears it along
			// with both glow flags and reselects slot 0.
			if(ScoreCount.PlayerFivHealth<=0.0f){
				ScoreCount.PlayerFivHealthDrain=false;
				if(ScoreCount.PlayerFivWeaponBool[11]==true){
					playerFivKamikglowActive = false;
					playerFivHyperglowActive = false;
					ScoreCount.PlayerFivWeaponBool[11]=false;
					ScoreCount.PlayerFivWeaponBool[0]=true;
					ScoreCount.PlayerFivWeaponCount[11]=0;
			   }
			}


	}

	/// <summary>
	/// Each call restarts the timer at 0.01675 and subtracts one frame's deltaTime, so it spawns
	/// only when that frame took at least 0.01675 s: deltaTime 0.02 leaves -0.00325 and spawns,
	/// 0.01 leaves 0.00675 and does not. The end prefab sits at a fixed x of 2.8 with the cached
	/// turret y and z.
	/// </summary>
	void enterHomingFieldEnd(){
		float timerHomingField = 0.01675f;
		timerHomingField = timerHomingField - Time.deltaTime;
		if(timerHomingField <= 0.0f){
			playerFivHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerFiv"),
				new Vector3(2.8f,rightTurretYpos,rightTurretZpos),Quaternion.Euler(0,0,0)) 
				as GameObject;
		}
	}
	
	/// <summary>
	/// Energy switch 1 charges energy only. Switch 2 charges energy and, when the health switch is
	/// on, takes the same amount from health: a 15-cost Shard then removes 15 from each. Any other
	/// switch value charges nothing.
	/// </summary>
	void EnergyUsage(float energy){
		if(ScoreCount.PlayerFivEnergySwitch==1){
				ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-energy;
			}
			if(ScoreCount.PlayerFivEnergySwitch==2){
				ScoreCount.PlayerFivEnergy=ScoreCount.PlayerFivEnergy-energy;
				if(ScoreCount.PlayerFivHealthSwitch==true){
					ScoreCount.PlayerFivHealth=ScoreCount.PlayerFivHealth-energy;
				}
			}
	}
	
	/// <summary>
	/// Stress accumulates and only whole units leave shield slot 1's count: 1.5 is above 1, so 1 is
	/// taken and 0.5 kept; another 1.5 makes 2.0, so 2 is taken and 0 kept.
	/// </summary>
	void ShieldUsage(float shieldStress){
		shieldUsageCount+=shieldStress;
			// Strict greater-than: a lone 1.0 from an empty accumulator is not taken, so one Acute
			// or Hydrochloric shot costs no shield points until a second brings the total to 2.0.
			if(shieldUsageCount>1){
				// The int cast truncates, so an accumulated 9.75 removes 9 points and the next
				// line leaves 0.75 for later calls.
				ScoreCount.PlayerFivShieldCount[1]=ScoreCount.PlayerFivShieldCount[1]-(int)shieldUsageCount;
				shieldUsageCount-=(int)shieldUsageCount;
			}
	}
	
	
	
	
}
