/*
 * Applies laser damage to a drone and steers it around a target whose coordinates come from
 * conflictModeCount.cyloStats. DetermineMovementStyle picks a starting style from droneWeapon, and
 * FollowCylo, advanced by Time.deltaTime, runs a state machine in saMovementStyle that switches
 * between approach styles, timed pauses and the orbits in NovaLoops and KamikNovaLoops. The
 * position lives in ssXpos, ssYpos and ssZpos, while timers and flags such as changeMovementStyle
 * and novaCenterSet are shared by these methods. Lethal damage ends in RuleofDeath.
 */
using UnityEngine;

public partial class conflictDroneFA : MonoBehaviour {

	/// <summary>
	/// Damage below health is subtracted, and equal or greater damage is lethal. For example,
	/// health 10 with damage 10 dies, while health 11 keeps 1. The explosion spawns at the stored
	/// ss position.
	/// </summary>
	void StruckByBasicLaser (Collider other, int damage, int disintegrate) {
		if (droneFAHealth > damage) {
			droneFAHealth -= damage;
		}
		else if (droneFAHealth <= damage) {
			droneFAHealth = 0;
			GameObject boom = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
			// When disintegrate is 0, the laser's parent object is destroyed too, so other must
			// have a parent.
			if (disintegrate == 0) {
				Destroy (other.transform.parent.gameObject);
			}
			RuleofDeath ();
		}
	}

	void RuleofDeath () {
		// Children, including a nova parented in KamikNovaLoops, are destroyed along with the
		// drone.
		foreach (Transform child in transform) {
			Destroy (child.gameObject);
		}
		Destroy (gameObject);
		Destroy (gameObject);
	}

	void DetermineMovementStyle () {
		// Weapons 9 and 10 start in style 21, weapon 11 in style 31, and the listed weapons in
		// style 1. Any other value leaves saDefaultMovementStyle unchanged.
		if (droneWeapon == 0 || droneWeapon == 1 || droneWeapon == 2 || droneWeapon == 3 || droneWeapon == 4 || droneWeapon == 6 || droneWeapon == 8 || droneWeapon == 12) {
			saDefaultMovementStyle = 1;
		}
		if (droneWeapon == 9 || droneWeapon == 10) {
			saDefaultMovementStyle = 21;
		}
		if (droneWeapon == 11) {
			saDefaultMovementStyle = 31;
		}
	}

