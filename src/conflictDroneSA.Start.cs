/*
 * Sets up one spawned drone once, when Unity calls Start, and writes the results into fields that
 * the other parts of this partial class use. The drone's third child transform carries the tag
 * that picks the player slot. That slot then picks the team colour, a weapon index, the number
 * badge, a top-up of health from the player's shield pool, and at most one force-shield prefab.
 * The drone's own object name picks the speed, the fire rate and the animator layer, and team 1 or
 * 2 picks which row of conflictModeCount.cyloStats the starting distance is measured to.
 * ScoreCount and conflictModeCount are read through their type names, so every drone shares the
 * same counters and draws from them in turn.
 */
using UnityEngine;

public partial class conflictDroneSA : MonoBehaviour {
	
	
	/// <summary>
	/// Steps run in a fixed order that later steps rely on. The position is stored first because
	/// the shield spawn and the distance maths read it. plNum and tmNum are set before the badge,
	/// shield and animator steps, which branch on them. The shield pool is added to droneSAHealth
	/// before the force-shield checks, so that top-up decides which shield tier appears.
	/// </summary>
	void Start () {
		//Starting Drone Position
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;
		
		//Drone Source Determination
		droneSASourceGroup = GetComponentsInChildren<Transform>();
		
		// The same child at index 1 must hold both the SpriteRenderer and the Animator, because
		// the team sprite and the animator layer weights below are applied through these two
		// references.
		droneSAImage = droneSASourceGroup[1].GetComponent<SpriteRenderer>();
		droneSAAnimator = droneSASourceGroup[1].GetComponent<Animator>();
		
		//Drone Source Stats
		if (droneSASourceGroup[2].tag == "playerOne") {
			plNum = 1;
			// Column 0 of row plNum-1 in cyloPlayerCount holds the team: 1 gives the green sprite
			// and tmNum 1, and 2 gives the blue sprite and tmNum 2. Any other value leaves both
			// the sprite and tmNum unchanged.
			if (conflictModeCount.cyloPlayerCount[0,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[0,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			// Every enabled weapon slot is visited, and droneWeapon is overwritten each time, so
			// the highest enabled index wins. Each spawn spends one charge from every enabled
			// slot. For example, with flags [true,false,true] and counts [0,0,1], i=0 keeps slot 0
			// on and i=2 sets droneWeapon to 2. Slot 2 then drops to 0, so its flag turns off and
			// slot 0's flag is set to true.
			for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++){
				if (ScoreCount.PlayerOneWeaponBool[i]) {
					droneWeapon = i;
					if (ScoreCount.PlayerOneWeaponCount[i] > 0) {
						ScoreCount.PlayerOneWeaponCount[i]--;
					}
					// This also fires when the count was already 0 before this drone, not only
					// when it was just spent. Turning slot 0 back on means the next drone still
					// finds an enabled slot. When i is 0, the two assignments leave slot 0
					// enabled. For a later index, the loop has already passed 0, so the re-enabled
					// slot 0 does not change this drone's choice.
					if (ScoreCount.PlayerOneWeaponCount[i] == 0) {
						ScoreCount.PlayerOneWeaponBool[i] = false;
						ScoreCount.PlayerOneWeaponBool[0] = true;
					}
				}
			}
			
			// Called only inside a block whose tag matched, after plNum, tmNum and droneWeapon
			// have been set for this drone.
			DetermineMovementStyle ();
		}
		// Same steps for tag playerTwo: plNum 2, row 1 of cyloPlayerCount and the PlayerTwo weapon
		// arrays in ScoreCount.
		if (droneSASourceGroup[2].tag == "playerTwo") {
			plNum = 2;
			if (conflictModeCount.cyloPlayerCount[1,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[1,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++){
				if (ScoreCount.PlayerTwoWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		// Players three to ten repeat the block with their own tag, plNum, cyloPlayerCount row
		// plNum-1 and their own ScoreCount arrays. A change to the weapon or team logic has to be
		// made in all ten blocks to keep the players consistent.
		if (droneSASourceGroup[2].tag == "playerThr") {
			plNum = 3;
			if (conflictModeCount.cyloPlayerCount[2,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[2,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++){
				if (ScoreCount.PlayerThrWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		if (droneSASourceGroup[2].tag == "playerFor") {
			plNum = 4;
			if (conflictModeCount.cyloPlayerCount[3,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[3,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++){
				if (ScoreCount.PlayerForWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		if (droneSASourceGroup[2].tag == "playerFiv") {
			plNum = 5;
			if (conflictModeCount.cyloPlayerCount[4,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[4,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++){
				if (ScoreCount.PlayerFivWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		if (droneSASourceGroup[2].tag == "playerSix") {
			plNum = 6;
			if (conflictModeCount.cyloPlayerCount[5,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[5,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++){
				if (ScoreCount.PlayerSixWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		if (droneSASourceGroup[2].tag == "playerSev") {
			plNum = 7;
			if (conflictModeCount.cyloPlayerCount[6,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[6,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++){
				if (ScoreCount.PlayerSevWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		if (droneSASourceGroup[2].tag == "playerEig") {
			plNum = 8;
			if (conflictModeCount.cyloPlayerCount[7,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[7,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++){
				if (ScoreCount.PlayerEigWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		if (droneSASourceGroup[2].tag == "playerNin") {
			plNum = 9;
			if (conflictModeCount.cyloPlayerCount[8,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[8,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++){
				if (ScoreCount.PlayerNinWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		// Tag playerTen gives plNum 10 and reads row 9, the last row of cyloPlayerCount this
		// method uses.
		if (droneSASourceGroup[2].tag == "playerTen") {
			plNum = 10;
			if (conflictModeCount.cyloPlayerCount[9,0] == 1) {
				droneSAImage.sprite = droneSAGreen;
				tmNum = 1;
			}
			if (conflictModeCount.cyloPlayerCount[9,0] == 2) {
				droneSAImage.sprite = droneSABlue;
				tmNum = 2;
			}
			for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++){
				if (ScoreCount.PlayerTenWeaponBool[i]) {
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
			
			DetermineMovementStyle ();
		}
		
		// The fifth transform in the child list holds the player-number badge. A plNum from 1 to
		// 10 picks one of the ten sprites. Any other value leaves the badge with the sprite it
		// already had.
		droneSAPlNum = droneSASourceGroup[4].GetComponent<SpriteRenderer>();
		
		if (plNum == 1) {
			droneSAPlNum.sprite = droneSANumOne;
		}
		if (plNum == 2) {
			droneSAPlNum.sprite = droneSANumTwo;
		}
		if (plNum == 3) {
			droneSAPlNum.sprite = droneSANumThr;
		}
		if (plNum == 4) {
			droneSAPlNum.sprite = droneSANumFor;
		}
		if (plNum == 5) {
			droneSAPlNum.sprite = droneSANumFiv;
		}
		if (plNum == 6) {
			droneSAPlNum.sprite = droneSANumSix;
		}
		if (plNum == 7) {
			droneSAPlNum.sprite = droneSANumSev;
		}
		if (plNum == 8) {
			droneSAPlNum.sprite = droneSANumEig;
		}
		if (plNum == 9) {
			droneSAPlNum.sprite = droneSANumNin;
		}
		if (plNum == 10) {
			droneSAPlNum.sprite = droneSANumTen;
		}
		
		// Only element 0 of the shield count and flag arrays is read. A draw needs both a positive
		// count and a set flag, so a cleared flag blocks the draw even if the count is above 0.
		// The pool is shared, so drones spawned in turn drain it. A count of 12 gives the first
		// drone 5 (leaving 7), the next 5 (leaving 2), and the third 2, which zeroes the pool and
		// clears the flag. Later drones get nothing.
		if (plNum == 1 && ScoreCount.PlayerOneShieldCount[0] > 0 && ScoreCount.PlayerOneShieldBool[0] == true) {
			// When the count is more than 5, 5 points move from the player's pool into this drone's
			// health.
			if (ScoreCount.PlayerOneShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerOneShieldCount[0] = ScoreCount.PlayerOneShieldCount[0] - 5;
			}
			// This check runs only when the one above did not. A count of 5 or under is added in
			// full, then the pool is zeroed and the flag cleared. For example,
			// a count of 3 adds 3 health, leaves the pool at 0 and turns the flag off.
			else if (ScoreCount.PlayerOneShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerOneShieldCount[0];
				ScoreCount.PlayerOneShieldCount[0] = 0;
				ScoreCount.PlayerOneShieldBool[0] = false;
			}
		}
		// Players two to ten repeat the same pool draw against their own ShieldCount and
		// ShieldBool arrays, selected by plNum.
		if (plNum == 2 && ScoreCount.PlayerTwoShieldCount[0] > 0 && ScoreCount.PlayerTwoShieldBool[0] == true) {
			if (ScoreCount.PlayerTwoShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerTwoShieldCount[0] = ScoreCount.PlayerTwoShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerTwoShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerTwoShieldCount[0];
				ScoreCount.PlayerTwoShieldCount[0] = 0;
				ScoreCount.PlayerTwoShieldBool[0] = false;
			}
		}
		if (plNum == 3 && ScoreCount.PlayerThrShieldCount[0] > 0 && ScoreCount.PlayerThrShieldBool[0] == true) {
			if (ScoreCount.PlayerThrShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerThrShieldCount[0] = ScoreCount.PlayerThrShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerThrShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerThrShieldCount[0];
				ScoreCount.PlayerThrShieldCount[0] = 0;
				ScoreCount.PlayerThrShieldBool[0] = false;
			}
		}
		if (plNum == 4 && ScoreCount.PlayerForShieldCount[0] > 0 && ScoreCount.PlayerForShieldBool[0] == true) {
			if (ScoreCount.PlayerForShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerForShieldCount[0] = ScoreCount.PlayerForShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerForShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerForShieldCount[0];
				ScoreCount.PlayerForShieldCount[0] = 0;
				ScoreCount.PlayerForShieldBool[0] = false;
			}
		}
		if (plNum == 5 && ScoreCount.PlayerFivShieldCount[0] > 0 && ScoreCount.PlayerFivShieldBool[0] == true) {
			if (ScoreCount.PlayerFivShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerFivShieldCount[0] = ScoreCount.PlayerFivShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerFivShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerFivShieldCount[0];
				ScoreCount.PlayerFivShieldCount[0] = 0;
				ScoreCount.PlayerFivShieldBool[0] = false;
			}
		}
		if (plNum == 6 && ScoreCount.PlayerSixShieldCount[0] > 0 && ScoreCount.PlayerSixShieldBool[0] == true) {
			if (ScoreCount.PlayerSixShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerSixShieldCount[0] = ScoreCount.PlayerSixShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerSixShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerSixShieldCount[0];
				ScoreCount.PlayerSixShieldCount[0] = 0;
				ScoreCount.PlayerSixShieldBool[0] = false;
			}
		}
		if (plNum == 7 && ScoreCount.PlayerSevShieldCount[0] > 0 && ScoreCount.PlayerSevShieldBool[0] == true) {
			if (ScoreCount.PlayerSevShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerSevShieldCount[0] = ScoreCount.PlayerSevShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerSevShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerSevShieldCount[0];
				ScoreCount.PlayerSevShieldCount[0] = 0;
				ScoreCount.PlayerSevShieldBool[0] = false;
			}
		}
		if (plNum == 8 && ScoreCount.PlayerEigShieldCount[0] > 0 && ScoreCount.PlayerEigShieldBool[0] == true) {
			if (ScoreCount.PlayerEigShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerEigShieldCount[0] = ScoreCount.PlayerEigShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerEigShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerEigShieldCount[0];
				ScoreCount.PlayerEigShieldCount[0] = 0;
				ScoreCount.PlayerEigShieldBool[0] = false;
			}
		}
		if (plNum == 9 && ScoreCount.PlayerNinShieldCount[0] > 0 && ScoreCount.PlayerNinShieldBool[0] == true) {
			if (ScoreCount.PlayerNinShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerNinShieldCount[0] = ScoreCount.PlayerNinShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerNinShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerNinShieldCount[0];
				ScoreCount.PlayerNinShieldCount[0] = 0;
				ScoreCount.PlayerNinShieldBool[0] = false;
			}
		}
		if (plNum == 10 && ScoreCount.PlayerTenShieldCount[0] > 0 && ScoreCount.PlayerTenShieldBool[0] == true) {
			if (ScoreCount.PlayerTenShieldCount[0] > 5) {
				droneSAHealth = droneSAHealth + 5;
				ScoreCount.PlayerTenShieldCount[0] = ScoreCount.PlayerTenShieldCount[0] - 5;
			}
			else if (ScoreCount.PlayerTenShieldCount[0] <= 5) {
				droneSAHealth = droneSAHealth + ScoreCount.PlayerTenShieldCount[0];
				ScoreCount.PlayerTenShieldCount[0] = 0;
				ScoreCount.PlayerTenShieldBool[0] = false;
			}
		}
		
		
		
		// The force-shield tier comes from droneSAHealth after the pool top-up, and the prefab
		// names carry the tier as 100, 75, 50 or 25. For example, a drone at 1 health that draws 3
		// from its pool reaches 4 and gets a 75 prefab. droneSAForceShieldActive is checked by
		// every tier, so at most one shield is spawned here. If the flag is already true, none is
		// spawned.
		if (droneSAHealth > 5 && droneSAForceShieldActive == false) {
			if (plNum == 1) {
				// The prefab path ends in P plus the player digit, except player 10, which uses
				// PX. The clone is placed at the stored start position with no rotation and
				// parented to the drone, so it moves with the drone and is destroyed when the
				// drone is destroyed.
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				// The flag is set only inside a matching plNum branch. A plNum outside 1 to 10
				// spawns nothing and leaves the flag false.
				droneSAForceShieldActive = true;
			}
			if (plNum == 2) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 3) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 4) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 5) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 6) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 7) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 8) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 9) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 10) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
		}
		// A health of exactly 4 selects the 75 tier, with the same per-player prefab naming and
		// parenting as above.
		if (droneSAHealth == 4 && droneSAForceShieldActive == false) {
			if (plNum == 1) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 2) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 3) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 4) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 5) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 6) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 7) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 8) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 9) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 10) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
		}
		// A health of exactly 3 selects the 50 tier.
		if (droneSAHealth == 3 && droneSAForceShieldActive == false) {
			if (plNum == 1) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 2) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 3) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 4) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 5) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 6) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 7) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 8) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 9) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 10) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
		}
		// A health of exactly 2 selects the 25 tier, the lowest prefab this method loads.
		if (droneSAHealth == 2 && droneSAForceShieldActive == false) {
			if (plNum == 1) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 2) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 3) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 4) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 5) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 6) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 7) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 8) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 9) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
			if (plNum == 10) {
				GameObject Clone = (Instantiate( Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX") , new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity)) as GameObject;
				Clone.transform.parent = this.transform;
				droneSAForceShieldActive = true;
			}
		}
		
		//Drone Behaviors
		if (name == "conflictDroneSAP1(Clone)" || name == "conflictDroneSAP2(Clone)" || name == "conflictDroneSAP3(Clone)" || name == "conflictDroneSAP4(Clone)" || name == "conflictDroneSAP5(Clone)" || name == "conflictDroneSAP6(Clone)" || name == "conflictDroneSAP7(Clone)" || name == "conflictDroneSAP8(Clone)" || name == "conflictDroneSAP9(Clone)" || name == "conflictDroneSAPX(Clone)"){
			// These SA values are half the FA movement below, with a fire-rate value of 2 against
			// FA's 0.75.
			ssMovement = 0.00625f;
			ssFireRate = 2f;
			// Exactly one of the four animator layers gets weight 1. Its index is 1 for FA or 0
			// for SA, plus 2 for team 2. So SA team 1 uses layer 0 and SA team 2 uses layer 2. A
			// tmNum other than 1 or 2 leaves the weights unchanged.
			if (tmNum == 1) {
				droneSAAnimator.SetLayerWeight(0,1);
				droneSAAnimator.SetLayerWeight(1,0);
				droneSAAnimator.SetLayerWeight(2,0);
				droneSAAnimator.SetLayerWeight(3,0);
			}
			if (tmNum == 2){
				droneSAAnimator.SetLayerWeight(0,0);
				droneSAAnimator.SetLayerWeight(1,0);
				droneSAAnimator.SetLayerWeight(2,1);
				droneSAAnimator.SetLayerWeight(3,0);
			}
		}
		
		// FA drones get a movement value of 0.0125, twice SA's 0.00625, and a fire-rate value of
		// 0.75.
		if (name == "conflictDroneFAP1(Clone)" || name == "conflictDroneFAP2(Clone)" || name == "conflictDroneFAP3(Clone)" || name == "conflictDroneFAP4(Clone)" || name == "conflictDroneFAP5(Clone)" || name == "conflictDroneFAP6(Clone)" || name == "conflictDroneFAP7(Clone)" || name == "conflictDroneFAP8(Clone)" || name == "conflictDroneFAP9(Clone)" || name == "conflictDroneFAPX(Clone)"){
			ssMovement = 0.0125f;
			ssFireRate = 0.75f;
			// Following the same index rule, FA team 1 uses layer 1 and FA team 2 uses layer 3.
			if (tmNum == 1) {
				droneSAAnimator.SetLayerWeight(0,0);
				droneSAAnimator.SetLayerWeight(1,1);
				droneSAAnimator.SetLayerWeight(2,0);
				droneSAAnimator.SetLayerWeight(3,0);
			}
			if (tmNum == 2){
				droneSAAnimator.SetLayerWeight(0,0);
				droneSAAnimator.SetLayerWeight(1,0);
				droneSAAnimator.SetLayerWeight(2,0);
				droneSAAnimator.SetLayerWeight(3,1);
			}
		}
		
		// Team 1 measures to row 1 of cyloStats, and columns 1 and 2 of that row are compared
		// against the stored x and y. The distance is a flat x–y distance that ignores z, plus the
		// absolute gap on each axis. For a drone at (3,4) and a row at (0,0), the results are 5, 3
		// and 4. The values come from the starting position only, and a tmNum other than 1 or 2
		// leaves all three fields unchanged.
		if (tmNum == 1) { 
			saCyloDistance = Mathf.Sqrt(Mathf.Pow( (ssXpos - conflictModeCount.cyloStats[1,1]),2 ) + Mathf.Pow( (ssYpos - conflictModeCount.cyloStats[1,2]),2 ));
			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[1,1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[1,2]);
		}
		
		// Team 2 uses the same maths against row 0 of cyloStats, so the two teams measure to
		// opposite rows.
		if (tmNum == 2) { 
			saCyloDistance = Mathf.Sqrt(Mathf.Pow( (ssXpos - conflictModeCount.cyloStats[0,1]),2 ) + Mathf.Pow( (ssYpos - conflictModeCount.cyloStats[0,2]),2 ));
			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[0,1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[0,2]);
		}
	}
}
