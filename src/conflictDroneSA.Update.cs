/*
 * Runs one drone's behaviour each frame, for the team in tmNum and the player in plNum, using the
 * shared conflictModeCount.cyloStats grid. In that grid a row picks a Cylo, column 0 holds a value
 * tested against zero, and columns 1 and 2 hold its x and y. The drone caches its own position,
 * ticks its timers, measures its distance to the Cylo in the other row and fires toward it when
 * the fire timer runs out, then fires a nova on a separate timer. Next it keeps a force-shield
 * child attached, choosing the prefab from current health and player number, with
 * droneSAForceShieldActive blocking duplicates. Last, it either slides along x toward a fixed
 * point or hands movement to FollowCylo, depending on the Cylo in row tmNum-1.
 */
using UnityEngine;

public partial class conflictDroneSA : MonoBehaviour {

	// Update is called once per frame
	void Update () {

		// The position is cached once per frame into the ssXpos, ssYpos and ssZpos fields, and
		// every later step reads it. This includes the distance maths, the side test for firing,
		// the shield spawn point and the x-only move at the end.
		ssXpos = this.transform.position.x;
		ssYpos = this.transform.position.y;
		ssZpos = this.transform.position.z;

		//Change movement every so often
		changeMovementStyle -= Time.deltaTime / 30f;

		//Distance from Cylo
		if(tmNum == 1){
			saCyloDistance = Mathf.Sqrt((Mathf.Pow(ssXpos - conflictModeCount.cyloStats[1,1], 2)) + (Mathf.Pow(ssYpos - conflictModeCount.cyloStats[1,2], 2)));
			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[1,1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[1,2]);
		}
		if(tmNum == 2){
			// Team 2 mirrors the team 1 block but reads row 0 instead of row 1.
			saCyloDistance = Mathf.Sqrt((Mathf.Pow(ssXpos - conflictModeCount.cyloStats[0,1], 2)) + (Mathf.Pow(ssYpos - conflictModeCount.cyloStats[0,2], 2)));
			saCyloDistanceX = Mathf.Abs(ssXpos - conflictModeCount.cyloStats[0,1]);
			saCyloDistanceY = Mathf.Abs(ssYpos - conflictModeCount.cyloStats[0,2]);
		}  

		//Drone Ship Shoot
		nextFirePeriod -= Time.deltaTime;	
		// The timer is only decremented here and is not reset in this method. How often the drone
		// fires depends on whatever the Fire methods do to nextFirePeriod.
		if (nextFirePeriod <= 0) {
			// The shot direction comes from which side of the target Cylo the drone is on, and no
			// shot is fired unless column 0 for that Cylo is above zero. For example, with the
			// drone at x = 2 and the Cylo at x = 5, FireRight is called. The comparisons are
			// strict, so a drone at exactly the Cylo's x fires neither way. The two tests for one
			// team can never both pass in the same frame.
			if(tmNum==1 && (ssXpos < conflictModeCount.cyloStats[1,1]) && conflictModeCount.cyloStats[1,0] > 0f){
				FireRight();
			} 
			if(tmNum==1 && (ssXpos > conflictModeCount.cyloStats[1,1]) && conflictModeCount.cyloStats[1,0] > 0f){
				FireLeft();
			}  
			// Team 2 uses the same left/right rule against row 0. The checks run in the opposite
			// order to team 1, but that order has no effect because at most one of them can match.
			if(tmNum==2 && (ssXpos > conflictModeCount.cyloStats[0,1]) && conflictModeCount.cyloStats[0,0] > 0f){
				FireLeft();
			}  
			if(tmNum==2 && (ssXpos < conflictModeCount.cyloStats[0,1]) && conflictModeCount.cyloStats[0,0] > 0f){
				FireRight();
			}             
		}

		//Drone Ship Shoot Nova
		nextFirePeriodNova -= Time.deltaTime;	
		// The nova shot has no target or side condition, so it fires whenever its own timer
		// reaches zero.
		if (nextFirePeriodNova <= 0) {
			FireNova();
		}
		
		//Animate shield based on SA health
		droneSASourceGroup = this.transform.GetComponentsInChildren<Transform>();
		
		// The array holds this object's own transform plus every active descendant. When that
		// count falls below 7, the flag is cleared so that the blocks below can spawn a fresh
		// shield matching the current health.
		if(droneSASourceGroup.Length < 7){
			droneSAForceShieldActive = false;
		}
		
		// Once a shield is spawned, the flag stays true and no other shield is created, even if
		// health changes, until the child-count check above clears it. A health above 4 picks the
		// 100 prefab, 4 picks 75, 3 picks 50 and 2 picks 25. At health 1 or below no shield is
		// spawned.
		if(droneSAHealth > 4 && droneSAForceShieldActive == false){
			if(plNum == 1){
				// The shield is created at the cached position with no rotation. Each player
				// number from 1 to 9 loads its own prefab suffix.
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P1"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				// Parenting the shield to the drone makes it move with the drone and adds its
				// transforms to the child count checked above.
				forceShieldSAFullInstance1.transform.parent = transform;
				// If plNum is outside 1 to 10, no branch matches and the flag stays false, so this
				// whole check runs again on every frame.
				droneSAForceShieldActive = true;
			}
			if(plNum == 2){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P2"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 3){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 4){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P4"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 5){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 6){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P6"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 7){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 8){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P8"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 9){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100P9"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 10){
				// Player 10 loads the prefab whose name ends in "X" rather than "10".
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield100PX"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
		}

		// This is the 75 tier, reached only while health is exactly 4. The per-player branches
		// match the 100 tier.
		if(droneSAHealth == 4 && droneSAForceShieldActive == false){
			if(plNum == 1){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P1"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 2){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P2"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 3){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 4){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P4"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 5){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 6){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P6"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 7){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 8){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P8"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 9){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75P9"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 10){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield75PX"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
		}
		
		// The 50 tier, used at a health of exactly 3, follows the same per-player prefab pattern.
		if(droneSAHealth == 3 && droneSAForceShieldActive == false){
			if(plNum == 1){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P1"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 2){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P2"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 3){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 4){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P4"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 5){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 6){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P6"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 7){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 8){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P8"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 9){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50P9"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 10){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield50PX"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
		}
		
		// The 25 tier at a health of exactly 2 is the last one, so a lower health leaves the drone
		// with no shield after the old one is gone.
		if(droneSAHealth == 2 && droneSAForceShieldActive == false){
			if(plNum == 1){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P1"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 2){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P2"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 3){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P3"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 4){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P4"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 5){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P5"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 6){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P6"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 7){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P7"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 8){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P8"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 9){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25P9"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
			if(plNum == 10){
				GameObject forceShieldSAFullInstance1 = Instantiate(Resources.Load("Prefabs/2D/DroneShips/conflictDroneForceShield25PX"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				forceShieldSAFullInstance1.transform.parent = transform;
				droneSAForceShieldActive = true;
			}
		}

		//Move towards the winner if Cylo destroyed
		if(conflictModeCount.cyloStats[(tmNum-1),0] <= 0){
			// This branch runs when column 0 of row tmNum-1 is zero or below. While that holds,
			// the message is logged on every frame.
			print ("no more Cylo!");
			// Only x changes. It moves toward -(ssMoveDir * 9), so an ssMoveDir of 1 heads for x =
			// -9. The step per frame is ssMovement * 175 * deltaTime; for example, ssMovement 0.01
			// over a 0.02-second frame gives 0.035 units. MoveTowards stops exactly on the target
			// without overshooting.
			ssXpos = Mathf.MoveTowards(ssXpos, -(ssMoveDir * 9f), ssMovement * 175f * Time.deltaTime);
			// The y and z values written back are the ones cached at the top of this frame, so
			// this line overwrites any other change made to those axes since then.
			this.transform.position = new Vector3 (ssXpos,ssYpos,ssZpos);
		}

		//Hunt Cylo
		else{
			// In every other case, movement for this frame is left to FollowCylo.
			FollowCylo();
		}		
	}
}
