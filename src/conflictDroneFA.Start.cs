/*
 * Sets up a newly spawned drone in a single Start pass that reads and writes fields of this class
 * and static tables on conflictModeCount and ScoreCount. It finds the owner from a child tag, then
 * uses that owner's row and arrays to pick a team sprite, spend a weapon charge, draw extra health
 * from a shared shield pool and attach a matching shield prefab. It then sets speed, fire rate and
 * animator layers by instance name and team. It ends by measuring from the spawn point to the
 * other team's base. The ScoreCount arrays are changed in place, so each spawn changes what the
 * next drone of the same owner receives.
 */
using UnityEngine;

public partial class conflictDroneFA : MonoBehaviour {
	/// <summary>
	/// Runs once on spawn. Later steps depend on earlier ones: owner and team first, then health
	/// from the shield pool, then a shield prefab sized by that health, then the enemy base
	/// distance for that team.
	/// </summary>
	void Start () {
		// The spawn position is cached before anything else. Both the shield clone and the base
		// distance below use this point, not the drone's position at a later time.
		ssXpos = transform.position.x;
		// Z is kept only to place the shield clone; the base distance at the end uses x and y
		// alone.
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;

		// GetComponentsInChildren includes this object at index 0 and walks the hierarchy depth
		// first. Indices 1, 2 and 4 therefore depend on the child order in the prefab, and
		// reordering children changes which renderer, tag and badge are read.
		droneFASourceGroup = GetComponentsInChildren<Transform>();
		// The team sprite chosen below and the animator layers set near the end both live on this
		// same child, so retinting and animating always act on one object.
		droneFAImage = droneFASourceGroup[1].GetComponent<SpriteRenderer>();
		droneFAAnimator = droneFASourceGroup[1].GetComponent<Animator>();

		// The tag on child 2 decides the owner. Each tag maps to one row of cyloPlayerCount and
		// one set of ScoreCount arrays, from playerOne at row 0 up to playerTen at row 9.
		if (droneFASourceGroup[2].tag == "playerOne") {
			// plNum is the key every later step reads: the badge sprite, the shield pool arrays
			// and the suffix of the shield prefab that is loaded.
			plNum = 1;

			// Column 0 of the player's row holds the team. Only 1 and 2 set a sprite and tmNum;
			// any other value leaves both at their prior values, and the team-based steps below
			// then do nothing.
			if (conflictModeCount.cyloPlayerCount[0, 0] == 1) {
				// tmNum set here later chooses which animator layers are weighted and which base
				// row the distance step reads.
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			// These are two plain ifs, but column 0 holds a single value, so at most one of them
			// runs.
			if (conflictModeCount.cyloPlayerCount[0, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			// Every slot whose flag is set uses one charge and becomes droneWeapon, so when
			// several flags are set, the highest index wins. A count already at 0 is not
			// decremented and stays 0.
			for (int w = 0; w < ScoreCount.PlayerOneWeaponBool.Length; w++){
				// For example, flags {true, false, true} with counts {0, 2, 1}: at w 0,
				// droneWeapon becomes 0, the count stays 0 and flag 0 is cleared then set again.
				// At w 2, droneWeapon becomes 2, the count falls to 0, flag 2 is cleared and flag
				// 0 is set. The drone ends with weapon 2.
				if (ScoreCount.PlayerOneWeaponBool[w]){
					droneWeapon = w;
					// The count array is read at every index of the flag array, so it must be at
					// least as long as the flag array.
					if (ScoreCount.PlayerOneWeaponCount[w] > 0){
						ScoreCount.PlayerOneWeaponCount[w] -= 1;
					}
					// An empty slot is switched off and slot 0 is switched on. Because the loop
					// has already passed index 0, turning it on here does not use a charge on this
					// spawn.
					if (ScoreCount.PlayerOneWeaponCount[w] == 0){
						// When w is 0, this line clears flag 0 and the next line sets it again, so
						// slot 0 never ends this step switched off.
						ScoreCount.PlayerOneWeaponBool[w] = false;
						ScoreCount.PlayerOneWeaponBool[0] = true;
					}
				}
			}

			// This call comes after droneWeapon has been chosen for this owner.
			DetermineMovementStyle();
		}

		// A tag equals at most one of these strings, so only one owner block runs. If none
		// matches, plNum, tmNum and droneWeapon keep their earlier values and
		// DetermineMovementStyle is not called from here.
		if (droneFASourceGroup[2].tag == "playerTwo") {
			plNum = 2;

			// Player two reads row 1; in every block the row is plNum minus 1.
			if (conflictModeCount.cyloPlayerCount[1, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[1, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			// This is the same draw as for player one, but on player two's own flag and count
			// arrays, so charges are never shared between owners.
			for (int w = 0; w < ScoreCount.PlayerTwoWeaponBool.Length; w++){
				if (ScoreCount.PlayerTwoWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerTwoWeaponCount[w] > 0){
						ScoreCount.PlayerTwoWeaponCount[w] -= 1;
					}
					if (ScoreCount.PlayerTwoWeaponCount[w] == 0){
						ScoreCount.PlayerTwoWeaponBool[w] = false;
						ScoreCount.PlayerTwoWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		// Tag strings must match these spellings exactly, case included, since == on strings
		// compares them ordinally.
		if (droneFASourceGroup[2].tag == "playerThr") {
			plNum = 3;

			if (conflictModeCount.cyloPlayerCount[2, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				// tmNum for player three comes only from row 2; the rows of other owners do not
				// affect this drone.
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[2, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			// Because the loop writes the static arrays in place, a later player-three drone sees
			// the counts and flags this one left behind.
			for (int w = 0; w < ScoreCount.PlayerThrWeaponBool.Length; w++){
				if (ScoreCount.PlayerThrWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerThrWeaponCount[w] > 0){
						ScoreCount.PlayerThrWeaponCount[w] -= 1;
					}
					// A count that is already 0 when the loop reaches its slot still clears the
					// flag here, so an empty flagged slot is switched off by the first drone that
					// sees it.
					if (ScoreCount.PlayerThrWeaponCount[w] == 0){
						ScoreCount.PlayerThrWeaponBool[w] = false;
						ScoreCount.PlayerThrWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		// Player four's block keeps the same order: owner, team, weapon charge, then movement
		// style.
		if (droneFASourceGroup[2].tag == "playerFor") {
			plNum = 4;

			if (conflictModeCount.cyloPlayerCount[3, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[3, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			for (int w = 0; w < ScoreCount.PlayerForWeaponBool.Length; w++){
				if (ScoreCount.PlayerForWeaponBool[w]){
					droneWeapon = w;
					// The greater-than-zero guard means a flagged slot with no charges is still
					// chosen as droneWeapon; only its flag is then switched off.
					if (ScoreCount.PlayerForWeaponCount[w] > 0){
						ScoreCount.PlayerForWeaponCount[w] -= 1;
					}
					// Switching slot 0 on here means the next drone of this owner also takes a
					// charge from slot 0, if slot 0 has any, along with any other slots still
					// flagged.
					if (ScoreCount.PlayerForWeaponCount[w] == 0){
						ScoreCount.PlayerForWeaponBool[w] = false;
						ScoreCount.PlayerForWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		if (droneFASourceGroup[2].tag == "playerFiv") {
			plNum = 5;

			if (conflictModeCount.cyloPlayerCount[4, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[4, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			// The loop bound comes from PlayerFivWeaponBool, so adding weapon slots means growing
			// the flag and count arrays together.
			for (int w = 0; w < ScoreCount.PlayerFivWeaponBool.Length; w++){
				if (ScoreCount.PlayerFivWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerFivWeaponCount[w] > 0){
						ScoreCount.PlayerFivWeaponCount[w] -= 1;
					}
					if (ScoreCount.PlayerFivWeaponCount[w] == 0){
						ScoreCount.PlayerFivWeaponBool[w] = false;
						ScoreCount.PlayerFivWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		if (droneFASourceGroup[2].tag == "playerSix") {
			plNum = 6;

			if (conflictModeCount.cyloPlayerCount[5, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[5, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			for (int w = 0; w < ScoreCount.PlayerSixWeaponBool.Length; w++){
				if (ScoreCount.PlayerSixWeaponBool[w]){
					droneWeapon = w;
					// Each spawn takes at most one charge per flagged slot, so with two slots
					// flagged, one drone spends one charge from each.
					if (ScoreCount.PlayerSixWeaponCount[w] > 0){
						ScoreCount.PlayerSixWeaponCount[w] -= 1;
					}
					if (ScoreCount.PlayerSixWeaponCount[w] == 0){
						ScoreCount.PlayerSixWeaponBool[w] = false;
						ScoreCount.PlayerSixWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		if (droneFASourceGroup[2].tag == "playerSev") {
			plNum = 7;

			if (conflictModeCount.cyloPlayerCount[6, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[6, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			for (int w = 0; w < ScoreCount.PlayerSevWeaponBool.Length; w++){
				if (ScoreCount.PlayerSevWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerSevWeaponCount[w] > 0){
						ScoreCount.PlayerSevWeaponCount[w] -= 1;
					}
					// Because the check for 0 comes after the decrement, the charge that empties a
					// slot is still spent on this drone.
					if (ScoreCount.PlayerSevWeaponCount[w] == 0){
						ScoreCount.PlayerSevWeaponBool[w] = false;
						ScoreCount.PlayerSevWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		if (droneFASourceGroup[2].tag == "playerEig") {
			plNum = 8;

			// Player eight's team is read from row 7, one below its plNum.
			if (conflictModeCount.cyloPlayerCount[7, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[7, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			// Player eight's weapon draw runs before its badge and shield steps, since those steps
			// follow all ten owner blocks.
			for (int w = 0; w < ScoreCount.PlayerEigWeaponBool.Length; w++){
				if (ScoreCount.PlayerEigWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerEigWeaponCount[w] > 0){
						ScoreCount.PlayerEigWeaponCount[w] -= 1;
					}
					if (ScoreCount.PlayerEigWeaponCount[w] == 0){
						ScoreCount.PlayerEigWeaponBool[w] = false;
						ScoreCount.PlayerEigWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		if (droneFASourceGroup[2].tag == "playerNin") {
			plNum = 9;

			if (conflictModeCount.cyloPlayerCount[8, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[8, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			// With no flags set for player nine, the loop changes nothing and droneWeapon keeps
			// its earlier value.
			for (int w = 0; w < ScoreCount.PlayerNinWeaponBool.Length; w++){
				if (ScoreCount.PlayerNinWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerNinWeaponCount[w] > 0){
						ScoreCount.PlayerNinWeaponCount[w] -= 1;
					}
					if (ScoreCount.PlayerNinWeaponCount[w] == 0){
						ScoreCount.PlayerNinWeaponBool[w] = false;
						ScoreCount.PlayerNinWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		// Player ten keeps plNum 10 for the badge and the shield pool; only the prefab paths use
		// the X suffix.
		if (droneFASourceGroup[2].tag == "playerTen") {
			plNum = 10;

			// Row 9 is the last row read, so cyloPlayerCount needs at least ten rows, each with a
			// column 0.
			if (conflictModeCount.cyloPlayerCount[9, 0] == 1) {
				droneFAImage.sprite = droneFAGreen;
				tmNum = 1;
			}

			if (conflictModeCount.cyloPlayerCount[9, 0] == 2) {
				droneFAImage.sprite = droneFABlue;
				tmNum = 2;
			}

			for (int w = 0; w < ScoreCount.PlayerTenWeaponBool.Length; w++){
				if (ScoreCount.PlayerTenWeaponBool[w]){
					droneWeapon = w;
					if (ScoreCount.PlayerTenWeaponCount[w] > 0){
						ScoreCount.PlayerTenWeaponCount[w] -= 1;
					}
					if (ScoreCount.PlayerTenWeaponCount[w] == 0){
						ScoreCount.PlayerTenWeaponBool[w] = false;
						ScoreCount.PlayerTenWeaponBool[0] = true;
					}
				}
			}

			DetermineMovementStyle();
		}

		// The player badge renderer is child 4 in the same depth-first list. If plNum is outside 1
		// to 10, the badge sprite is left as the prefab set it.
		droneFAPlNum = droneFASourceGroup[4].GetComponent<SpriteRenderer>();

		// Each check compares plNum with a single value, so at most one badge sprite is assigned.
		if (plNum == 1) { droneFAPlNum.sprite = droneFANumOne; }
		if (plNum == 2) { droneFAPlNum.sprite = droneFANumTwo; }
		if (plNum == 3) { droneFAPlNum.sprite = droneFANumThr; }
		if (plNum == 4) { droneFAPlNum.sprite = droneFANumFor; }
		if (plNum == 5) { droneFAPlNum.sprite = droneFANumFiv; }
		if (plNum == 6) { droneFAPlNum.sprite = droneFANumSix; }
		if (plNum == 7) { droneFAPlNum.sprite = droneFANumSev; }
		if (plNum == 8) { droneFAPlNum.sprite = droneFANumEig; }
		if (plNum == 9) { droneFAPlNum.sprite = droneFANumNin; }
		if (plNum == 10) { droneFAPlNum.sprite = droneFANumTen; }

		// Draws one step of 5 from the pool, or drains a pool of 5 or under. For example, a pool
		// of 12 gives +5 and leaves 7. A pool of 7 gives +5 and leaves 2 for the next drone. A
		// pool of 3 gives +3 and clears the flag.
		if (plNum == 1 && ScoreCount.PlayerOneShieldCount[0] > 0 && ScoreCount.PlayerOneShieldBool[0]){
			// Both a positive count and a set flag are needed. A pool with charges left but its
			// flag off gives nothing and keeps its count.
			if (ScoreCount.PlayerOneShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				// ScoreCount holds one pool per owner, so each of this owner's drones takes its
				// step in spawn order. For example, a pool of 10 gives the first drone 5 and the
				// second drone the other 5.
				ScoreCount.PlayerOneShieldCount[0] = ScoreCount.PlayerOneShieldCount[0] - 5;
			}

			// This check runs only when no 5 was taken above, so a drone never takes more than 5.
			else if (ScoreCount.PlayerOneShieldCount[0] <= 5){
				// Here the count is from 1 to 5, because the outer test excluded 0 and below. A
				// pool of exactly 5 lands here and is drained in one draw.
				droneFAHealth = droneFAHealth + ScoreCount.PlayerOneShieldCount[0];
				ScoreCount.PlayerOneShieldCount[0] = 0;
				// Because the flag is cleared along with the count, later drones of this owner
				// skip the draw at the first test.
				ScoreCount.PlayerOneShieldBool[0] = false;
			}
		}

		// Only index 0 of each owner's shield arrays is read or written here.
		if (plNum == 2 && ScoreCount.PlayerTwoShieldCount[0] > 0 && ScoreCount.PlayerTwoShieldBool[0]){
			if (ScoreCount.PlayerTwoShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerTwoShieldCount[0] = ScoreCount.PlayerTwoShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerTwoShieldCount[0] <= 5){
				// Health is added to, not assigned, so whatever value the drone starts with stays
				// under the drawn amount.
				droneFAHealth = droneFAHealth + ScoreCount.PlayerTwoShieldCount[0];
				ScoreCount.PlayerTwoShieldCount[0] = 0;
				ScoreCount.PlayerTwoShieldBool[0] = false;
			}
		}

		if (plNum == 3 && ScoreCount.PlayerThrShieldCount[0] > 0 && ScoreCount.PlayerThrShieldBool[0]){
			if (ScoreCount.PlayerThrShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				// For player three, as for every owner, any pool above 5 gives exactly 5 per
				// drone.
				ScoreCount.PlayerThrShieldCount[0] = ScoreCount.PlayerThrShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerThrShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerThrShieldCount[0];
				ScoreCount.PlayerThrShieldCount[0] = 0;
				ScoreCount.PlayerThrShieldBool[0] = false;
			}
		}

		if (plNum == 4 && ScoreCount.PlayerForShieldCount[0] > 0 && ScoreCount.PlayerForShieldBool[0]){
			if (ScoreCount.PlayerForShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerForShieldCount[0] = ScoreCount.PlayerForShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerForShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerForShieldCount[0];
				ScoreCount.PlayerForShieldCount[0] = 0;
				ScoreCount.PlayerForShieldBool[0] = false;
			}
		}

		// Player five's pool follows the same step-of-5 rule. For example, a pool of 6 gives +5
		// and leaves 1, and the next drone gets +1.
		if (plNum == 5 && ScoreCount.PlayerFivShieldCount[0] > 0 && ScoreCount.PlayerFivShieldBool[0]){
			if (ScoreCount.PlayerFivShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerFivShieldCount[0] = ScoreCount.PlayerFivShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerFivShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerFivShieldCount[0];
				ScoreCount.PlayerFivShieldCount[0] = 0;
				ScoreCount.PlayerFivShieldBool[0] = false;
			}
		}

		if (plNum == 6 && ScoreCount.PlayerSixShieldCount[0] > 0 && ScoreCount.PlayerSixShieldBool[0]){
			if (ScoreCount.PlayerSixShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerSixShieldCount[0] = ScoreCount.PlayerSixShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerSixShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerSixShieldCount[0];
				ScoreCount.PlayerSixShieldCount[0] = 0;
				ScoreCount.PlayerSixShieldBool[0] = false;
			}
		}

		if (plNum == 7 && ScoreCount.PlayerSevShieldCount[0] > 0 && ScoreCount.PlayerSevShieldBool[0]){
			if (ScoreCount.PlayerSevShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerSevShieldCount[0] = ScoreCount.PlayerSevShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerSevShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerSevShieldCount[0];
				ScoreCount.PlayerSevShieldCount[0] = 0;
				ScoreCount.PlayerSevShieldBool[0] = false;
			}
		}

		// Player eight's draw needs plNum 8, which only the playerEig tag block sets.
		if (plNum == 8 && ScoreCount.PlayerEigShieldCount[0] > 0 && ScoreCount.PlayerEigShieldBool[0]){
			if (ScoreCount.PlayerEigShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerEigShieldCount[0] = ScoreCount.PlayerEigShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerEigShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerEigShieldCount[0];
				ScoreCount.PlayerEigShieldCount[0] = 0;
				ScoreCount.PlayerEigShieldBool[0] = false;
			}
		}

		if (plNum == 9 && ScoreCount.PlayerNinShieldCount[0] > 0 && ScoreCount.PlayerNinShieldBool[0]){
			if (ScoreCount.PlayerNinShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerNinShieldCount[0] = ScoreCount.PlayerNinShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerNinShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerNinShieldCount[0];
				ScoreCount.PlayerNinShieldCount[0] = 0;
				ScoreCount.PlayerNinShieldBool[0] = false;
			}
		}

		// Only one of these ten checks can pass, since each needs a different plNum.
		if (plNum == 10 && ScoreCount.PlayerTenShieldCount[0] > 0 && ScoreCount.PlayerTenShieldBool[0]){
			if (ScoreCount.PlayerTenShieldCount[0] > 5){
				droneFAHealth = droneFAHealth + 5;
				ScoreCount.PlayerTenShieldCount[0] = ScoreCount.PlayerTenShieldCount[0] - 5;
			}
			
			else if (ScoreCount.PlayerTenShieldCount[0] <= 5){
				droneFAHealth = droneFAHealth + ScoreCount.PlayerTenShieldCount[0];
				ScoreCount.PlayerTenShieldCount[0] = 0;
				ScoreCount.PlayerTenShieldBool[0] = false;
			}
		}

		// The shield prefab is chosen from the health as it stands after the pool draw: above 5
		// uses the 100 prefab, 4 uses 75, 3 uses 50 and 2 uses 25. droneFAForceShieldActive stops
		// a second shield from being added once one has been created.
		if (droneFAHealth > 5 && droneFAForceShieldActive == false){
			// Inside each health band, the ten plNum checks choose the owner's prefab. For a plNum
			// outside 1 to 10, nothing is created and the active flag stays false.
			if (plNum == 1){
				// The shield is placed at the cached spawn point and parented to the drone, so it
				// follows the drone and is destroyed with it.
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				// Setting the parent after Instantiate keeps the world position given above, so
				// the shield stays on the spawn point in world space while its local offset is
				// worked out from the drone.
				clone.transform.parent = this.transform;

				// The flag is set inside the plNum branch, so it turns on only when one of these
				// branches ran.
				droneFAForceShieldActive = true;
			}

			if (plNum == 2){
				// Resources.Load needs the prefab under a Resources folder at exactly this path.
				// The as cast gives null if the loaded object is not a GameObject.
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 3){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 4){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 5){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 6){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 7){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 8){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 9){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 10){
				// Player ten's prefabs end in PX, not P10, matching the drone prefab names below.
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}
		}
		
		// The bands are tested in the order above 5, 4, 3, 2, and each one sets the active flag,
		// so at most one shield is created. A health of exactly 5, or of 1 or less, matches no
		// band and gets no shield.
		if (droneFAHealth == 4 && droneFAForceShieldActive == false){
			if (plNum == 1){
				// For example, a starting health of 0 and a pool of 4 give a health of 4, so this
				// 75 prefab is used.
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 2){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 3){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 4){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 5){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 6){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 7){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 8){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 9){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 10){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}
		}
		
		if (droneFAHealth == 3 && droneFAForceShieldActive == false){
			if (plNum == 1){
				// For example, a starting health of 0 and a pool of 3 give a health of 3, which
				// reaches this 50 band.
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 2){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 3){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 4){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 5){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 6){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 7){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 8){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 9){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 10){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}
		}
		
		// 2 is the lowest health that gets a shield. For example, with a starting health of 0 and
		// a pool of 7, the first drone gets +5 and the 100 prefab. That leaves 2, so the next
		// drone reaches health 2 and gets this 25 prefab.
		if (droneFAHealth == 2 && droneFAForceShieldActive == false){
			if (plNum == 1){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 2){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 3){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 4){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 5){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 6){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 7){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 8){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 9){
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}

			if (plNum == 10){
				// The X suffix here is the player ten prefab, as in the other bands.
				GameObject clone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				clone.transform.parent = this.transform;

				droneFAForceShieldActive = true;
			}
		}
		
		// The instance name comes from Instantiate, which appends "(Clone)" to the prefab name.
		// Renaming a prefab, or renaming the instance before Start runs, means this block no
		// longer matches.
		if (name == "conflictDroneFAP1(Clone)"
		    || name == "conflictDroneFAP2(Clone)"
		    || name == "conflictDroneFAP3(Clone)"
		    || name == "conflictDroneFAP4(Clone)"
		    || name == "conflictDroneFAP5(Clone)"
		    || name == "conflictDroneFAP6(Clone)"
		    || name == "conflictDroneFAP7(Clone)"
		    || name == "conflictDroneFAP8(Clone)"
		    || name == "conflictDroneFAP9(Clone)"
		    || name == "conflictDroneFAPX(Clone)")
		{
			// This is 0.0625 / 10 = 0.00625 per step.
			ssMovement = 0.0625f / 10f;
			ssFireRate = 2.00f;
			
			// The animator layer pairs are used like this: in this block, team 1 shows layer 0 and
			// team 2 shows layer 2. Exactly one layer is set to full weight at a time.
			if (tmNum == 1) {
				// All four weights are written, not just the one switched on, so a layer that the
				// prefab left at full weight does not also show.
				droneFAAnimator.SetLayerWeight(0, 1.00f);
				droneFAAnimator.SetLayerWeight(1, 0.00f);
				droneFAAnimator.SetLayerWeight(2, 0.00f);
				droneFAAnimator.SetLayerWeight(3, 0.00f);
			}

			if (tmNum == 2) {
				droneFAAnimator.SetLayerWeight(0, 0.00f);
				droneFAAnimator.SetLayerWeight(1, 0.00f);
				droneFAAnimator.SetLayerWeight(2, 1.00f);
				droneFAAnimator.SetLayerWeight(3, 0.00f);
			}
		}
		
		if (name == "conflictDroneFAP1(Clone)"
		    || name == "conflictDroneFAP2(Clone)"
		    || name == "conflictDroneFAP3(Clone)"
		    || name == "conflictDroneFAP4(Clone)"
		    || name == "conflictDroneFAP5(Clone)"
		    || name == "conflictDroneFAP6(Clone)"
		    || name == "conflictDroneFAP7(Clone)"
		    || name == "conflictDroneFAP8(Clone)"
		    || name == "conflictDroneFAP9(Clone)"
		    || name == "conflictDroneFAPX(Clone)")
		{
			// In this block, team 1 shows layer 1 and team 2 shows layer 3.
			ssMovement = 0.0125f;
			ssFireRate = 0.75f;

			if (tmNum == 1) {
				droneFAAnimator.SetLayerWeight(0, 0.00f);
				droneFAAnimator.SetLayerWeight(1, 1.00f);
				droneFAAnimator.SetLayerWeight(2, 0.00f);
				droneFAAnimator.SetLayerWeight(3, 0.00f);
			}

			if (tmNum == 2) {
				droneFAAnimator.SetLayerWeight(0, 0.00f);
				droneFAAnimator.SetLayerWeight(1, 0.00f);
				droneFAAnimator.SetLayerWeight(2, 0.00f);
				droneFAAnimator.SetLayerWeight(3, 1.00f);
			}
		}
	
		// Each team measures to the other team's base. Team 1 uses row 1 of cyloStats and team 2
		// uses row 0, with columns 1 and 2 read as x and y. Z is ignored. For example, a drone at
		// (3, 4) with the base at (0, 0) gives a distance of 5, an X distance of 3 and a Y
		// distance of 4.
		if (tmNum == 1) {
			// The distance is taken from the cached spawn point, so it is a spawn-time value and
			// is not updated here as the drone moves.
			saCyloDistance = Mathf.Sqrt(Mathf.Pow(ssXpos - conflictModeCount.cyloStats[1, 1], 2f) + Mathf.Pow(ssYpos - conflictModeCount.cyloStats[1, 2], 2f));
			// The per-axis values are absolute, so they give the gap on each axis but not which
			// side of the base the drone is on.
			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[1, 1]);
			// The Y gap uses column 2 of the same row as the distance above.
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[1, 2]);
		}

		// Team 2 reads row 0. A tmNum other than 1 or 2 leaves all three distance fields at their
		// earlier values.
		if (tmNum == 2) {
			// Pow with exponent 2 squares each offset, so the sign drops out. For example, offsets
			// of -3 and 4 give 9 + 16 = 25 and a distance of 5.
			saCyloDistance = Mathf.Sqrt(Mathf.Pow(ssXpos - conflictModeCount.cyloStats[0, 1], 2f) + Mathf.Pow(ssYpos - conflictModeCount.cyloStats[0, 2], 2f));
			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[0, 1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[0, 2]);
		}
	}
}
