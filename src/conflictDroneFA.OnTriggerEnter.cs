/*
 * Decides, for each collider entering this drone's trigger, whether its parent is a recognised
 * projectile and, if so, forwards the collider to StruckByBasicLaser with two integers chosen per
 * weapon. Every block tests the same chain. First, the collider must have a parent. Then the
 * parent's tag must name a weapon family, and the parent's exact name must name one weapon and one
 * of ten shooter slots. Finally, tmNum must differ from column 0 of that slot's row in
 * conflictModeCount.cyloPlayerCount. The blocks are independent if statements, so all are
 * evaluated on every contact, but every name string is distinct, so an unchanged parent matches at
 * most one.
 */
using UnityEngine;




public partial class conflictDroneFA : MonoBehaviour {


    /*--GENERIC FA FUNCTIONS --*/
	
	
	void OnTriggerEnter(Collider other)
	
	{
		
		
		//BASIC TEAM 
		//laser collisions


        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
		{
            // This block is reached only when the parent's name equals
            // conflictBasicLaserRightP1(Clone) exactly. Unity names an instantiated prefab copy
            // with the prefab name plus (Clone). A renamed instance, or a collider nested two
            // levels below the projectile root, therefore matches no block, and the contact is
            // ignored without error.
            StruckByBasicLaser(other, 1, 0);
		} 

        // The parent null test heads every chain so that && short-circuits before
        // other.transform.parent.gameObject is dereferenced. A collider with no parent fails here
        // in every block, and the method ends without calling anything.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
        {
            // Slot P2 reads row 1 of cyloPlayerCount: the digit in the name is always one higher
            // than the row index, a pattern every family below repeats.
            StruckByBasicLaser(other, 1,0);
        }

        // The array lookup is the last test in the chain, so cyloPlayerCount is read only after
        // tag and name already match. When it is read, it needs at least ten rows and one column,
        // because the tenth slot's blocks index row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
        {
            // Worked case: if cyloPlayerCount[2,0] holds 4 and tmNum is also 4, a P3 right laser
            // is skipped. With tmNum 2 instead, 2 != 4 holds and this call runs with 1 and 0.
            StruckByBasicLaser(other, 1, 0);
        }

        // Tag and name are both required. A parent named conflictBasicLaserRightP4(Clone) whose
        // tag differs from basic, even only in letter case, fails, because == on strings is an
        // ordinal, case-sensitive comparison.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
        {
            // The argument handed on is other, the child collider that touched the trigger, not
            // the parent whose tag and name were used to identify it.
            StruckByBasicLaser(other, 1, 0);
        }

        // Because && short-circuits, the name is read only in blocks whose tag already matched.
        // The tag itself is read in each of the 220 blocks on every contact.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
        {
            // Slot P5 uses row 4. If cyloPlayerCount[4,0] holds 7 and tmNum is 1, then 1 != 7 is
            // true and this call runs; it is skipped only when the two are equal.
            StruckByBasicLaser(other, 1, 0);
        }

        // The same pattern holds for slot P6, row 5: only the digit in the name and the first
        // index change from block to block, while the tag test and column 0 stay fixed.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
        {
            // All thirty ordinary basic laser blocks, right, left and circle across ten slots,
            // pass exactly 1 and 0 here.
            StruckByBasicLaser(other, 1, 0);
        }

        // A match does not end the method; the remaining conditions are still evaluated. They all
        // fail for an unchanged parent, because no other block tests this name.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
        {
            // Slot P7 maps to row 6. The column index is 0 in every block of this method, so no
            // other column of cyloPlayerCount is ever consulted here.
            StruckByBasicLaser(other, 1, 0);
        }

        // For slot P8 the comparison is tmNum against cyloPlayerCount[7,0]. Equality alone
        // suppresses the call; the relative size of the two values never matters.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
        {
            // This is reached only for the right laser of slot P8 whose row 7 entry differs from
            // tmNum.
            StruckByBasicLaser(other, 1, 0);
        }

        // Slot P9 maps to row 8, the last digit-numbered slot in this family before the PX
        // spelling takes over.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
        {
            // As with the other right lasers, the call passes 1 and 0 unchanged whatever the slot.
            StruckByBasicLaser(other, 1, 0);
        }

        // The tenth slot is spelled PX in the name string rather than with a two-digit number, and
        // it reads row 9. A copy named with P10 would match no block here.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserRightPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
        {
            // With PX this finishes the ten right-laser slots, rows 0 through 9, and all ten make
            // the same call.
            StruckByBasicLaser(other, 1, 0);
        }

        // Left lasers reuse the slot rows of right lasers: LeftP1 compares row 0 just as RightP1
        // does, so direction never changes which entry is consulted.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
        {
            // Right and left shots from one slot make identical calls, so the two integer
            // arguments do not distinguish them; only other, the child collider, can differ.
            StruckByBasicLaser(other, 1, 0);
        }

        // For LeftP2, row 1 is checked. A drone whose tmNum equals cyloPlayerCount[1,0] ignores
        // both left and right lasers from slot P2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
        {
            // This call is the same as the one made for RightP2.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftP3 uses row 2. The example given for the right laser applies unchanged: tmNum 4
        // against an entry of 4 skips it.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
        {
            // The arguments 1 and 0 are the same as in every other ordinary basic laser block.
            StruckByBasicLaser(other, 1, 0);
        }

        // For LeftP4 the tag must still be exactly basic; a left laser copy carrying any other tag
        // is passed over by all blocks.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
        {
            // This call is reached for slot P4's left laser when row 3 differs from tmNum.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftP5 uses row 4, matching the right-laser pairing of the digit to its row index minus
        // one.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
        {
            // This call runs only when tmNum differs from the row 4 entry.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftP6 checks row 5. This is the sixth of ten left-laser blocks, which differ only in
        // the name digit and the row.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
        {
            // This call passes 1 and 0, as all the other left lasers do.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftP7 uses row 6. An entry of 3 in cyloPlayerCount[6,0] means a drone with tmNum 3 is
        // untouched by this laser, while tmNum 5 lets it through.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
        {
            // This call is reached only for slot P7's left laser that passes the row 6 check.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftP8 maps to row 7, the same row as RightP8 and CircleP8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
        {
            // This call is identical to those of the other left-laser slots.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftP9 maps to row 8, the last slot written with a digit.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
        {
            // This call is reached for slot P9's left laser when tmNum differs from the row 8
            // entry.
            StruckByBasicLaser(other, 1, 0);
        }

        // LeftPX reads row 9 just like RightPX, the highest index this method uses.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserLeftPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
        {
            // This call completes the ten left-laser slots, all making the same call.
            StruckByBasicLaser(other, 1, 0);
        }

        // Circle shots keep the basic tag and the same rows. A circle shot from slot P1 therefore
        // needs tmNum to differ from cyloPlayerCount[0,0], exactly as the straight shots do.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
        {
            // The arguments 1 and 0 match those of the right and left lasers, so right, left and
            // circle basic shots lead to the same call.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP2 uses row 1, the same entry consulted for the P2 right and left lasers.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
        {
            // This call passes the same two integers as every ordinary basic block.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
        {
            // This call is reached only for a circle shot from slot P3 that passes the row 2
            // inequality.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP4 is compared against row 3, with the same tag and suffix rules as the other
        // basic blocks.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
        {
            // This call is reached for a slot P4 circle shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
        {
            // Circle shots from slot P5 lead to this call.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP6 uses row 5. Each slot has its own row, so changing one entry affects all basic
        // weapons from that slot at once.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
        {
            // This call runs when the slot P6 circle shot passes its row 5 check.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
        {
            // The arguments stay 1 and 0 for this circle block.
            StruckByBasicLaser(other, 1, 0);
        }

        // CircleP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
        {
            // This call is reached for slot P8's circle shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // CirclePX's neighbour CircleP9 reads row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCircleP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
        {
            // This call is reached when the slot P9 circle shot clears its row 8 check.
            StruckByBasicLaser(other, 1, 0);
        }

        // CirclePX reads row 9, finishing the thirty ordinary basic blocks: three shapes times ten
        // slots.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicLaserCirclePX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
        {
            // This is the last basic block that passes 1 as its first argument.
            StruckByBasicLaser(other, 1, 0);
        }

        //first heavy power is special
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
        {
            // Mega lasers still carry the basic tag, so only the word Mega in the name separates
            // them from ordinary lasers. The first argument here is 3 where ordinary lasers pass
            // 1, and the second stays 0.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP2 uses row 1. Mega and ordinary shots from the same slot consult the same row,
        // so one equality check suppresses both.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
        {
            // This call passes 3 and 0, as all thirty basic mega blocks do.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
        {
            // This call is reached for slot P3's right mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP4 maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
        {
            // This call runs when row 3 differs from tmNum.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
        {
            // This call is reached for slot P5's right mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP6 maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
        {
            // This call passes the same arguments as the other mega lasers.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
        {
            // This call is reached for slot P7's right mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
        {
            // This call runs when tmNum differs from cyloPlayerCount[7,0].
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaRightP9 maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
        {
            // This call is reached for slot P9's right mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // The mega family also spells its tenth slot PX, and it reads row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserRightPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
        {
            // This call finishes the right mega lasers.
            StruckByBasicLaser(other, 3, 0);
        }

        // Left mega lasers pair with rows the same way as right ones: MegaLeftP1 checks row 0.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
        {
            // Direction makes no difference to the arguments, which stay 3 and 0.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP2 maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
        {
            // This call is reached for slot P2's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
        {
            // This call runs when row 2 differs from tmNum.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP4 maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
        {
            // This call is reached for slot P4's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
        {
            // This call is reached for slot P5's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP6 maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
        {
            // This call is reached for slot P6's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
        {
            // This call is reached for slot P7's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
        {
            // This call is reached for slot P8's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftP9 maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
        {
            // This call is reached for slot P9's left mega laser.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaLeftPX maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
        {
            // This call finishes the left mega lasers.
            StruckByBasicLaser(other, 3, 0);
        }

        // Circle mega shots complete the basic family's six weapon shapes, each with ten slots,
        // giving sixty basic blocks in all. CircleP1 maps to row 0.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0,0])
        {
            // Half of the sixty basic blocks pass 1 and half pass 3; the second argument is 0 in
            // every one of them.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP2 maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1,0])
        {
            // This call is reached for slot P2's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2,0])
        {
            // This call is reached for slot P3's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP4 maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3,0])
        {
            // This call is reached for slot P4's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4,0])
        {
            // This call is reached for slot P5's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP6 maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5,0])
        {
            // This call is reached for slot P6's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6,0])
        {
            // This call is reached for slot P7's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7,0])
        {
            // This call is reached for slot P8's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCircleP9 maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCircleP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8,0])
        {
            // This call is reached for slot P9's circle mega shot.
            StruckByBasicLaser(other, 3, 0);
        }

        // MegaCirclePX reads row 9; it is the last block that tests the basic tag.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "basic" && (other.transform.parent).gameObject.name == "conflictBasicMegaLaserCirclePX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9,0])
        {
            // After this block no basic-tagged name is tested again, so any basic-tagged parent
            // not listed above reaches no call at all.
            StruckByBasicLaser(other, 3, 0);
        }

        //ACUTE TEAM
        //acute specific collisions
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerOneRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // The acute blocks test only names ending in Right, and they spell the slot as a word:
            // One maps to row 0, Two to row 1, and so on up to Ten at row 9. This is the first
            // group whose second argument is 1; these blocks pass 2 and 1.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerTwoRight uses row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerTwoRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerThrRight uses row 2. The name must be spelled exactly as written here; any
        // other spelling matches nothing.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerThrRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerForRight uses row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerForRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerFivRight uses row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerFivRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerSixRight uses row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerSixRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerSevRight uses row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerSevRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerEigRight uses row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerEigRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // acutePlayerNinRight uses row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerNinRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's acute shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // The word-spelled families use Ten for the tenth slot where the basic family uses PX;
        // both read row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acutePlayerTenRight(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the ten acute shot blocks, all passing 2 and 1.
            StruckByBasicLaser(other, 2, 1);
        }

        //acute mega collisions
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // Acute mega copies share the acute tag but use P1 to PX numbering, so the name alone
            // separates them from acutePlayer shots. They pass 4 and 1, doubling the first
            // argument while keeping the second.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP2 maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot P2's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot P3's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP4 maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot P4's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot P5's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP6 maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot P6's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot P7's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot P8's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaP9 maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot P9's acute mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // acuteMegaPX maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "acute" && (other.transform.parent).gameObject.name == "acuteMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the acute mega blocks.
            StruckByBasicLaser(other, 4, 1);
        }

        //SHARD TEAM
        //shard collisions
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // Shard shots use the word slot names with no direction suffix and pass 2 and 0.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's shard shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // shardPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the ten ordinary shard blocks.
            StruckByBasicLaser(other, 2, 0);
        }

        // Shard mega copies share the shard tag but pass 4 and 1. The shard tag is therefore the
        // only tag here that leads to both second-argument values: 0 for shardPlayer names and 1
        // for shardMega names.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // Because only the name separates the two shard groups, renaming either prefab moves
            // its copies into no group at all rather than into the other group.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP2 maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot P2's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot P3's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP4 maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot P4's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot P5's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP6 maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot P6's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot P7's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot P8's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaP9 maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot P9's shard mega shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // shardMegaPX maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "shard" && (other.transform.parent).gameObject.name == "shardMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the shard mega blocks.
            StruckByBasicLaser(other, 4, 1);
        }

        //FLAMES TEAM
        //FLAMES collisions
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // The flames group has only one weapon name per slot and no mega variant; each block
            // passes 2 and 1, the same pair as acute and hyperGlow shots.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's flames shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // flamesPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "flames" && (other.transform.parent).gameObject.name == "flamesPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the flames group.
            StruckByBasicLaser(other, 2, 1);
        }

        //TROOPER TEAM
        //trooper collisions
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // These blocks test the gamma tag and gammaPlayer names. They pass 6 and 1; 6 is the
            // largest first argument in this method, shared only with kamikNova.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's gamma shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // gammaPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "gamma" && (other.transform.parent).gameObject.name == "gammaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the gamma group.
            StruckByBasicLaser(other, 6, 1);
        }

        //XENON TEAM
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // Xenon primary shots carry the tag xenonOne and pass 2 and 0.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's xenon primary shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // xenonPrimaryPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonOne" && (other.transform.parent).gameObject.name == "xenonPrimaryPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the xenon primary group.
            StruckByBasicLaser(other, 2, 0);
        }


        // Xenon secondary shots use a separate tag, xenonTwo. A secondary copy tagged xenonOne
        // would fail here because of its tag and fail above because of its name.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // Secondary shots pass 1 and 0, against 2 and 0 for the primary ones from the same
            // slot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's xenon secondary shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // xenonSecondaryPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "xenonTwo" && (other.transform.parent).gameObject.name == "xenonSecondaryPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the xenon secondary group.
            StruckByBasicLaser(other, 1, 0);
        }

        //HYDRO TEAM
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // hydroChloricPlayer copies carry the tag hydroOne and pass 1 and 0, the same pair as
            // ordinary basic lasers.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's hydroOne shot.
            StruckByBasicLaser(other, 1, 0);
        }

        // hydroChloricPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroOne" && (other.transform.parent).gameObject.name == "hydroChloricPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the hydroOne group.
            StruckByBasicLaser(other, 1, 0);
        }

        // Unlike the acute and shard mega copies, hydroChloricMega copies have their own tag,
        // hydroBlob, so a mega copy tagged hydroOne matches no block.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP1(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // These blocks pass 2 and 0, doubling the hydroOne first argument while keeping the
            // second at 0.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP2 maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP2(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot P2's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP3 maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP3(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot P3's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP4 maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP4(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot P4's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP5 maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP5(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot P5's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP6 maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP6(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot P6's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP7 maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP7(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot P7's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP8 maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP8(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot P8's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaP9 maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaP9(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot P9's hydroBlob shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // hydroChloricMegaPX maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hydroBlob" && (other.transform.parent).gameObject.name == "hydroChloricMegaPX(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the hydroBlob group.
            StruckByBasicLaser(other, 2, 0);
        }


        //MICRONOVA TEAM
        //micronova collisions

        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // The tag here is all lower case, micronova, while the names begin with microNova.
            // Both strings must match exactly as written, so case matters separately in each.
            // These blocks pass 3 and 1.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's micronova shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // microNovaPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "micronova" && (other.transform.parent).gameObject.name == "microNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the micronova group.
            StruckByBasicLaser(other, 3, 1);
        }


        //hypernova collisions

        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // hyperNova copies pass 4 and 1, one more in the first argument than micronova shots.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's hyperNova shot.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperNovaPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperNova" && (other.transform.parent).gameObject.name == "hyperNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the hyperNova group.
            StruckByBasicLaser(other, 4, 1);
        }

        // hyperGlow has its own tag, separate from hyperNova, so each of the two groups is matched
        // only by its own tag, even for copies from the same slot.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // These blocks pass 2 and 1, half the hyperNova first argument with the same second.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's hyperGlow shot.
            StruckByBasicLaser(other, 2, 1);
        }

        // hyperGlowPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "hyperGlow" && (other.transform.parent).gameObject.name == "hyperGlowPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the hyperGlow group.
            StruckByBasicLaser(other, 2, 1);
        }

        //kamikNova collisions

        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // kamikNova copies pass 6 and 1, the same pair as the gamma group and the largest
            // first argument in this method.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's kamikNova shot.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikNovaPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikNova" && (other.transform.parent).gameObject.name == "kamikNovaPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the kamikNova group.
            StruckByBasicLaser(other, 6, 1);
        }

        // kamikGlow is tagged separately from kamikNova. Its blocks pass 3 and 1, half the
        // kamikNova first argument with the same second.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // This call is reached for slot One's kamikGlow shot when tmNum differs from row 0.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's kamikGlow shot.
            StruckByBasicLaser(other, 3, 1);
        }

        // kamikGlowPlayerTen maps to row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "kamikGlow" && (other.transform.parent).gameObject.name == "kamikGlowPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // This call finishes the kamikGlow group.
            StruckByBasicLaser(other, 3, 1);
        }

        //BURSTS COLLISIONS1
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerOne(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[0, 0])
        {
            // The bursts group closes the list and passes 2 and 0, the same pair as shard and
            // xenon primary shots.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerTwo maps to row 1.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerTwo(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[1, 0])
        {
            // This call is reached for slot Two's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerThr maps to row 2.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerThr(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[2, 0])
        {
            // This call is reached for slot Thr's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerFor maps to row 3.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerFor(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[3, 0])
        {
            // This call is reached for slot For's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerFiv maps to row 4.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerFiv(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[4, 0])
        {
            // This call is reached for slot Fiv's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerSix maps to row 5.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerSix(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[5, 0])
        {
            // This call is reached for slot Six's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerSev maps to row 6.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerSev(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[6, 0])
        {
            // This call is reached for slot Sev's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerEig maps to row 7.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerEig(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[7, 0])
        {
            // This call is reached for slot Eig's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // burstsPlayerNin maps to row 8.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerNin(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[8, 0])
        {
            // This call is reached for slot Nin's bursts shot.
            StruckByBasicLaser(other, 2, 0);
        }

        // This is the last of the 220 blocks: burstsPlayerTen, row 9.
        if (other.transform.parent != null && (other.transform.parent).gameObject.tag == "bursts" && (other.transform.parent).gameObject.name == "burstsPlayerTen(Clone)" && tmNum != conflictModeCount.cyloPlayerCount[9, 0])
        {
            // The method has no fallback branch. A contact with an unlisted tag or name, or one
            // stopped by its slot's tmNum test, reaches no call and changes nothing here.
            StruckByBasicLaser(other, 2, 0);
        }

    }
} 
