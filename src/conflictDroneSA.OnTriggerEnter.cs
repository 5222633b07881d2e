/*
 * Decides whether a projectile that touches this drone counts as a hit, and passes each hit on to
 * StruckByBasicLaser with a pair of integers chosen by projectile kind. The only entry point is
 * Unity's OnTriggerEnter callback. It reads the tag and instance name of the entering collider's
 * parent and matches them against fixed prefab-clone names. The slot suffix of each name selects a
 * row of the shared conflictModeCount.cyloPlayerCount table, and the hit is dropped when column 0
 * of that row equals this drone's tmNum. Nothing is written here, and every tag-and-name pair
 * below is distinct, so one trigger event produces at most one call.
 */
using UnityEngine;

public partial class conflictDroneSA : MonoBehaviour {

	/// <summary>
	/// Unity calls this once each time another collider enters a trigger overlap with this object,
	/// and passes in that other collider. It is not called again while the overlap lasts. All the
	/// tests below run in order with no early return. A collider that matches none of them falls
	/// through every test and nothing happens.
	/// </summary>
	void OnTriggerEnter (Collider other){	
		// Colliders without a parent are ignored. Every test reads the parent's tag and name, so a
		// projectile's collider must sit exactly one level below the object that carries its
		// identity. A collider on the projectile's root, or one nested two levels deep, never
		// matches. The empty first branch means the checks run only when a parent exists.
		if (other.transform.parent == null) {} else {	
			// Right-facing basic lasers, slot 1. A match needs both the tag "basic" and the exact
			// instance name that Instantiate gives a prefab copy, which ends in "(Clone)".
			// Renaming an instance after spawning stops it from ever registering here. The tag is
			// compared first, and because of && the name is not compared when the tag differs.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP1(Clone)") {
				// Slot 1 maps to row 0 of cyloPlayerCount, and only column 0 is read. When that
				// value equals tmNum, the empty branch discards the hit. Otherwise the call below
				// runs. Example: row 0 holds 2 and tmNum is 2, so nothing happens; with tmNum 3
				// the drone is struck.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					// The child collider itself is passed on, not its parent. Every right, left
					// and circle basic laser passes 1 and 0 as the second and third arguments.
					StruckByBasicLaser (other, 1, 0);
				}
			}
			// Slot 2 reads row 1. Each step in the numeric suffix moves the row index up by one,
			// so for P1–P9 the row is always the suffix minus one.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP2(Clone)") {
				// Both tmNum and the table are read at the moment of each event, so changing
				// either one affects only later hits, not hits already handled.
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					// The outcome depends only on the row chosen by the name and on tmNum. This
					// method never looks at the projectile's position, speed or any other state.
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP3(Clone)") {
				// Example: tmNum is 4 and cyloPlayerCount[2,0] is 1. A right laser from slot 3
				// then strikes the drone with 1 and 0.
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP4(Clone)") {
				// Slot 4 reads row 3. The pattern continues unchanged through P9.
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP9(Clone)") {
				// P9 reads row 8, the last row reached by a single-digit suffix.
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			// The tenth slot is written PX rather than P10 in every laser family, and it reads row
			// 9. The index is evaluated only after both the tag and the name match. The table
			// therefore needs at least ten rows only by the time a tenth-slot projectile actually
			// arrives.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightPX(Clone)") {
				// Example: cyloPlayerCount[9,0] is 7 and tmNum is 7, so a PX right laser is
				// discarded.
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			// Left-facing basic lasers use the same slot-to-row mapping and the same arguments as
			// the right-facing set. Only the name differs, and both sets share the "basic" tag, so
			// direction plays no part in the result.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP1(Clone)") {
				// A left laser and a right laser from slot 1 are filtered by the same row 0. For a
				// given tmNum they are either both discarded or both strike.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			// PX left laser: row 9, arguments 1 and 0, the same as its right-facing counterpart.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftPX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			// Circle basic lasers: same tag, same row mapping, same 1 and 0. The tag alone cannot
			// tell the basic families apart, which is why every branch checks the full instance
			// name.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP1(Clone)") {
				// The circle laser of slot 1 also reads row 0, like the right and left lasers of
				// slot 1.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCirclePX(Clone)") {
				// Example: cyloPlayerCount[9,0] is 0 and tmNum is 0, so a PX circle laser is
				// ignored. With tmNum 1 it strikes with 1 and 0.
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			// Mega lasers keep the "basic" tag and the Right/Left/Circle and P1–PX naming, but
			// they pass 3 as the second argument instead of 1. The third argument stays 0.
			// Example: a "conflictBasicMegaLaserRightP6(Clone)" hit reads row 5. If that value
			// differs from tmNum, it calls StruckByBasicLaser(other, 3, 0).
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP1(Clone)") {
				// The row test is the same as for the slot 1 basic laser; only the arguments
				// differ.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			// PX right mega reads row 9.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightPX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			// Left mega lasers work like the right set: arguments 3 and 0, rows 0 through 9 for P1
			// through PX.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			// PX left mega: row 9, arguments 3 and 0.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			// Circle mega lasers are the last "basic" group. Among the basic-tagged families, only
			// these three Mega sets pass 3. Any other basic variant whose exact clone name is not
			// listed here is ignored even though its tag matches.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP1(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			// Last entry of the basic group: PX circle mega, row 9, arguments 3 and 0.
			if (other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCirclePX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 3, 0);
				}
			}

			//////////////////acutes

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerOneRight(Clone)") {
				// Acute projectiles use a different naming scheme. The slot is spelled as a word
				// (One, Two, Thr, For, Fiv, Six, Sev, Eig, Nin, Ten) instead of P1–PX, but the
				// mapping still runs from One at row 0 to Ten at row 9. This group passes 2 and 1,
				// the first pair in the method with a third argument of 1.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerTwoRight(Clone)") {
				// Two maps to row 1.
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			// Thr is the third slot and reads row 2. The abbreviations must match the prefab names
			// exactly, including letter case, because the names are compared with plain string
			// equality.
			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerThrRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			// For is the fourth slot and reads row 3.
			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerForRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			// Fiv reads row 4.
			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerFivRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerSixRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerSevRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerEigRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerNinRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			// Ten reads row 9, the word-suffix counterpart of PX.
			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerTenRight(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			// Acute megas switch back to the P1–PX suffix while keeping the "acute" tag, and they
			// pass 4 and 1. A word-suffixed acute and a P-suffixed acute mega from the same slot
			// read the same row.
			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP1(Clone)") {
				// acuteMegaP1 and acutePlayerOneRight both read row 0, but their second arguments
				// differ: 4 against 2.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			// acuteMegaPX reads row 9 and is the last acute entry.
			if (other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaPX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			//Shards
			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerOne(Clone)") {
				// Shards carry the tag "shard" and word suffixes, and they pass 2 and 0.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					// Plain shard slot One: row 0, arguments 2 and 0.
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			// Shard megas pass 4 and 1. Within the shard tag, the third argument therefore changes
			// from 0 to 1 between the plain and mega versions, so the pair depends on the exact
			// name, not just the tag.
			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP1(Clone)") {
				// Example: shardMegaP1 arrives while row 0 holds 5 and tmNum is 2, so it calls
				// StruckByBasicLaser(other, 4, 1).
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			// shardMegaPX reads row 9 and is the last shard entry.
			if (other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaPX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}		
				

/////////Flames


			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerOne(Clone)") {
				// Flames: tag "flames", word suffixes, arguments 2 and 1. The second argument
				// matches plain shards but the third is 1 instead of 0, which shows the two
				// arguments vary independently from one family to the next.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			// Six reads row 5.
			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}


			//gamma

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerOne(Clone)") {
				// Gamma projectiles pass 6 and 1. That is the largest second argument in the
				// method, shared only with the kamik nova group further down.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					// Example: gammaPlayerOne arrives while cyloPlayerCount[0,0] equals tmNum, and
					// it does nothing at all. The row test always runs before any arguments
					// matter.
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			//Xenons

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerOne(Clone)") {
				// Xenon primaries carry the tag "xenonOne" and pass 2 and 0. The xenon secondaries
				// below use their own tag, "xenonTwo", so the tag test alone separates the two
				// xenon kinds before any name is compared.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			// xenonPrimaryPlayerTen reads row 9.
			if (other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			// Xenon secondaries pass 1 and 0, the same pair as the basic lasers. Like every other
			// Ten or PX entry, the slot Ten secondary reads row 9.
			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerOne(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}


			//hydros
			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerOne(Clone)") {
				// Hydro chloric player projectiles: tag "hydroOne", word suffixes, arguments 1 and
				// 0.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 1, 0);
				}
			}

			// Hydro megas use a separate tag, "hydroBlob", and P1–PX suffixes, and they pass 2 and
			// 0. Both the tag and the suffix style differ from the plain hydro set, so a prefab
			// only matches here if it has this tag together with this exact name.
			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP1(Clone)") {
				// hydroChloricMegaP1 reads row 0, just like hydroChloricPlayerOne.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP2(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP3(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP4(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP5(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP6(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP7(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP8(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP9(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			// hydroChloricMegaPX reads row 9.
			if (other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaPX(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			///micronovas

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerOne(Clone)") {
				// Micronovas have the tag "micronova", with a lower-case n, while their names
				// begin "microNova". Tags and names are compared as exact, case-sensitive strings,
				// so both spellings must stay exactly as written. This group passes 3 and 1.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}
			// Six reads row 5, the same as the P6 entries elsewhere.
			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}
			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}
