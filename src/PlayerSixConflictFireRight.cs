/*
 * Reads player six's fire buttons each frame and spawns projectile prefabs at this object's
 * position, charging energy, shield and power-up stock kept in static ScoreCount state. The
 * left-laser button fires a basic or mega laser, chosen by shield slot 1 and by the name of the
 * parent ship. The power-up button dispatches on ScoreCount.PlayerSixWeaponBool: slot 0 is the
 * default shot, and each other slot is a power-up whose remaining uses sit in PlayerSixWeaponCount
 * at the same index. When a count reaches zero its slot is cleared and slot 0 is selected again.
 * After input, Update runs the energy and health drains started by the hyper and kamik power-ups,
 * while EnergyUsage and ShieldUsage apply the fixed costs.
 */
using UnityEngine;

/// <summary>
/// Meant to sit on a child of a ship object, because every firing branch compares
/// transform.parent's name against the ship names it accepts.
/// </summary>
public class PlayerSixConflictFireRight : MonoBehaviour {

	//player's prefabs and attributes
	public GameObject basicGreenLaserRight;
	/// <summary>
	/// The turret coordinates are overwritten at the start of each Update, so values typed into the
	/// inspector do not survive past the first frame.
	/// </summary>
	public float rightTurretXpos;
	public float rightTurretYpos;
	public float rightTurretZpos;
	/// <summary>
	/// The GameObject fields below only hold the instance spawned most recently; a volley of three
	/// overwrites the same field, so only the last spawned object stays referenced.
	/// </summary>
	public GameObject basicGreenLaserShortRange;
	public GameObject playerSixAcuteRight;
	public GameObject playerSixShard;
	public GameObject playerSixFlame;
	public GameObject playerSixGamma;
	public GameObject playerSixBlackHole;
	public GameObject playerSixXenon;
	public GameObject playerSixHomingField;
	public GameObject playerSixHomingFieldEnd;
	public GameObject playerSixHoming;
	public GameObject playerSixHydroChloric;
	public GameObject playerSixMicronova;
	public GameObject playerSixHypernova;
	public GameObject playerSixHyperglow;
	public GameObject playerSixKamiknova;
	public GameObject playerSixKamikglow;
	/// <summary>
	/// Static, so this flag is shared by every instance of this component; it stops a second
	/// hyperglow from spawning while one is active, and it is cleared only when energy or health
	/// reaches zero.
	/// </summary>
	public static bool playerSixHyperglowActive = false;
	/// <summary>
	/// Nothing in this component reads these two flags; only the health-out branch of Update writes
	/// playerSixKamikglowActive.
	/// </summary>
	public bool playerSixKamiknovaActive = false;
	public bool playerSixKamikglowActive = false;
	public GameObject playerSixBursts;
	public GameObject playerSixMegaBasicRight;
	//player's prefabs and attributes

	float shieldUsageCount;
	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		// The position is copied before any input is handled, so every projectile spawned this
		// frame starts from where the turret is now.
		rightTurretXpos = transform.position.x;
		rightTurretYpos = transform.position.y;
		rightTurretZpos = transform.position.z;

