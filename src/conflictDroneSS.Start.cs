/*
 * Sets up a freshly spawned drone once. It caches its position, gathers its active child
 * transforms, and reads the tag on the third entry to learn which of ten player slots owns it. For
 * that player it picks a team sprite from conflictModeCount.cyloPlayerCount, takes a weapon and up
 * to five points of bonus health from the static ScoreCount stocks, and calls DetermineDirection.
 * It then sets the player-number sprite, spawns a force shield prefab whose tier follows the final
 * health, and chooses speed, fire rate and an animator layer from the object's clone name. The
 * steps must run in this order, since the shield tier reads health after the bonus and the layer
 * choice reads tmNum.
 */
using UnityEngine;

public partial class conflictDroneSS : MonoBehaviour {

	/// <summary>
	/// Unity calls Start once per component, so each spawned drone draws from the shared ScoreCount
	/// stocks once. Spawning three drones for one player takes up to three weapon units and up to
	/// fifteen health points from that player's counts.
	/// </summary>
	private void Start() {
		
		// The position is read once here and reused as the spawn point of the force shield below.
		// The shield is parented to this drone, so later movement carries it along.
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;
		
		// GetComponentsInChildren includes this object's own transform as the first entry and
		// skips inactive children. The hierarchy therefore needs at least five active transforms:
		// entries 1, 2 and 4 are read below, and a shorter array throws IndexOutOfRangeException.
		droneSSSourceGroup = transform.GetComponentsInChildren<Transform>();
		
		// The entry at index 1 must carry both a SpriteRenderer and an Animator. The team branches
		// set its sprite, and the clone-name blocks at the end set its layer weights.
		droneSSImage = droneSSSourceGroup[1].GetComponent<SpriteRenderer>();
		droneSSAnimator = droneSSSourceGroup[1].GetComponent<Animator>();
		
		// The tag of entry 2 picks the owning player. The ten tags are distinct, so at most one
		// branch runs. If none matches, plNum and tmNum keep the values they held, no weapon is
		// drawn and DetermineDirection is not called.
		if (droneSSSourceGroup[2].tag == "playerOne") {
			plNum = 1;
			// Row plNum - 1, column 0 holds the team. 1 gives the green sprite and team 1, 2 gives
			// the blue sprite and team 2, and any other value leaves both the sprite and tmNum
			// untouched.
			if (conflictModeCount.cyloPlayerCount[0,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[0,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			// Every set flag is visited, so droneWeapon ends as the highest flagged index, and
			// each flagged slot with stock loses one unit. Example: flags [true, false, true] with
			// counts [0, 0, 1]. At i = 0 the weapon becomes 0, and with count 0, flag 0 is cleared
			// and set again. At i = 2 the weapon becomes 2, the count drops to 0, flag 2 is
			// cleared and flag 0 set. The drone gets weapon 2, and the next spawn falls back to 0.
			for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++) {
				if (ScoreCount.PlayerOneWeaponBool[i] == true) {
					droneWeapon = i;
					// The guard keeps a count that is already 0 from going negative; such a slot
					// still becomes this drone's weapon.
					if (ScoreCount.PlayerOneWeaponCount[i] > 0) {
						ScoreCount.PlayerOneWeaponCount[i]--;
					}
					// Reaching zero clears this slot and sets slot 0, making slot 0 the fallback
					// weapon. Setting flag 0 while i is above 0 does not change this drone's pick,
					// because the loop has already passed index 0.
					if (ScoreCount.PlayerOneWeaponCount[i] == 0) {
						ScoreCount.PlayerOneWeaponBool[i] = false;
						ScoreCount.PlayerOneWeaponBool[0] = true;
					}
				}
			}
			// Called inside each matched branch, after plNum and tmNum for that player are set.
			DetermineDirection();
				
		}
		
		// Players 2 to 10 repeat player 1's steps. Each uses row plNum - 1 of cyloPlayerCount and
		// its own weapon flag and count arrays in ScoreCount.
		if (droneSSSourceGroup[2].tag == "playerTwo") {
			plNum = 2;
			if (conflictModeCount.cyloPlayerCount[1,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[1,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++) {
				if (ScoreCount.PlayerTwoWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerTwoWeaponCount[i] > 0) {
						ScoreCount.PlayerTwoWeaponCount[i]--;
					}
					if (ScoreCount.PlayerTwoWeaponCount[i] == 0) {
						ScoreCount.PlayerTwoWeaponBool[i] = false;
						ScoreCount.PlayerTwoWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerThr") {
			plNum = 3;
			if (conflictModeCount.cyloPlayerCount[2,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[2,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++) {
				if (ScoreCount.PlayerThrWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerThrWeaponCount[i] > 0) {
						ScoreCount.PlayerThrWeaponCount[i]--;
					}
					if (ScoreCount.PlayerThrWeaponCount[i] == 0) {
						ScoreCount.PlayerThrWeaponBool[i] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerFor") {
			plNum = 4;
			if (conflictModeCount.cyloPlayerCount[3,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[3,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			
			for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++) {
				if (ScoreCount.PlayerForWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerForWeaponCount[i] > 0) {
						ScoreCount.PlayerForWeaponCount[i]--;
					}
					if (ScoreCount.PlayerForWeaponCount[i] == 0) {
						ScoreCount.PlayerForWeaponBool[i] = false;
						ScoreCount.PlayerForWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerFiv") {
			plNum = 5;
			if (conflictModeCount.cyloPlayerCount[4,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[4,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++) {
				if (ScoreCount.PlayerFivWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerFivWeaponCount[i] > 0) {
						ScoreCount.PlayerFivWeaponCount[i]--;
					}
					if (ScoreCount.PlayerFivWeaponCount[i] == 0) {
						ScoreCount.PlayerFivWeaponBool[i] = false;
						ScoreCount.PlayerFivWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerSix") {
			plNum = 6;
			if (conflictModeCount.cyloPlayerCount[5,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[5,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++) {
				if (ScoreCount.PlayerSixWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerSixWeaponCount[i] > 0) {
						ScoreCount.PlayerSixWeaponCount[i]--;
					}
					if (ScoreCount.PlayerSixWeaponCount[i] == 0) {
						ScoreCount.PlayerSixWeaponBool[i] = false;
						ScoreCount.PlayerSixWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerSev") {
			plNum = 7;
			if (conflictModeCount.cyloPlayerCount[6,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[6,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++) {
				if (ScoreCount.PlayerSevWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerSevWeaponCount[i] > 0) {
						ScoreCount.PlayerSevWeaponCount[i]--;
					}
					if (ScoreCount.PlayerSevWeaponCount[i] == 0) {
						ScoreCount.PlayerSevWeaponBool[i] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerEig") {
			plNum = 8;
			if (conflictModeCount.cyloPlayerCount[7,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[7,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++) {
				if (ScoreCount.PlayerEigWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerEigWeaponCount[i] > 0) {
						ScoreCount.PlayerEigWeaponCount[i]--;
					}
					if (ScoreCount.PlayerEigWeaponCount[i] == 0) {
						ScoreCount.PlayerEigWeaponBool[i] = false;
						ScoreCount.PlayerEigWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		if (droneSSSourceGroup[2].tag == "playerNin") {
			plNum = 9;
			if (conflictModeCount.cyloPlayerCount[8,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[8,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++) {
				if (ScoreCount.PlayerNinWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerNinWeaponCount[i] > 0) {
						ScoreCount.PlayerNinWeaponCount[i]--;
					}
					if (ScoreCount.PlayerNinWeaponCount[i] == 0) {
						ScoreCount.PlayerNinWeaponBool[i] = false;
						ScoreCount.PlayerNinWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		// A drone tagged playerTen reads row 9, so cyloPlayerCount needs at least ten rows for it.
		if (droneSSSourceGroup[2].tag == "playerTen") {
			plNum = 10;
			if (conflictModeCount.cyloPlayerCount[9,0] == 1) {
				droneSSImage.sprite = droneSSGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[9,0] == 2) {
				droneSSImage.sprite = droneSSBlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++) {
				if (ScoreCount.PlayerTenWeaponBool[i] == true) {
					droneWeapon = i;
					if (ScoreCount.PlayerTenWeaponCount[i] > 0) {
						ScoreCount.PlayerTenWeaponCount[i]--;
					}
					if (ScoreCount.PlayerTenWeaponCount[i] == 0) {
						ScoreCount.PlayerTenWeaponBool[i] = false;
						ScoreCount.PlayerTenWeaponBool[0] = true;
					}
				}
			}
			DetermineDirection();
				
		}
		
		// Entry 4 holds the player-number renderer. It is fetched after the tag branches because
		// the sprite choice below depends on plNum.
		droneSSPlNum = droneSSSourceGroup[4].GetComponent<SpriteRenderer>();
		
		// Each plNum from 1 to 10 maps to its own number sprite; any other plNum leaves the
		// renderer's sprite unchanged.
		if (plNum == 1) {
			droneSSPlNum.sprite = droneSSNumOne;
		}
		if (plNum == 2) {
			droneSSPlNum.sprite = droneSSNumTwo;
		}
		if (plNum == 3) {
			droneSSPlNum.sprite = droneSSNumThr;
		}
		if (plNum == 4) {
			droneSSPlNum.sprite = droneSSNumFor;
		}
		if (plNum == 5) {
			droneSSPlNum.sprite = droneSSNumFiv;
		}
		if (plNum == 6) {
			droneSSPlNum.sprite = droneSSNumSix;
		}
		if (plNum == 7) {
			droneSSPlNum.sprite = droneSSNumSev;
		}
		if (plNum == 8) {
			droneSSPlNum.sprite = droneSSNumEig;
		}
		if (plNum == 9) {
			droneSSPlNum.sprite = droneSSNumNin;
		}
		if (plNum == 10) {
			droneSSPlNum.sprite = droneSSNumTen;
		}
		
		// Only one inner check runs, so a drone takes at most 5. Stored 7 gives +5 health, leaving
		// 2 for the next drone. Stored 5 gives +5, and the flag is cleared. Stored 12 gives only +5,
		// leaving 7, and the flag stays set. Stored 3 gives +3, and the flag is cleared.
		if (plNum == 1 && ScoreCount.PlayerOneShieldCount[0] > 0 && ScoreCount.PlayerOneShieldBool[0] == true) {
			if (ScoreCount.PlayerOneShieldCount[0] > 5) {
				// Health is increased rather than assigned, so the bonus stacks on whatever
				// droneSSHealth holds when Start runs.
				droneSSHealth += 5;
				ScoreCount.PlayerOneShieldCount[0] -= 5;
			}
			// This check runs only when the 5-point step above did not, so a remainder is left
			// for the next spawn.
			else if (ScoreCount.PlayerOneShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerOneShieldCount[0];
				ScoreCount.PlayerOneShieldCount[0] = 0;
				ScoreCount.PlayerOneShieldBool[0] = false;
			}
		}
		
		// Players 2 to 10 follow the same rule as player 1: take 5, or drain a count of 5 or
		// below. Each player uses their own stored count and flag.
		if (plNum == 2 && ScoreCount.PlayerTwoShieldCount[0] > 0 && ScoreCount.PlayerTwoShieldBool[0] == true) {
			if (ScoreCount.PlayerTwoShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerTwoShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerTwoShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerTwoShieldCount[0];
				ScoreCount.PlayerTwoShieldCount[0] = 0;
				ScoreCount.PlayerTwoShieldBool[0] = false;
			}
		}
		
		if (plNum == 3 && ScoreCount.PlayerThrShieldCount[0] > 0 && ScoreCount.PlayerThrShieldBool[0] == true) {
			if (ScoreCount.PlayerThrShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerThrShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerThrShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerThrShieldCount[0];
				ScoreCount.PlayerThrShieldCount[0] = 0;
				ScoreCount.PlayerThrShieldBool[0] = false;
			}
		}
		
		if (plNum == 4 && ScoreCount.PlayerForShieldCount[0] > 0 && ScoreCount.PlayerForShieldBool[0] == true) {
			if (ScoreCount.PlayerForShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerForShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerForShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerForShieldCount[0];
				ScoreCount.PlayerForShieldCount[0] = 0;
				ScoreCount.PlayerForShieldBool[0] = false;
			}
		}
		
		if (plNum == 5 && ScoreCount.PlayerFivShieldCount[0] > 0 && ScoreCount.PlayerFivShieldBool[0] == true) {
			if (ScoreCount.PlayerFivShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerFivShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerFivShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerFivShieldCount[0];
				ScoreCount.PlayerFivShieldCount[0] = 0;
				ScoreCount.PlayerFivShieldBool[0] = false;
			}
		}
		
		if (plNum == 6 && ScoreCount.PlayerSixShieldCount[0] > 0 && ScoreCount.PlayerSixShieldBool[0] == true) {
			if (ScoreCount.PlayerSixShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerSixShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerSixShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerSixShieldCount[0];
				ScoreCount.PlayerSixShieldCount[0] = 0;
				ScoreCount.PlayerSixShieldBool[0] = false;
			}
		}
		
		if (plNum == 7 && ScoreCount.PlayerSevShieldCount[0] > 0 && ScoreCount.PlayerSevShieldBool[0] == true) {
			if (ScoreCount.PlayerSevShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerSevShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerSevShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerSevShieldCount[0];
				ScoreCount.PlayerSevShieldCount[0] = 0;
				ScoreCount.PlayerSevShieldBool[0] = false;
			}
		}
		
		if (plNum == 8 && ScoreCount.PlayerEigShieldCount[0] > 0 && ScoreCount.PlayerEigShieldBool[0] == true) {
			if (ScoreCount.PlayerEigShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerEigShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerEigShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerEigShieldCount[0];
				ScoreCount.PlayerEigShieldCount[0] = 0;
				ScoreCount.PlayerEigShieldBool[0] = false;
			}
		}
		
		if (plNum == 9 && ScoreCount.PlayerNinShieldCount[0] > 0 && ScoreCount.PlayerNinShieldBool[0] == true) {
			if (ScoreCount.PlayerNinShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerNinShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerNinShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerNinShieldCount[0];
				ScoreCount.PlayerNinShieldCount[0] = 0;
				ScoreCount.PlayerNinShieldBool[0] = false;
			}
		}
		
		if (plNum == 10 && ScoreCount.PlayerTenShieldCount[0] > 0 && ScoreCount.PlayerTenShieldBool[0] == true) {
			if (ScoreCount.PlayerTenShieldCount[0] > 5) {
				droneSSHealth += 5;
				ScoreCount.PlayerTenShieldCount[0] -= 5;
			}
			else if (ScoreCount.PlayerTenShieldCount[0] <= 5) {
				droneSSHealth += ScoreCount.PlayerTenShieldCount[0];
				ScoreCount.PlayerTenShieldCount[0] = 0;
				ScoreCount.PlayerTenShieldBool[0] = false;
			}
		}
		
		// One shield tier is chosen from the health after the bonus: above 5 loads the 100 prefab,
		// exactly 4 the 75, exactly 3 the 50 and exactly 2 the 25. Health of 5, or of 1 or less,
		// spawns no shield. Example: health 2 plus a stored count of 3 gives 5, so no shield
		// appears. A stored count of 4 instead gives 6 and the 100 tier.
		if (droneSSHealth > 5 && droneSSForceShieldActive == false) {
			// Resources.Load needs the prefab under a Resources folder at this path. The clone is
			// placed at the cached start position with no rotation and parented to this drone.
			if (plNum == 1) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				// Setting the flag stops any later tier block from spawning a second shield during
				// this Start, and a drone whose flag is already set when Start runs gets none.
				droneSSForceShieldActive = true;
			}
			if (plNum == 2) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 3) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 4) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 5) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 6) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 7) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 8) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 9) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			// Player 10's prefab paths end in PX rather than P10, in every tier.
			if (plNum == 10) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
		}
		
		// Tests equality, so only a health of exactly 4 takes the 75 tier; values above 5 were
		// handled by the block before.
		if (droneSSHealth == 4 && droneSSForceShieldActive == false) {
			if (plNum == 1) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 2) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 3) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 4) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 5) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 6) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 7) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 8) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 9) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 10) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
		}
		
		// Same pattern for a health of exactly 3, using the 50 prefabs.
		if (droneSSHealth == 3 && droneSSForceShieldActive == false) {
			if (plNum == 1) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 2) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 3) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 4) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 5) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 6) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 7) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 8) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 9) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			} 
			if (plNum == 10) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
		}
		
		// A health of exactly 2 takes the 25 prefabs; below this, no shield block matches.
		if (droneSSHealth == 2 && droneSSForceShieldActive == false) {
			if (plNum == 1) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 2) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			} 
			if (plNum == 3) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 4) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 5) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 6) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 7) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 8) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 9) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
			if (plNum == 10) {
				(Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneSSForceShieldActive = true;
			}
		}

		// Instantiate names copies with a (Clone) suffix, so these checks match only spawned
		// copies of the ten SS prefabs. An object that is renamed, or placed in the scene
		// directly, matches neither this block nor the FS one, and keeps its existing movement,
		// fire rate and layer weights.
		if (name == "conflictDroneSSP1(Clone)" || name == "conflictDroneSSP2(Clone)" || name == "conflictDroneSSP3(Clone)" || name == "conflictDroneSSP4(Clone)" || name == "conflictDroneSSP5(Clone)" || name == "conflictDroneSSP6(Clone)" || name == "conflictDroneSSP7(Clone)" || name == "conflictDroneSSP8(Clone)" || name == "conflictDroneSSP9(Clone)" || name == "conflictDroneSSPX(Clone)") {
			// SS drones get half the FS movement value of 0.0125, and a fire rate of 2 against the
			// FS value of 0.75.
			ssMovement = 0.00625f; ssFireRate = 2f;
			if (tmNum == 1) {
				// Exactly one of four animator layers gets weight 1: layer = 2 * (tmNum - 1) for
				// SS, and one more for FS. SS team 1 uses layer 0, FS team 1 uses 1, SS team 2
				// uses 2 and FS team 2 uses 3. A tmNum other than 1 or 2 sets no weights.
				droneSSAnimator.SetLayerWeight(0, 1); droneSSAnimator.SetLayerWeight(1, 0); droneSSAnimator.SetLayerWeight(2, 0); droneSSAnimator.SetLayerWeight(3, 0);
			}

			if (tmNum == 2) {
				droneSSAnimator.SetLayerWeight(0, 0); droneSSAnimator.SetLayerWeight(1, 0); droneSSAnimator.SetLayerWeight(2, 1); droneSSAnimator.SetLayerWeight(3, 0);
			}
	
		}
		
		// Matches spawned copies of the ten FS prefabs, using the same (Clone) rule as the SS
		// check.
		if (name == "conflictDroneFSP1(Clone)" || name == "conflictDroneFSP2(Clone)" || name == "conflictDroneFSP3(Clone)" || name == "conflictDroneFSP4(Clone)" || name == "conflictDroneFSP5(Clone)" || name == "conflictDroneFSP6(Clone)" || name == "conflictDroneFSP7(Clone)" || name == "conflictDroneFSP8(Clone)" || name == "conflictDroneFSP9(Clone)" || name == "conflictDroneFSPX(Clone)") {
			ssMovement = 0.0125f; ssFireRate = 0.75f;
			if (tmNum == 1) {
				droneSSAnimator.SetLayerWeight(0, 0); droneSSAnimator.SetLayerWeight(1, 1); droneSSAnimator.SetLayerWeight(2, 0); droneSSAnimator.SetLayerWeight(3, 0);
			}
			if (tmNum == 2) {
				droneSSAnimator.SetLayerWeight(0, 0); droneSSAnimator.SetLayerWeight(1, 0); droneSSAnimator.SetLayerWeight(2, 0); droneSSAnimator.SetLayerWeight(3, 1);
			}
		}
		
	}
	 
}
