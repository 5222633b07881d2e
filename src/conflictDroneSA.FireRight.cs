/*
 * Spawns the projectiles or effects for one right-facing shot of a drone, picking one prefab from
 * the Resources folder by two integer fields of this partial class. droneWeapon chooses the
 * branch, which sets the prefab family, the x offset, the rotation and how many copies are made.
 * plNum chooses that family's per-player variant, for plNum values 1 through 10. Most branches
 * spawn free-standing objects at (ssXpos + offset, ssYpos, ssZpos) and then store ssFireRate in
 * nextFirePeriod. Codes 3 and 11 instead spawn child objects once, using droneWeaponGlow as a
 * latch, and leave nextFirePeriod alone.
 */
using UnityEngine;

public partial class conflictDroneSA : MonoBehaviour {
	/// <summary>
	/// Has no parameters and no return value. It reads droneWeapon, plNum, ssXpos, ssYpos, ssZpos,
	/// ssFireRate and droneWeaponGlow, and writes nextFirePeriod and droneWeaponGlow. The tests are
	/// separate ifs, not else-ifs, but droneWeapon and plNum each hold one value, so at most one
	/// weapon block and one player block run per call. For droneWeapon 9, 10 or any code not tested
	/// below, or a plNum outside 1 to 10, the call spawns nothing and leaves both fields unchanged.
	/// </summary>
	private void FireRight() {
		// Codes 0, 5, 7 and 13 share one basic laser branch. Each of these codes spawns the same
		// conflictBasicLaserRight prefab, 0.2 units to the right of the drone with no rotation.
		if (droneWeapon == 0 || droneWeapon == 5 || droneWeapon == 7 || droneWeapon == 13) {
			if (plNum == 1) {
				// Each spawn passes a world-space position built from the three ss coordinates,
				// with only x shifted. With ssXpos = 3, ssYpos = 1 and ssZpos = 0, the laser
				// appears at (3.2, 1, 0). If a path names no asset under a Resources folder,
				// Resources.Load returns null and Instantiate throws, so the prefab names must
				// match the project's assets exactly.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP1"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				// ssFireRate is copied into nextFirePeriod only after a shot has been spawned.
				// When plNum matches no block, nextFirePeriod stays as it was.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			// Player 10 breaks the digit pattern of the lines above and loads the prefab whose
			// name ends in PX, not P10. A loop that builds the path from plNum would therefore
			// load a different name for this player.
			if (plNum == 10) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
		}
		// Code 1 spawns one acutePlayer…Right prefab per shot, 0.75 units right of the drone, so
		// it starts further out than the 0.2 offset of the laser branch.
		if (droneWeapon == 1) {
			if (plNum == 1) {
				// The per-player names in this branch use three-letter number words such as One,
				// Two, Thr and For, not digits. Any new player slot needs a prefab named the same
				// way.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerFivRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSevRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			// Player 10 here uses the full word Ten, unlike the PX suffix in the laser branch.
			if (plNum == 10) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3(ssXpos + 0.75F, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
		}
		// Code 2 fires a fan of three copies of one shardPlayer… prefab from the same point. Only
		// their rotation about the z axis differs.
		if (droneWeapon == 2) {
			if (plNum == 1) {
				// Quaternion.Euler(0, 0, 35) turns this copy 35 degrees about z. In Unity's
				// default 2D view, positive z angles turn counterclockwise, so this copy points
				// above the middle one.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				// The middle copy keeps zero rotation. Together with the ±35 copies it gives a
				// 70-degree spread: with ssXpos = 3, all three start at x = 3.2 and differ only in
				// heading.
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				// The −35 degree copy mirrors the +35 one below the middle copy. All three are
				// spawned before nextFirePeriod is set, so the fan counts as one shot.
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				// The rate is stored once per fan, not once per copy, so three projectiles share a
				// single ssFireRate period.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 35));
				GameObject cloneX = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				GameObject cloneY = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, -35));
				nextFirePeriod = ssFireRate;
			}
		}
		// Code 3 does not fire repeatedly. It attaches one flames prefab to the drone the first
		// time FireRight runs with this code, and every later call finds droneWeaponGlow true and
		// does nothing.
		if (droneWeapon == 3) {
			// The droneWeaponGlow == false test is the latch that stops duplicate flame objects
			// from piling up on the drone. Only code that sets droneWeaponGlow back to false lets
			// this branch spawn again.
			if (plNum == 1 && droneWeaponGlow == false) {
				// The flames appear 0.725 units right of the drone, the same offset as the bursts
				// branch of code 12.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerOne"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				// Parenting to this object's transform makes the flames move with the drone.
				// Setting Transform.parent keeps the world position, so the 0.725 offset becomes a
				// fixed local offset from then on.
				clone.transform.parent = transform;
				// The flag is set only after a flame object exists, and nextFirePeriod is never
				// written in this branch, so code 3 places no rate limit on calls to FireRight.
				droneWeaponGlow = true;
			}
			if (plNum == 2 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTwo"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 3 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerThr"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 4 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFor"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 5 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFiv"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 6 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSix"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 7 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSev"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 8 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerEig"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 9 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerNin"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 10 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTen"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
		}
		// Code 4 spawns one gammaPlayer… prefab far ahead of the drone, at ssXpos + 5.375. With
		// ssXpos = 3 the object is created at x = 8.375, while y and z match the drone.
		if (droneWeapon == 4) {
			if (plNum == 1) {
				// The large offset places the spawned object's origin well to the right of the
				// drone, unlike the small offsets used by the other branches.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3(ssXpos + 5.375F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
		}
		// Code 6 spawns one xenonPrimaryPlayer… prefab at the same 0.2 offset and zero rotation as
		// the laser branch. Only the prefab family differs.
		if (droneWeapon == 6) {
			if (plNum == 1) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
		}
		// Code 8 spawns five copies of one hydroChloricPlayer… prefab per shot, and the loop gives
		// each copy the same position and rotation.
		if (droneWeapon == 8) {
			if (plNum == 1) {
				// The loop counter is not used inside the body, so all five copies start at an
				// identical point with identical rotation. The prefab itself must set them apart
				// after they spawn.
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				// nextFirePeriod is set after the loop, so one shot of five copies uses one
				// ssFireRate period.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10) {
				for (int i = 0; i < 5; i++) {
					GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(ssXpos + 0.2F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				}
				nextFirePeriod = ssFireRate;
			}
		}
		// Code 11 attaches two child objects once, a glow and a nova, both centred on the drone,
		// and uses the same droneWeaponGlow latch as code 3.
		if (droneWeapon == 11) {
			// KamikNovaCollision is called on every FireRight call with code 11, before and
			// outside the latch check. It runs whether or not the glow and nova objects have just
			// been created, including on the first call, before they exist.
			KamikNovaCollision();
			// As with the flames of code 3, this block runs only while droneWeaponGlow is false.
			if (plNum == 1 && droneWeaponGlow == false) {
				// The glow is created at the drone's exact position with no offset and no
				// rotation, then parented so it stays centred as the drone moves.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				// The clone variable is reused for the nova object. The glow's parent has already
				// been set, so overwriting the reference does not affect it.
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				// The flag is set only after both children exist. nextFirePeriod is not written
				// here, as in code 3.
				droneWeaponGlow = true;
			}
			if (plNum == 2 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 3 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 4 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 5 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 6 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 7 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 8 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 9 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 10 && droneWeaponGlow == false) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity);
				clone.transform.parent = transform;
				droneWeaponGlow = true;
			}
		}
		// Code 12 spawns one burstsPlayer… prefab per shot, 0.725 units right of the drone with
		// zero rotation, and then stores the rate like the other repeating branches.
		if (droneWeapon == 12) {
			if (plNum == 1) {
				// This shares the 0.725 offset of the flames branch, but the object is not
				// parented to the drone. It stays where it was created unless its own prefab moves
				// it.
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
			// Player 10 is the last slot in every branch. plNum 11 or above, or 0 and below, falls
			// through all the blocks, so nothing is spawned and nextFirePeriod is not updated for
			// that call.
			if (plNum == 10) {
				GameObject clone = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3(ssXpos + 0.725F, ssYpos, ssZpos), Quaternion.Euler(0, 0, 0));
				nextFirePeriod = ssFireRate;
			}
		}
	}
}
