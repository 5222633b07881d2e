/*
 * A drone's per-frame behaviour. Each frame it caches its position and moves along its local right
 * axis by ssMovement in direction ssMoveDir. It fires to the side it is moving once the fire
 * countdown runs out, and it ends itself when it drifts past the arena's x limits plus a margin.
 * While its shield flag is false, it spawns a health- and player-specific force shield as a child.
 * DetermineDirection picks ssMoveDir from the cached ssXpos, which Update refreshes, and Update
 * clears droneFSForceShieldActive whenever the child count shows the shield is gone.
 */
using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour {
	
	/// <summary>
	/// Sets ssMoveDir to 1 when the target x for this team is greater than ssXpos, otherwise to -1.
	/// Team 1 reads cyloStats[1,1] and team 2 reads cyloStats[0,1]. For example, with tmNum 1,
	/// ssXpos 3 and cyloStats[1,1] 5, the result is 1. ssXpos is whatever Update last cached, so
	/// the comparison uses the position from before that frame's move.
	/// </summary>
	void DetermineDirection(){
		// Any tmNum other than 1 or 2 leaves ssMoveDir as it was.
		if (tmNum == 1)
		{
			if (conflictModeCount.cyloStats[1,1] > ssXpos)
			{
				ssMoveDir = 1;
			}
			else if (conflictModeCount.cyloStats[1,1] <= ssXpos)
			{
				// An equal x lands here, so a drone exactly level with the target moves in the
				// negative direction.
				ssMoveDir = -1;
			}
		}
		else if (tmNum == 2)
		{
			if (conflictModeCount.cyloStats[0,1] > ssXpos)
			{
				ssMoveDir = 1;
			}
			else if (conflictModeCount.cyloStats[0,1] <= ssXpos)
			{
				ssMoveDir = -1;
			}
		}
	}
	
	/// <summary>
	/// Runs once per frame. It moves, counts down and fires, checks the bounds, then rebuilds the
	/// shield if needed, in that order.
	/// </summary>
	void Update () {
		// The cached coordinates are taken before the move below. The bounds check and the shield
		// spawn point therefore use the position at the start of this frame.
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;
		// Moves a fixed distance per frame rather than per second. For example, ssMovement 0.1
		// with ssMoveDir -1 moves the drone 0.1 units toward its local left every frame. A
		// ssMoveDir of 0 leaves it still.
		transform.position += transform.right * ssMovement * ssMoveDir;
		
		// The countdown is in seconds, since it subtracts the frame time.
		nextFirePeriod = nextFirePeriod - Time.deltaTime;
		// Nothing in this method restores nextFirePeriod, so once it reaches zero this branch runs
		// on every frame unless the fire methods reset it.
		if (nextFirePeriod <= 0)
		{
			// The firing side follows the movement direction. A ssMoveDir other than 1 or -1 fires
			// nothing.
			if (ssMoveDir == -1)
			{
				FireLeft();
			}
			if (ssMoveDir == 1)
			{
				FireRight();
			}
		}
		
		// The margin is 2 units beyond each limit. With limits -10 and 10, the drone dies below
		// -12 or above 12; x values of exactly -12 or 12 survive.
		if (ssXpos < conflictModeCount.cMCNegXLimit - 2 || ssXpos > conflictModeCount.cMCPosXLimit + 2)
		{
			// Health is zeroed before RuleofDeath is called, so that method runs with the drone at
			// zero health.
			droneFSHealth = 0;
			RuleofDeath();
		}
		
		// GetComponentsInChildren includes the drone's own transform as well as every
		// descendant's, and this array is rebuilt every frame.
		droneFSSourceGroup = gameObject.GetComponentsInChildren<Transform>();		
		// Fewer than 7 transforms is read as the shield being gone. Clearing the flag lets one of
		// the blocks below spawn a replacement on this same frame. A shield spawned this frame is
		// only counted from the next frame's call.
		if (droneFSSourceGroup.Length < 7)
		{
			droneFSForceShieldActive = false;
		}
		// Health picks the shield prefab: above 4 gives the 100 variant, 4 gives 75, 3 gives 50
		// and 2 gives 25. Health of 1 or less spawns no shield. plNum 1 to 9 use a digit suffix
		// and 10 uses X. A plNum outside 1 to 10 spawns nothing and leaves the flag false, so this
		// check repeats every frame.
		if (droneFSHealth > 4 && droneFSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				// The shield is created at the cached position with no rotation and then parented
				// to the drone so it moves with it. Setting the flag stops any further spawn until
				// the child count drops below 7 again.
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}			
			else if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 10)
			{
				// Player 10 uses the X suffix instead of a digit.
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
		}
		// Health of exactly 4 selects the 75 shield. The health tests are mutually exclusive, so
		// at most one block spawns a shield per frame.
		if (droneFSHealth == 4 && droneFSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}			
			else if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
		}
		// Health of exactly 3 selects the 50 shield, with the same per-player prefab choice as
		// above.
		if (droneFSHealth == 3 && droneFSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}			
			else if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
		}
		// Health of exactly 2 selects the 25 shield. This is the last tier: health 1 or less,
		// including the 0 set by the bounds check, creates none.
		if (droneFSHealth == 2 && droneFSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 2)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 3)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 4)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 5)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}			
			else if (plNum == 6)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 7)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 8)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 9)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
			else if (plNum == 10)
			{
				GameObject forceShieldClone = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"),new Vector3(ssXpos,ssYpos,ssZpos), Quaternion.identity) as GameObject;
				forceShieldClone.transform.parent = transform;
				droneFSForceShieldActive = true;
			}
		}
	}
}
