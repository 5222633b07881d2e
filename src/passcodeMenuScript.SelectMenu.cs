/*
 * Shows which key of a passcode keyboard the cursor fields pcSelectX and pcSelectY point at, and
 * does it by moving sprites. Each key has a W sprite for its plain look and a Y sprite for its lit
 * look, and the one not shown is parked at x 240. SelectMenu first wraps a row number that ran
 * past either end, then clamps the column to that row's length, and then runs the one row block
 * that matches pcSelectY. That block resets the other four rows to W and lights one key in its own
 * row, or, if the column ran past an end, only rewrites pcSelectX for the next call.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public partial class passcodeMenuScript : MonoBehaviour {

	/// <summary>
	/// Places every key sprite of the passcode screen for the cursor cell given by pcSelectX and
	/// pcSelectY. Each key has a pair of sprites: the W sprite is its normal look and the Y sprite
	/// is its highlighted look. For every pair, exactly one sprite sits at the key's own x on its
	/// row height. The other is moved to x 240, the spot this method uses for whichever sprite of a
	/// pair is not showing.
	/// </summary>
	private void SelectMenu(){
		//row1 roundabout
		if(pcSelectY == 0) 
			pcSelectY = 5;
		//row5 roundabout
		if(pcSelectY==6){
			// pcSelectY 6 means the cursor has gone below row 5. The two tests together cover
			// every pcSelectX: 8 and below keep their column and land on row 2, while 9 and above
			// go to the slot row. Example: column 4 lands on the fourth key of row 2, the for
			// pair.
			if(pcSelectX<9)
				pcSelectY = 2;
			else if(pcSelectX > 8){
				// The slot row has only eight cells, so columns 9 to 11 of row 5 cannot keep their
				// column there.
				pcSelectY = 1;
				// The column is clamped to the last slot. Example: from row 5 column 10 a step
				// down ends on slot 8, the pcCharEig pair. Because pcSelectY is 1 here, the row-1
				// roundabout above, which acts only on 0, would not matter even if it ran later.
				pcSelectX = 8;
			}
		} 
		//row1 adjust
		if(pcSelectY ==1 && pcSelectX > 9)
			pcSelectX=8;
		//row3 adjust
		if(pcSelectY ==3 && pcSelectX ==13)
			pcSelectX=12;
		//row4 adjust
		if(pcSelectY ==4 && pcSelectX ==12)
			pcSelectX=11;
		//row5 adjust
		if(pcSelectY ==5 && pcSelectX ==12)
			pcSelectX=11;
		//dump position all letters row 1 
		if(pcSelectY == 1){
			// This is the slot-row block. It is reached by a step up from row 2 (the row-1 adjust
			// puts columns 10 to 13 on slot 8), or through the row-5 roundabout, which has just set
			// pcSelectX to 8.
			oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z); 
			// Every row block in this method redraws all five rows, not just the two the cursor
			// moved between, so the digit row on yTwo is reset here in full. A move up (one less
			// in pcSelectY) from that row keeps columns 1 to 9, while columns 10 to 13 have
			// already been cut to 8. The digit key left lit can therefore sit up to five columns
			// away from the slot about to be lit. Resetting all 13 pairs clears it without knowing
			// which one it was.
			twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
			// Each reset line gives the W sprite its key's own x field and the Y sprite the
			// parking x of 240, both at the row's height and the shared depth z. Only x tells the
			// two looks of a key apart. The parking x is the literal 240f repeated in every line
			// of this method rather than a field. Moving it therefore means changing every one of
			// those literals, in the reset groups and in all the branches.
			thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
			// Vector3 is a struct, so each new Vector3 here is a plain value handed to the
			// transform.position setter, and no heap object is made. A drawing call of any row
			// block writes all 55 key pairs exactly once, which is 110 position writes: 8 slots,
			// 13 digits, 12 keys on yThr and 11 each on yFor and yFiv.
			forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
			// Every line of this group and of the three groups after it puts W at the key's x and
			// Y at 240. Inside the slot-row block no key outside the slot row is ever lit, so 240
			// appears here only in the Y column of each line.
			fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
			sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
			sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
			eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
			ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
			zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
			spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
			ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
			// cph, column 13, is the digit key farthest from slot eight. After the clamp, a cursor
			// that was on cph is now numbered 8, five columns to the left. Its highlight is
			// therefore cleared by this reset line, not by any branch of the slot chain below,
			// which only writes yOne sprites.
			cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			//row2
			qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
			// The q to del row is reset the same way: 12 pairs on yThr, each W at its key's x and
			// each Y at 240.
			wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
			// The block never looks at which row was lit before it ran, so the q row on yThr is
			// cleared here even when the cursor came from the yTwo row. That costs 24 position
			// writes on every call. In return, any earlier value of pcSelectY leaves no Y sprite
			// showing outside the slot row once this block has run.
			eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
			rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
			tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
			yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
			uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
			iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
			oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
			pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
			colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
			// del, at pcDelx, closes the yThr row at column 12. No branch of the pcSelectY 3 block
			// draws a thirteenth key. That is why the row-3 adjust at the top cuts 13 to 12, so a
			// cursor coming down from cph is drawn on del.
			delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			//row3
			aW.transform.position = new Vector3 (pcAx, yFor,z); aY.transform.position = new Vector3 (240f, yFor,z);
			// The a to ent row has 11 pairs on yFor, all reset to W.
			sW.transform.position = new Vector3 (pcSx, yFor,z); sY.transform.position = new Vector3 (240f, yFor,z);
			// Both sprites of every yFor pair keep the height yFor in every block, lit or not. A
			// key never changes row, so the only value that varies from call to call for these 22
			// sprites is x: either the key's own field or 240.
			dW.transform.position = new Vector3 (pcDx, yFor,z); dY.transform.position = new Vector3 (240f, yFor,z);
			fW.transform.position = new Vector3 (pcFx, yFor,z); fY.transform.position = new Vector3 (240f, yFor,z);
			gW.transform.position = new Vector3 (pcGx, yFor,z); gY.transform.position = new Vector3 (240f, yFor,z);
			hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
			jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
			kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
			lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
			scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
			// ent closes the yFor row at column 11. The row-4 adjust turns 12 into 11 before the
			// pcSelectY 4 block runs, so a cursor coming down from del, column 12 on yThr, lands
			// on ent rather than on a twelfth yFor key.
			entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			//row4
			emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
			// The emk to qmk row has 11 pairs on yFiv, all reset to W. This is the row the cursor
			// most likely left, since the row-5 roundabout is what leads here.
			zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
			// As in every block here, the cursor's own row is drawn last, inside the pcSelectX
			// chain, after the four other rows are reset. The reset groups never touch the cursor
			// row. The chain therefore has to rewrite every pair of its own row in each branch,
			// because nothing above it clears a key of that row that was lit earlier.
			xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
			cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
			vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
			bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
			nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
			mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
			comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
			perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
			// com, per and qmk are columns 9 to 11 of yFiv. These are the keys that reach the slot
			// row through the roundabout, each clamped to slot eight. Whichever of them was lit is
			// cleared by this group of writes, since the slot chain below writes only yOne
			// sprites.
			qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			//row x
			if(pcSelectX == 1){
				// pcSelectX 1 to 8 selects slot one to eight. In each branch the chosen slot's W
				// goes to x 240 and its Y takes the slot's x, while the other seven slots show W.
				// Because all eight pairs are rewritten in every branch, a slot highlighted
				// earlier is cleared without having to know which one it was.
				pcCharOneW.transform.position = new Vector3 (240f, yOne,z); pcCharOneY.transform.position = new Vector3 (pcChOneX, yOne,z);
				// pcCharTwoW goes back to pcChTwoX here, which clears slot two when the column has
				// just dropped from 2 to 1. The remaining writes of the branch do the same for
				// slots three to eight. Whichever slot was lit before, only slot one shows its Y
				// sprite after this branch.
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				// pcCharEigW returns to pcChEigX in this branch. After an increase past slot
				// eight, the call holding pcSelectX 9 only renumbered the column and left slot
				// eight lit. This write is what clears slot eight one call later.
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 2){
				// Branch 2 differs from branch 1 in two pairs only: slot one is back on W and slot
				// two has swapped to Y. Neighbouring branches in every chain of this method differ
				// the same way. Renaming a key's x field or height therefore means editing it in
				// every branch of its row's chain and in the reset groups of the four other row
				// blocks.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				pcCharTwoW.transform.position = new Vector3 (240f, yOne,z); pcCharTwoY.transform.position = new Vector3 (pcChTwoX, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 3){
				// Trace for slot three: a cursor on thr of the yTwo row that moves up gets
				// pcSelectY 1 with column 3, which no adjust changes, and this branch lights slot
				// three in the same call. A further move up gives pcSelectY 0. The roundabout
				// turns that into 5, and the yFiv block then lights x, also column 3.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (240f, yOne,z); pcCharThrY.transform.position = new Vector3 (pcChThrX, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 4){
				// Column 4 is shared by slot four, for on yTwo, r on yThr, f on yFor and c on
				// yFiv. A column changes only where the row-1, row-3, row-4 and row-5 adjusts or
				// the row-5 roundabout cut it, and all of these act only on values of 9 or more.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (240f, yOne,z); pcCharForY.transform.position = new Vector3 (pcChForX, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 5){
				// Slot five closes a loop that keeps column 5 throughout. A move up from here goes
				// through the row-1 roundabout to v on yFiv. A move down from v goes through the
				// row-5 roundabout to fiv on yTwo. A move up from fiv returns to this branch.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (240f, yOne,z); pcCharFivY.transform.position = new Vector3 (pcChFivX, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 6){
				// pcCharSixY takes pcChSixX in the branch for 6. The x fields pcChOneX to pcChEigX
				// belong to the slot row only and are separate from pcOnex to pcEigx of the digit
				// row. Slot six and the six key share a column number, but their x positions are
				// set independently.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (240f, yOne,z); pcCharSixY.transform.position = new Vector3 (pcChSixX, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 7){
				// Every write in the slot chain uses yOne. In this method the W and Y of a pair
				// always share a height. Between a branch and its neighbours, only the x values of
				// two pairs swap.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (240f, yOne,z); pcCharSevY.transform.position = new Vector3 (pcChSevX, yOne,z);
				pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			}else if (pcSelectX == 8){
				// Example for slot 8: pcCharEigW goes to x 240 and pcCharEigY goes to pcChEigX on
				// yOne, while slots one to seven all show their W sprites.
				pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
				// Trace into this branch from spc: pcSelectY becomes 1 with column 11, the row-1
				// adjust cuts 11 to 8, and this branch runs in the same call. The screen never
				// shows the cursor on a column the slot row lacks, because the clamp happens
				// before any slot sprite is written.
				pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
				pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
				pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
				pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
				pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
				// This is the branch the row-5 roundabout leads to, since it sets pcSelectX to 8.
				pcCharEigW.transform.position = new Vector3 (240f, yOne,z); pcCharEigY.transform.position = new Vector3 (pcChEigX, yOne,z);
			}else if (pcSelectX == 9){
				// Column 9 passes the row-1 adjust, which acts only above 9, so this wrap is
				// reached both by an increase past slot eight and by a move up from nin. Only the
				// number changes in this call. After an increase from eight, slot eight stays lit
				// until the next call draws slot one. After a move up from nin, the reset groups
				// above have already cleared nin and the slot row still shows all W, so for this
				// one call no key is lit.
				pcSelectX = 1;
			}else if (pcSelectX == 0){
				// 0 becomes 8, the last slot. As with the 9 case, the slot row is not redrawn in
				// this call. After a decrease below slot one, slot one stays lit until the next
				// call runs the branch for 8 and returns pcCharOneW to pcChOneX.
				pcSelectX = 8;
			}
		}
		//row 2 and x
		if(pcSelectY == 2){
			//top left-selector
			pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
			// In the row-2 block, the slot row and rows 3 to 5 are reset to W before this row is
			// drawn. This clears a highlight left on a slot, for example after the roundabout to
			// the slot row, or on a letter key after a step up from row 3.
			pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
			// Row 2 has no adjust at the top of the method, because every column that can arrive
			// here has a digit key: 1 to 8 from the slot row or the roundabout, and 1 to 12 from
			// yThr. The eight slot writes clear the slot that a move down came from. The branch
			// below then lights the digit key with the same number.
			pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
			pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
			pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
			// Between this block's reset groups and any drawing branch, all 55 key pairs are
			// written: 8 slots, 12 on yThr, 11 on yFor, 11 on yFiv and the 13 digits in the
			// branch. A wrap branch skips the 13 digit pairs, which is why one digit key can stay
			// lit through the wrapping call.
			pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			//row2
			qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
			// The q to del row is reset here, so a step up from row 3 drops the old letter
			// highlight.
			wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
			// The yThr row is one key shorter than this one, so every yThr column has a digit key
			// with the same number and no clamp is needed. For example, a move up from del, column
			// 12, lights oph, the twelfth digit key.
			eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
			rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
			tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
			yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
			uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
			iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
			oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
			pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
			colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
			delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			//row3
			aW.transform.position = new Vector3 (pcAx, yFor,z); aY.transform.position = new Vector3 (240f, yFor,z);
			// The a to ent row is reset to W on yFor.
			sW.transform.position = new Vector3 (pcSx, yFor,z); sY.transform.position = new Vector3 (240f, yFor,z);
			// The yFor row, pcSelectY 4, is reset here too. This block keeps no record of the
			// previous row, so it clears every row but its own, including rows the cursor did not
			// just leave.
			dW.transform.position = new Vector3 (pcDx, yFor,z); dY.transform.position = new Vector3 (240f, yFor,z);
			fW.transform.position = new Vector3 (pcFx, yFor,z); fY.transform.position = new Vector3 (240f, yFor,z);
			gW.transform.position = new Vector3 (pcGx, yFor,z); gY.transform.position = new Vector3 (240f, yFor,z);
			hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
			jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
			kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
			lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
			scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
			entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			//row4
			emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
			// The emk to qmk row is reset as well, which covers the row-5 roundabout that lands on
			// row 2 with pcSelectX 8 or less.
			zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
			// Trace: on v (pcSelectY 5, column 5), a move down sets pcSelectY 6. The roundabout
			// makes it 2 with column 5. These yFiv writes put vW back at pcVx, and the branch for
			// 5 below lights fiv, all in one call.
			xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
			cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
			vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
			bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
			nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
			mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
			comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
			perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
			qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			//row x
			if(pcSelectX == 1){
				// pcSelectX 1 to 13 maps to one, two, thr, for, fiv, six, sev, eig, nin, zer, spc,
				// oph and cph, in that order. Each branch rewrites all 13 pairs, so the neighbour
				// the cursor came from goes back to W along with the rest.
				oneW.transform.position = new Vector3 (240f, yTwo,z); oneY.transform.position = new Vector3 (pcOnex, yTwo,z);
				// twoW back at pcTwox clears two after a decrease from column 2. A move down from
				// slot one, or up from q, also arrives on this branch, since column 1 is kept in
				// both directions.
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				// cphW goes back to pcCphx here, which clears cph after the 14-to-1 wrap. The
				// wrapping call rewrote only pcSelectX and left the digit row as the previous call
				// drew it.
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 2){
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				// Example for pcSelectX 2: twoW parks at 240 and twoY takes pcTwox. one and thr,
				// the two keys a single left or right step could have come from, are back on their
				// W sprites.
				twoW.transform.position = new Vector3 (240f, yTwo,z); twoY.transform.position = new Vector3 (pcTwox, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 3){
				// Column 3 lights thr. A move down keeps 3 and lights e on yThr, and a move up
				// keeps 3 and lights slot three. The row-3 adjust acts only on 13 and the row-1
				// adjust only above 9.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (240f, yTwo,z); thrY.transform.position = new Vector3 (pcThrx, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 4){
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (240f, yTwo,z); forY.transform.position = new Vector3 (pcForx, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 5){
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (240f, yTwo,z); fivY.transform.position = new Vector3 (pcFivx, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 6){
				// The branches for 6 to 8 are also where the row-5 roundabout lands from b, n and
				// m. Those keys are columns 6, 7 and 8 of yFiv, so a move down from them lights
				// six, sev or eig.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (240f, yTwo,z); sixY.transform.position = new Vector3 (pcSixx, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 7){
				// sev, column 7, is reached by a move down from slot seven and, through the
				// roundabout, by a move down from n. Both keep the number 7, so this branch is the
				// one that runs in either case.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (240f, yTwo,z); sevY.transform.position = new Vector3 (pcSevx, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 8){
				// eig, column 8, is the highest column that has a key in all five rows with no
				// clamp on the way: slot eight, eig, i on yThr, k on yFor and m on yFiv all use
				// it.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (240f, yTwo,z); eigY.transform.position = new Vector3 (pcEigx, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 9){
				// Column 9 holds o on yThr, l on yFor and com on yFiv. On the slot row it has no
				// key, which is why the slot-row block treats 9 as a wrap instead of a slot.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				// pcSelectX 9 is the last column the row-5 roundabout can carry up, because 9 and
				// above go to the slot row instead. From row 5, only columns 1 to 8 land on this
				// row.
				ninW.transform.position = new Vector3 (240f, yTwo,z); ninY.transform.position = new Vector3 (pcNinx, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 10){
				// Columns 10 to 13 of this row: a move up clamps each of them to slot eight. A
				// move down keeps 10, 11 and 12 as p, col and del, and cuts 13 to 12. Column 10
				// here is zer. From zer, moves down lead to p, then sco, then per, and one more
				// move down from per goes to slot eight.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				// Example for pcSelectX 10: zerW parks at 240 and zerY takes pcZerx on yTwo.
				zerW.transform.position = new Vector3 (240f, yTwo,z); zerY.transform.position = new Vector3 (pcZerx, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 11){
				// spc, column 11, has col on yThr, ent on yFor and qmk on yFiv at the same number.
				// A run of moves down from spc keeps column 11 all the way to the yFiv row.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				// Example for pcSelectX 11: spcW parks at 240 and spcY takes pcSpcx on yTwo.
				spcW.transform.position = new Vector3 (240f, yTwo,z); spcY.transform.position = new Vector3 (pcSpcx, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 12){
				// oph, column 12, has del on the next row down. One more move down meets the row-4
				// adjust, which turns 12 into 11 and lights ent, so the column shrinks by one on
				// that step.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (240f, yTwo,z); ophY.transform.position = new Vector3 (pcOphx, yTwo,z);
				cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			}else if (pcSelectX == 13){
				// oneW back at pcOnex clears one after the 0-to-13 wrap. The wrapping call changed
				// only pcSelectX, so one was still lit when this branch ran.
				oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z);
				twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
				thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
				forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
				fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
				sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
				sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
				eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
				ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
				zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
				spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
				ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
				// pcSelectX 13 is the longest reach of any row. Moving down from here, the row-3
				// adjust pulls the column back to 12.
				cphW.transform.position = new Vector3 (240f, yTwo,z); cphY.transform.position = new Vector3 (pcCphx, yTwo,z);
			}else if (pcSelectX == 14){
				// No adjust at the top covers row 2, so a step right from cph arrives here as 14
				// and wraps to the first key. Only the index changes in this call; the row's
				// sprites are placed by the next call.
				pcSelectX = 1;
			}else if (pcSelectX == 0){
				// A step left from the first key arrives as 0 and wraps to cph, the thirteenth
				// key. As with the right wrap, only pcSelectX changes in this call.
				pcSelectX = 13;
			}
		}
		//row 3 and x
		if(pcSelectY == 3){
			//top left-selector
			pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
			// In the row-3 block, the slot row, row 2 and rows 4 and 5 are all reset to W before
			// this row is drawn. A highlight the cursor left on row 2 or row 4 is cleared this
			// way, whichever direction it came from.
			pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
			// Every row block from 2 to 5 starts with these eight slot writes. After any drawing
			// call, no slot shows its Y sprite unless pcSelectY is 1. The slot pairs are written
			// in these four reset groups and in the eight branches of the slot chain.
			pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
			pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
			pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
			pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			//row1
			oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z); 
			// The one to cph row has 13 pairs on yTwo, all reset to W.
			twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
			// The digit row is reset here. A move down from cph arrives with column 13 already cut
			// to 12, so the digit key being cleared can sit one column to the right of the yThr
			// key this block lights.
			thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
			forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
			fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
			sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
			sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
			eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
			ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
			zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
			spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
			ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
			cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			//row 4
			aW.transform.position = new Vector3 (pcAx, yFor,z); aY.transform.position = new Vector3 (240f, yFor,z);
			// The a to ent row is reset to W on yFor, clearing the old key after a step up from
			// row 4.
			sW.transform.position = new Vector3 (pcSx, yFor,z); sY.transform.position = new Vector3 (240f, yFor,z);
			// The yFor row is cleared here after a move up from it. Because yFor has only 11 keys,
			// every column that arrives from it, 1 to 11, has a key on yThr and needs no clamp.
			dW.transform.position = new Vector3 (pcDx, yFor,z); dY.transform.position = new Vector3 (240f, yFor,z);
			fW.transform.position = new Vector3 (pcFx, yFor,z); fY.transform.position = new Vector3 (240f, yFor,z);
			gW.transform.position = new Vector3 (pcGx, yFor,z); gY.transform.position = new Vector3 (240f, yFor,z);
			hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
			jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
			kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
			lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
			scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
			entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			//row 5
			emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
			// The emk to qmk row has 11 pairs on yFiv, all reset to W.
			zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
			// The yFiv row is cleared as well. This keeps the rule that after a drawing call only
			// the cursor row can show a Y sprite, whatever row pcSelectY named on the previous
			// call.
			xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
			cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
			vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
			bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
			nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
			mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
			comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
			perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
			qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			//row x
			if(pcSelectX == 1){
				// pcSelectX 1 to 12 maps to q, w, e, r, t, y, u, i, o, p, col and del, in that
				// order. Example: pcSelectX 5 parks tW at 240 and puts tY at pcTx on yThr.
				qW.transform.position = new Vector3 (240f, yThr,z); qY.transform.position = new Vector3 (pcQx, yThr,z);
				// q, column 1, is where a move down from one or a move up from a lands. wW back at
				// pcWx clears w after a decrease from 2, and the writes further down clear
				// whichever other yThr key was lit.
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 2){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				// All 12 pairs are rewritten in every branch. For example, arriving at w from q or
				// e leaves both of them on W without tracking which one was lit.
				wW.transform.position = new Vector3 (240f, yThr,z); wY.transform.position = new Vector3 (pcWx, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 3){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (240f, yThr,z); eY.transform.position = new Vector3 (pcEx, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 4){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				// rY takes pcRx on yThr in the branch for 4. Each yThr branch issues 24 writes, as
				// many as the yThr reset group in the other blocks, so the whole row is rewritten
				// whichever key is lit.
				rW.transform.position = new Vector3 (240f, yThr,z); rY.transform.position = new Vector3 (pcRx, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 5){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (240f, yThr,z); tY.transform.position = new Vector3 (pcTx, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 6){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				// yW and yY are the two sprites of the y key, column 6. The W and Y suffixes mean
				// the same as on every other key here. They have nothing to do with the row
				// heights yOne to yFiv or with pcSelectY.
				yW.transform.position = new Vector3 (240f, yThr,z); yY.transform.position = new Vector3 (pcYx, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 7){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				// u, column 7, shares its number with sev and with j. Vertical moves from u
				// therefore keep the column in both directions.
				uW.transform.position = new Vector3 (240f, yThr,z); uY.transform.position = new Vector3 (pcUx, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 8){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (240f, yThr,z); iY.transform.position = new Vector3 (pcIx, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 9){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (240f, yThr,z); oY.transform.position = new Vector3 (pcOx, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 10){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				// pY takes pcPx for column 10. From p, a move up keeps 10 and lights zer, and a
				// move down keeps 10 and lights sco.
				pW.transform.position = new Vector3 (240f, yThr,z); pY.transform.position = new Vector3 (pcPx, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 11){
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				// Example for pcSelectX 11: colW parks at 240 and colY takes pcColx. del, the key
				// one step to the right, is back on W.
				colW.transform.position = new Vector3 (240f, yThr,z); colY.transform.position = new Vector3 (pcColx, yThr,z);
				delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			}else if (pcSelectX == 12){
				// qW back at pcQx clears q after the 0-to-12 wrap. The wrapping call changed only
				// pcSelectX and left q lit.
				qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
				wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
				eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
				rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
				tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
				yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
				uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
				iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
				oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
				pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
				colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
				// pcSelectX 12 is reached either by a step right from col or through the row-3
				// adjust, which turns 13 into 12. Both leave the cursor on del.
				delW.transform.position = new Vector3 (240f, yThr,z); delY.transform.position = new Vector3 (pcDelx, yThr,z);
			}else if (pcSelectX == 13){
				pcSelectX = 1;
			}else if (pcSelectX == 0){
				// A step left from q arrives as 0 and wraps to del, the twelfth key. Only the
				// index changes in this call.
				pcSelectX = 12;
			}
		}
		//row 4 and x
		if(pcSelectY == 4){
			//top left-selector
			pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
			// In the row-4 block, the slot row and rows 2, 3 and 5 are reset to W before this row
			// is drawn.
			pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
			// As in every row block, the slot row is reset first. Each group in this block writes
			// its own set of sprites, so the order of the groups does not change the result. What
			// matters is that all of them run in the same call.
			pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
			pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
			pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
			pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			//row1
			oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z); 
			// The one to cph row is reset to W on yTwo.
			twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
			// The digit row's 13 pairs are written in four reset groups, in the blocks for rows 1,
			// 3, 4 and 5, and in the 13 branches of the row-2 block. A change to one digit key's x
			// field or height has to be repeated in all of those places.
			thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
			forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
			fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
			sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
			sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
			eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
			ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
			zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
			spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
			ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
			cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			//row2
			qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
			// The q to del row is reset to W, clearing the highlight after a step down from row 3.
			wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
			eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
			rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
			tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
			yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
			uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
			iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
			oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
			pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
			colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
			delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			//row 5
			emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
			// The emk to qmk row is reset to W, clearing the highlight after a step up from row 5.
			zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
			// The yFiv pairs are written in the reset groups of the blocks for rows 1 to 4 and in
			// the 11 branches of the row-5 block. Like the other rows, they are cleared here so
			// that only the yFor row can hold a lit key after this block.
			xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
			cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
			vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
			bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
			nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
			mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
			comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
			perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
			qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			//row x
			if(pcSelectX == 1){
				// pcSelectX 1 to 11 maps to a, s, d, f, g, h, j, k, l, sco and ent, in that order.
				// Example: pcSelectX 1 parks aW at 240 and puts aY at pcAx on yFor.
				aW.transform.position = new Vector3 (240f, yFor,z);	aY.transform.position = new Vector3 (pcAx, yFor,z);
				// Column 1 lights a. It shares that number with q and emk, so a run of vertical
				// moves down the left edge never changes pcSelectX, apart from the roundabout from
				// emk, which keeps 1 and lands on one.
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 2){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (240f, yFor,z);	sY.transform.position = new Vector3 (pcSx, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 3){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (240f, yFor,z);	dY.transform.position = new Vector3 (pcDx, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 4){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (240f, yFor,z);	fY.transform.position = new Vector3 (pcFx, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 5){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				// gY takes pcGx for column 5. From g, a move up lights t and a move down lights v,
				// and both keep the number 5.
				gW.transform.position = new Vector3 (240f, yFor,z);	gY.transform.position = new Vector3 (pcGx, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 6){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				// Example for pcSelectX 6: hW parks at 240 and hY takes pcHx, while g and j, its
				// two neighbours in this row, show W.
				hW.transform.position = new Vector3 (240f, yFor,z);	hY.transform.position = new Vector3 (pcHx, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 7){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (240f, yFor,z); jY.transform.position = new Vector3 (pcJx, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 8){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (240f, yFor,z); kY.transform.position = new Vector3 (pcKx, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 9){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (240f, yFor,z); lY.transform.position = new Vector3 (pcLx, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 10){
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				// scoY takes pcScox for column 10. From sco, a move up lights p and a move down
				// lights per, both column 10.
				scoW.transform.position = new Vector3 (240f, yFor,z); scoY.transform.position = new Vector3 (pcScox, yFor,z);
				entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			}else if (pcSelectX == 11){
				// aW back at pcAx clears a after the 0-to-11 wrap. The wrapping call left the yFor
				// row as the previous call drew it.
				aW.transform.position = new Vector3 (pcAx, yFor,z);	aY.transform.position = new Vector3 (240f, yFor,z);
				sW.transform.position = new Vector3 (pcSx, yFor,z);	sY.transform.position = new Vector3 (240f, yFor,z);
				dW.transform.position = new Vector3 (pcDx, yFor,z);	dY.transform.position = new Vector3 (240f, yFor,z);
				fW.transform.position = new Vector3 (pcFx, yFor,z);	fY.transform.position = new Vector3 (240f, yFor,z);
				gW.transform.position = new Vector3 (pcGx, yFor,z);	gY.transform.position = new Vector3 (240f, yFor,z);
				hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
				jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
				kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
				lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
				scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
				// pcSelectX 11 is reached either by a step right from sco or through the row-4
				// adjust, which turns 12 into 11. Both leave the cursor on ent.
				entW.transform.position = new Vector3 (240f, yFor,z); entY.transform.position = new Vector3 (pcEntx, yFor,z);
			}else if (pcSelectX == 12){
				pcSelectX = 12;
			}else if (pcSelectX == 0){
				// A step left from a arrives as 0 and wraps to ent, the eleventh key. Only the
				// index changes in this call.
				pcSelectX = 11;
			}
		}
		//row 5 and x
		if(pcSelectY == 5){
			//top left-selector
			pcCharOneW.transform.position = new Vector3 (pcChOneX, yOne,z); pcCharOneY.transform.position = new Vector3 (240f, yOne,z);
			// In the row-5 block, the slot row and rows 2 to 4 are reset to W before this row is
			// drawn. This includes the case where the row-1 roundabout has just sent the cursor
			// here from above the slot row.
			pcCharTwoW.transform.position = new Vector3 (pcChTwoX, yOne,z); pcCharTwoY.transform.position = new Vector3 (240f, yOne,z);
			// Trace from the slot row: on slot seven, a move up gives pcSelectY 0. The roundabout
			// makes it 5, column 7 passes the row-5 adjust unchanged, and this block lights n in
			// the same call.
			pcCharThrW.transform.position = new Vector3 (pcChThrX, yOne,z); pcCharThrY.transform.position = new Vector3 (240f, yOne,z);
			pcCharForW.transform.position = new Vector3 (pcChForX, yOne,z); pcCharForY.transform.position = new Vector3 (240f, yOne,z);
			pcCharFivW.transform.position = new Vector3 (pcChFivX, yOne,z); pcCharFivY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSixW.transform.position = new Vector3 (pcChSixX, yOne,z); pcCharSixY.transform.position = new Vector3 (240f, yOne,z);
			pcCharSevW.transform.position = new Vector3 (pcChSevX, yOne,z); pcCharSevY.transform.position = new Vector3 (240f, yOne,z);
			pcCharEigW.transform.position = new Vector3 (pcChEigX, yOne,z); pcCharEigY.transform.position = new Vector3 (240f, yOne,z);
			//row1
			oneW.transform.position = new Vector3 (pcOnex, yTwo,z); oneY.transform.position = new Vector3 (240f, yTwo,z); 
			// The one to cph row is reset to W on yTwo, which clears the key the cursor left when
			// it wrapped up past row 2.
			twoW.transform.position = new Vector3 (pcTwox, yTwo,z); twoY.transform.position = new Vector3 (240f, yTwo,z);
			// Example: on slot four, a move up sets pcSelectY 0, and the roundabout makes it 5
			// with column 4. This call clears slot four in the group above, leaves the digit row
			// all W here, and lights c in the branch for 4.
			thrW.transform.position = new Vector3 (pcThrx, yTwo,z); thrY.transform.position = new Vector3 (240f, yTwo,z);
			forW.transform.position = new Vector3 (pcForx, yTwo,z); forY.transform.position = new Vector3 (240f, yTwo,z);
			fivW.transform.position = new Vector3 (pcFivx, yTwo,z); fivY.transform.position = new Vector3 (240f, yTwo,z);
			sixW.transform.position = new Vector3 (pcSixx, yTwo,z); sixY.transform.position = new Vector3 (240f, yTwo,z);
			sevW.transform.position = new Vector3 (pcSevx, yTwo,z); sevY.transform.position = new Vector3 (240f, yTwo,z);
			eigW.transform.position = new Vector3 (pcEigx, yTwo,z); eigY.transform.position = new Vector3 (240f, yTwo,z);
			ninW.transform.position = new Vector3 (pcNinx, yTwo,z); ninY.transform.position = new Vector3 (240f, yTwo,z);
			zerW.transform.position = new Vector3 (pcZerx, yTwo,z); zerY.transform.position = new Vector3 (240f, yTwo,z);
			spcW.transform.position = new Vector3 (pcSpcx, yTwo,z); spcY.transform.position = new Vector3 (240f, yTwo,z);
			ophW.transform.position = new Vector3 (pcOphx, yTwo,z); ophY.transform.position = new Vector3 (240f, yTwo,z);
			cphW.transform.position = new Vector3 (pcCphx, yTwo,z); cphY.transform.position = new Vector3 (240f, yTwo,z);
			//row2
			qW.transform.position = new Vector3 (pcQx, yThr,z); qY.transform.position = new Vector3 (240f, yThr,z);
			// The q to del row is reset to W on yThr.
			wW.transform.position = new Vector3 (pcWx, yThr,z); wY.transform.position = new Vector3 (240f, yThr,z);
			// This yThr group matches, line for line, the yThr groups in the blocks for rows 1, 2
			// and 4. A change to one q-row key has to be repeated in all four groups and in the
			// twelve branches of the row-3 block.
			eW.transform.position = new Vector3 (pcEx, yThr,z); eY.transform.position = new Vector3 (240f, yThr,z);
			rW.transform.position = new Vector3 (pcRx, yThr,z); rY.transform.position = new Vector3 (240f, yThr,z);
			tW.transform.position = new Vector3 (pcTx, yThr,z); tY.transform.position = new Vector3 (240f, yThr,z);
			yW.transform.position = new Vector3 (pcYx, yThr,z); yY.transform.position = new Vector3 (240f, yThr,z);
			uW.transform.position = new Vector3 (pcUx, yThr,z); uY.transform.position = new Vector3 (240f, yThr,z);
			iW.transform.position = new Vector3 (pcIx, yThr,z); iY.transform.position = new Vector3 (240f, yThr,z);
			oW.transform.position = new Vector3 (pcOx, yThr,z); oY.transform.position = new Vector3 (240f, yThr,z);
			pW.transform.position = new Vector3 (pcPx, yThr,z); pY.transform.position = new Vector3 (240f, yThr,z);
			colW.transform.position = new Vector3 (pcColx, yThr,z); colY.transform.position = new Vector3 (240f, yThr,z);
			delW.transform.position = new Vector3 (pcDelx, yThr,z); delY.transform.position = new Vector3 (240f, yThr,z);
			//row 4
			aW.transform.position = new Vector3 (pcAx, yFor,z); aY.transform.position = new Vector3 (240f, yFor,z);
			// The a to ent row is reset to W, clearing the highlight after a step down from row 4.
			sW.transform.position = new Vector3 (pcSx, yFor,z); sY.transform.position = new Vector3 (240f, yFor,z);
			// The yFor pairs are written in the reset groups of the blocks for rows 1, 2, 3 and 5
			// and in the 11 branches of the row-4 block. All of those places must stay in step
			// when a yFor key is moved.
			dW.transform.position = new Vector3 (pcDx, yFor,z); dY.transform.position = new Vector3 (240f, yFor,z);
			fW.transform.position = new Vector3 (pcFx, yFor,z); fY.transform.position = new Vector3 (240f, yFor,z);
			gW.transform.position = new Vector3 (pcGx, yFor,z); gY.transform.position = new Vector3 (240f, yFor,z);
			hW.transform.position = new Vector3 (pcHx, yFor,z); hY.transform.position = new Vector3 (240f, yFor,z);
			jW.transform.position = new Vector3 (pcJx, yFor,z); jY.transform.position = new Vector3 (240f, yFor,z);
			kW.transform.position = new Vector3 (pcKx, yFor,z); kY.transform.position = new Vector3 (240f, yFor,z);
			lW.transform.position = new Vector3 (pcLx, yFor,z); lY.transform.position = new Vector3 (240f, yFor,z);
			scoW.transform.position = new Vector3 (pcScox, yFor,z); scoY.transform.position = new Vector3 (240f, yFor,z);
			entW.transform.position = new Vector3 (pcEntx, yFor,z); entY.transform.position = new Vector3 (240f, yFor,z);
			//row x
			if(pcSelectX == 1){
				// pcSelectX 1 to 11 maps to emk, z, x, c, v, b, n, m, com, per and qmk, in that
				// order. Example: pcSelectX 1 parks emkW at 240 and puts emkY at pcEmkx on yFiv.
				emkW.transform.position = new Vector3 (240f, yFiv,z); emkY.transform.position = new Vector3 (pcEmkx, yFiv,z);
				// Column 1 lights emk. A move down goes through the roundabout and lands on one,
				// and a move up lands on a.
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 2){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (240f, yFiv,z); zY.transform.position = new Vector3 (pcZx, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 3){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (240f, yFiv,z); xY.transform.position = new Vector3 (pcXx, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 4){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (240f, yFiv,z); cY.transform.position = new Vector3 (pcCx, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 5){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				// Example for pcSelectX 5: vW parks at 240 and vY takes pcVx on yFiv. From here, a
				// step down through the row-5 roundabout lands on fiv in row 2.
				vW.transform.position = new Vector3 (240f, yFiv,z); vY.transform.position = new Vector3 (pcVx, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 6){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (240f, yFiv,z); bY.transform.position = new Vector3 (pcBx, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 7){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (240f, yFiv,z); nY.transform.position = new Vector3 (pcNx, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 8){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (240f, yFiv,z); mY.transform.position = new Vector3 (pcMx, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 9){
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				// Example for pcSelectX 9: comW parks at 240 and comY takes pcComx. From here, a
				// step down goes to slot 8, not to row 2, because the roundabout sends 9 and above
				// to the slot row.
				comW.transform.position = new Vector3 (240f, yFiv,z); comY.transform.position = new Vector3 (pcComx, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 10){
				// per, column 10: a move up keeps 10 and lights sco. A move down goes through the
				// roundabout to the slot row instead of to yTwo.
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (240f, yFiv,z); perY.transform.position = new Vector3 (pcPerx, yFiv,z);
				qmkW.transform.position = new Vector3 (pcQmkx, yFiv,z); qmkY.transform.position = new Vector3 (240f, yFiv,z);
			}else if (pcSelectX == 11){
				// emkW back at pcEmkx clears emk after the 0-to-11 wrap. The wrapping call changed
				// only pcSelectX and left emk lit until this branch ran.
				emkW.transform.position = new Vector3 (pcEmkx, yFiv,z); emkY.transform.position = new Vector3 (240f, yFiv,z);
				zW.transform.position = new Vector3 (pcZx, yFiv,z); zY.transform.position = new Vector3 (240f, yFiv,z);
				xW.transform.position = new Vector3 (pcXx, yFiv,z); xY.transform.position = new Vector3 (240f, yFiv,z);
				cW.transform.position = new Vector3 (pcCx, yFiv,z); cY.transform.position = new Vector3 (240f, yFiv,z);
				vW.transform.position = new Vector3 (pcVx, yFiv,z); vY.transform.position = new Vector3 (240f, yFiv,z);
				bW.transform.position = new Vector3 (pcBx, yFiv,z); bY.transform.position = new Vector3 (240f, yFiv,z);
				nW.transform.position = new Vector3 (pcNx, yFiv,z); nY.transform.position = new Vector3 (240f, yFiv,z);
				mW.transform.position = new Vector3 (pcMx, yFiv,z); mY.transform.position = new Vector3 (240f, yFiv,z);
				comW.transform.position = new Vector3 (pcComx, yFiv,z); comY.transform.position = new Vector3 (240f, yFiv,z);
				perW.transform.position = new Vector3 (pcPerx, yFiv,z); perY.transform.position = new Vector3 (240f, yFiv,z);
				// pcSelectX 11 is reached either by a step right from per or through the row-5
				// adjust, which turns 12 into 11. Both leave the cursor on qmk.
				qmkW.transform.position = new Vector3 (240f, yFiv,z); qmkY.transform.position = new Vector3 (pcQmkx, yFiv,z);
			}else if (pcSelectX == 12){
				pcSelectX = 1;
			}else if (pcSelectX == 0){
				// A step left from emk arrives as 0 and wraps to qmk, the eleventh key. Only the
				// index changes in this call.
				pcSelectX = 11;
			}
		}
	}
}
