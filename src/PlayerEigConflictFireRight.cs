/*
 * Each frame this component records the turret's world position, and on button presses it spawns
 * projectile prefabs loaded by path from Resources, paying for them with player energy and, while
 * ScoreCount.PlayerEigShieldBool[1] is set, with shield points too. It keeps almost no state of
 * its own: selection, charges, energy, health and mode values live in static fields of ScoreCount,
 * conflictCyloGreenRed, conflictCyloBlueViolet and conflictModeCount, which it reads and writes
 * directly. One button fires the basic laser for the ship variant named by the parent object. The
 * other fires the selected power-up slot from 1 to 13, and slot 0 stands for the basic weapon that
 * every emptied slot falls back to. Most shots are charged through EnergyUsage and, in shield
 * mode, ShieldUsage. After input, each frame applies the ongoing energy and health drains and ends
 * slots 10 and 11 once energy or health runs out.
 */
using UnityEngine;

// This script controls the primary weapons fired by the player's Eigones.

public class PlayerEigConflictFireRight : MonoBehaviour
{

	/// <summary>
	/// Holds the most recently spawned basic laser; each shot overwrites it, so it never refers to
	/// more than the last instance.
	/// </summary>
	public GameObject basicGreenLaserRight;
	// These values are the world positions of the weapon firing component.
	public float rightTurretXpos;
	public float rightTurretYpos;
	public float rightTurretZpos;
	// These are the 2 weapons fired by the player's turrets.
	public GameObject basicGreenLaserShortRange;

	//weaponry
	public GameObject playerEigAcuteRight;
	/// <summary>
	/// Like the other weapon fields below, this is reassigned by every spawn; where one shot
	/// instantiates several copies, only the last copy stays referenced.
	/// </summary>
	public GameObject playerEigShard;
	public GameObject playerEigFlame;
	public GameObject playerEigGamma;
	public GameObject playerEigBlackHole;
	public GameObject playerEigXenon;
	public GameObject playerEigHomingField;
    /// <summary>
    /// Assigned only in enterHomingFieldEnd.
    /// </summary>
    public GameObject playerEigHomingFieldEnd;
    public GameObject playerEigHoming;
	public GameObject playerEigHydroChloric;
	public GameObject playerEigMicronova;
	public GameObject playerEigHypernova;
	/// <summary>
	/// Static, so the flag is shared by every instance of this component. It stops a second
	/// hyperglow from spawning while one is marked active, and Update clears it only when energy or
	/// health reaches zero.
	/// </summary>
	public static bool playerEigHyperglowActive = false;
	public GameObject playerEigHyperglow;
	public GameObject playerEigKamiknova;
	public GameObject playerEigKamikglow;
	// These bools control which of the powerups that use Energy are using Energy in which way if any other powerups are active that use energy.
	public bool playerEigKamiknovaActive;
	public bool playerEigKamikglowActive;
	public GameObject playerEigBursts;

	/// <summary>
	/// Holds the mega variant of the basic laser, which is spawned instead of the normal one while
	/// shield mode is on.
	/// </summary>
	public GameObject playerEigMegaBasicRight;

    /// <summary>
    /// Fractional carry for ShieldUsage: stress builds up here and only whole units are taken from
    /// the shield count, so a remainder below 1 survives between shots on this instance.
    /// </summary>
    float shieldUsageCount = 0;

    // Use this for initialization.
    void Start()
	{

	}

