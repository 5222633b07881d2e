/*
 * Spawns one drone's left-facing attack. FireLeft reads the class fields droneWeapon and plNum to
 * pick a prefab from the Resources folder, then instantiates it beside the drone's stored position
 * (ssXpos, ssYpos, ssZpos). droneWeapon picks the attack pattern and offset, while plNum from 1 to
 * 10 picks the per-player variant of the same prefab. Discrete shots copy ssFireRate into
 * nextFirePeriod after spawning. The flame and kamikaze attacks instead attach children to this
 * drone once and record that in droneWeaponGlow. The ss position fields must hold current values
 * before the call, since every spawn point is computed from them.
 */
using UnityEngine;

public partial class conflictDroneFA : MonoBehaviour {


	/// <summary>
	/// At most one outer branch runs per call, because each compares droneWeapon to different
	/// values, and inside it at most one plNum block matches. droneWeapon values 9, 10 and anything
	/// outside 0 to 13 match no branch, so nothing spawns and no field changes. A plNum outside 1
	/// to 10 likewise spawns nothing and leaves nextFirePeriod and droneWeaponGlow untouched. A
	/// path that Resources.Load cannot find yields null, and Unity's Instantiate throws on a null
	/// original, so each path here must exist under a Resources folder.
	/// </summary>
	void FireLeft () {
		// Weapon codes 0, 5, 7 and 13 share this single basic laser, so changing its prefab or
		// offset changes all four codes. Each shot spawns 0.2 units left of the drone with
		// identity rotation, so its orientation comes from the left-specific prefab itself rather
		// than from a rotation applied here; with ssXpos at 3 the laser appears at x 2.8.
		if (droneWeapon == 0 || droneWeapon == 5 || droneWeapon == 7 || droneWeapon == 13) {
			// Each plNum block differs only in the player suffix of the prefab path; the offset,
			// rotation and cooldown write repeat identically, so an edit to one block must be
			// copied to the other nine to keep players consistent.
			if (plNum == 1) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP1"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				// Written only after a spawn in this block, so a call whose plNum matches no block
				// leaves the previous nextFirePeriod value in place.
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			// Player 10 loads the prefab ending in PX rather than a numbered suffix, so renaming
			// the player prefabs must handle this path separately.
			if (plNum == 10) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}

		}
		// Weapon 1 spawns one projectile per call from a prefab whose path ends in Right, turned
		// 180 degrees about Z so its local axes are flipped relative to the prefab's own
		// orientation. It sits 0.75 units left of the drone, farther out than the 0.2 laser
		// offset; with ssXpos at 1 the shot appears at x 0.25.
		if (droneWeapon == 1) {
			if (plNum == 1) {
				// The object returned by Instantiate is kept only in this local and is not
				// parented, so its transform is not tied to the drone's after spawning.
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerOneRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerTwoRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerThrRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerForRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerFivRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerSixRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerSevRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerEigRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerNinRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			// Unlike the basic laser, player 10 here follows the spelled-out suffix pattern (Ten),
			// so the suffix tables differ between weapons.
			if (plNum == 10) {
				GameObject ShotgunLeft =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/acutePlayerTenRight"),
						new Vector3 (ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapon 2 fires a three-shard fan from one point 0.2 units left of the drone. The angles
		// 215, 180 and -215 degrees about Z are symmetric: -215 is the same rotation as 145, so
		// the outer shards sit 35 degrees either side of the 180-degree centre shard (180 + 35 and
		// 180 - 35).
		if (droneWeapon == 2) {
			if (plNum == 1) {
				// All three shards load the same per-player prefab and differ only in Z rotation,
				// so the spread comes entirely from these Euler angles.
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				// -215 degrees equals 145 degrees after adding 360, which mirrors the 215-degree
				// shard across the 180-degree centre line.
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerOne"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				// One cooldown write covers all three shards, so a single call spends one firing
				// period on the whole fan.
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTwo"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTwo"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTwo"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerThr"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFor"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFiv"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFiv"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerFiv"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSix"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSix"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSix"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSev"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSev"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerSev"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerEig"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerEig"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerEig"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerNin"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 10) {
				GameObject WingShardR =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTen"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 215)) as GameObject;
				GameObject WingShardC =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTen"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				GameObject WingShardL =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/shardPlayerTen"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, -215)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapon 3 is a persistent flame rather than a shot: it spawns once, becomes a child of
		// this drone, and this branch does not write nextFirePeriod. The flame sits 0.725 units
		// left of the drone and is turned 180 degrees about Z.
		if (droneWeapon == 3) {
			// The droneWeaponGlow check stops repeat calls from stacking flames: once the flag is
			// true, later calls in this branch spawn nothing until it is false again.
			if (plNum == 1 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerOne"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				// The flag is raised in the same block that spawned, and the weapon 11 branch
				// checks the same flag, so whichever of those attacks sets it first also keeps the
				// other from spawning while it stays true.
				droneWeaponGlow = true;
			}

			// Assigning transform.parent keeps the flame at its current world position and from
			// then on carries it along with the drone; the as cast yields null for a
			// non-GameObject asset, which would make the .transform access throw.
			if (plNum == 2 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerTwo"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 3 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerThr"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 4 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerFor"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 5 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerFiv"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 6 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerSix"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 7 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerSev"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 8 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerEig"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			if (plNum == 9 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerNin"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}

			// Every flame block uses the same path pattern with only the player suffix changed,
			// while the guard flag belongs to this drone, not to a player.
			if (plNum == 10 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/flamesDronePlayerTen"),
					new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject).transform.parent =
					transform;
				droneWeaponGlow = true;
			}
		}
		// Weapon 4 spawns its projectile 5.375 units left of the drone, far beyond any other
		// offset here; with ssXpos at 2 it appears at x -3.375. Only the position differs from the
		// other rotated shots: it is still turned 180 degrees about Z and resets nextFirePeriod.
		if (droneWeapon == 4) {
			if (plNum == 1) {
				// The spawn x is the drone's x minus a fixed offset; y and z are copied unchanged,
				// so the object is placed on the drone's horizontal line whatever the drone's own
				// rotation.
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerOne"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerTwo"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerThr"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFor"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerFiv"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerSix"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerSev"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerEig"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerNin"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			// Player 10 spawns its gamma prefab at the same 5.375 offset; all ten gamma blocks are
			// identical apart from that suffix.
			if (plNum == 10) {
				GameObject Gamma =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/gammaPlayerTen"),
						new Vector3 (ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapon 6 uses the same 0.2 offset as the basic laser but its own per-player prefabs with
		// a 180-degree Z rotation instead of identity, so orientation here comes from the rotation
		// rather than from a left-specific prefab.
		if (droneWeapon == 6) {
			if (plNum == 1) {
				// The local is named like the basic laser's but holds this weapon's prefab; the
				// name has no effect on behaviour.
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 10) {
				GameObject LaserEZ =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"),
						new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapon 8 spawns five copies of the per-player prefab each call, all at the same point
		// 0.2 units left of the drone and with the same 180-degree Z rotation. Nothing in this
		// loop varies between copies, so any difference among the five must come from the prefab's
		// own behaviour after spawning.
		if (droneWeapon == 8) {
			if (plNum == 1) {
				// The counter i only bounds the loop at five iterations and is not used in the
				// spawn, so changing 5 changes the number of copies and nothing else.
				for (int i = 0; i < 5; i++) {
					// This branch uses an explicit (GameObject) cast instead of as, so a loaded
					// asset that is not a GameObject throws InvalidCastException here rather than
					// leaving a null local.
					GameObject BFlakA = (GameObject)Instantiate (
						               Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerOne"),
						               new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos),
						               Quaternion.Euler (0, 0, 180));
				}

				// The cooldown is written once after the loop, so all five copies count as a
				// single shot.
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				for (int i = 0; i < 5; i++) {
					GameObject BFlakA = (GameObject)Instantiate (
						               Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"),
						               new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos),
						               Quaternion.Euler (0, 0, 180));
				}

				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				for (int i = 0; i < 5; i++) {
					GameObject BFlakA = (GameObject)Instantiate (
						               Resources.Load ("Prefabs/2D/Weaponry/hydroChloricPlayerThr"),
						               new Vector3 (ssXpos - 0.2f, ssYpos, ssZpos),
						               Quaternion.Euler (0, 0, 180));
				}

				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				for (int i = 0; i < 5; i++) {
				// The blocks for players 4 to 10 write the same call on one line; the path suffix
				// is the only difference from the blocks above.
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				for (int i = 0; i < 5; i++) {
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				for (int i = 0; i < 5; i++) {
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				for (int i = 0; i < 5; i++) {
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				for (int i = 0; i < 5; i++) {
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				for (int i = 0; i < 5; i++) {
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 10) {
				for (int i = 0; i < 5; i++) {
				GameObject BFlakA = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0, 0, 180));
				}
				nextFirePeriod = ssFireRate;
			}
		}

		// Weapon 11 differs from every other branch by calling another method before spawning and
		// by spawning at the drone's exact position with no offset and identity rotation. It
		// writes droneWeaponGlow but not nextFirePeriod.
		if (droneWeapon == 11) {
			// KamikNovaCollision runs on each call while weapon 11 is selected, before and apart
			// from the droneWeaponGlow check, so it still runs when the glow and nova already
			// exist and even when plNum matches no block.
			KamikNovaCollision ();
			// Two children are attached together, a glow and a nova prefab, both parented to this
			// drone so they follow it; the shared flag makes the pair appear once rather than once
			// per call.
			if (plNum == 1 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 2 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 3 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 4 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 5 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 6 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 7 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 8 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 9 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}

			if (plNum == 10 && !droneWeaponGlow) {
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				(Instantiate (Resources.Load ("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"),
					new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
				droneWeaponGlow = true;
			}
		}

		// Weapon 12 spawns one projectile per call at the same 0.725 offset used for the flames,
		// turned 180 degrees about Z, and resets nextFirePeriod like the other shot weapons; with
		// ssXpos at 0 it appears at x -0.725.
		if (droneWeapon == 12) {
			if (plNum == 1) {
				// Unlike the flames, the burst is not parented and has no droneWeaponGlow guard,
				// so each call creates a new object that is not tied to the drone.
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerOne"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 2) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerTwo"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 3) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerThr"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 4) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFor"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 5) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerFiv"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 6) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerSix"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 7) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerSev"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 8) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerEig"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 9) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerNin"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				nextFirePeriod = ssFireRate;
			}

			if (plNum == 10) {
				GameObject Bursts =
					Instantiate (Resources.Load ("Prefabs/2D/Weaponry/burstsPlayerTen"),
						new Vector3 (ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
				// This block handles player 10. No branch follows it, so 12 is the highest
				// droneWeapon value acted on apart from 13, which the basic laser branch at the
				// top covers.
				nextFirePeriod = ssFireRate;
			}
		}
	}
}
