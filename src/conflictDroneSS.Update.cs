/*
 * Moves a drone sideways each frame along its own right axis, fires in the direction it is heading
 * once a countdown runs out, and destroys it once it strays more than two units past the arena's x
 * limits. It also keeps one force shield attached, whose prefab is chosen by health tier and
 * player number. DetermineDirection picks the heading from a team-specific target x in
 * conflictModeCount.cyloStats, and Update reads that heading through ssMoveDir. Update caches the
 * position in ssXpos, ssYpos and ssZpos, and its later steps all use those cached values.
 * droneSSForceShieldActive is shared state: the shield steps set it and the child-count check
 * clears it.
 */
using UnityEngine;

public partial class conflictDroneSS : MonoBehaviour
{

	/// <summary>
	/// Sets ssMoveDir to 1 when the team's target x is right of ssXpos and to -1 otherwise, so an
	/// equal x counts as left. With ssXpos 3, a target of 5 gives 1 and a target of 3 gives -1. A
	/// tmNum other than 1 or 2 leaves ssMoveDir unchanged. ssXpos holds the value Update cached
	/// before its last move, so it can trail the drone's true x by one step.
	/// </summary>
	void DetermineDirection()
	{
		if (tmNum == 1)
		{
			if (conflictModeCount.cyloStats [1, 1] > ssXpos)
			{
				ssMoveDir = 1;
			}
			
			if (conflictModeCount.cyloStats [1, 1] <= ssXpos)
			{
				ssMoveDir = -1;
			}
		}

		// Team 2 reads row 0 of cyloStats where team 1 reads row 1, both in column 1.
		if (tmNum == 2)
		{
			if (conflictModeCount.cyloStats [0, 1] > ssXpos)
			{
				ssMoveDir = 1;
			}
			
			if (conflictModeCount.cyloStats [0, 1] <= ssXpos)
			{
				ssMoveDir = -1;
			}
		}



	}

	/// <summary>
	/// Order matters: the position is cached before the move, so firing, the bounds check and
	/// shield placement all use the pre-move x. The child-count check runs before the shield tiers,
	/// so a lost shield can be replaced in the same frame.
	/// </summary>
	void Update()
	{
		// Work out location
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;

		// The drone moves ssMovement units per frame along its local right axis, scaled by
		// ssMoveDir: 1 moves right, -1 moves left and 0 holds it still. Time.deltaTime is not
		// applied, so the step is per frame rather than per second.
		transform.position += (transform.right * ssMovement * ssMoveDir);

		// Set cycle time

		nextFirePeriod = nextFirePeriod - Time.deltaTime;

		// Nothing in Update resets nextFirePeriod after firing, so once it reaches zero this
		// branch is entered on every later frame unless something else raises it.
		if (nextFirePeriod <= 0)
		{
			// The shot follows the heading. Any ssMoveDir other than -1 or 1, such as 0, fires
			// nothing.
			if (ssMoveDir == -1)
			{
				FireLeft ();
			}

			if (ssMoveDir == 1)
			{
				FireRight ();
			}

		}

		// Allows a two-unit margin past each limit. With cMCNegXLimit -10 and cMCPosXLimit 10, the
		// drone dies only when ssXpos drops below -12 or rises above 12, and x of exactly -12 or
		// 12 survives.
		if (ssXpos < conflictModeCount.cMCNegXLimit - 2.0f || ssXpos > conflictModeCount.cMCPosXLimit + 2.0f)
		{
			// Health is zeroed before RuleofDeath runs, and Update does not return afterwards, so
			// the rest of this frame still executes. A health of 0 matches none of the shield
			// tiers below, so no shield is spawned for it.
			droneSSHealth = 0;
			RuleofDeath ();

		}

		// The returned array includes the drone's own Transform as well as those of its
		// descendants. It is rebuilt each frame, so it reflects shields or other children added or
		// removed since the last frame.
		droneSSSourceGroup = transform.GetComponentsInChildren<Transform>();

		// A count under 7 clears the flag, which lets the matching health tier below create a
		// fresh shield this frame. While the count stays at 7 or more, this method makes no new
		// shield even if health has changed.
		if (droneSSSourceGroup.Length < 7)
		{
			droneSSForceShieldActive = false;
		}



		//DRONE SHIP HEALTH
		
		if (droneSSHealth > 4 && droneSSForceShieldActive == false)
		{
			// Health above 4 selects the 100 prefabs. plNum 1 to 9 picks the P1 to P9 variant and
			// 10 picks PX. Any other plNum spawns nothing and leaves the flag false, so the
			// attempt repeats every frame.
			if (plNum == 1)
			{
				// Resources.Load finds the prefab by its path under a Resources folder at run
				// time. The shield is placed at the cached pre-move position with no rotation.
				GameObject go1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				// Parenting keeps the shield's world position and makes it move with the drone
				// from then on. It also adds to the child count checked above.
				go1.transform.parent = gameObject.transform;
				// Setting the flag blocks every later tier this frame and on later frames, until
				// the child count falls below 7.
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject go2 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go2.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject go3 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go3.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject go4 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go4.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject go5 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go5.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject go6 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go6.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject go7 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go7.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject go8 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go8.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject go9 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go9.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 10)
			{
				GameObject go10 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go10.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
		}
		
		// Health of exactly 4 selects the 75 prefabs with the same player mapping. The tiers test
		// distinct health values and the flag is set on success, so at most one shield is made per
		// frame.
		if (droneSSHealth == 4 && droneSSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				GameObject go1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go1.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject go2 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go2.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject go3 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go3.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject go4 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go4.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject go5 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go5.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject go6 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go6.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject go7 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go7.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject go8 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go8.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject go9 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go9.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 10)
			{
				GameObject go10 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go10.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
		}
		
		// Health of 3 selects the 50 prefabs.
		if (droneSSHealth == 3 && droneSSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				GameObject go1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go1.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject go2 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go2.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject go3 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go3.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject go4 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go4.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject go5 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go5.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject go6 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go6.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject go7 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go7.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject go8 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go8.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject go9 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go9.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 10)
			{
				GameObject go10 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go10.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
		}
		
		// Health of 2 selects the 25 prefabs. Health of 1 or below matches no tier, so such a
		// drone gets no new shield.
		if (droneSSHealth == 2 && droneSSForceShieldActive == false)
		{
			if (plNum == 1)
			{
				GameObject go1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go1.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 2)
			{
				GameObject go2 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go2.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 3)
			{
				GameObject go3 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go3.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 4)
			{
				GameObject go4 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go4.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 5)
			{
				GameObject go5 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go5.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 6)
			{
				GameObject go6 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go6.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 7)
			{
				GameObject go7 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go7.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 8)
			{
				GameObject go8 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go8.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 9)
			{
				GameObject go9 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go9.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
			
			if (plNum == 10)
			{
				// As in every tier, player 10 uses the PX suffix rather than P10.
				GameObject go10 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				go10.transform.parent = gameObject.transform;
				droneSSForceShieldActive = true;
			}
		}
		
	}

}