	// Update is called once per frame.
	void Update()
	{
		// Gets the values for the fire locations.
		rightTurretXpos = transform.position.x;
		rightTurretYpos = transform.position.y;
		rightTurretZpos = transform.position.z;
		// Assigns button inputs to fire the player's primary weapons.
		if (Input.GetButtonDown("LeftLaserP8"))
		{
			// Fires only with both debug flags off and the player on screen, and the parent name
			// picks the ship variant. The four blocks are mutually exclusive: the first three need
			// different parent names, and the last two differ on cyloPlayerCount[7, 0] being 1 or
			// 2, so at most one basic shot happens per press. The object needs a parent, because
			// transform.parent is dereferenced once the earlier conditions pass.
			if ((!ScoreCount.debugControls) && (!ScoreCount.debugPause) && (ScoreCount.PlayerEigOnScreen) && (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3) && (transform.parent.gameObject.name == "PlayerEigConflictShipGreen"))
			{
				// Neither branch changes PlayerEigShieldBool[1], so exactly one of this pair runs:
				// the normal laser for half an energy unit, or the mega laser for a full unit.
				if (ScoreCount.PlayerEigShieldBool[1] == false)
				{
					// The prefab must exist at this path under a Resources folder. The identity
					// rotation leaves the direction of travel to the prefab itself.
					basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				if (ScoreCount.PlayerEigShieldBool[1] == true)
				{
					// The mega laser costs double the normal one (1.0 against 0.5) and, unlike the
					// shield-mode power-up shots, does not call ShieldUsage.
					playerEigMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1.0f);
				}
			}

			// Same pair as above for the blue ship; both colour variants load the same laser
			// prefabs.
			if ((!ScoreCount.debugControls) && (!ScoreCount.debugPause) && (ScoreCount.PlayerEigOnScreen) && (conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3) && (transform.parent.gameObject.name == "PlayerEigConflictShipBlue"))
			{
				if (ScoreCount.PlayerEigShieldBool[1] == false)
				{
					basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				if (ScoreCount.PlayerEigShieldBool[1] == true)
				{
					playerEigMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1.0f);
				}
			}

			// For the plain conflict ship the player's mode is read from cyloPlayerCount[7, 1]
			// rather than from a per-colour mode array, and cyloPlayerCount[7, 0] must be 1 here.
			if ((!ScoreCount.debugControls) && (!ScoreCount.debugPause) && (ScoreCount.PlayerEigOnScreen) && (conflictModeCount.cyloPlayerCount[7, 1] == 3) && (conflictModeCount.cyloPlayerCount[7, 0] == 1) && (transform.parent.gameObject.name == "PlayerEigConflictShip"))
			{
				if (ScoreCount.PlayerEigShieldBool[1] == false)
				{
					basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				if (ScoreCount.PlayerEigShieldBool[1] == true)
				{
					playerEigMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1.0f);
				}
			}

			// Same shot as the previous block, but with cyloPlayerCount[7, 0] equal to 2; that
			// value also gates the circle lasers fired by the power-up button.
			if ((!ScoreCount.debugControls) && (!ScoreCount.debugPause) && (ScoreCount.PlayerEigOnScreen) && (conflictModeCount.cyloPlayerCount[7, 1] == 3) && (conflictModeCount.cyloPlayerCount[7, 0] == 2) && (transform.parent.gameObject.name == "PlayerEigConflictShip"))
			{
				if (ScoreCount.PlayerEigShieldBool[1] == false)
				{
					basicGreenLaserRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				if (ScoreCount.PlayerEigShieldBool[1] == true)
				{
					playerEigMegaBasicRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserRightP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage(1.0f);
				}
			}

		}
		// Power-up button: the shield flag read here chooses between the energy-only section and
		// the shield-mode section further down. Neither section changes that flag, so only one of
		// them runs per press.
		if (Input.GetButtonDown("PowerUpLaserP8"))
		{
			// Unlike the basic laser, no parent name or mode check is made at this level; those
			// checks appear only inside the circle-laser branches.
			if ((ScoreCount.PlayerEigOnScreen) && (!ScoreCount.debugControls) && (!ScoreCount.debugPause))
			{
				if (ScoreCount.PlayerEigShieldBool[1] == false)
				{

					//Energy Intensive Weapon Control Section
					if ((ScoreCount.PlayerEigWeaponBool[0] == true) && (ScoreCount.PlayerEigShieldBool[1] == false) && (conflictModeCount.cyloPlayerCount[7, 1] == 3) && (conflictModeCount.cyloPlayerCount[7, 0] == 2) && (transform.parent.gameObject.name == "PlayerEigConflictShip"))
					{
						basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserCircleP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						// EnergyUsage decides what this cost really takes, depending on
						// PlayerEigEnergySwitch: energy only, energy plus health, or nothing.
						EnergyUsage(30.0f);
					}

					// Slots 1 to 13 are tested one after another with separate ifs, so this order
					// is the order in which selected slots are handled within one press.
					if (ScoreCount.PlayerEigWeaponBool[0] == false)
					{
						//This tree of if loops controls the actual firing of the weapon when a power up is obtained, each weapon power up has a different cost.
						if (ScoreCount.PlayerEigWeaponBool[1] == true)
						{
							// The energy test is strict: with 10 energy the acute shot does not
							// fire, while with 10.5 it fires and leaves 0.5 when EnergyUsage
							// subtracts. The spawn sits 0.55 to the right of the turret on x.
							if (ScoreCount.PlayerEigWeaponCount[1] > 0 && ScoreCount.PlayerEigEnergy > 10)
							{
								EnergyUsage(10.0f);
								playerEigAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								// Each successful shot uses one charge of the slot. The flags
								// below record, separately for each active mode, that slot 1 has
								// been used; more than one of them can be set by the same shot.
								ScoreCount.PlayerEigWeaponCount[1] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[1] = true;
								}
							}
							// Runs even when the shot above did not fire. So the press that spends
							// the last charge, or any press on an already empty slot, deselects
							// the slot and falls back to slot 0.
							if (ScoreCount.PlayerEigWeaponCount[1] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[1] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[2] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[2] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								// Three shards from one point, rotated 35, 0 and -35 degrees about
								// z, form a fan; all three together cost one charge and one
								// 15-energy payment.
								playerEigShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
								playerEigShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[2] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[2] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[2] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[2] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[3] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[3] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								// In this section the flame is a single shot offset 0.525 on x;
								// the shield section fires three.
								playerEigFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerEig"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[3] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[3] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[3] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[3] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[4] == true)
						{
							// Gamma needs more than 75 energy and spawns 5.175 to the right of the
							// turret on x, the same offset the black hole uses.
							if (ScoreCount.PlayerEigWeaponCount[4] > 0 && ScoreCount.PlayerEigEnergy > 75)
							{
								EnergyUsage(75.0f);
								playerEigGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[4] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[4] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[4] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[4] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[5] == true)
						{
							// The float energy is compared with the literal 97.5, so energy of
							// exactly 97.5 does not fire.
							if (ScoreCount.PlayerEigWeaponCount[5] > 0 && ScoreCount.PlayerEigEnergy > 97.5)
							{
								EnergyUsage(97.5f);
								playerEigBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerEig"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[5] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[5] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[5] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[5] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[6] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[6] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								// Xenon spawns at the turret with no offset or turn; shield mode
								// adds copies at -60 and 60 degrees.
								playerEigXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[6] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[6] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[6] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[6] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[7] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[7] > 0 && ScoreCount.PlayerEigEnergy > 35)
							{
								EnergyUsage(35.0f);
								// The homing field spawns at the turret itself and costs 35 energy
								// and one charge.
								playerEigHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[7] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[7] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[7] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[7] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[8] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[8] > 0 && ScoreCount.PlayerEigEnergy > 10)
							{
								// Five identical hydrochloric instances at the same position and
								// rotation are spawned per press. The charge and the 10 energy are
								// still taken once, and after spawning rather than before as in
								// the other slots.
								for (int i = 0; i < 5; i++)
								{
									playerEigHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								}
								ScoreCount.PlayerEigWeaponCount[8]--;
								EnergyUsage(10.0f);
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[8] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[8] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[8] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[9] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[9] > 0 && ScoreCount.PlayerEigEnergy > 55)
							{
								EnergyUsage(55.0f);
								// The micronova is offset 0.2 to the left of the turret, as are
								// the hyperglow, hypernova and kamik spawns.
								playerEigMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[9] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[9] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[9] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[9] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						// Slot 10 differs from the charge-based slots: its count is not
						// decremented on firing, and it ends only when energy runs out, which also
						// zeroes the count.
						if (ScoreCount.PlayerEigWeaponBool[10] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[10] > 0)
							{
								// The static flag keeps a single hyperglow alive across presses;
								// later presses skip this spawn until the flag is reset.
								if (playerEigHyperglowActive == false)
								{
									playerEigHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
									playerEigHyperglowActive = true;
								}
								// Setting the drain flag also starts the continuous per-frame
								// energy drain at the end of Update, on top of the one-off
								// deltaTime * 25 taken on this press.
								ScoreCount.PlayerEigEnergyDrain = true;
								if (ScoreCount.PlayerEigEnergyDrain == true)
								{
									ScoreCount.PlayerEigEnergy -= Time.deltaTime * 25;
								}
								// Worked through: with energy 100 and deltaTime 0.02, this press
								// first loses 0.5 to reach 99.5, which passes this test.
								// EnergyUsage then leaves 44.5 if it subtracts. The next press at
								// 44.5 gets no hypernova but keeps draining.
								if (ScoreCount.PlayerEigEnergy > 55)
								{
									EnergyUsage(55.0f);
									playerEigHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								}
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[10] = true;
								}
							}
							// Checked in the same press after firing, so a press that empties
							// energy ends slot 10 at once, clears the shared glow flag and returns
							// to slot 0. The end of Update repeats this reset on frames without a
							// press.
							if (ScoreCount.PlayerEigEnergy <= 0)
							{
								playerEigHyperglowActive = false;
								ScoreCount.PlayerEigWeaponBool[10] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
								ScoreCount.PlayerEigEnergyDrain = false;
								ScoreCount.PlayerEigWeaponCount[10] = 0;
							}
							// After the reset above sets the count to 0, this repeats the same
							// deselection; it also catches slot 10 being selected with no charges.
							if (ScoreCount.PlayerEigWeaponCount[10] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[10] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						// The kamik slot spends no lump of energy. Each press spawns both glow and
						// nova, starts both drain flags, takes 5 * deltaTime from energy and from
						// health once, and then uses one charge.
						if (ScoreCount.PlayerEigWeaponBool[11] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[11] > 0)
							{
								playerEigKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigEnergyDrain = true;
								if (ScoreCount.PlayerEigEnergyDrain == true)
								{
									ScoreCount.PlayerEigEnergy -= Time.deltaTime * 5;
								}
								// The health drain started here continues in Update at 2 per
								// second until health reaches zero.
								ScoreCount.PlayerEigHealthDrain = true;
								if (ScoreCount.PlayerEigHealthDrain == true)
								{
									ScoreCount.PlayerEigHealth -= Time.deltaTime * 5;
								}
								ScoreCount.PlayerEigWeaponCount[11] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[11] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[11] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[11] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[12] == true)
						{
							// Bursts need more than 15 energy and spawn 0.525 to the right, the
							// same offset as the single flame.
							if (ScoreCount.PlayerEigWeaponCount[12] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								playerEigBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[12] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[12] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[12] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[12] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[13] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[13] > 0 && ScoreCount.PlayerEigEnergy > 20)
							{
								EnergyUsage(20.0f);
								ScoreCount.PlayerEigWeaponCount[13] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[13] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[13] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[13] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
					}
				}

				//Energy Efficient Weapon Control Section
				if (ScoreCount.PlayerEigShieldBool[1] == true)
				{
					// Green and blue ships fire a short-range mega laser when slot 0 is selected
					// and energy exceeds 30; each variant loads its own colour prefab.
					if ((ScoreCount.PlayerEigWeaponBool[0] == true) && (ScoreCount.PlayerEigEnergy > 30) && (transform.parent.gameObject.name == "PlayerEigConflictShipGreen"))
					{
						basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenShortRangeP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						EnergyUsage(30.0f);
						ShieldUsage(3.0f);
					}
					if ((ScoreCount.PlayerEigWeaponBool[0] == true) && (ScoreCount.PlayerEigEnergy > 30) && (transform.parent.gameObject.name == "PlayerEigConflictShipBlue"))
					{
						basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						EnergyUsage(30.0f);
						ShieldUsage(3.0f);
					}
					// The plain conflict ship's shield-mode circle laser is gated by the same mode
					// values as the energy-only one, rather than by an energy threshold.
					if ((ScoreCount.PlayerEigWeaponBool[0] == true) && (ScoreCount.PlayerEigShieldBool[1] == true) && (conflictModeCount.cyloPlayerCount[7, 1] == 3) && (conflictModeCount.cyloPlayerCount[7, 0] == 2) && (transform.parent.gameObject.name == "PlayerEigConflictShip"))
					{
						basicGreenLaserShortRange = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserCircleP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
						EnergyUsage(30.0f);
						ShieldUsage(3.0f);
					}
					// Same slot order and thresholds as the energy-only section. The differences
					// are the added ShieldUsage calls and, for several slots, mega prefabs or
					// extra copies.
					if (ScoreCount.PlayerEigWeaponBool[0] == false)
					{
						if (ScoreCount.PlayerEigWeaponBool[1] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[1] > 0 && ScoreCount.PlayerEigEnergy > 10)
							{
								EnergyUsage(10.0f);
								ShieldUsage(1.0f);
								// Acute loads its mega prefab at the same 0.55 x offset as the
								// plain shot.
								playerEigAcuteRight = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP8"), new Vector3(rightTurretXpos + 0.55f, rightTurretYpos, rightTurretZpos), Quaternion.identity) as GameObject;
								ScoreCount.PlayerEigWeaponCount[1] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[1] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[1] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[1] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[1] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[1] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[2] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[2] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								// The mega shard prefab is fanned at the same 35, 0 and -35
								// degrees as the plain shards, for one charge.
								ShieldUsage(1.5f);
								playerEigShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 35)) as GameObject;
								playerEigShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigShard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -35)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[2] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[2] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[2] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[2] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[2] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[2] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[3] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[3] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Three flames: the centre one keeps the 0.525 offset, while the
								// side ones sit 0.4 ahead and 0.15 below or above, turned -30 and
								// 30 degrees to match.
								playerEigFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerEig"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos - 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, -30)) as GameObject;
								playerEigFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerEig"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerEig"), new Vector3(rightTurretXpos + 0.4f, rightTurretYpos + 0.15f, rightTurretZpos), Quaternion.Euler(0, 0, 30)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[3] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[3] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[3] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[3] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[3] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[3] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[4] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[4] > 0 && ScoreCount.PlayerEigEnergy > 75)
							{
								EnergyUsage(75.0f);
								ShieldUsage(7.5f);
								// Gamma is spread at -45, 0 and 45 degrees from the turret itself,
								// without the 5.175 x offset the energy-only shot uses.
								playerEigGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
								playerEigGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[4] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[4] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[4] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[4] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[4] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[4] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[5] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[5] > 0 && ScoreCount.PlayerEigEnergy > 97.5)
							{
								EnergyUsage(97.5f);
								// With nothing carried, 9.75 stress takes 9 shield points at once
								// and carries 0.75 to the next ShieldUsage call.
								ShieldUsage(9.75f);
								playerEigBlackHole = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerEig"), new Vector3(rightTurretXpos + 5.175f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[5] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[5] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[5] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[5] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[5] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[5] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[6] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[6] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Xenon's three copies fan at -60, 0 and 60 degrees from the
								// turret for one charge.
								playerEigXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -60)) as GameObject;
								playerEigXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigXenon = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[6] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[6] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[6] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[6] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[6] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[6] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[7] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[7] > 0 && ScoreCount.PlayerEigEnergy > 35)
							{
								EnergyUsage(35.0f);
								ShieldUsage(3.5f);
								playerEigHomingField = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerEig"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[7] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[7] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[7] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[7] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[7] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[7] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[8] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[8] > 0 && ScoreCount.PlayerEigEnergy > 10)
							{
								// Shield mode spawns a single mega hydrochloric instance instead
								// of five plain ones.
								playerEigHydroChloric = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP8"), new Vector3(rightTurretXpos, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[8]--;
								EnergyUsage(10.0f);
								ShieldUsage(1.0f);
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[8] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[8] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[8] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[8] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[8] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[9] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[9] > 0 && ScoreCount.PlayerEigEnergy > 55)
							{
								EnergyUsage(55.0f);
								ShieldUsage(5.5f);
								playerEigMicronova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[9] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[9] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[9] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[9] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[9] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[9] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[10] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[10] > 0)
							{
								// The hyperglow spawn itself is not charged to shields; only the
								// hypernova shot below calls ShieldUsage.
								if (playerEigHyperglowActive == false)
								{
									playerEigHyperglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperGlowPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
									playerEigHyperglowActive = true;
								}
								ScoreCount.PlayerEigEnergyDrain = true;
								if (ScoreCount.PlayerEigEnergyDrain == true)
								{
									ScoreCount.PlayerEigEnergy -= Time.deltaTime * 25;
								}
								if (ScoreCount.PlayerEigEnergy > 55)
								{
									// The hypernova costs 55 energy and 5.5 stress whenever energy
									// still exceeds 55 after this press's drain.
									EnergyUsage(55.0f);
									ShieldUsage(5.5f);
									playerEigHypernova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								}
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[10] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[10] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[10] = true;
								}
							}
							if (ScoreCount.PlayerEigEnergy <= 0)
							{
								playerEigHyperglowActive = false;
								ScoreCount.PlayerEigWeaponBool[10] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
								ScoreCount.PlayerEigEnergyDrain = false;
								ScoreCount.PlayerEigWeaponCount[10] = 0;
							}
							if (ScoreCount.PlayerEigWeaponCount[10] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[10] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[11] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[11] > 0)
							{
								// The kamik slot behaves here as in the energy-only section and
								// makes no ShieldUsage call.
								playerEigKamikglow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikGlowPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigKamiknova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/kamikNovaPlayerEig"), new Vector3(rightTurretXpos - 0.2f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								ScoreCount.PlayerEigEnergyDrain = true;
								if (ScoreCount.PlayerEigEnergyDrain == true)
								{
									ScoreCount.PlayerEigEnergy -= Time.deltaTime * 5;
								}
								ScoreCount.PlayerEigHealthDrain = true;
								if (ScoreCount.PlayerEigHealthDrain == true)
								{
									ScoreCount.PlayerEigHealth -= Time.deltaTime * 5;
								}
								ScoreCount.PlayerEigWeaponCount[11] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[11] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[11] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[11] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[11] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[11] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[12] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[12] > 0 && ScoreCount.PlayerEigEnergy > 15)
							{
								EnergyUsage(15.0f);
								ShieldUsage(1.5f);
								// Bursts are fanned at -25, 0 and 25 degrees, all 0.525 to the
								// right of the turret.
								playerEigBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, -25)) as GameObject;
								playerEigBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
								playerEigBursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(rightTurretXpos + 0.525f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
								ScoreCount.PlayerEigWeaponCount[12] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[12] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[12] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[12] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[12] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[12] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}
						}
						if (ScoreCount.PlayerEigWeaponBool[13] == true)
						{
							if (ScoreCount.PlayerEigWeaponCount[13] > 0 && ScoreCount.PlayerEigEnergy > 20)
							{
								EnergyUsage(20.0f);
								ShieldUsage(2.0f);
								ScoreCount.PlayerEigWeaponCount[13] -= 1;
								if (ScoreCount.colonyCampaignActive)
								{
									ScoreCount.colonyCampaignPowerUpsUsed[13] = true;
								}
								if (ScoreCount.colonyWarfareActive)
								{
									ScoreCount.colonyWarfarePowerUpsUsed[13] = true;
								}
								if (ScoreCount.extraDebugUnlocked)
								{
									ScoreCount.debugPowerUpsUsed[13] = true;
								}
							}
							if (ScoreCount.PlayerEigWeaponCount[13] == 0)
							{
								ScoreCount.PlayerEigWeaponBool[13] = false;
								ScoreCount.PlayerEigWeaponBool[0] = true;
							}

						}
					}
				}
			}
		}
		// Runs every frame, pressed or not, at 7.5 energy per second; at 60 frames per second that
		// is about 0.125 a frame. Energy is not clamped, so a frame can leave it slightly below
		// zero before the flag switches off.
		if (ScoreCount.PlayerEigEnergyDrain == true) {
			ScoreCount.PlayerEigEnergy -= Time.deltaTime * 7.5f;
			if (ScoreCount.PlayerEigEnergy <= 0) {
				ScoreCount.PlayerEigEnergyDrain = false;
			}
		}
		if (ScoreCount.PlayerEigHealthDrain == true)
		{
			// Health drains at 2 per second, again without clamping, until health reaches zero.
			ScoreCount.PlayerEigHealth -= Time.deltaTime * 2;
			if (ScoreCount.PlayerEigHealth <= 0)
			{
				ScoreCount.PlayerEigHealthDrain = false;
			}
		}
		// Ends slot 10 between presses: once energy is at or below zero, the hyperglow slot is
		// reset and slot 0 reselected even though no button was pressed.
		if (ScoreCount.PlayerEigEnergy <= 0)
		{
			ScoreCount.PlayerEigEnergyDrain = false;
			if (ScoreCount.PlayerEigWeaponBool[10] == true)
			{
				playerEigHyperglowActive = false;
				ScoreCount.PlayerEigWeaponBool[10] = false;
				ScoreCount.PlayerEigWeaponBool[0] = true;
				ScoreCount.PlayerEigWeaponCount[10] = 0;
			}
		}
		// Health at zero ends the kamik slot and also clears the shared hyperglow flag.
		// playerEigKamikglowActive is written only here.
		if (ScoreCount.PlayerEigHealth <= 0)
		{
			ScoreCount.PlayerEigHealthDrain = false;
			if (ScoreCount.PlayerEigWeaponBool[11] == true)
			{
				playerEigKamikglowActive = false;
				playerEigHyperglowActive = false;
				ScoreCount.PlayerEigWeaponBool[11] = false;
				ScoreCount.PlayerEigWeaponBool[0] = true;
				ScoreCount.PlayerEigWeaponCount[11] = 0;
			}
		}
    }

	/// <summary>
	/// The timer restarts from 0.01675 on every call, so the end field spawns only when that
	/// frame's deltaTime is at least 0.01675. For example, 0.02 spawns it and 0.0166 does not. It
	/// appears at a fixed x of 2.8 with the turret's y and z.
	/// </summary>
	private void enterHomingFieldEnd()
	{
		float timer = 0.01675f;
		timer -= Time.deltaTime;
		if (timer <= 0.0f)
		{
			playerEigHomingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerEig"), new Vector3(2.8f, rightTurretYpos, rightTurretZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
		}
	}
	/// <summary>
	/// Switch 1 subtracts the cost from energy. Switch 2 also subtracts the same amount from health
	/// when PlayerEigHealthSwitch is set. Any other switch value leaves both untouched, so a shot
	/// can fire without costing anything.
	/// </summary>
	private void EnergyUsage(float energy)
	{
		if (ScoreCount.PlayerEigEnergySwitch == 1)
		{
			ScoreCount.PlayerEigEnergy -= energy;
		}
		if (ScoreCount.PlayerEigEnergySwitch == 2)
		{
			ScoreCount.PlayerEigEnergy -= energy;
			if (ScoreCount.PlayerEigHealthSwitch == true)
			{
				ScoreCount.PlayerEigHealth -= energy;
			}
		}
	}
	/// <summary>
	/// The test is strict: 1.0 alone stays carried, and a second 1.0 makes 2.0, takes 2 points and
	/// carries 0. A 1.5 takes 1 and carries 0.5. The int casts truncate, which for these positive
	/// values keeps only the whole part.
	/// </summary>
	private void ShieldUsage(float shieldStress)
	{
		shieldUsageCount += shieldStress;
		if (shieldUsageCount > 1.0f)
		{
			ScoreCount.PlayerEigShieldCount[1] -= (int)shieldUsageCount;
			shieldUsageCount -= (int)shieldUsageCount;
		}
	} // Energy Efficient Mode (Consumes User Shield Health)
}
