/*
 * Builds a five-row on-screen character grid, plus an eight-slot row at yOne, when Unity calls
 * Start once after the component is enabled. For each row it first stores a column x offset per
 * key, then spawns a white and a yellow prefab for every key. There are 55 pairs, 110 objects in
 * all. Every object is spawned at x 240 on its row's y (yOne, yTwo, yThr, yFor or yFiv) and the
 * shared z. None of the stored offsets is applied in this method. yOne through yFiv and z are only
 * read here, so they must already hold their values when Start runs. Four arrow offsets are set at
 * the end, but no arrow objects are created in this method.
 */
using UnityEngine;

public partial class passcodeMenuScript : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
		// 8 float initialisations for x characters
		pcChOneX=(float)-0.7;
		// The eight offsets step by 0.2 from -0.7, so the slots sit symmetrically about zero with
		// no slot at the centre itself.
		pcChTwoX=(float)-0.5;
		pcChThrX=(float)-0.3;
		pcChForX=(float)-0.1;
		pcChFivX=(float)0.1;
		pcChSixX=(float)0.3;
		pcChSevX=(float)0.5;
		// Last slot: -0.7 + 7 × 0.2 = 0.7, mirroring the first.
		pcChEigX=(float)0.7;

		// loading of both yellow and white characters
		pcCharOneW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChOneW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		// Each key gets two objects, a W and a Y variant, created at the identical position, so
		// they overlap exactly. The "as GameObject" cast yields null rather than throwing if the
		// clone is not a GameObject.
		pcCharOneY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChOneY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		// The x of 240 is the same literal for every object in every row. The per-key offset
		// fields above are stored, but Start does not move anything to them.
		pcCharTwoW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChTwoW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		// Resources.Load returns null when no asset exists at the given path, and Instantiate then
		// throws. A missing prefab would stop Start at that line and leave every later field
		// unassigned.
		pcCharTwoY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChTwoY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		pcCharThrW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChThrW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		pcCharThrY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChThrY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		pcCharForW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChForW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		pcCharForY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChForY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		pcCharFivW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChFivW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		pcCharFivY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChFivY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		pcCharSixW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChSixW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		pcCharSixY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChSixY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		pcCharSevW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChSevW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;	
		pcCharSevY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChSevY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		pcCharEigW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChEigW"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;
		// After this pair, all eight slots at yOne have both variants, 16 objects in total.
		pcCharEigY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcChEigY"), new Vector3 (240, yOne, z), Quaternion.identity) as GameObject;

		// 13 floats initialisations for x characters
		pcOnex=(float)-2.4;
		// Thirteen offsets step by 0.4, which is twice the top row's spacing, starting at -2.4.
		pcTwox=(float)-2.0;
		pcThrx=(float)-1.6;
		pcForx=(float)-1.2;
		pcFivx=(float)-0.8;
		pcSixx=(float)-0.4;
		pcSevx=(float)0;
		pcEigx=(float)0.4;
		pcNinx=(float)0.8;
		pcZerx=(float)1.2;
		pcSpcx=(float)1.6;
		pcOphx=(float)2.0;
		// Last column: -2.4 + 12 × 0.4 = 2.4, so this row is symmetric about zero with pcSevx
		// exactly at the centre.
		pcCphx=(float)2.4;

		// loading of both yellow and white caharacters
		oneW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcOnew"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		// Row two spawns its 13 pairs at yTwo in the same order as the offsets above, from pcOne
		// to pcCph.
		oneY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcOney"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		twoW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcTwow"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		twoY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcTwoy"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		thrW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcThrw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		thrY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcThry"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		forW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcForw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		forY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcFory"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		fivW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcFivw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		fivY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcFivy"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		sixW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSixw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		sixY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSixy"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		sevW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSevw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		sevY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSevy"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		eigW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEigw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		eigY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEigy"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		ninW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcNinw"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		ninY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcNiny"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		// From this pair on, the prefab names in this row end in capital W and Y rather than
		// lower-case w and y. Each string must name an asset as it stands, so they cannot be
		// changed to a uniform pattern without renaming the assets too.
		zerW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcZerW"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		zerY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcZerY"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		spcW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSpcW"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		spcY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSpcY"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		ophW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcOphW"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		ophY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcOphY"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		cphW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcCphW"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;
		cphY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcCphY"), new Vector3 (240, yTwo, z), Quaternion.identity) as GameObject;

		// 12 floats initialisations for x row 3
		pcQx=(float)-2.3;
		// Twelve offsets at the same 0.4 pitch. Starting at -2.3 instead of -2.4 shifts this row
		// 0.1 to the right of row two's grid.
		pcWx=(float)-1.9;
		pcEx=(float)-1.5;
		pcRx=(float)-1.1;
		pcTx=(float)-0.7;
		pcYx=(float)-0.3;
		pcUx=(float)0.1;
		pcIx=(float)0.5;
		pcOx=(float)0.9;
		pcPx=(float)1.3;
		pcColx=(float)1.7;
		// Last column: -2.3 + 11 × 0.4 = 2.1. Because the row has one key fewer and starts later,
		// it is not centred: its midpoint is (-2.3 + 2.1) / 2 = -0.1.
		pcDelx=(float)2.1;

		// loading both white and yellow letters
		qW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcQw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		// Row three's 12 pairs are spawned at yThr, matching the order of the offsets from Q to
		// Del.
		qY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcQy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		wW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcWw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		wY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcWy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		eW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		eY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		rW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcRw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		rY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcRy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		tW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcTw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		tY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcTy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		yW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcYw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		yY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcYy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		uW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcUw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		uY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcUy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		iW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcIw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		iY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcIy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		oW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcOw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		oY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcOy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		pW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcPw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		pY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcPy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		colW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcColw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		colY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcColy"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		delW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcDelw"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;
		// The Del pair closes row three, bringing the running total to 16 + 26 + 24 = 66 objects.
		delY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcDely"), new Vector3 (240, yThr, z), Quaternion.identity) as GameObject;

		// 11 floats  initialisations for x row 4
		pcAx=(float)-2.2;
		// Eleven offsets at 0.4 pitch, starting at -2.2. That is 0.1 further right than row three
		// and 0.2 right of row two.
		pcSx=(float)-1.8;
		pcDx=(float)-1.4;
		pcFx=(float)-1.0;
		pcGx=(float)-0.6;
		pcHx=(float)-0.2;
		pcJx=(float)0.2;
		pcKx=(float)0.6;
		pcLx=(float)1.0;
		pcScox=(float)1.4;
		// Last column: -2.2 + 10 × 0.4 = 1.8, and this row is centred on (-2.2 + 1.8) / 2 = -0.2.
		pcEntx=(float)1.8;

		// loading of both yellow and white letters
		aW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcAw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		// Row four's 11 pairs go at yFor, from A through Ent.
		aY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcAy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		sW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		sY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcSy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		dW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcDw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		dY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcDy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		fW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcFw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		fY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcFy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		gW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcGw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		gY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcGy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		hW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcHw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		hY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcHy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		jW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcJw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		jY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcJy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		kW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcKw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		kY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcKy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		lW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcLw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		lY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcLy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		scoW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcScow"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		scoY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcScoy"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		entW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEntw"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;
		entY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEnty"), new Vector3 (240, yFor, z), Quaternion.identity) as GameObject;

		// 11 floats  initialisations for x row 5
		pcEmkx=(float)-2.3;
		// Row five reuses row three's starting offset of -2.3 but has only 11 keys, so its columns
		// line up with the first 11 of row three.
		pcZx=(float)-1.9;
		pcXx=(float)-1.5;
		pcCx=(float)-1.1;
		pcVx=(float)-0.7;
		pcBx=(float)-0.3;
		pcNx=(float)0.1;
		pcMx=(float)0.5;
		pcComx=(float)0.9;
		pcPerx=(float)1.3;
		// Last column: -2.3 + 10 × 0.4 = 1.7, which equals pcColx in row three.
		pcQmkx=(float)1.7;

		// loading of both yellow and white letters
		emkW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEmkw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		// Row five's 11 pairs are spawned at yFiv, from Emk through Qmk.
		emkY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcEmky"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		zW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcZw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		zY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcZy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		xW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcXw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		xY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcXy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		cW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcCw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		cY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcCy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		vW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcVw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		vY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcVy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		
		bW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcBw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		bY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcBy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		nW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcNw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		nY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcNy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		mW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcMw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		mY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcMy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		comW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcComw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		comY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcComy"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		perW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcPerw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		perY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcPery"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		qmkW = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcQmkw"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;
		// This is the final instantiation. The grid now holds 8 + 13 + 12 + 11 + 11 = 55 pairs,
		// 110 objects.
		qmkY = Instantiate (Resources.Load ("Prefabs/textItems/characters(Y)/pcQmky"), new Vector3 (240, yFiv, z), Quaternion.identity) as GameObject;

		// 4 float initialisitions for arrow characters
		pcUarx=(float)-0.7;
		// The four arrow offsets are mirrored pairs, ±0.3 and ±0.7. Each outer pair is 0.4 apart,
		// matching the key pitch, while the two inner ones leave a 0.6 gap across zero.
		pcDarx=(float)-0.3;
		pcLarx=(float)0.3;
		// No prefab is loaded for the arrows, so only these x values are prepared here.
		pcRarx=(float)0.7;
	}
}
