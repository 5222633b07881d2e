/*
 * Applies hits to this drone from player projectiles that enter its trigger volume. Unity passes
 * the entering collider to OnTriggerEnter, and the handler works entirely from that collider's
 * parent object. It matches the parent's tag and exact instance name against a fixed table of 22
 * projectile families, each with ten per-player variants, and maps each variant to a row of the
 * static conflictModeCount.cyloPlayerCount array. When the value in column 0 of that row differs
 * from the drone's tmNum, the hit is forwarded to StruckByBasicLaser with two integers that depend
 * only on the family. Each test is an independent if, and none returns early.
 */
using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour {

	/// <summary>
	/// Unity calls this when another collider starts overlapping this object's trigger, passing
	/// that collider as other. The handler runs 220 tests in sequence and returns nothing. Its only
	/// effect is zero or more calls to StruckByBasicLaser. Nothing is counted while a projectile
	/// stays inside or when it leaves, so a lingering projectile registers once per entry. A
	/// projectile whose collider sits on its root object has a null parent, and every test ignores
	/// it.
	/// </summary>
	void OnTriggerEnter(Collider other)
    {
		// This test sets the pattern for all the rest. The parent must exist, carry the family tag
		// and have exactly this instance name, and the shooter's row must hold a value other than
		// tmNum. Instantiate appends "(Clone)" to prefab copies, so only spawned instances match;
		// a renamed instance or a scene-placed original is skipped. Because && evaluates left to
		// right and stops at the first false clause, the parent is null-checked before use. The
		// array is read only after a name match. Example: tmNum is 2 and cyloPlayerCount[0,0] is
		// 2, so a P1 right laser fails the last clause and no call is made.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			// Right, left and circle basic lasers all pass 1 and 0. StruckByBasicLaser receives
			// the child collider itself, not its parent. Whatever it does with the projectile
			// therefore starts from the object that actually entered the trigger, not from the
			// object whose name was checked.
			StruckByBasicLaser(other, 1, 0);
		}
		// P2 reads row 1. Each numbered variant Pn uses row n-1, so the first index of
		// cyloPlayerCount is the shooter slot, and only column 0 is consulted in this method.
		// Example: cyloPlayerCount[1,0] is 1 and tmNum is 3; the values differ, so a
		// conflictBasicLaserRightP2(Clone) entering the trigger calls StruckByBasicLaser(other, 1,
		// 0).
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			// The arguments do not depend on which player fired. From one variant to the next,
			// only the row used for the tmNum comparison changes.
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		// Tag and name use ordinary string equality, which is exact and case-sensitive. The
		// P-number, the letter case and the trailing "(Clone)" must appear exactly as written for
		// this branch to fire.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		// Each condition reads other.transform.parent and its gameObject again. Every name in the
		// table is distinct. So as long as StruckByBasicLaser leaves the parent's name, tag and
		// parenting unchanged, at most one branch in the whole method can match a given collider.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		// The row check is an inequality, so several slots may hold the same value in column 0. A
		// drone whose tmNum equals that value ignores hits from every one of those slots, not just
		// from one.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		// The tenth variant uses the letter X instead of a digit and maps to row 9.
		// cyloPlayerCount therefore needs at least ten rows, or an IndexOutOfRangeException is
		// thrown. Rows are read only after the tag and name matched, so a shorter array throws
		// only when such a projectile actually enters the trigger.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserRightPX(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}

		// Left-firing basic lasers repeat the right-laser table with the same rows and the same
		// arguments. Once the call reaches StruckByBasicLaser, a hit from either direction carries
		// identical integers.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			// Example: tmNum is 0 and cyloPlayerCount[1,0] is 0. A conflictBasicLaserLeftP2(Clone)
			// passes the null, tag and name clauses but fails the row check, so the drone is not
			// struck.
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserLeftPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}

		// Circle basic lasers follow the same pattern: tag "basic", row n-1 for Pn, row 9 for PX,
		// and arguments 1 and 0. All three basic shapes share the tag and the arguments, so only
		// the name tells them apart. A new shape would need its own ten tests here before it had
		// any effect.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP1(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCircleP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicLaserCirclePX(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}

		// Mega versions of the basic lasers keep the "basic" tag but pass 3 as the first argument
		// instead of 1, with 0 still as the second. The conflictBasicMega prefix never equals the
		// conflictBasicLaser prefix, so a mega instance never satisfies a plain test and a plain
		// instance never satisfies a mega test. Only one of the two argument sets can apply to a
		// given projectile.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			// Example: tmNum is 1 and cyloPlayerCount[2,0] is 2. A
			// conflictBasicMegaLaserRightP3(Clone) passes every clause and sends 3, three times
			// the first argument a plain P3 right laser would send.
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightPX(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}

		// Left mega lasers use the same slot rows and the same 3 and 0 arguments as the right mega
		// lasers. Example: tmNum is 4 and cyloPlayerCount[5,0] is 1. A
		// conflictBasicMegaLaserLeftP6(Clone) satisfies all four clauses, and
		// StruckByBasicLaser(other, 3, 0) runs.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}

		// Circle mega lasers complete the "basic" tag. Across this handler that tag covers sixty
		// names: three shapes, plain and mega, ten slots each. Any other object tagged "basic"
		// reaches none of these branches and has no effect on the drone.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP1(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.transform.parent.gameObject.name == "conflictBasicMegaLaserCirclePX(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 3, 0);
		}

		// The "acute" family uses a different naming scheme. Slots are spelled out as One, Two,
		// Thr, For, Fiv, Six, Sev, Eig, Nin and Ten, mapping in that order to rows 0 through 9.
		// Only names ending in Right are matched in this group. These pass 2 as the first argument
		// and, unlike every basic laser, 1 as the second.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerOneRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		// Example: tmNum is 0 and cyloPlayerCount[1,0] is 5. An acutePlayerTwoRight(Clone)
		// entering the trigger calls StruckByBasicLaser(other, 2, 1).
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerTwoRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerThrRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			// acutePlayerThrRight maps to row 2. The abbreviations are part of the instance name,
			// so they must match the spawned object's name letter for letter; a fully spelled-out
			// slot name would not match.
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerForRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerFivRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerSixRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerSevRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerEigRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerNinRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		// acutePlayerTenRight maps to row 9, following the same last-row convention as PX in the
		// numbered families.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acutePlayerTenRight(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}

		// Mega acute projectiles share the "acute" tag but use the numbered P1 to PX names. Anyone
		// adding slots must follow whichever scheme each family already uses. Their arguments are
		// 4 and 1: only the first value changes from the plain acute pair.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP1(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP2(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP3(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP4(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP5(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP6(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP7(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP8(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaP9(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.transform.parent.gameObject.name == "acuteMegaPX(Clone)"  && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}

		// Shard projectiles have their own tag and use the spelled-out slot names with no
		// direction suffix. They pass 2 and 0, the same pair as several later families, including
		// xenon primary shots and bursts.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			// Example: tmNum is 3 and cyloPlayerCount[0,0] is 1. A shardPlayerOne(Clone) tagged
			// "shard" passes all clauses, and the call receives 2 and 0.
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}

		// Mega shards share the "shard" tag with plain shards but switch to numbered names and to
		// arguments 4 and 1. Here the mega form changes both integers, whereas the basic and acute
		// mega forms change only the first.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.transform.parent.gameObject.name == "shardMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}

		// Flame projectiles, tagged "flames", pass 2 and 1, the same pair as the acute right
		// projectiles and the hyperGlow family. Tag and name are checked separately, so a
		// flamesPlayerOne(Clone) tagged anything other than "flames" is skipped.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.transform.parent.gameObject.name == "flamesPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}

		// Gamma projectiles pass 6 as the first argument, the largest value in this handler,
		// shared only with the kamikNova family. Both use 1 as the second argument.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			// Example: tmNum is 2 and cyloPlayerCount[0,0] is 0. A gammaPlayerOne(Clone) enters
			// and StruckByBasicLaser(other, 6, 1) runs. If cyloPlayerCount[0,0] were also 2, the
			// call would be skipped.
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.transform.parent.gameObject.name == "gammaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}

		// The xenon projectiles are split across two tags. Primary shots are tagged "xenonOne" and
		// pass 2 and 0. Secondary shots in the next block use "xenonTwo" and a smaller first
		// argument.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.transform.parent.gameObject.name == "xenonPrimaryPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}

		// Secondary xenon shots pass 1 and 0, the same integers as a plain basic laser. Any
		// further distinction StruckByBasicLaser makes would have to come from the collider
		// argument, not from these values.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.transform.parent.gameObject.name == "xenonSecondaryPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}

		// hydroChloric projectiles use the tag "hydroOne" and pass 1 and 0. Their mega form below
		// uses a different tag, "hydroBlob". Each test's tag must match the plain or mega variant
		// exactly, or the branch never fires.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.transform.parent.gameObject.name == "hydroChloricPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 1, 0);
		}

		// Mega hydroChloric projectiles pass 2 and 0, double the plain form's first argument with
		// the same second argument. Example: tmNum is 1 and cyloPlayerCount[9,0] is 3. A
		// hydroChloricMegaPX(Clone) tagged "hydroBlob" enters and StruckByBasicLaser(other, 2, 0)
		// runs.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" && other.transform.parent.gameObject.name == "hydroChloricMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}

		// microNova instance names use a capital N, while the tag "micronova" is all lower case.
		// Both comparisons are exact, so both spellings must stay as written. The arguments are 3
		// and 1.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			// Example: tmNum is 5 and cyloPlayerCount[0,0] is 4. A microNovaPlayerOne(Clone)
			// passes every clause and sends 3 and 1.
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.transform.parent.gameObject.name == "microNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}


		// hyperNova projectiles pass 4 and 1, the same pair as the mega acute and mega shard
		// projectiles.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.transform.parent.gameObject.name == "hyperNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 4, 1);
		}


		// hyperGlow projectiles pass 2 and 1. As in every family here, tag and name are checked
		// independently. Renaming the prefab or changing its tag in the editor disables all ten of
		// these branches without any error.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.transform.parent.gameObject.name == "hyperGlowPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 1);
		}


		// kamikNova projectiles pass 6 and 1, tying gamma for the largest first argument. Slot
		// names again run from One through Ten onto rows 0 through 9.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			// Example: tmNum is 1 and cyloPlayerCount[0,0] is 1. A kamikNovaPlayerOne(Clone)
			// matches tag and name but is filtered by the row check, so no call is made.
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" && other.transform.parent.gameObject.name == "kamikNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 6, 1);
		}


		// kamikGlow projectiles pass 3 and 1, the same pair as microNova, and use the spelled-out
		// slot names.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.transform.parent.gameObject.name == "kamikGlowPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 3, 1);
		}

		// Bursts close the table with 2 and 0. None of the tests exits the method, so a projectile
		// with an unlisted tag or name falls through every condition and the call ends with no
		// effect on the drone.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
			// Example: tmNum is 0 and cyloPlayerCount[0,0] is 1. A burstsPlayerOne(Clone) tagged
			// "bursts" enters and StruckByBasicLaser(other, 2, 0) runs.
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.transform.parent.gameObject.name == "burstsPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
		{
			StruckByBasicLaser(other, 2, 0);
		}
	}
}