///nova

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerOne(Clone)") {
				// Hypernovas: tag "hyperNova", arguments 4 and 1. That is the same pair as the
				// acute megas and shard megas.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}
			// hyperNovaPlayerSix reads row 5.
			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}
			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 4, 1);
				}
			}

			//hyperGlows


			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerOne(Clone)") {
				// Hyper glows: tag "hyperGlow", arguments 2 and 1, the same pair as acutes and
				// flames.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}
			// hyperGlowPlayerSix reads row 5.
			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}
			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 1);
				}
			}

			//kamik nova

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerOne(Clone)") {
				// Kamik novas pass 6 and 1, matching gamma.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}
			// kamikNovaPlayerSix reads row 5.
			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}
			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 6, 1);
				}
			}


//kamik glows


			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerOne(Clone)") {
				// Kamik glows pass 3 and 1, matching the micronovas.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerFiv(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}
			// kamikGlowPlayerSix reads row 5.
			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}
			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}

			if (other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerTen(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 3, 1);
				}
			}
//bursts
			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerOne(Clone)") {
				// Bursts: tag "bursts", word suffixes, arguments 2 and 0. This is the last family,
				// so a collider whose parent matched nothing above leaves the method with no
				// effect.
				if (tmNum == conflictModeCount.cyloPlayerCount[0,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerTwo(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[1,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerThr(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[2,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerFor(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[3,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerFiv(Clone)") {
				// burstsPlayerFiv reads row 4.
				if (tmNum == conflictModeCount.cyloPlayerCount[4,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerSix(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[5,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerSev(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[6,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerEig(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[7,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerNin(Clone)") {
				if (tmNum == conflictModeCount.cyloPlayerCount[8,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

			// burstsPlayerTen reads row 9 and is the final check in the chain.
			if (other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerTen(Clone)") {
				// Across all groups the pairs passed are (1,0), (2,0), (2,1), (3,0), (3,1), (4,1)
				// and (6,1); no group passes 4 or 6 together with 0.
				if (tmNum == conflictModeCount.cyloPlayerCount[9,0]) {} else {
					StruckByBasicLaser (other, 2, 0);
				}
			}

		}
	}
}
