/*
 * Handles the passcode page of the menu on each frame. While the shared page index
 * mainMenuScript.menuDisplayPublic is 5, control passes to SelectMenu. On any other page, every
 * key and slot title is moved to its rest position. A countdown held in timer paces key entry:
 * once it reaches zero, SelectChar checks on each frame for a press, turns the cursor cell
 * pcSelectX, pcSelectY into a character code and stores it in one of eight static ScoreCount
 * slots. Those slots, the ScoreCount.pcChar position and the page index are shared static state,
 * so other scripts read or reset them between calls.
 */
using UnityEngine;

public partial class passcodeMenuScript : MonoBehaviour {

	void Update() {

		if(mainMenuScript.menuDisplayPublic == 5){
			SelectMenu();

		} else if(mainMenuScript.menuDisplayPublic != 5){
			// This runs on every frame that another page is shown, not once on leaving page 5. The
			// titles are held at their rest spots for as long as the page stays away.
			ResetAllTitles();

		}
//This is a simple countdown system, nothing special.
		if(timer > 0){
			timer -= Time.deltaTime;
		} else{
			timer = 0;
		}
		// A frame whose subtraction takes timer below zero does not call SelectChar. For example,
		// with timer at 0.01 and deltaTime at 0.016, timer becomes -0.006. The next frame clamps
		// it to 0 and this check fires, so input resumes one frame after the countdown ends. Once
		// at 0, timer stays there and SelectChar runs on every frame until SelectChar sets timer
		// again.
		if(timer == 0){
			SelectChar();
		}

	}
//This little section for selecting characters is pretty simple, identical to the N64 style cursor but for a keyboard.
private void SelectChar(){
	// The key under the cursor gives the code that passcodeSpriteSelection draws for it in a slot;
	// the columns follow the key order of SelectMenu. The delete and enter keys have no code and
	// write nothing.
	int code = -1;
	// Only rows 2 to 5 are coded. Row 2 covers columns 1 to 13, row 3 covers 1 to 11, row 4 covers
	// 1 to 10 and row 5 covers 1 to 11. Any other pcSelectY, including row 1, or any column past a
	// row's last coded one leaves code at -1.
	if(pcSelectY == 2){
		if(pcSelectX == 1){ code = 28; }
		if(pcSelectX == 2){ code = 29; }
		if(pcSelectX == 3){ code = 30; }
		if(pcSelectX == 4){ code = 31; }
		if(pcSelectX == 5){ code = 32; }
		if(pcSelectX == 6){ code = 33; }
		if(pcSelectX == 7){ code = 34; }
		if(pcSelectX == 8){ code = 35; }
		if(pcSelectX == 9){ code = 36; }
		if(pcSelectX == 10){ code = 27; }
		if(pcSelectX == 11){ code = 0; }
		if(pcSelectX == 12){ code = 43; }
		if(pcSelectX == 13){ code = 44; }
	}
	if(pcSelectY == 3){
		if(pcSelectX == 1){ code = 17; }
		if(pcSelectX == 2){ code = 23; }
		if(pcSelectX == 3){ code = 5; }
		if(pcSelectX == 4){ code = 18; }
		if(pcSelectX == 5){ code = 20; }
		if(pcSelectX == 6){ code = 25; }
		if(pcSelectX == 7){ code = 21; }
		if(pcSelectX == 8){ code = 9; }
		if(pcSelectX == 9){ code = 15; }
		if(pcSelectX == 10){ code = 16; }
		if(pcSelectX == 11){ code = 42; }
	}
	if(pcSelectY == 4){
		if(pcSelectX == 1){ code = 1; }
		if(pcSelectX == 2){ code = 19; }
		if(pcSelectX == 3){ code = 4; }
		if(pcSelectX == 4){ code = 6; }
		if(pcSelectX == 5){ code = 7; }
		if(pcSelectX == 6){ code = 8; }
		if(pcSelectX == 7){ code = 10; }
		if(pcSelectX == 8){ code = 11; }
		if(pcSelectX == 9){ code = 12; }
		if(pcSelectX == 10){ code = 41; }
	}
	if(pcSelectY == 5){
		if(pcSelectX == 1){ code = 38; }
		if(pcSelectX == 2){ code = 26; }
		if(pcSelectX == 3){ code = 24; }
		if(pcSelectX == 4){ code = 3; }
		if(pcSelectX == 5){ code = 22; }
		if(pcSelectX == 6){ code = 2; }
		if(pcSelectX == 7){ code = 14; }
		if(pcSelectX == 8){ code = 13; }
		if(pcSelectX == 9){ code = 39; }
		if(pcSelectX == 10){ code = 40; }
		if(pcSelectX == 11){ code = 37; }
	}
	// Keys write only while the passcode page (5) is shown; elsewhere the countdown restarts on
	// every call. One press writes the code into slot pcChar and moves pcChar on by one, so after
	// the eighth slot pcChar stands at 9 until checkPasscode reads the slots and sets it back to 1.
	if(mainMenuScript.menuDisplayPublic != 5){
		timer = timeBetweenInputs;
	} else if(code != -1 && Input.GetButtonDown("LeftLaser")){
		// The chain matches pcChar values 1 to 8 only. With pcChar at 9 or any other value, no
		// slot changes, yet timer is still restarted below.
		if(ScoreCount.pcChar == 1){
			ScoreCount.pcCharOne = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 2){
			ScoreCount.pcCharTwo = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 3){
			ScoreCount.pcCharThr = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 4){
			ScoreCount.pcCharFor = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 5){
			ScoreCount.pcCharFiv = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 6){
			ScoreCount.pcCharSix = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 7){
			ScoreCount.pcCharSev = code;
			ScoreCount.pcChar++;
		} else if(ScoreCount.pcChar == 8){
			ScoreCount.pcCharEig = code;
			ScoreCount.pcChar++;
		}
		// The restart sits inside the press branch. A press on a cell with code -1, or no press at
		// all, leaves timer at 0, so SelectChar keeps polling on every frame.
		timer = timeBetweenInputs;
	}
}

/// <summary>
/// Every W and Y object is placed at x 240 and depth z, and only the height differs. yOne is used
/// for the eight slot titles and yTwo to yFiv for the four key rows. As a result, all titles that
/// share a height are stacked on one point.
/// </summary>
private void ResetAllTitles(){ //Listed by order of PC name, this resets each title to their original locations.
	pcCharOneW.transform.position = new Vector3(240, yOne, z);
	pcCharOneY.transform.position = new Vector3(240, yOne, z); 
	pcCharTwoW.transform.position = new Vector3(240, yOne, z);  
	pcCharTwoY.transform.position = new Vector3(240, yOne, z);  
	pcCharThrW.transform.position = new Vector3(240, yOne, z);  
	pcCharThrY.transform.position = new Vector3(240, yOne, z);  
	pcCharForW.transform.position = new Vector3(240, yOne, z);  
	pcCharForY.transform.position = new Vector3(240, yOne, z);  
	pcCharFivW.transform.position = new Vector3(240, yOne, z);  
	pcCharFivY.transform.position = new Vector3(240, yOne, z);
	pcCharSixW.transform.position = new Vector3(240, yOne, z);  
	pcCharSixY.transform.position = new Vector3(240, yOne, z);  
	pcCharSevW.transform.position = new Vector3(240, yOne, z);  
	pcCharSevY.transform.position = new Vector3(240, yOne, z);  
	pcCharEigW.transform.position = new Vector3(240, yOne, z);  
	pcCharEigY.transform.position = new Vector3(240, yOne, z); 
	
	
	// Thirteen W and Y pairs sit at yTwo, one for each of the 13 coded columns of row 2 in
	// SelectChar.
	oneW.transform.position = new Vector3(240, yTwo, z);
	oneY.transform.position = new Vector3(240, yTwo, z);
	twoW.transform.position = new Vector3(240, yTwo, z);
	twoY.transform.position = new Vector3(240, yTwo, z);
	thrW.transform.position = new Vector3(240, yTwo, z);
	thrY.transform.position = new Vector3(240, yTwo, z);
	forW.transform.position = new Vector3(240, yTwo, z);
	forY.transform.position = new Vector3(240, yTwo, z);
	fivW.transform.position = new Vector3(240, yTwo, z);
	fivY.transform.position = new Vector3(240, yTwo, z);
	sixW.transform.position = new Vector3(240, yTwo, z);
	sixY.transform.position = new Vector3(240, yTwo, z);
	sevW.transform.position = new Vector3(240, yTwo, z);
	sevY.transform.position = new Vector3(240, yTwo, z);
	eigW.transform.position = new Vector3(240, yTwo, z);
	eigY.transform.position = new Vector3(240, yTwo, z);
	ninW.transform.position = new Vector3(240, yTwo, z);
	ninY.transform.position = new Vector3(240, yTwo, z);
	zerW.transform.position = new Vector3(240, yTwo, z);
	zerY.transform.position = new Vector3(240, yTwo, z);
	spcW.transform.position = new Vector3(240, yTwo, z);
	spcY.transform.position = new Vector3(240, yTwo, z);
	ophW.transform.position = new Vector3(240, yTwo, z);
	ophY.transform.position = new Vector3(240, yTwo, z);
	cphW.transform.position = new Vector3(240, yTwo, z);
	cphY.transform.position = new Vector3(240, yTwo, z);
	
	
	
	// Twelve pairs sit at yThr, one more than the 11 coded columns of row 3.
	qW.transform.position = new Vector3(240, yThr, z);					
	qY.transform.position = new Vector3(240, yThr, z);
	wW.transform.position = new Vector3(240, yThr, z);
	wY.transform.position = new Vector3(240, yThr, z);
	eW.transform.position = new Vector3(240, yThr, z);
	eY.transform.position = new Vector3(240, yThr, z);
	rW.transform.position = new Vector3(240, yThr, z);
	rY.transform.position = new Vector3(240, yThr, z);
	tW.transform.position = new Vector3(240, yThr, z);
	tY.transform.position = new Vector3(240, yThr, z);
	yW.transform.position = new Vector3(240, yThr, z);
	yY.transform.position = new Vector3(240, yThr, z);
	uW.transform.position = new Vector3(240, yThr, z);
	uY.transform.position = new Vector3(240, yThr, z);
	iW.transform.position = new Vector3(240, yThr, z);
	iY.transform.position = new Vector3(240, yThr, z);
	oW.transform.position = new Vector3(240, yThr, z);
	oY.transform.position = new Vector3(240, yThr, z);
	pW.transform.position = new Vector3(240, yThr, z);
	pY.transform.position = new Vector3(240, yThr, z);
	colW.transform.position = new Vector3(240, yThr, z);
	colY.transform.position = new Vector3(240, yThr, z);
	delW.transform.position = new Vector3(240, yThr, z);
	delY.transform.position = new Vector3(240, yThr, z);
	
	
	
	// Eleven pairs are set at yFor across this and the next two groups, against the 10 coded
	// columns of row 4.
	aW.transform.position = new Vector3(240, yFor, z);
	aY.transform.position = new Vector3(240, yFor, z);
	sW.transform.position = new Vector3(240, yFor, z);
	sY.transform.position = new Vector3(240, yFor, z);
	dW.transform.position = new Vector3(240, yFor, z);
	dY.transform.position = new Vector3(240, yFor, z);
	fW.transform.position = new Vector3(240, yFor, z);
	fY.transform.position = new Vector3(240, yFor, z);
	gW.transform.position = new Vector3(240, yFor, z);
	gY.transform.position = new Vector3(240, yFor, z);
	hW.transform.position = new Vector3(240, yFor, z);
	hY.transform.position = new Vector3(240, yFor, z);

	jW.transform.position = new Vector3(240, yFor, z);
	jY.transform.position = new Vector3(240, yFor, z);
	kW.transform.position = new Vector3(240, yFor, z);
	kY.transform.position = new Vector3(240, yFor, z);
	lW.transform.position = new Vector3(240, yFor, z);
	lY.transform.position = new Vector3(240, yFor, z);

	scoW.transform.position = new Vector3(240, yFor, z);
	scoY.transform.position = new Vector3(240, yFor, z);
	entW.transform.position = new Vector3(240, yFor, z);
	entY.transform.position = new Vector3(240, yFor, z);
	
	// Eleven pairs are set at yFiv across this group and the last one, matching the 11 coded
	// columns of row 5.
	emkW.transform.position = new Vector3(240, yFiv, z);
	emkY.transform.position = new Vector3(240, yFiv, z);
	zW.transform.position = new Vector3(240, yFiv, z);
	zY.transform.position = new Vector3(240, yFiv, z);
	xW.transform.position = new Vector3(240, yFiv, z);
	xY.transform.position = new Vector3(240, yFiv, z);
	cW.transform.position = new Vector3(240, yFiv, z);
	cY.transform.position = new Vector3(240, yFiv, z);
	vW.transform.position = new Vector3(240, yFiv, z);
	vY.transform.position = new Vector3(240, yFiv, z);
	bW.transform.position = new Vector3(240, yFiv, z);
	bY.transform.position = new Vector3(240, yFiv, z);
	nW.transform.position = new Vector3(240, yFiv, z);
	nY.transform.position = new Vector3(240, yFiv, z);
	mW.transform.position = new Vector3(240, yFiv, z);
	mY.transform.position = new Vector3(240, yFiv, z);

	comW.transform.position = new Vector3(240, yFiv, z);
	comY.transform.position = new Vector3(240, yFiv, z);
	perW.transform.position = new Vector3(240, yFiv, z);
	perY.transform.position = new Vector3(240, yFiv, z);
	qmkW.transform.position = new Vector3(240, yFiv, z);
	qmkY.transform.position = new Vector3(240, yFiv, z);


}
}
