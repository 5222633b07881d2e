/*
 * Declares the Inspector-configurable data of a Unity MonoBehaviour and holds no logic of its own.
 * It has eight pcChar slots and a long run of key entries. Each slot and each key pairs a W
 * GameObject and a Y GameObject with one float x coordinate. The shared z value and five y values
 * fix the depth and row heights. timer and timeBetweenInputs hold timing values. Because the class
 * is partial, every other part of passcodeMenuScript reads and writes these same fields.
 */
using UnityEngine;

public partial class passcodeMenuScript : MonoBehaviour{
	//Positions and locations
	public GameObject pcCharOneW;
	public GameObject pcCharOneY;
	/// <summary>
	/// pcChOneX through pcChEigX are the x coordinates of the eight slots. They have no
	/// initializer, so each starts at 0 unless it is set in the Inspector.
	/// </summary>
	public float pcChOneX;
	public GameObject pcCharTwoW;
	public GameObject pcCharTwoY;
	public float pcChTwoX;
	public GameObject pcCharThrW;
	public GameObject pcCharThrY;
	public float pcChThrX;
	public GameObject pcCharForW;
	public GameObject pcCharForY;
	public float pcChForX;
	public GameObject pcCharFivW;
	public GameObject pcCharFivY;
	public float pcChFivX;
	public GameObject pcCharSixW;
	public GameObject pcCharSixY;
	public float pcChSixX;
	public GameObject pcCharSevW;
	public GameObject pcCharSevY;
	public float pcChSevX;
	public GameObject pcCharEigW;
	public GameObject pcCharEigY;
	public float pcChEigX;
	/// <summary>
	/// A single depth value is shared by all slots and keys, rather than each having its own z
	/// field.
	/// </summary>
	public float z = -6.0f;
	/// <summary>
	/// The row heights step down by 0.4 from row to row: 1.8, 1.4, 1.0, 0.6 and 0.2. That gives
	/// five rows, from the top row to the bottom one. These public fields are serialized, so values
	/// saved in the scene override these initializers.
	/// </summary>
	public float yOne = 1.8f;
	public float yTwo = 1.4f;
	public float yThr = 1.0f;
	public float yFor = 0.6f;
	public float yFiv = 0.2f;

	/// <summary>
	/// From here on, each key repeats the same triple: a W object, a Y object and an uninitialized
	/// x field that defaults to 0. Keys aW through zW come first, in alphabetical order.
	/// </summary>
	public GameObject aW;
	public GameObject aY;
	public float pcAx;

	public GameObject bW;
	public GameObject bY;
	public float pcBx;

	public GameObject cW;
	public GameObject cY;
	public float pcCx;

	public GameObject dW;
	public GameObject dY;
	public float pcDx;

	public GameObject eW;
	public GameObject eY;
	public float pcEx;

	public GameObject fW;
	public GameObject fY;
	public float pcFx;

	public GameObject gW;
	public GameObject gY;
	public float pcGx;

	public GameObject hW;
	public GameObject hY;
	public float pcHx;

	public GameObject iW;
	public GameObject iY;
	public float pcIx;

	public GameObject jW;
	public GameObject jY;
	public float pcJx;

	public GameObject kW;
	public GameObject kY;
	public float pcKx;

	public GameObject lW;
	public GameObject lY;
	public float pcLx;

	public GameObject mW;
	public GameObject mY;
	public float pcMx;

	public GameObject nW;
	public GameObject nY;
	public float pcNx;

	public GameObject oW;
	public GameObject oY;
	public float pcOx;

	public GameObject pW;
	public GameObject pY;
	public float pcPx;

	public GameObject qW;
	public GameObject qY;
	public float pcQx;

	public GameObject rW;
	public GameObject rY;
	public float pcRx;

	public GameObject sW;
	public GameObject sY;
	public float pcSx;

	public GameObject tW;
	public GameObject tY;
	public float pcTx;

	public GameObject uW;
	public GameObject uY;
	public float pcUx;

	public GameObject vW;
	public GameObject vY;
	public float pcVx;

	public GameObject wW;
	public GameObject wY;
	public float pcWx;

	public GameObject xW;
	public GameObject xY;
	public float pcXx;

	public GameObject yW;
	public GameObject yY;
	public float pcYx;

	public GameObject zW;
	public GameObject zY;
	public float pcZx;

	/// <summary>
	/// The digit keys zer through nin come after the letters. The remaining keys, from emk to spc,
	/// come after the digits.
	/// </summary>
	public GameObject zerW;
	public GameObject zerY;
	public float pcZerx;

	public GameObject oneW;
	public GameObject oneY;
	public float pcOnex;

	public GameObject twoW;
	public GameObject twoY;
	public float pcTwox;

	public GameObject thrW;
	public GameObject thrY;
	public float pcThrx;

	public GameObject forW;
	public GameObject forY;
	public float pcForx;

	public GameObject fivW;
	public GameObject fivY;
	public float pcFivx;

	public GameObject sixW;
	public GameObject sixY;
	public float pcSixx;

	public GameObject sevW;
	public GameObject sevY;
	public float pcSevx;

	public GameObject eigW;
	public GameObject eigY;
	public float pcEigx;

	public GameObject ninW;
	public GameObject ninY;
	public float pcNinx;

	public GameObject emkW;
	public GameObject emkY;
	public float pcEmkx;

	public GameObject qmkW;
	public GameObject qmkY;
	public float pcQmkx;

	public GameObject comW;
	public GameObject comY;
	public float pcComx;

	public GameObject perW;
	public GameObject perY;
	public float pcPerx;

	public GameObject colW;
	public GameObject colY;
	public float pcColx;

	public GameObject scoW;
	public GameObject scoY;
	public float pcScox;

	public GameObject ophW;
	public GameObject ophY;
	public float pcOphx;

	public GameObject cphW;
	public GameObject cphY;
	public float pcCphx;

	public GameObject larW;
	public GameObject larY;
	public float pcLarx;

	public GameObject rarW;
	public GameObject rarY;
	public float pcRarx;

	public GameObject uarW;
	public GameObject uarY;
	public float pcUarx;

	public GameObject darW;
	public GameObject darY;
	public float pcDarx;

	public GameObject delW;
	public GameObject delY;
	public float pcDelx;

	public GameObject entW;
	public GameObject entY;
	public float pcEntx;

	public GameObject spcW;
	public GameObject spcY;
	public float pcSpcx;
	/// <summary>
	/// timer has no initializer, so it starts at 0.
	/// </summary>
	public float timer;

	/// <summary>
	/// The default value is 0.15. A value stored in the scene or prefab replaces it.
	/// </summary>
	public float timeBetweenInputs = 0.15f;
}