		// GetButtonDown is true only on the frame the button goes down, so holding the button
		// fires one shot per press.
		if(Input.GetButtonDown("LeftLaserP6")){//left shoulder
			// Green-ship case: needs debug controls and debug pause off, player six on screen,
			// mode 3 in conflictCyloGreenRed's first slot, and a parent named
			// PlayerSixConflictShipGreen.
			if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerSixOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerSixConflictShipGreen"){	

				// With shield slot 1 off, the basic laser costs 0.5 energy; the shield-on branch
				// below fires the mega laser for 1 energy instead, and the two tests exclude each
				// other, so each press spawns one laser.
				if(!ScoreCount.PlayerSixShieldBool[1]){
			basicGreenLaserRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}

				// Nothing in the branch above changes shield slot 1, so this test cannot also pass
				// on the same press.
				if(ScoreCount.PlayerSixShieldBool[1]){
					playerSixMegaBasicRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1f);
				} 
			}

			// Blue-ship case: the same basic and mega pair as the green case, gated on
			// conflictCyloBlueViolet's first mode being 3 and a parent named
			// PlayerSixConflictShipBlue.
			if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerSixOnScreen && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerSixConflictShipBlue"){
				
				if(!ScoreCount.PlayerSixShieldBool[1]){
					basicGreenLaserRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				
				if(ScoreCount.PlayerSixShieldBool[1]){
					playerSixMegaBasicRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1f);
				} 
			}

			// Plain-ship case: cyloPlayerCount[5,1] must be 3 and cyloPlayerCount[5,0] must be 1;
			// the next block is identical except it requires 2.
			if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerSixOnScreen && conflictModeCount.cyloPlayerCount[5,1] == 3 && conflictModeCount.cyloPlayerCount[5,0] == 1 && transform.parent.gameObject.name =="PlayerSixConflictShip"){

				if(!ScoreCount.PlayerSixShieldBool[1]){
					basicGreenLaserRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				
				if(ScoreCount.PlayerSixShieldBool[1]){
					playerSixMegaBasicRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1f);
				} 
			}

			// Shares its laser behaviour with the case above; only the value required in
			// cyloPlayerCount[5,0] differs.
			if(!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerSixOnScreen && conflictModeCount.cyloPlayerCount[5,1] == 3 && conflictModeCount.cyloPlayerCount[5,0] == 2 && transform.parent.gameObject.name =="PlayerSixConflictShip"){

				if(!ScoreCount.PlayerSixShieldBool[1]){
					basicGreenLaserRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				
				if(ScoreCount.PlayerSixShieldBool[1]){
					playerSixMegaBasicRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1f);
				} 
			}

		}//left trigger pressed

