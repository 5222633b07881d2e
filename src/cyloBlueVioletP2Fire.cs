/*
 * Drives player two's turret. Each frame it aims at its first child, lets the left stick rotate
 * it, cycles a control mode on the Y button and, in mode 1, spawns weapon and ship prefabs from
 * Resources on button presses. Aim comes from the turret-to-child vector, and every shot is turned
 * 180 degrees from that angle. The power-up button reads and changes shared static state in
 * ScoreCount (weapon flags, ammo counts, energy, health, shield counts and per-mode usage flags)
 * through EnergyUsage and ShieldUsage. The Y button also steps a shared mode counter on the
 * conflict class that matches the parent's name.
 */
using UnityEngine;

public class cyloBlueVioletP2Fire : MonoBehaviour {
	
	CharacterController characterController;
	
	/// <summary>
	/// Degrees of Z rotation per frame at full stick deflection, applied once per axis.
	/// </summary>
	float cyloFireP2Rotation = 2.5f;

	float thisTurretXpos;
	float thisTurretYpos;
	float thisTurretZpos;
	
	/// <summary>
	/// Filled by GetComponentsInChildren, which includes this object's own Transform. Index 1 is
	/// the first child found and is used as the aim target, so the object needs at least one child.
	/// </summary>
	Transform[] playerSource;
	
	float thisTurretZRot;
	
	float thisTargetXpos;
	float thisTargetYpos;
	
	float thisTargetTurretXDistance;
	float thisTargetTurretYDistance;
	
	/// <summary>
	/// Holds only the most recently spawned object; each spawn overwrites it.
	/// </summary>
	GameObject lastShot;

	GameObject ssDarkSmall;
	GameObject fsDarkSmall;
	GameObject saDarkSmall;
	GameObject faDarkSmall;

	float posXLimit;
	float negXLimit;
	
	float windowH;
	float windowW;

	/// <summary>
	/// Fractional shield stress carried between ShieldUsage calls; only whole units are taken from
	/// the shield count.
	/// </summary>
	float shieldUsageCount;

	/// <summary>
	/// Current control mode, kept in 1 to 3 by the wrap checks in Update. Only mode 1 rotates and
	/// fires.
	/// </summary>
	int playerMode = 1;
	
	void Start () {

		characterController = GetComponent<CharacterController>();
	
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		// Rotation.z is a quaternion component, not an angle. Update overwrites this field with an
		// angle in degrees before any shot uses it.
		thisTurretZRot = transform.rotation.z;
		
		playerSource = GetComponentsInChildren<Transform>();
		
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
	}
	
	void Update () {
		
		thisTurretXpos = transform.position.x;
		thisTurretYpos = transform.position.y;
		thisTurretZpos = transform.position.z;
		
		windowW = Screen.width;
		windowH = Screen.height;
		
		// Horizontal limits scale with window width: 0.00546875 world units per pixel of
		// half-width, plus 0.4. Example: width 1920 gives 960 × 0.00546875 = 5.25, so the limits
		// are -5.65 and 5.65.
		negXLimit = (-1.0f * ((0.00546875f) *  (windowW / 2f))) - 0.4f;
		posXLimit = ((0.00546875f) *  (windowW / 2f)) + 0.4f;
		
		thisTargetXpos = playerSource[1].gameObject.transform.position.x;
		thisTargetYpos = playerSource[1].gameObject.transform.position.y;
		
		// Vector from the target child to the turret.
		thisTargetTurretXDistance = thisTurretXpos - thisTargetXpos;
		thisTargetTurretYDistance = thisTurretYpos - thisTargetYpos;
		
		// Atan2 of that vector points away from the target, so every shot adds 180 to face it.
		// Example: turret at (0,0) and target at (1,0) give distances (-1, 0); Atan2 gives 180,
		// and 180 + 180 = 360, facing +X toward the target.
		thisTurretZRot = Mathf.Atan2(thisTargetTurretYDistance, thisTargetTurretXDistance) * Mathf.Rad2Deg;

		if (playerMode == 1)
		{

			// Both stick axes turn the turret about Z, so pushing either axis rotates it. With
			// both fully pushed the turn is up to 5 degrees per frame.
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP2Y") * cyloFireP2Rotation);
	
			transform.Rotate(0, 0, Input.GetAxis("LeftJoystickP2X") * cyloFireP2Rotation);
	
		}
		
		if (playerMode == 2)
		{

		}

		// Y advances this script's mode and the shared mode counter of the parent cylo, chosen by
		// the parent object's name. Both wrap from 4 back to 1, giving the cycle 1, 2, 3, 1.
		if (Input.GetButtonDown ("YButtonP2")) 
		{
			playerMode++;

			if(transform.parent.gameObject.name == "GreenRedCylo")
			{
				conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0]++;
				
				if (playerMode == 4) 
				{
					playerMode = 1;
				}
				
				if (conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 4) 
				{
					conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] = 1;
				}
			}

