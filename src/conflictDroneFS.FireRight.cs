/*
 * Spawns a drone's right-facing shot from a prefab in the Resources folder, picked by two fields:
 * droneWeapon picks the weapon family and plNum picks one of ten per-player variants. Each spawn
 * is placed from ssXpos, ssYpos and ssZpos, with an x offset that depends on the family. Most
 * families then set nextFirePeriod to ssFireRate. Families 3 and 11 instead attach effects as
 * children of the drone, once, guarded by the shared droneWeaponGlow flag. Nothing here reads
 * nextFirePeriod, so any pacing between calls is left to whatever calls FireRight.
 */
using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour
{
	/// <summary>
	/// Works as a two-level lookup written out as plain if blocks. The outer test on droneWeapon
	/// picks a family, the inner test on plNum picks a prefab path, and one pair of values matches
	/// at most one inner block. A droneWeapon not tested here, such as 14 or a negative value, or a
	/// plNum outside 1 to 10, matches no block. The call then spawns nothing and leaves
	/// nextFirePeriod and droneWeaponGlow unchanged. Each spawn calls Resources.Load again with a
	/// literal path. If no asset exists at a path, Load returns null and Instantiate has nothing to
	/// clone.
	/// </summary>
	private void FireRight()
	{
		// Four weapon values share the basic laser, so adding or removing a value in this test
		// only changes which values reach this family; offset and reset stay as they are. The 0.2
		// x offset puts the laser just right of the drone: with ssXpos at 4 it spawns at x 4.2,
		// with the same y and z.
		if (droneWeapon == 0 || droneWeapon == 5 || droneWeapon == 7 || droneWeapon == 13)
		{
			// Each player number maps to its own asset, and the ten branches differ only in that
			// path. Whatever sets the variants apart is carried by the prefabs, not by this code.
			if (plNum == 1)
			{
				// Once spawned, the projectile runs on its own, and this method keeps no reference
				// to it.
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP1"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				// Copies the current ssFireRate into nextFirePeriod after the spawn. A later
				// change to ssFireRate is not reflected here until the next shot assigns it again.
				nextFirePeriod = ssFireRate;
			}
			// The plNum tests are separate if statements, not an else-if chain, but each compares
			// against a different constant. So for one call only one of them can match, and their
			// order does not change the result.
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP2"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			// Worked case: droneWeapon 7 with plNum 3 passes the family test above, fails the
			// tests for 1 and 2, and reaches this branch. It spawns the P3 laser at ssXpos plus
			// 0.2 and sets nextFirePeriod.
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP3"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			// Only the x coordinate is ever offset in this method. The y and z values pass through
			// unchanged from ssYpos and ssZpos, so every shot starts level with the drone.
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP4"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP5"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP6"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP7"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP8"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightP9"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			// The tenth player's asset name ends in PX rather than following the pattern of the
			// other nine. Any code that builds this path from plNum has to treat the value 10 on
			// its own.
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserRightPX"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 1 spawns further out than the laser, at ssXpos plus 0.75. Like the laser branch,
		// it uses Quaternion.identity, so the prefab keeps its own orientation.
		if (droneWeapon == 1)
		{
			// These paths sit directly under Prefabs/2D/Weaponry, not in the conflictWeaponry
			// subfolder the laser uses; every family after this one does the same.
			if (plNum == 1)
			{
				// Resources.Load takes paths relative to a Resources folder, without the file
				// extension. So a renamed or moved prefab needs this literal edited to match.
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerFivRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSevRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3(ssXpos + 0.75f, ssYpos, ssZpos), Quaternion.identity);
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 2 fires a three-way spread: three copies of the same prefab at one point, rotated
		// +35, 0 and -35 degrees about the z axis. The fan spans 70 degrees in total, and each
		// copy spawns at ssXpos plus 0.2.
		if (droneWeapon == 2)
		{
			if (plNum == 1)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				// One reset follows all three spawns, so the whole spread counts as a single shot
				// as far as nextFirePeriod is concerned.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 35f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -35f));
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 3 does not spawn a detached shot. It attaches a flame effect to the drone, but
		// only while droneWeaponGlow is false, and then sets the flag. This family never assigns
		// nextFirePeriod, and this method never sets droneWeaponGlow back to false. After the
		// first attach, every later call in this family spawns nothing until code elsewhere clears
		// the flag.
		if (droneWeapon == 3)
		{
			// Parenting the spawned object to the drone's transform makes it follow the drone.
			// Assigning transform.parent keeps the world position it was spawned at, 0.725 right
			// of ssXpos. The as GameObject cast relies on the loaded asset being a GameObject; any
			// other asset type makes the cast yield null and the transform access fail.
			if (plNum == 1 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerOne"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				// The flag is set right after the attach. It is shared with families 10 and 11, so
				// flames attached here also stop the hyperNova glow and the whole family 11 attach
				// if droneWeapon later changes to those values.
				droneWeaponGlow = true;
			}
			// Worked case: the first call with plNum 2 and the flag false attaches the flame and
			// sets the flag. A second call reaches this same test, finds the flag true, and ends
			// having done nothing.
			if (plNum == 2 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTwo"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			// The flag is part of each condition. After one branch attaches a flame, every later
			// plNum test in this block fails too, so one call never adds a second flame.
			if (plNum == 3 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerThr"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 4 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFor"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 5 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFiv"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 6 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSix"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 7 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSev"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 8 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerEig"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 9 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerNin"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 10 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTen"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f)) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
		}
		// Family 4 spawns far ahead of the drone, at ssXpos plus 5.375: with ssXpos at 1.0 the
		// shot appears at x 6.375. Quaternion.Euler(0, 0, 0) is the same rotation as
		// Quaternion.identity, so the prefab keeps its own orientation here too.
		if (droneWeapon == 4)
		{
			if (plNum == 1)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				// The gamma shot is detached like the laser, so it does not follow the drone after
				// it spawns, even though it appears well away from it.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3(ssXpos + 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 6 uses the laser's placement: one spawn at ssXpos plus 0.2 with no rotation, then
		// the reset. The values 5 and 7 go to the laser block above, not here, so family numbers
		// do not run in order block by block.
		if (droneWeapon == 6)
		{
			if (plNum == 1)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 8 spawns five copies of one prefab per call, all at the same point with the same
		// rotation. The loop makes them identical, so any spread among them has to come from the
		// prefab's own behaviour.
		if (droneWeapon == 8)
		{
			if (plNum == 1)
			{
				// The bound 5 sets how many copies one call spawns; in this method, changing it
				// has no other effect.
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				// The reset comes once after the loop, so the five copies count as one shot for
				// nextFirePeriod.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				for (int i = 0; i < 5; i++)
				{
					Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				}
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 9 is a single spawn with no rotation at ssXpos plus 0.2. Its placement and reset
		// match family 6; only the prefab set differs.
		if (droneWeapon == 9)
		{
			if (plNum == 1)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerNin"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTen"), new Vector3(ssXpos + 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
		}
		// Family 10 mixes both patterns. Each call spawns a detached shot and sets nextFirePeriod.
		// The first call while droneWeaponGlow is false also attaches a glow as a child of the
		// drone, and later calls keep firing without adding more glow.
		if (droneWeapon == 10)
		{
			if (plNum == 1)
			{
				// The shot spawns at the drone's exact position with no x offset, unlike the
				// detached spawns of every other family in this method.
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				// This test is nested inside the plNum branch, after the shot and the reset, so
				// the flag can only stop the glow, never the shot.
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			// Worked case: with plNum 2 and the flag false, the first call spawns the nova, sets
			// nextFirePeriod and attaches the glow, and the next call spawns only the nova. If
			// family 3 set the flag earlier, even the first call here adds no glow.
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
				if (!droneWeaponGlow)
				{
					(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
					droneWeaponGlow = true;
				}
			}
		}
		// Family 11 attaches two children to the drone, a glow and a nova, both at the drone's own
		// position, then sets droneWeaponGlow so neither is added again. It never assigns
		// nextFirePeriod and spawns nothing detached, so everything it creates moves with the
		// drone.
		if (droneWeapon == 11)
		{
			if (plNum == 1 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				// The flag is set only after both children exist, so one call adds the pair
				// together. Any later call made while the flag is still set adds neither.
				droneWeaponGlow = true;
			}
			if (plNum == 2 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 3 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 4 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 5 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 6 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 7 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 8 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 9 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
			if (plNum == 10 && !droneWeaponGlow)
			{
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				(Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = base.transform;
				droneWeaponGlow = true;
			}
		}
		// Family 12 spawns one detached burst at ssXpos plus 0.725, the offset the flame effect
		// uses. It then sets nextFirePeriod like the other single-shot families.
		if (droneWeapon == 12)
		{
			if (plNum == 1)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10)
			{
				Object.Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3(ssXpos + 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 0f));
				nextFirePeriod = ssFireRate;
			}
		}
	}
}
