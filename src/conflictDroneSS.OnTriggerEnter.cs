using UnityEngine;

public partial class conflictDroneSS : MonoBehaviour {

	/// <summary>
	/// Unity calls this for each collider that starts touching this object's trigger. A projectile
	/// whose root holds several child colliders can therefore arrive here more than once and be
	/// counted once per collider. Every name tested below is distinct, so one call passes at most
	/// one test and calls StruckByBasicLaser at most once. The blocks are plain ifs, not else-ifs,
	/// so every test is still evaluated on every call. Colliders with an unlisted tag or name, or
	/// without a parent, leave the drone untouched. Each projectile family is listed once per
	/// shooter, ten times. The shooter is known only from the name, and its row in cyloPlayerCount
	/// is the suffix's position minus one (P1 is row 0, PX is row 9). The hit is taken only when
	/// that row's column 0 differs from this drone's tmNum.
	/// </summary>
	private void OnTriggerEnter(Collider other)
	{
		// The conditions short-circuit left to right, and their order matters. The parent null
		// check must come first, because a collider on a root object has no parent and reading
		// parent.gameObject would throw. The array read comes last, so cyloPlayerCount is indexed
		// only after tag and name have both matched. A table with fewer than ten rows therefore
		// fails only when a projectile from a missing row's player hits. Matching is done on the
		// collider's parent, so the hitting collider must sit exactly one level below the object
		// carrying the tag and name. A collider on that object itself, or one nested two levels
		// down, is never recognised.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			// Every weapon goes through StruckByBasicLaser, and only the last two arguments
			// change. The second is the damage and the third the effect type, 0 or 1. The plain
			// basic laser passes 1 and 0. Example: if cyloPlayerCount[0,0] holds 2 and tmNum is 1,
			// a hit from conflictBasicLaserRightP1(Clone) passes 1 and 0. If tmNum is 2, the same
			// hit is ignored and nothing else happens here.
			StruckByBasicLaser (other, 1, 0);
		}
		// Each block reads the row that belongs to the shooter in its name, and never a fixed row.
		// Copying a block and changing only the name, without changing the index, would compare
		// against the wrong player's team. The row is read when the projectile hits, not when it
		// was fired, so the shooter's current column 0 value decides.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		// The tenth shooter's names end in PX, not P10, and map to row 9. No test here names P10,
		// so an object named that way would match nothing.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		// The Left variants repeat the Right ones with identical values. A damage change for the
		// plain laser has to be made in all thirty Right, Left and Circle blocks, or the same
		// weapon will hit differently depending on the variant.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		// Circle variants also pass 1 and 0 and follow the same P1 to PX row mapping.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCirclePX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		// Mega lasers share the "basic" tag with the plain lasers, so only the name separates
		// damage 3 from damage 1. The effect type stays 0, the same as the plain laser.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		// Mega Left blocks mirror the mega Right ones: damage 3, effect type 0, and the row taken
		// from the suffix.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		// Mega Circle blocks complete the thirty mega laser tests, all passing 3 and 0.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCirclePX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 3, 0);
		}
		// Acute shots pass damage 2 and effect type 1. Only names ending in Right are listed for
		// this family, and the shooter word sits between "acutePlayer" and "Right".
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerOneRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerTwoRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerThrRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerForRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerFivRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerSixRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerSevRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerEigRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerNinRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		// Word-suffixed families use One, Two, Thr, For, Fiv, Six, Sev, Eig, Nin and Ten for rows
		// 0 through 9. Names must be spelled exactly like this, since string == is ordinal and
		// case-sensitive; one wrong letter silently disables hits from that shooter.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerTenRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		// Acute mega shots keep the "acute" tag and effect type 1 and raise damage from 2 to 4.
		// The names use P1 to PX, not the word suffixes of the plain acute shots.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		// Plain shards pass 2 and 0 under the "shard" tag, which they share with the mega shards
		// further down.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		// Unlike plain shards, which pass 2 and 0, the mega shard passes effect type 1 as well as
		// damage 4. This is the only family pair here where the mega variant changes the effect
		// type.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		// Flames pass 2 and 1.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		// Gamma passes damage 6, the largest value in this handler, shared only with kamikNova.
		// The effect type is 1.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		// Xenon primary shots carry the tag "xenonOne" and pass 2 and 0. Tag and name must agree:
		// an object named xenonPrimaryPlayer... but tagged "xenonTwo" matches no block.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		// Xenon secondary shots carry the tag "xenonTwo" and pass 1 and 0, half the damage of the
		// primary.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		// Plain hydroChloric shots use the tag "hydroOne" and pass 1 and 0.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 1, 0);
		}
		// The hydroChloric mega shot uses a different tag, "hydroBlob", and suffixes P1 to PX. It
		// passes 2 and 0, so effect type 0 is kept for both hydro variants.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		// MicroNova passes 3 and 1.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		// HyperNova passes 4 and 1. Its tag, "hyperNova", differs in case from the "micronova" tag
		// above, and tag comparison is case-sensitive.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 4, 1);
		}
		// HyperGlow passes 2 and 1, half of hyperNova's damage with the same effect type.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 1);
		}
		// KamikNova passes damage 6 and effect type 1, the same pair as gamma, under its own tag.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 6, 1);
		}
		// KamikGlow passes 3 and 1, half the damage of kamikNova under a separate tag.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 3, 1);
		}
		// Bursts pass 2 and 0.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
		// This is the last test. A projectile reaching here unmatched has no effect on the drone,
		// and no default damage is applied for unknown tags or names.
		if (other.transform.parent!=null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0]) {
			StruckByBasicLaser (other, 2, 0);
		}
	}

}
