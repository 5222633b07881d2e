/*
 * Runs one drone's per-frame behaviour in conflict mode. It caches the drone's position and
 * measures its planar distance to one row of the shared conflictModeCount.cyloStats table, and
 * tmNum chooses that row. It counts down two fire timers, and side shots fire only while that
 * row's column 0 is positive. It also keeps a force shield parented under the drone, choosing the
 * prefab from droneFAHealth and plNum and spawning a new one whenever the child hierarchy shrinks.
 * FollowCylo is called last, once every other step has used the position captured at the start of
 * the frame.
 */
using UnityEngine;
using System.Net.Sockets;

public partial class conflictDroneFA : MonoBehaviour
{
	/// <summary>
	/// Unity calls this once per frame. Every step below works from the ss*pos values captured at
	/// its start, so all the checks in a frame agree on where the drone was.
	/// </summary>
	void Update()
	{
		// The position is cached once so that the distance, side and spawn checks all use the same
		// coordinates. Z is used only to place shield clones.
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;

		// This is collected again each frame. Unity's GetComponentsInChildren includes this
		// object's own Transform as well as its active descendants, so the length counts the drone
		// itself plus anything parented under it, including shields spawned further down.
		droneFASourceGroup = GetComponentsInChildren<Transform>();

		// This decays by one unit every 16 seconds of game time, whatever the frame rate. At 60
		// fps each frame subtracts about 0.00104. Nothing here clamps it, so it keeps falling
		// below zero.
		changeMovementStyle -= Time.deltaTime / 16;

		// For tmNum 1, row 1 of cyloStats is read, with column 1 compared against x and column 2
		// against y. The distance is planar and ignores Z: a drone at (3, 4) and an entry at (0,
		// 0) give 5, with X 3 and Y 4.
		if (tmNum == 1)
		{
			saCyloDistance = Mathf.Sqrt(Mathf.Pow(ssXpos - conflictModeCount.cyloStats[1,1], 2) + 
			                            Mathf.Pow(ssYpos - conflictModeCount.cyloStats[1,2], 2));

			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[1,1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[1,2]);
		}

		// This mirrors the block above but reads row 0. Any other tmNum leaves the three distance
		// fields holding their previous values.
		if (tmNum == 2)
		{
			saCyloDistance = Mathf.Sqrt(Mathf.Pow(ssXpos - conflictModeCount.cyloStats[0,1], 2) + 
			                            Mathf.Pow(ssYpos - conflictModeCount.cyloStats[0,2], 2));

			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[0,1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[0,2]);
		}

		// This timer counts down in seconds. Update itself never resets it, so once it reaches
		// zero the checks below run on every frame until something else raises it.
		nextFirePeriod -= Time.deltaTime;

		// The firing direction depends on which side of the row's column-1 value the drone's x
		// lies. Left of it fires right, and right of it fires left. An exactly equal x fires
		// nothing, and a column-0 value of zero or less blocks both directions.
		if (nextFirePeriod <= 0.0f)
		{
			if (tmNum == 1 && ssXpos < conflictModeCount.cyloStats[1,1] && conflictModeCount.cyloStats[1,0] > 0)
			{
				FireRight();
			}

			if (tmNum == 1 && ssXpos > conflictModeCount.cyloStats[1,1] && conflictModeCount.cyloStats[1,0] > 0)
			{
				FireLeft();
			}

			if (tmNum == 2 && ssXpos > conflictModeCount.cyloStats[0,1] && conflictModeCount.cyloStats[0,0] > 0)
			{
				FireLeft();
			}

			if (tmNum == 2 && ssXpos < conflictModeCount.cyloStats[0,1] && conflictModeCount.cyloStats[0,0] > 0)
			{
				FireRight();
			}
		}

		// The nova has its own timer and, unlike the side shots, no tmNum or cyloStats condition.
		// It is also not reset here.
		nextFirePeriodNova -= Time.deltaTime;

		if (nextFirePeriodNova <= 0.0f)
		{
			FireNova();
		}

		// The flag is cleared when the hierarchy has fewer than 7 transforms. Because this runs
		// before the spawn blocks, a replacement shield can be created in the same frame. For
		// example, a count of 6 clears the flag, and with health 3 a 50 shield is spawned and
		// parented, which adds its transforms to the next frame's count.
		if (droneFASourceGroup.Length < 7)
		{
			droneFAForceShieldActive = false;
		}

		// Health above 4 selects the 100 prefab set, and the following blocks select 75, 50 and 25
		// for exactly 4, 3 and 2. Health of 1 or below spawns nothing. The health tests exclude
		// one another, and each spawning branch sets the flag, so one pass creates at most one
		// shield.
		if (droneFAHealth > 4 && !droneFAForceShieldActive)
		{
			// plNum values 1 through 9 map to prefab suffixes P1 to P9, and 10 maps to PX. Any
			// other value matches no branch, so no shield is made, the flag stays false and the
			// spawn is attempted again every frame.
			if (plNum == 1)
			{
				// The clone is placed at the cached position with no rotation. It is then parented
				// to the drone, so it moves with the drone and counts toward the transform total
				// checked above.
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				// Setting the flag inside the branch stops later health blocks, and later frames,
				// from stacking more shields until the hierarchy check clears it again.
				droneFAForceShieldActive = true;
			}

			if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}

			if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
		}

		// Health of exactly 4 uses the 75 prefab set, with the same plNum mapping and parenting as
		// the 100 set.
		if (droneFAHealth == 4 && !droneFAForceShieldActive)
		{
			if (plNum == 1)
			{
				// Each plNum branch below differs only in the suffix of the resource path.
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
		}

		// Health of exactly 3 uses the 50 prefab set, with the same mapping and parenting.
		if (droneFAHealth == 3 && !droneFAForceShieldActive)
		{
			if (plNum == 1)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
		}

		// Health of exactly 2 uses the 25 prefab set, the lowest tier. At health 1 or below the
		// flag can be cleared, but no shield is spawned again.
		if (droneFAHealth == 2 && !droneFAForceShieldActive)
		{
			if (plNum == 1)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
			
			// As in the other tiers, plNum 10 uses the PX suffix rather than P10.
			if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"),new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = gameObject.transform;
				droneFAForceShieldActive = true;
			}
		}

		// Movement runs last, after the distance, firing and shield steps have all used the
		// position captured at the start of this frame.
		FollowCylo();
	}
}