//-------------------------------------------------------POWER UP FIRE LEFT-------------------------

		if(Input.GetButtonDown("PowerUpLaserP6")  && ScoreCount.PlayerSixOnScreen && !ScoreCount.debugControls && !ScoreCount.debugPause){//left

			// The power-up button splits on shield slot 1: this branch fires the normal
			// projectiles, and the shield-on branch further down fires the mega versions, which
			// also call ShieldUsage.
			if(!ScoreCount.PlayerSixShieldBool[1]){

				// A default-slot circle laser for 30 energy, fired only from the plain ship when
				// cyloPlayerCount[5,1] is 3 and cyloPlayerCount[5,0] is 2.
				if(ScoreCount.PlayerSixWeaponBool[0] == true && ScoreCount.PlayerSixShieldBool[1] == false && conflictModeCount.cyloPlayerCount[5,1] == 3 && conflictModeCount.cyloPlayerCount[5,0] == 2 && transform.parent.gameObject.name =="PlayerSixConflictShip"){
					basicGreenLaserShortRange = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(30f);
				}

				// Any power-up slot fires only while slot 0 is off. The slot blocks below are
				// separate ifs rather than an else chain, so every slot whose flag is set is tried
				// on the same press.
				if(ScoreCount.PlayerSixWeaponBool[0] == false){
					if(ScoreCount.PlayerSixWeaponBool[1] == true){
						// The energy test is strict: with exactly 10 energy the acute shot does
						// not fire, while 10.1 fires it and leaves 0.1 under energy switch 1.
						if(ScoreCount.PlayerSixWeaponCount[1] > 0 && ScoreCount.PlayerSixEnergy > 10){
							EnergyUsage(10f);
							playerSixAcuteRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3 (rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
							// Each use spends one from this slot's count. The three flags that
							// follow mark slot 1 as used for whichever of the campaign, warfare or
							// debug modes is active, using the same index as the weapon slot.
							ScoreCount.PlayerSixWeaponCount[1] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[1] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[1] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[1] = true; 
						}
						// Checked even when nothing fired, so a slot that is selected with a count
						// of zero reverts to slot 0 on the next press.
						if(ScoreCount.PlayerSixWeaponCount[1] == 0){
							ScoreCount.PlayerSixWeaponBool[1] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}

					}//acute right
					
					if(ScoreCount.PlayerSixWeaponBool[2] == true){
						// Shard and the other 15-energy slots need more than 15 energy and at
						// least one use; one press spends one use however many projectiles it
						// spawns.
						if(ScoreCount.PlayerSixWeaponCount[2] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							// Three shards spawn at the turret, rotated +35, 0 and -35 degrees
							// about z, making a fan; their movement comes from the prefab.
							playerSixShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
							playerSixShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerSixShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[2] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[2] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[2] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[2] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[2] == 0){
							ScoreCount.PlayerSixWeaponBool[2] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//shard right
					
					if(ScoreCount.PlayerSixWeaponBool[3] == true){	
						if(ScoreCount.PlayerSixWeaponCount[3] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							playerSixFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSix"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[3] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[3] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[3] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[3] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[3] == 0){
							ScoreCount.PlayerSixWeaponBool[3] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//flames
					
					if(ScoreCount.PlayerSixWeaponBool[4] == true){
						// Gamma costs 75 and spawns 5.175 units ahead in x; black hole below uses
						// the same offset but needs more than 97.5 energy.
						if(ScoreCount.PlayerSixWeaponCount[4] > 0 && ScoreCount.PlayerSixEnergy > 75){
							EnergyUsage(75f);
							playerSixGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[4] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[4] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[4] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[4] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[4] == 0){
							ScoreCount.PlayerSixWeaponBool[4] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//gamma

					if(ScoreCount.PlayerSixWeaponBool[5] == true){	
						// Energy is a float here, so with 97.5 exactly the check fails and the
						// black hole stays unfired until energy rises above it.
						if(ScoreCount.PlayerSixWeaponCount[5] > 0 && ScoreCount.PlayerSixEnergy > 97.5){
							EnergyUsage(97.5f);
							playerSixBlackHole = Instantiate (Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerSix"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[5] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[5] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[5] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[5] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[5] == 0){
							ScoreCount.PlayerSixWeaponBool[5] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//black hole

					if(ScoreCount.PlayerSixWeaponBool[6] == true){	
						if(ScoreCount.PlayerSixWeaponCount[6] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							playerSixXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[6] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[6] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[6] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[6] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[6] == 0){
							ScoreCount.PlayerSixWeaponBool[6] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//xenon

					if(ScoreCount.PlayerSixWeaponBool[7] == true){	
						// The homing field costs 35 energy and one use and spawns at the turret
						// itself with no offset.
						if(ScoreCount.PlayerSixWeaponCount[7] > 0 && ScoreCount.PlayerSixEnergy > 35){
							EnergyUsage(35f);
							playerSixHomingField = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[7] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[7] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[7] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[7] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[7] == 0){
							ScoreCount.PlayerSixWeaponBool[7] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//homingField

					if(ScoreCount.PlayerSixWeaponBool[8] == true){
						if(ScoreCount.PlayerSixWeaponCount[8] > 0 && ScoreCount.PlayerSixEnergy > 10){
							// Five hydrochloric prefabs spawn at the same point and rotation in
							// one press, yet only one use and 10 energy are charged, after the
							// spawns.
							for(int i = 0; i < 5; ++i){
								playerSixHydroChloric = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3 (rightTurretXpos,  rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							}
							ScoreCount.PlayerSixWeaponCount[8] --;
							EnergyUsage(10f);
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[8] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[8] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[8] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[8] == 0){
							ScoreCount.PlayerSixWeaponBool[8] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//hydro

					if(ScoreCount.PlayerSixWeaponBool[9] == true){
						if(ScoreCount.PlayerSixWeaponCount[9] > 0 && ScoreCount.PlayerSixEnergy > 55){
							EnergyUsage(55f);
							// The micronova spawns 0.2 units behind the turret in x and costs 55
							// energy and one use.
							playerSixMicronova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[9] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[9] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[9] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[9] = true; 
						}
						
						if(ScoreCount.PlayerSixWeaponCount[9] == 0){
							ScoreCount.PlayerSixWeaponBool[9] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//micronova

					if(ScoreCount.PlayerSixWeaponBool[10] == true){
						if(ScoreCount.PlayerSixWeaponCount[10] > 0){
							// The glow spawns only once per activation, guarded by the static
							// flag; each later press adds only the energy drain and, when there is
							// energy, a hypernova.
							if(!playerSixHyperglowActive){
								playerSixHyperglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerSix"), new Vector3 (rightTurretXpos - 0.2f,  rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
								playerSixHyperglowActive = true;
							}
							// Starting the drain makes the tail of Update remove 7.5 energy per
							// second. This press also removes 25 × deltaTime once, so a 0.02 s
							// frame takes another 0.5 energy.
							ScoreCount.PlayerSixEnergyDrain = true;
							if(ScoreCount.PlayerSixEnergyDrain)	ScoreCount.PlayerSixEnergy -= Time.deltaTime * 25; 
							// Each press with more than 55 energy left spends 55 and spawns a
							// hypernova. The count for this slot is never decremented here, so the
							// slot ends when energy reaches zero and the count is set to 0.
							if(ScoreCount.PlayerSixEnergy > 55){
								EnergyUsage(55f);	
								playerSixHypernova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSix"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							}

							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[10] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[10] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[10] = true; 
						}					
						// When energy is used up, the hyper slot is shut down completely: glow
						// flag cleared, slot 0 selected, drain stopped and count zeroed. That zero
						// then also trips the count check below.
						if(ScoreCount.PlayerSixEnergy <= 0){
							playerSixHyperglowActive = false;
							ScoreCount.PlayerSixWeaponBool[10] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
							ScoreCount.PlayerSixEnergyDrain = false;
							ScoreCount.PlayerSixWeaponCount[10] = 0;
						}
						
						if(ScoreCount.PlayerSixWeaponCount[10] == 0){
							ScoreCount.PlayerSixWeaponBool[10] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//hyper
					
					if(ScoreCount.PlayerSixWeaponBool[11] == true){
						if(ScoreCount.PlayerSixWeaponCount[11] > 0){

							// Every press with uses left spawns a new glow and nova pair, unlike
							// hyper, which spawns its glow once.
							playerSixKamikglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerSix"), new Vector3 (rightTurretXpos - 0.2f,  rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							playerSixKamiknova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerSix"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							// Starts both drains, so the tail of Update keeps removing 7.5 energy
							// and 2 health per second. This press also removes 5 × deltaTime from
							// each; a 0.02 s frame takes 0.1 of each.
							ScoreCount.PlayerSixEnergyDrain = true;
							if(ScoreCount.PlayerSixEnergyDrain)	ScoreCount.PlayerSixEnergy -= Time.deltaTime * 5; 
							ScoreCount.PlayerSixHealthDrain = true;
							if(ScoreCount.PlayerSixHealthDrain)	ScoreCount.PlayerSixHealth -= Time.deltaTime * 5; 
							// Each press spends one use; the health-out check at the end of Update
							// clears the slot if health runs out first.
							ScoreCount.PlayerSixWeaponCount[11] -= 1;

							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[11] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[11] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[11] = true; 
						}					
												
						if(ScoreCount.PlayerSixWeaponCount[11] == 0){
							ScoreCount.PlayerSixWeaponBool[11] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//kamik
					
					if(ScoreCount.PlayerSixWeaponBool[12] == true){
						if(ScoreCount.PlayerSixWeaponCount[12] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							playerSixBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[12] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[12] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[12] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[12] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[12] == 0){
							ScoreCount.PlayerSixWeaponBool[12] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//bursts

					// Slot 13 only spends 20 energy and one use; this component spawns no object
					// for it.
					if(ScoreCount.PlayerSixWeaponBool[13] == true){
						if(ScoreCount.PlayerSixWeaponCount[13] > 0 && ScoreCount.PlayerSixEnergy > 20){
							EnergyUsage(20f);
							ScoreCount.PlayerSixWeaponCount[13] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[13] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[13] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[13] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[13] == 0){
							ScoreCount.PlayerSixWeaponBool[13] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//boson
				}
			}//Shield Off Power Up


			// Shield-on branch: the same slots as above, but most spawn mega prefabs or three-way
			// volleys, and each also passes a shield cost to ShieldUsage, one tenth of its energy
			// cost.
			if(ScoreCount.PlayerSixShieldBool[1]){		 

				// Green and blue ships fire colour-matched short-range mega lasers from slot 0
				// when energy is above 30. Each costs 30 energy and 3 shield.
				if(ScoreCount.PlayerSixWeaponBool[0] == true && ScoreCount.PlayerSixEnergy > 30  && transform.parent.gameObject.name =="PlayerSixConflictShipGreen"){
					basicGreenLaserShortRange = Instantiate (Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(30f);
					ShieldUsage(3f);
				}

				if(ScoreCount.PlayerSixWeaponBool[0] == true && ScoreCount.PlayerSixEnergy > 30  && transform.parent.gameObject.name =="PlayerSixConflictShipBlue"){
					basicGreenLaserShortRange = Instantiate (Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(30f);
					ShieldUsage(3f);
				}

				// The plain-ship circle mega laser uses the same cyloPlayerCount values as the
				// shield-off circle shot and costs 30 energy and 3 shield.
				if(ScoreCount.PlayerSixWeaponBool[0] == true && ScoreCount.PlayerSixShieldBool[1] == true && conflictModeCount.cyloPlayerCount[5,1] == 3 && conflictModeCount.cyloPlayerCount[5,0] == 2 && transform.parent.gameObject.name =="PlayerSixConflictShip"){
					basicGreenLaserShortRange = Instantiate (Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP6"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(30f);
					ShieldUsage(3f);
				}
				
				if(ScoreCount.PlayerSixWeaponBool[0] == false){
					if(ScoreCount.PlayerSixWeaponBool[1] == true){
						// Acute spends 10 energy and 1 shield stress. A stress of exactly 1 leaves
						// shieldUsageCount at 1, which is not above 1, so no shield is taken until
						// the next shield-costing shot.
						if(ScoreCount.PlayerSixWeaponCount[1] > 0 && ScoreCount.PlayerSixEnergy > 10){
							EnergyUsage(10f);
							ShieldUsage(1f);
							playerSixAcuteRight = Instantiate (Resources.Load("Prefabs/2D/Weaponry/acuteMegaP6"), new Vector3 (rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
							ScoreCount.PlayerSixWeaponCount[1] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[1] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[1] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[1] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[1] == 0){
							ScoreCount.PlayerSixWeaponBool[1] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//acute Shield On
					
					if(ScoreCount.PlayerSixWeaponBool[2] == true){
						if(ScoreCount.PlayerSixWeaponCount[2] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							// 1.5 stress from zero takes one shield point at once and carries 0.5;
							// a second call brings the total to 2.0, takes two more, and carries
							// nothing.
							ShieldUsage(1.5f);
							playerSixShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 35f)) as GameObject;
							playerSixShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerSixShard = Instantiate (Resources.Load("Prefabs/2D/Weaponry/shardMegaP6"), new Vector3 (rightTurretXpos , rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, -35f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[2] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[2] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[2] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[2] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[2] == 0){
							ScoreCount.PlayerSixWeaponBool[2] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//shard Shield On
					
					if(ScoreCount.PlayerSixWeaponBool[3] == true){	
						if(ScoreCount.PlayerSixWeaponCount[3] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Flames fan out as three prefabs at −30, 0 and +30 degrees. The side
							// ones sit 0.4 ahead and 0.15 below or above, the middle one 0.525
							// ahead.
							playerSixFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSix"), new Vector3 (rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0f, 0f, -30f)) as GameObject;
							playerSixFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSix"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerSixFlame = Instantiate (Resources.Load("Prefabs/2D/Weaponry/flamesPlayerSix"), new Vector3 (rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0f, 0f, 30f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[3] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[3] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[3] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[3] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[3] == 0){
							ScoreCount.PlayerSixWeaponBool[3] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//flame Shield On
					
					if(ScoreCount.PlayerSixWeaponBool[4] == true){
						if(ScoreCount.PlayerSixWeaponCount[4] > 0 && ScoreCount.PlayerSixEnergy > 75){
							EnergyUsage(75f);
							ShieldUsage(7.5f);
							// The shielded gamma fires three beams from the turret itself at −45,
							// 0 and +45 degrees, unlike the unshielded single beam placed 5.175
							// ahead.
							playerSixGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, -45f)) as GameObject;
							playerSixGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerSixGamma = Instantiate (Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 45f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[4] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[4] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[4] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[4] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[4] == 0){
							ScoreCount.PlayerSixWeaponBool[4] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//gamma Shield On

					if(ScoreCount.PlayerSixWeaponBool[5] == true){	
						// The shielded black hole matches the unshielded one apart from the 9.75
						// shield stress; one call takes nine shield points and carries 0.75.
						if(ScoreCount.PlayerSixWeaponCount[5] > 0 && ScoreCount.PlayerSixEnergy > 97.5){
							EnergyUsage(97.5f);
							ShieldUsage(9.75f);
							playerSixBlackHole = Instantiate (Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerSix"), new Vector3 (rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[5] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[5] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[5] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[5] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[5] == 0){
							ScoreCount.PlayerSixWeaponBool[5] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//black hole Shield On

					if(ScoreCount.PlayerSixWeaponBool[6] == true){	
						if(ScoreCount.PlayerSixWeaponCount[6] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// Xenon fires a wider fan than shard, at −60, 0 and +60 degrees.
							playerSixXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, -60f)) as GameObject;
							playerSixXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerSixXenon = Instantiate (Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 60f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[6] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[6] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[6] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[6] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[6] == 0){
							ScoreCount.PlayerSixWeaponBool[6] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//xenon right mega

					if(ScoreCount.PlayerSixWeaponBool[7] == true){	
						if(ScoreCount.PlayerSixWeaponCount[7] > 0 && ScoreCount.PlayerSixEnergy > 35){
							EnergyUsage(35f);
							ShieldUsage(3.5f);
							playerSixHomingField = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerSix"), new Vector3 (rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[7] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[7] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[7] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[7] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[7] == 0){
							ScoreCount.PlayerSixWeaponBool[7] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//homingField right mega
					
					if(ScoreCount.PlayerSixWeaponBool[8] == true){
						if(ScoreCount.PlayerSixWeaponCount[8] > 0 && ScoreCount.PlayerSixEnergy > 10){
							// In the shielded version a single hydrochloric mega prefab replaces
							// the five plain ones, at the same cost of 10 energy plus 1 shield
							// stress.
							playerSixHydroChloric = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP6"), new Vector3 (rightTurretXpos,  rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[8] --;
							EnergyUsage(10f);
							ShieldUsage(1f);
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[8] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[8] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[8] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[8] == 0){
							ScoreCount.PlayerSixWeaponBool[8] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//hydro MEGA!!

					if(ScoreCount.PlayerSixWeaponBool[9] == true){
						if(ScoreCount.PlayerSixWeaponCount[9] > 0 && ScoreCount.PlayerSixEnergy > 55){
							EnergyUsage(55f);
							ShieldUsage(5.5f);
							playerSixMicronova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[9] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[9] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[9] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[9] = true; 
						}
						
						if(ScoreCount.PlayerSixWeaponCount[9] == 0){
							ScoreCount.PlayerSixWeaponBool[9] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//micronova right mega

					if(ScoreCount.PlayerSixWeaponBool[10] == true){
						if(ScoreCount.PlayerSixWeaponCount[10] > 0){
							// Shares the static glow flag with the shield-off branch, so switching
							// shield state during hyper does not spawn a second glow.
							if(!playerSixHyperglowActive){
								playerSixHyperglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerSix"), new Vector3 (rightTurretXpos - 0.2f,  rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
								playerSixHyperglowActive = true;
							}
							ScoreCount.PlayerSixEnergyDrain = true;
							if(ScoreCount.PlayerSixEnergyDrain)	ScoreCount.PlayerSixEnergy -= Time.deltaTime * 25; 
							// Each hypernova here also costs 5.5 shield stress, which takes five
							// shield points and carries 0.5.
							if(ScoreCount.PlayerSixEnergy > 55){
								EnergyUsage(55f);
								ShieldUsage(5.5f);	
								playerSixHypernova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSix"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							}
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[10] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[10] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[10] = true; 
						}					
						// The same shutdown as the shield-off hyper branch when energy is gone.
						if(ScoreCount.PlayerSixEnergy <= 0){
							playerSixHyperglowActive = false;
							ScoreCount.PlayerSixWeaponBool[10] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
							ScoreCount.PlayerSixEnergyDrain = false;
							ScoreCount.PlayerSixWeaponCount[10] = 0;
						}
						
						if(ScoreCount.PlayerSixWeaponCount[10] == 0){
							ScoreCount.PlayerSixWeaponBool[10] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//hyper FORCE FIELD!
					
					if(ScoreCount.PlayerSixWeaponBool[11] == true){
						if(ScoreCount.PlayerSixWeaponCount[11] > 0){
							
							// The shielded kamik press spawns the same glow and nova and runs the
							// same drains as the unshielded one; no ShieldUsage call is made.
							playerSixKamikglow = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerSix"), new Vector3 (rightTurretXpos - 0.2f,  rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							playerSixKamiknova = Instantiate (Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerSix"), new Vector3 (rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
							ScoreCount.PlayerSixEnergyDrain = true;
							if(ScoreCount.PlayerSixEnergyDrain)	ScoreCount.PlayerSixEnergy -= Time.deltaTime * 5; 
							ScoreCount.PlayerSixHealthDrain = true;
							if(ScoreCount.PlayerSixHealthDrain)	ScoreCount.PlayerSixHealth -= Time.deltaTime * 5; 
							ScoreCount.PlayerSixWeaponCount[11] -= 1;

							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[11] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[11] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[11] = true; 
						}					
						
						if(ScoreCount.PlayerSixWeaponCount[11] == 0){
							ScoreCount.PlayerSixWeaponBool[11] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
					}//kamik FORCE FIELD!
					
					if(ScoreCount.PlayerSixWeaponBool[12] == true){
						if(ScoreCount.PlayerSixWeaponCount[12] > 0 && ScoreCount.PlayerSixEnergy > 15){
							EnergyUsage(15f);
							ShieldUsage(1.5f);
							// The bursts volley uses three copies, all 0.525 ahead, rotated −25, 0
							// and +25 degrees.
							playerSixBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, -25f)) as GameObject;
							playerSixBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject;
							playerSixBursts = Instantiate (Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3 (rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f, 0f, 25f)) as GameObject;
							ScoreCount.PlayerSixWeaponCount[12] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[12] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[12] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[12] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[12] == 0){
							ScoreCount.PlayerSixWeaponBool[12] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//bursts

					// Slot 13 shielded spends 20 energy, 2 shield stress and one use; like the
					// unshielded version it spawns nothing here.
					if(ScoreCount.PlayerSixWeaponBool[13] == true){
						if(ScoreCount.PlayerSixWeaponCount[13] > 0 && ScoreCount.PlayerSixEnergy > 20){
							EnergyUsage(20f);
							ShieldUsage(2f);
							ScoreCount.PlayerSixWeaponCount[13] -= 1;
							if(ScoreCount.colonyCampaignActive) ScoreCount.colonyCampaignPowerUpsUsed[13] = true; 
							if(ScoreCount.colonyWarfareActive) ScoreCount.colonyWarfarePowerUpsUsed[13] = true; 
							if(ScoreCount.extraDebugUnlocked) ScoreCount.debugPowerUpsUsed[13] = true; 
						}
						if(ScoreCount.PlayerSixWeaponCount[13] == 0){
							ScoreCount.PlayerSixWeaponBool[13] = false;
							ScoreCount.PlayerSixWeaponBool[0] = true;
						}
						
					}//boson Shield On
				}
			}//Shield On Power Up

		}
		//power up ability pressed left 

		if(ScoreCount.PlayerSixEnergyDrain){
			// Runs every frame the drain flag is set, not just on presses; at 7.5 per second, 30
			// energy takes 4 seconds to run out.
			ScoreCount.PlayerSixEnergy -= Time.deltaTime * 7.5f;
			if(ScoreCount.PlayerSixEnergy <= 0){
				ScoreCount.PlayerSixEnergyDrain = false;
			}
		}

		// Health drains at 2 per second once kamik has started it, until health is at or below
		// zero.
		if(ScoreCount.PlayerSixHealthDrain){
			ScoreCount.PlayerSixHealth -= Time.deltaTime * 2;
			if(ScoreCount.PlayerSixHealth <= 0) {
				ScoreCount.PlayerSixHealthDrain = false;
			}
		}


		// A second check on energy, outside the button handler, so hyper shuts down on the frame
		// the drain empties energy even when no button is pressed.
		if(ScoreCount.PlayerSixEnergy <= 0){
			ScoreCount.PlayerSixEnergyDrain = false;
			if(ScoreCount.PlayerSixWeaponBool[10]){
				playerSixHyperglowActive = false;
				ScoreCount.PlayerSixWeaponBool[10] = false;
				ScoreCount.PlayerSixWeaponBool[0] = true;
				ScoreCount.PlayerSixWeaponCount[10] = 0;
			}
		}

		// When health is gone, the health drain stops and, if kamik is still selected, its slot is
		// cleared and slot 0 restored. The static hyperglow flag is also reset here.
		if(ScoreCount.PlayerSixHealth <= 0){
			ScoreCount.PlayerSixHealthDrain = false;
			if(ScoreCount.PlayerSixWeaponBool[11]){
				playerSixKamikglowActive = false;
				playerSixHyperglowActive = false;
				ScoreCount.PlayerSixWeaponBool[11] = false;
				ScoreCount.PlayerSixWeaponBool[0] = true;
				ScoreCount.PlayerSixWeaponCount[11] = 0;
			}
		}


	}//update

	/// <summary>
	/// Spawns the homing-field end prefab at a fixed x of 2.8, taking y and z from the turret as
	/// last copied in Update.
	/// </summary>
	void enterHomingFieldEnd(){
		float currentHomingFieldEndCooldown = 0.01675f;
		currentHomingFieldEndCooldown -= Time.deltaTime;
		// The countdown is a local that starts at 0.01675 on every call, so the prefab spawns only
		// on a call whose frame deltaTime is at least 0.01675.
		if(currentHomingFieldEndCooldown <= 0){
			playerSixHomingFieldEnd = Instantiate (Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerSix"), new Vector3 (2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0f,0f, 0f)) as GameObject;
		}
	}//homingField End


	/// <summary>
	/// Applies a fixed energy cost according to ScoreCount.PlayerSixEnergySwitch. Any value other
	/// than 1 or 2 charges nothing, and nothing stops energy from going below zero.
	/// </summary>
	void EnergyUsage(float energy){//closure energy usage
		
		//energy usage 
		if(ScoreCount.PlayerSixEnergySwitch == 1){
			ScoreCount.PlayerSixEnergy -= energy;
		}
		
		// With switch 2 and the health switch on, the same amount comes off health too: a
		// 30-energy shot also costs 30 health.
		if(ScoreCount.PlayerSixEnergySwitch == 2){
			ScoreCount.PlayerSixEnergy -= energy;
			if(ScoreCount.PlayerSixHealthSwitch){
				ScoreCount.PlayerSixHealth -= energy;
			}
		}
		
	}//closure energy usage
	
	/// <summary>
	/// Turns fractional shield stress into whole shield points by keeping the fraction in
	/// shieldUsageCount, an instance field that starts at 0 and persists between calls.
	/// </summary>
	void ShieldUsage(float shieldStress){//closure shield usage
		
		shieldUsageCount += shieldStress;
		
		// The test is strict, so a total of exactly 1 is kept rather than spent; whole points are
		// taken only once the total exceeds 1.
		if(shieldUsageCount > 1){
			
			// The cast truncates toward zero: a total of 3.5 removes 3 from
			// PlayerSixShieldCount[1].
			ScoreCount.PlayerSixShieldCount[1] -= (int)shieldUsageCount;
			
			// Keeps only the fractional remainder, so 3.5 leaves 0.5 to add to the next call's
			// stress.
			shieldUsageCount -= (int)shieldUsageCount;
		}
	}
}