			if(transform.parent.gameObject.name == "BlueVioletCylo")
			{
				conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0]++;

				if (playerMode == 4) 
				{
					playerMode = 1;
				}

				if (conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 4) 
				{
					conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] = 1;
				}  
			}

			print ("player mode: " + playerMode);
		}

		// Wraps the mode when the parent has neither checked name, because the wraps inside the
		// branches above run only for those two names.
		if (playerMode == 4) 
		{
			playerMode = 1;
		}

		// The default shot spawns at the turret, turned 180 from the computed angle so it heads
		// toward the target child.
		if (Input.GetButtonDown ("LeftLaserP2") && playerMode == 1) 
		{
			lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletRightP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
		}

		// Slot 0 fires a short-range laser costing 30 energy. Otherwise each other slot whose flag
		// is set is tried in turn, so if several flags are set, each can fire on the same press.
		// Energy checks are strict: energy exactly equal to the cost does not fire, and
		// subtracting the cost leaves energy above zero.
		if (Input.GetButtonDown ("PowerUpLaserP2") && playerMode == 1) 
		{
			if(ScoreCount.PlayerTwoWeaponBool[0] && ScoreCount.PlayerTwoEnergy > 30f)
			{
				lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserVioletShortRangeP2"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;

				EnergyUsage(30f);
				ShieldUsage(3);
			}

			// Every slot below follows one pattern. It needs ammo above 0 and energy above its
			// cost, spends that energy plus a tenth of it as shield stress, spawns its prefab,
			// uses one ammo and flags the slot as used for each active mode. When ammo reaches 0
			// the slot is switched off and slot 0 back on, so the next press fires the short-range
			// laser.
			if(!ScoreCount.PlayerTwoWeaponBool[0])
			{
				if(ScoreCount.PlayerTwoWeaponBool[1])
				{
					if(ScoreCount.PlayerTwoWeaponCount[1] > 0 && ScoreCount.PlayerTwoEnergy > 10f)
					{
						EnergyUsage(10f);
						ShieldUsage(1);
						
						// The spawn point is shifted along world X by a fixed amount, whatever the
						// turret's angle.
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acuteMegaP1"), new Vector3(thisTurretXpos + 0.55f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[1] == 0)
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
						ShieldUsage(1.5f);
						
						// Three shards fan out 35 degrees either side of the aimed direction.
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 215f)) as GameObject;
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 145f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[2] == 0)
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
						
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesPlayerTwo"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[3] == 0)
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
						
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
						
						// Spawned 5.175 units along world X from the turret.
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/blackHolePlayerTwo"), new Vector3(thisTurretXpos + 5.175f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[5] == 0)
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
						
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[6] == 0)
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
						
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldPlayerTwo"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[7] == 0)
					{
						ScoreCount.PlayerTwoWeaponBool[7] = false;
						ScoreCount.PlayerTwoWeaponBool[0] = true;
					}
				}
				
				if(ScoreCount.PlayerTwoWeaponBool[8])
				{
					if(ScoreCount.PlayerTwoWeaponCount[8] > 0 && ScoreCount.PlayerTwoEnergy > 10f)
					{
						// This slot spawns before spending. The order does not change the result,
						// since the energy check has already passed.
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricMegaP1"), new Vector3(thisTurretXpos, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
						ScoreCount.PlayerTwoWeaponCount[8]--;

						EnergyUsage(10f);
						ShieldUsage(1);
						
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
					
					if(ScoreCount.PlayerTwoWeaponCount[8] == 0)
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
						
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(thisTurretXpos - 0.2f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[9] == 0)
					{
						ScoreCount.PlayerTwoWeaponBool[9] = false;
						ScoreCount.PlayerTwoWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerTwoWeaponBool[12])
				{
					if(ScoreCount.PlayerTwoWeaponCount[12] > 0 && ScoreCount.PlayerTwoEnergy > 15f)
					{
						EnergyUsage(15f);
						ShieldUsage(1.5f);
						
						lastShot = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(thisTurretXpos + 0.525f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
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
					
					if(ScoreCount.PlayerTwoWeaponCount[12] == 0)
					{
						ScoreCount.PlayerTwoWeaponBool[12] = false;
						ScoreCount.PlayerTwoWeaponBool[0] = true;
					}
				}

				if(ScoreCount.PlayerTwoWeaponBool[13])
				{
					if(ScoreCount.PlayerTwoWeaponCount[13] > 0 && ScoreCount.PlayerTwoEnergy > 20f)
					{
						EnergyUsage(20f);
						ShieldUsage(2);
						
						// This slot spends energy, shield stress and ammo and sets its used flags,
						// but spawns nothing in this method.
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
					
					if(ScoreCount.PlayerTwoWeaponCount[13] == 0)
					{
						ScoreCount.PlayerTwoWeaponBool[13] = false;
						ScoreCount.PlayerTwoWeaponBool[0] = true;
					}
				}
			}
		}

		// The right laser button always spawns the SS dark ship, 0.1 left of the turret, with no
		// rotation.
		if (Input.GetButtonDown ("RightLaserP2") && playerMode == 1) 
		{
			ssDarkSmall = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
		}

		// If the left bumper goes down in the same frame, an FS dark ship spawns as well, so both
		// appear together.
		if (Input.GetButtonDown ("RightLaserP2") && Input.GetButtonDown("Left BumperP2") && playerMode == 1) 
		{
			fsDarkSmall = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(thisTurretXpos - 0.1f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
		}
	}

	/// <summary>
	/// The countdown is a local reset to 0.01675 on every call and reduced by one frame's
	/// deltaTime. A call therefore spawns only when that frame took at least 0.01675 seconds.
	/// Example: at 60 fps (deltaTime about 0.01667) nothing spawns; at 50 fps (0.02) the end piece
	/// appears at world X 2.8.
	/// </summary>
	void enterHomingFieldEnd()
	{
		float enterHomingField = 0.01675f;
		
		enterHomingField -= Time.deltaTime;
		
		if (enterHomingField <= 0.00000f)
		{
			GameObject homingFieldEnd = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingFieldEndPlayerTwo"), new Vector3(2.8f, thisTurretYpos, thisTurretZpos), Quaternion.Euler(0.0f, 0.0f, thisTurretZRot + 180f)) as GameObject;
		}
	}


	/// <summary>
	/// Energy switch 1 costs energy only. Switch 2 also costs the same amount of health when the
	/// health switch is on. Any other switch value costs nothing.
	/// </summary>
	void EnergyUsage(float energy)
	{
		if (ScoreCount.PlayerTwoEnergySwitch == 1) 
		{
			ScoreCount.PlayerTwoEnergy -= energy;
		}
		
		if (ScoreCount.PlayerTwoEnergySwitch == 2)
		{
			ScoreCount.PlayerTwoEnergy -= energy;
			
			if(ScoreCount.PlayerTwoHealthSwitch)
			{
				ScoreCount.PlayerTwoHealth -= energy;
			}
		}
	}

	/// <summary>
	/// Accumulates stress and takes only the whole part from shield count slot 1, keeping the
	/// fraction. Because the test is strictly above 1, a total of exactly 1 carries over. Example:
	/// ShieldUsage(1.5) twice first takes 1 and keeps 0.5, then reaches 2.0, takes 2 and keeps 0;
	/// ShieldUsage(1) twice takes nothing the first time, then takes 2.
	/// </summary>
	void ShieldUsage(float shieldStress)
	{
		shieldUsageCount += shieldStress;
		
		if(shieldUsageCount > 1)
		{
			ScoreCount.PlayerTwoShieldCount[1] = ScoreCount.PlayerTwoShieldCount[1] - (int)shieldUsageCount;
			shieldUsageCount = shieldUsageCount - (int)shieldUsageCount;
		}
	}

}
