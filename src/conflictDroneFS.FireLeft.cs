/*
 * Spawns a drone's leftward shot, or an effect attached to the drone, for the player slot held in
 * plNum. FireLeft takes no arguments and returns nothing. It reads droneWeapon to pick a weapon
 * family and plNum to pick that player's prefab. The spawn origin comes from ssXpos, ssYpos and
 * ssZpos, which the method reads but never writes, so the origin is whatever those fields held
 * when the call began. Its only lasting results are new scene objects and two shared fields:
 * nextFirePeriod, set to ssFireRate by firing weapons, and droneWeaponGlow, which attached effects
 * set so later calls skip them.
 */
using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour {
	/// <summary>
	/// Spawns the shot or effect for droneWeapon, picking the prefab by plNum. For weapons that
	/// fire on every call, it also resets the cooldown. Only plNum 1 to 10 has a branch, so any
	/// other value spawns nothing and leaves nextFirePeriod as it was. A droneWeapon value without
	/// a block below behaves the same way. Prefabs are loaded by path on every call. If a path does
	/// not load, Instantiate throws before the cooldown line in that branch runs.
	/// </summary>
	void FireLeft(){
		// Four weapon values share the basic laser. These prefabs are the Left variants and spawn
		// unrotated, while the other firing weapons are rotated 180 degrees about Z to face left.
		if ((droneWeapon == 0) || (droneWeapon == 5) || (droneWeapon == 7) || (droneWeapon == 13)){
			// The plNum checks are separate ifs rather than else-if. Since each tests a different
			// value only one can match, but every check is still evaluated on each call.
			if (plNum == 1){
				// Spawn point is (ssXpos - 0.2, ssYpos, ssZpos). For example, with ssXpos at 3.0
				// the laser appears at x 2.8, level with the drone.
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP1"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				// The cooldown is set to the full ssFireRate, not added to, so any remainder from
				// the previous period is dropped. Every branch below that resets nextFirePeriod
				// follows the same rule.
				nextFirePeriod = ssFireRate;
			}
			// Same shape as the plNum 1 branch. Only the path suffix changes, while the 0.2
			// offset, the identity rotation and the cooldown reset are identical. Any edit to
			// offset or rotation therefore has to be copied into all ten laser branches, or
			// players with the same weapon will fire differently.
			if (plNum == 2){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			// For plNum 5 the call loads conflictBasicLaserLeftP5 from the conflictWeaponry
			// subfolder. The laser family is the only one whose paths go through that subfolder,
			// so moving or renaming those assets touches these ten strings and no others.
			if (plNum == 5){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			// The plNum 10 laser path ends in PX rather than following the P1 to P9 pattern, and
			// the other families below spell their tenth player differently again. Resources.Load
			// matches the path text exactly, so this suffix has to stay in step with the asset's
			// name.
			if (plNum == 10){
				GameObject energy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Every top-level block compares droneWeapon with a different value, and nothing inside
		// the method changes droneWeapon. So although each block is a separate if and all of them
		// are tested, at most one block does any work on a given call.
		if (droneWeapon == 1){
			// The acute family is used by weapon 1 alone. Its prefab names end in Right, yet the
			// shots face left because the rotation is passed in each Instantiate call rather than
			// taken from the prefab.
			if (plNum == 1){
				// These prefabs are named Right and rely on the 180 degree Z rotation to point
				// left. They spawn 0.75 units out instead of the 0.2 used by the laser.
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerOneRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				// With ssXpos at 3.0 the acute shot appears at x 2.25, which is 0.55 units further
				// left than the basic laser at 2.8. ssYpos and ssZpos pass through unchanged, so
				// the shot stays level with the drone.
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTwoRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerThrRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}		
			if (plNum == 4){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerForRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerFivRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSixRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerSevRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerEigRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerNinRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10){
				// The tenth acute prefab uses the Ten suffix, unlike the laser family's PX. Each
				// branch loads its own path, so a typo in one branch breaks only that player's
				// weapon and leaves the other nine working.
				GameObject acute = Instantiate(Resources.Load("Prefabs/2D/Weaponry/acutePlayerTenRight"), new Vector3(ssXpos - 0.75f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapon 2 spawns three projectiles but resets the cooldown once, so the whole spread
		// costs a single fire period.
		if (droneWeapon == 2){
			// Each shard branch depends only on plNum. All three shards share one origin 0.2 units
			// left of ssXpos, so the fan shape comes entirely from the three Z rotations. With
			// ssXpos at 3.0, all three start at x 2.8.
			if (plNum == 1){
				// Three shards leave from one point. 215 degrees is 180 plus 35, and -215 degrees
				// points the same way as 145, which is 180 minus 35. The spread is therefore 35
				// degrees either side of straight left.
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				// shard1 takes the same 180 degree heading as the single-shot weapons, so it is
				// the centre line of the fan. The outer shards stay symmetric about it only while
				// 215 and -215 are changed together.
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			// For plNum 3 all three Instantiate calls read the same shardPlayerThr path. Giving
			// the outer shards a different look would need separate path strings here, and the
			// same change in every other shard branch.
			if (plNum == 3){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10){
				GameObject shard = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 215f)) as GameObject;
				GameObject shard1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				GameObject shard2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/shardPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, -215f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// droneWeaponGlow is shared by weapons 3, 10 and 11, and this method only ever sets it to
		// true. Once any of them has set it, the once-only effects of all three are skipped until
		// the flag is cleared somewhere else.
		if (droneWeapon == 3){
			// Weapon 3 is a persistent effect, not a shot. It spawns once, is tied to the drone
			// and never touches nextFirePeriod. Once the flag is true, later calls with this
			// weapon do nothing at all.
			if (plNum == 1 && droneWeaponGlow == false){
				// The flames get the same fixed 180 degree turn as the shots. With ssXpos at 3.0
				// they sit at x 2.275, facing left. The drone's own rotation is not read, so the
				// flames point left however the drone is turned at the moment they spawn.
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerOne"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				// Assigning transform.parent keeps the world position. The 0.725 unit offset to
				// the left therefore becomes a fixed local offset, and the flames move with the
				// drone from then on.
				flamesF.transform.parent = transform;
				// Set only after spawning, so the guard above stops a second copy on the next
				// call.
				droneWeaponGlow = true;
			}
			// The plNum tests are exclusive, so at most one flames branch can pass on a call. The
			// prefab is chosen only when the flag is first set, so a drone whose plNum changes
			// afterwards keeps the flames of the player it had then.
			if (plNum == 2 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTwo"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 3 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerThr"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 4 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFor"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 5 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerFiv"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 6 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSix"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 7 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerSev"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 8 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerEig"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 9 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerNin"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
			// If droneWeapon is 3 and plNum is outside 1 to 10, no branch matches. No flames spawn
			// and droneWeaponGlow stays false, so a later call with a valid plNum can still attach
			// them.
			if (plNum == 10 && droneWeaponGlow == false){
				GameObject flamesF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/flamesDronePlayerTen"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				flamesF.transform.parent = transform;
				droneWeaponGlow = true;
			}
		}
		// Weapon 4 spawns 5.375 units left of the drone, far beyond the 0.2 to 0.75 used by the
		// other weapons. Changing this offset moves where the whole effect sits relative to the
		// drone.
		if (droneWeapon == 4){
			if (plNum == 1){
				// With ssXpos at 10.0 the gamma prefab is placed at x 4.625. The object is not
				// parented, so moving the drone afterwards leaves the gamma effect where it was
				// spawned.
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerOne"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				// Weapon 4 resets the cooldown on every spawn and never touches droneWeaponGlow.
				// Repeated calls therefore create a new, separate gamma object each time, rather
				// than keeping one attached effect as weapon 3 does.
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTwo"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			// The offset is subtracted whatever the sign of the origin. With ssXpos at -2.0 the
			// effect lands at x -7.375, still 5.375 units to the left.
			if (plNum == 3){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerThr"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFor"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerFiv"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSix"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerSev"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerEig"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerNin"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10){
				GameObject gammaF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/gammaPlayerTen"), new Vector3(ssXpos - 5.375f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapons 6 and 9 follow the plain single-shot pattern: one prefab 0.2 units left, rotated
		// 180 degrees, cooldown reset afterwards.
		if (droneWeapon == 6){
			// Only the prefab name separates this family from weapon 9. Both spawn one unparented
			// shot turned 180 degrees at ssXpos minus 0.2, for example at x 2.8 when ssXpos is
			// 3.0.
			if (plNum == 1){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10){
				GameObject xenonP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonPrimaryPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}			
		}
		// Weapon 8 is the heaviest spawn here, because each call loads and instantiates the path
		// five times. If the path fails to load, the first pass throws before any copy exists and
		// before the cooldown line is reached.
		if (droneWeapon == 8){
			if (plNum == 1){
				// Five copies spawn at the same point and heading in one call. Any difference
				// between them has to come from the prefab itself. The cooldown is reset once
				// after the loop, not once per copy.
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					// hydroC only counts the passes and is not read in the body. hydroCP is
					// reassigned on each pass, so no handle to any of the five copies is kept once
					// the loop ends.
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				// Each player branch has its own loop bound of 5. Changing the count in one branch
				// without the others gives that player a different number of copies per shot.
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
			if (plNum == 3){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
			if (plNum == 6){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
			if (plNum == 7){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
			if (plNum == 8){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
			if (plNum == 9){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
			if (plNum == 10){
				for (int hydroC = 0; hydroC < 5; hydroC++) {
					GameObject hydroCP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hydroChloricPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				}
				nextFirePeriod = ssFireRate;
			}	
		}
		// Weapon 9 has no glow, no loop and no parenting. Each call spawns exactly one microNova
		// and then resets the cooldown, matching the xenon block except for the path.
		if (droneWeapon == 9){
			if (plNum == 1){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10){
				GameObject mNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/microNovaPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
		// Weapon 10 is the only one that both fires on every call and attaches a persistent effect
		// to the drone.
		if (droneWeapon == 10){
			// The shot is spawned before the glow check. On the first call with droneWeaponGlow
			// false, this branch creates two objects, the hyperNova shot and the glow; on every
			// later call it creates only the shot.
			if (plNum == 1){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerOne"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				// The shot and the cooldown reset happen on every call; only the glow is guarded.
				// The glow sits at the drone's own position with no rotation, not at the 0.2 unit
				// muzzle offset used by the shot.
				if (droneWeaponGlow == false){
					// With ssXpos, ssYpos and ssZpos at (3.0, 1.0, 0.0), the glow appears at
					// exactly that point while the shot appears at (2.8, 1.0, 0.0). The glow keeps
					// its prefab orientation instead of the shot's 180 degree turn.
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			// The cooldown is written before the glow Instantiate. If the glow prefab fails to
			// load, the exception comes after the shot already exists and nextFirePeriod is
			// already reset, and droneWeaponGlow is left false for the next call.
			if (plNum == 2){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTwo"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}	
			if (plNum == 3){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerThr"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 4){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFor"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 5){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerFiv"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 6){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSix"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 7){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerSev"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 8){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerEig"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 9){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerNin"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
			if (plNum == 10){
				GameObject hNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/hyperNovaPlayerTen"), new Vector3(ssXpos - 0.2f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
				if (droneWeaponGlow == false){
					GameObject hyperGlowF = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneHyperGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
					hyperGlowF.transform.parent = transform;
					droneWeaponGlow = true;
				}
			}
		}
		// Like weapon 3, weapon 11 only attaches effects and never resets nextFirePeriod. Both
		// prefabs spawn at the drone's own position with no rotation and are parented so they
		// travel with it. One flag covers the pair, so they appear together or not at all.
		if (droneWeapon == 11){
			// Weapon 11 produces no shot. Once the pair exists, further calls with this weapon
			// match no branch, so they return without spawning anything or changing any field.
			if (plNum == 1 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				// The nova prefab is created only after the glow is already parented, and both
				// start at the same world point. Because both use Quaternion.identity, their
				// facing comes from the prefabs themselves rather than from the 180 degree turn
				// the shots get.
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerOne"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}
			if (plNum == 2 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTwo"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}	
			if (plNum == 3 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerThr"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}	
			if (plNum == 4 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFor"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}		
			if (plNum == 5 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerFiv"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}	
			if (plNum == 6 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSix"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}		
			if (plNum == 7 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerSev"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}	
			if (plNum == 8 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerEig"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}	
			if (plNum == 9 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerNin"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}	
			// Like every kamikaze branch, the tenth one sets the flag only after both children are
			// attached. The flag therefore records the pair as one effect, not the glow alone.
			if (plNum == 10 && droneWeaponGlow == false){
				GameObject kamikazeG = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikGlowPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeG.transform.parent = transform;
				GameObject kamikazeW = Instantiate(Resources.Load("Prefabs/2D/Weaponry/droneKamikNovaPlayerTen"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				kamikazeW.transform.parent = transform;
				droneWeaponGlow = true;
			}
		}
		// Weapon 12 uses the same 0.725 offset as the flames. Unlike them, it spawns on every
		// call, resets the cooldown and is not parented to the drone.
		if (droneWeapon == 12){
			// The bursts spawn at the flames' point: with ssXpos at 3.0 each burst appears at x
			// 2.275, turned 180 degrees. Unlike the flames, a new burst is created on every call
			// with this weapon, so several can exist at once.
			if (plNum == 1){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerOne"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 2){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTwo"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 3){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerThr"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 4){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFor"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 5){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerFiv"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 6){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSix"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 7){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerSev"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 8){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerEig"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 9){
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerNin"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
			if (plNum == 10){
				// This is the method's last branch. After it, control simply returns, and the
				// caller can see the outcome only through nextFirePeriod, droneWeaponGlow and the
				// objects now in the scene.
				GameObject bursts = Instantiate(Resources.Load("Prefabs/2D/Weaponry/burstsPlayerTen"), new Vector3(ssXpos - 0.725f, ssYpos, ssZpos), Quaternion.Euler(0f, 0f, 180f)) as GameObject;
				nextFirePeriod = ssFireRate;
			}
		}
	}
}