	void FollowCylo () {
		// The style blocks run in sequence, so a switch to a style checked later (1 to 11, 2 to
		// 21, 3 to 31) runs that block in the same call. The switches 21 to 2 and 31 to 3 take
		// effect on the next call.
		if (saMovementStyle == 0) {
			saMovementStyle = saDefaultMovementStyle;
		}
		if (saMovementStyle == 1) {
			changeMovementStyle -= Time.deltaTime;
			if (saCyloDistance < 3.17f && changeMovementStyle <= 0) {
				changeNotMovementStyle = 1f / 8f;
				saMovementStyle = 11;
			}
			// Within 1.4 units the drone holds still. tmNum 1 chases row 1 and tmNum 2 chases row
			// 0, with columns 1 to 3 used as x, y and z. Z moves at 1/175 of the X and Y speed.
			if (saCyloDistance >= 1.4f) {
				if (tmNum == 1) {
					if (ssMoveDir == -1) {
						ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [1, 1] - 1.4f, ssMovement * 175 * Time.deltaTime);
					}
					if (ssMoveDir == 1) {
						ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [1, 1] + 1.4f, ssMovement * 175 * Time.deltaTime);
					}
					ssYpos = Mathf.MoveTowards (ssYpos, conflictModeCount.cyloStats [1, 2], ssMovement * 175 * Time.deltaTime);
					ssZpos = Mathf.MoveTowards (ssZpos, conflictModeCount.cyloStats [1, 3], ssMovement * Time.deltaTime);
					// ssMoveDir flips once per entry into style 1. Styles 11, 21 and 31 clear
					// alternateSides, so the next entry aims 1.4 units to the other side.
					if (!alternateSides) {
						ssMoveDir = -ssMoveDir;
						alternateSides = true;
					}
					transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
				}
				if (tmNum == 2) {
					if (ssMoveDir == -1) {
						ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [0, 1] - 1.4f, ssMovement * 175 * Time.deltaTime);
					}
					if (ssMoveDir == 1) {
						ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [0, 1] + 1.4f, ssMovement * 175 * Time.deltaTime);
					}
					ssYpos = Mathf.MoveTowards (ssYpos, conflictModeCount.cyloStats [0, 2], ssMovement * 175 * Time.deltaTime);
					ssZpos = Mathf.MoveTowards (ssZpos, conflictModeCount.cyloStats [0, 3], ssMovement * Time.deltaTime);
					if (!alternateSides) {
						ssMoveDir = -ssMoveDir;
						alternateSides = true;
					}
					transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
				}
			}
		}
		if (saMovementStyle == 11) {
			changeNotMovementStyle -= Time.deltaTime;
			alternateSides = false;
			if (changeNotMovementStyle <= 0) {
				changeMovementStyle = 3.6f;
				novaCenterSet = false;
				novaStartSet = false;
				saMovementStyle = 1;
			}
		}
		// At exactly 3.17 units neither branch runs.
		if (saMovementStyle == 2) {
			if (saCyloDistance > 3.17f) {
				changeNotMovementStyle = 2f;
				saMovementStyle = 21;
			} else if (saCyloDistance < 3.17f) {
				NovaLoops (tmNum);
			}
			if (!alternateSides) {
				ssMoveDir = -ssMoveDir;
				alternateSides = true;
			}
		}
		if (saMovementStyle == 21) {
			changeNotMovementStyle -= Time.deltaTime;
			alternateSides = false;
			if (saCyloDistance >= 1.4f) {
				if (tmNum == 1) {
					// -ssMoveDir aims opposite to style 1. With ssMoveDir 1, the target is the
					// cyloStats x minus 1.4.
					ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [1, 1] + -ssMoveDir * 1.4f, ssMovement * 175 * Time.deltaTime);
					ssYpos = Mathf.MoveTowards (ssYpos, conflictModeCount.cyloStats [1, 2], ssMovement * 175 * Time.deltaTime);
					ssZpos = Mathf.MoveTowards (ssZpos, conflictModeCount.cyloStats [1, 3], ssMovement * Time.deltaTime);
					transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
				}
				if (tmNum == 2) {
					ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [0, 1] + -ssMoveDir * 1.4f, ssMovement * 175 * Time.deltaTime);
					ssYpos = Mathf.MoveTowards (ssYpos, conflictModeCount.cyloStats [0, 2], ssMovement * 175 * Time.deltaTime);
					ssZpos = Mathf.MoveTowards (ssZpos, conflictModeCount.cyloStats [0, 3], ssMovement * Time.deltaTime);
					transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
				}
			}
			// Clearing novaCenterSet makes NovaLoops fix a fresh orbit center at the target's
			// position at that moment.
			if (saCyloDistance < 3.17f && changeNotMovementStyle <= 0) {
				changeMovementStyle = 3.6f;
				novaCenterSet = false;
				novaStartSet = false;
				saMovementStyle = 2;
			}
		}
		// At exactly 2 units neither branch runs.
		if (saMovementStyle == 3) {
			if (saCyloDistance > 2f) {
				changeNotMovementStyle = 2f;
				saMovementStyle = 31;
			} else if (saCyloDistance < 2f) {
				KamikNovaLoops (tmNum);
			}
		}
		if (saMovementStyle == 31) {
			changeNotMovementStyle -= Time.deltaTime;
			alternateSides = false;
			if (saCyloDistance >= 1.4f) {
				if (tmNum == 1) {
					ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [1, 1] + -ssMoveDir * 1.4f, ssMovement * 175 * Time.deltaTime);
					ssYpos = Mathf.MoveTowards (ssYpos, conflictModeCount.cyloStats [1, 2], ssMovement * 175 * Time.deltaTime);
					ssZpos = Mathf.MoveTowards (ssZpos, conflictModeCount.cyloStats [1, 3], ssMovement * Time.deltaTime);
					transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
				}
				if (tmNum == 2) {
					ssXpos = Mathf.MoveTowards (ssXpos, conflictModeCount.cyloStats [0, 1] + -ssMoveDir * 1.4f, ssMovement * 175 * Time.deltaTime);
					ssYpos = Mathf.MoveTowards (ssYpos, conflictModeCount.cyloStats [0, 2], ssMovement * 175 * Time.deltaTime);
					ssZpos = Mathf.MoveTowards (ssZpos, conflictModeCount.cyloStats [0, 3], ssMovement * Time.deltaTime);
					transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
				}
			}
			if (saCyloDistance < 3.17f && changeNotMovementStyle <= 0) {
				changeMovementStyle = 3.6f;
				novaCenterSet = false;
				novaStartSet = false;
				saMovementStyle = 3;
			}
		}
	}

	/// <summary>
	/// The center is frozen at the target's current x and y, and the radius is half the distance.
	/// Other tmNum values set nothing.
	/// </summary>
	void SetNovaOrbit (int tmNum) {
		if (tmNum == 1) {
			novaCenterXpos = conflictModeCount.cyloStats [1, 1];
			novaCenterYpos = conflictModeCount.cyloStats [1, 2];
			novaCenterSet = true;
			novaRadius = saCyloDistance / 2f;
		}
		if (tmNum == 2) {
			novaCenterXpos = conflictModeCount.cyloStats [0, 1];
			novaCenterYpos = conflictModeCount.cyloStats [0, 2];
			novaCenterSet = true;
			novaRadius = saCyloDistance / 2f;
		}
	}

	void NovaLoops (int tmNum) {
		if (novaCenterSet == false && saCyloDistance < 3.17f) {
			SetNovaOrbit (tmNum);
		}
		// The angle comes from the remaining timer: 3.6 gives angle 0, and 1.8 gives 180.
		// ssMoveDir 1 adds half a turn.
		float ssTime = changeMovementStyle * 100;
		float ssAngle = 360f - ssTime;
		if (ssMoveDir == 1) {
			ssAngle += 180f;
		}
		float ssXTmp = novaRadius * Mathf.Cos (ssAngle * Mathf.Deg2Rad) + novaCenterXpos;
		// Y uses twice the angle at half the radius, so the path is a figure-eight. ssXpos and
		// ssYpos are not updated here.
		float ssYTmp = novaRadius / 2f * Mathf.Cos ((ssAngle * 2f + 90f) * Mathf.Deg2Rad) + novaCenterYpos;
		transform.position = new Vector3 (ssXTmp, ssYTmp, ssZpos);
		if (changeMovementStyle <= 0) {
			changeNotMovementStyle = 2f;
			saMovementStyle = 21;
		}
	}

	void KamikNovaLoops (int tmNum) {
		if (novaCenterSet == false && saCyloDistance < 2f) {
			SetNovaOrbit (tmNum);
		}
		if (novaCenterSet == true && saCyloDistance < 2f) {
			float ssTime = changeMovementStyle * 100;
			float ssAngle = 360f - ssTime;
			// Doubling the radius starts the circle at the full distance. For example, distance
			// 1.6 gives novaRadius 0.8 and a circle of 1.6, which shrinks by 0.25 units per second
			// of deltaTime.
			ssXpos = novaRadius * 2f * Mathf.Cos (ssAngle * Mathf.Deg2Rad) + novaCenterXpos;
			ssYpos = novaRadius * 2f * Mathf.Cos ((ssAngle + 90) * Mathf.Deg2Rad) + novaCenterYpos;
			transform.position = new Vector3 (ssXpos, ssYpos, ssZpos);
			novaRadius -= Time.deltaTime / 8f;
			// The nova is created once and parented to the drone.
			if (!kamikNovaActive) {
				GameObject novaCreate = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3 (ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
				novaCreate.transform.parent = gameObject.transform;
				kamikNovaActive = true;
			}
		}
		if (changeMovementStyle <= 0) {
			changeNotMovementStyle = 2f;
			// This removes the drone without the explosion used in StruckByBasicLaser.
			Destroy (gameObject);
		}
		if (saCyloDistance > 2f) {
			saMovementStyle = 31;
		}
	}
}
