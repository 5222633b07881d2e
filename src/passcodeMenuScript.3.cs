using UnityEngine;

public partial class passcodeMenuScript : MonoBehaviour {

	public static int pcSelectX;
	public static int pcSelectY;
	/// <summary>
	/// Every frame, menu 5 runs the keyboard cursor and any other menu puts all keys back in their
	/// rows. The press countdown and character selection then run regardless of which menu is
	/// shown.
	/// </summary>
	void Update() {

		if(mainMenuScript.menuDisplayPublic == 5){
			SelectMenu();

		} else if(mainMenuScript.menuDisplayPublic != 5){
			ResetAllTitles();

		}
//This is a simple countdown system, nothing special.
		if(timer > 0){
			// Clamping at zero matters because the exact timer == 0 test below would never pass
			// once the countdown went negative.
			timer -= Time.deltaTime;
		} else{
			timer = 0;
		}
		if(timer == 0){
			// Character selection only runs once the countdown has fully expired, which is the
			// outer half of the press rate limit.
			SelectChar();
		}

	}
//This little section for selecting characters is pretty simple, identical to the N64 style cursor but for a keyboard.
private void SelectChar(){
	// Only row 2 of the cursor grid is handled here. Its column picks the code stored: column 1
	// writes 28 and column 2 writes 29, into whichever slot pcChar points at (1 to 8).
	if(pcSelectY == 2){
		if(pcSelectX == 1){
			if(ScoreCount.pcChar == 1){
				if(Input.GetButtonDown("LeftLaser") && timer == 0){
						ScoreCount.pcCharOne = 28;
						// pcChar is the 1-based index of the next free slot. Each filled slot
						// moves it forward by one, up to 8.
						ScoreCount.pcChar++; //Brings us to the next character slot.
						print(ScoreCount.pcChar);
						timer = timeBetweenInputs;
				}
				
              // Ticking the timer inside a slot block adds to the countdown done in Update, so in
              // some frames it falls by more than one frame's deltaTime.
              if (timer > 0){
				timer -= Time.deltaTime;
                      } else{
				timer = 0;
				
              }
			}
			if(ScoreCount.pcChar == 2){
				// The slot checks are separate ifs, so a slot filled just above makes pcChar match
				// the next block in the same call. The timer == 0 test fails once slot one has set
				// the timer, which keeps one press from also filling slot two.
				if(Input.GetButtonDown("LeftLaser") && timer == 0){
						ScoreCount.pcCharTwo = 28;
						ScoreCount.pcChar++;
						timer = timeBetweenInputs;
					}
					
						if (timer > 0){
						timer -= Time.deltaTime;
					} else{
						timer = 0;
						
					}
			}
			if(ScoreCount.pcChar == 3){
				// From slot three on there is no timer test here, so the only spacing between
				// presses comes from the countdown in Update and the reset at the end of this
				// method.
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharThr = 28;
						ScoreCount.pcChar++;
						
					}
				}
			}
			if(ScoreCount.pcChar == 4){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharFor = 28;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 5){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharFiv = 28;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 6){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharSix = 28;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 7){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharSev = 28;
						ScoreCount.pcChar++;
					}
				}
			}
			// Slot eight is the last one and does not advance pcChar. Further presses keep
			// overwriting slot eight and pcChar stays at 8.
			if(ScoreCount.pcChar == 8){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharEig = 28;
					}
				}
			}
			if (timer > 0){
				timer -= Time.deltaTime;
			} else{
				timer = 0;
				
			}
		}
		if(pcSelectX == 2){
			if(ScoreCount.pcChar == 1){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharOne = 29;
						ScoreCount.pcChar++;
					}	
				}
			}
			if(ScoreCount.pcChar == 2){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharTwo = 29;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 3){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharThr = 29;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 4){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharFor = 29;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 5){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharFiv = 29;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 6){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharSix = 29;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 7){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharSev = 29;
						ScoreCount.pcChar++;
					}
				}
			}
			if(ScoreCount.pcChar == 8){
				if(Input.GetButtonDown("LeftLaser")){
					{
						ScoreCount.pcCharEig = 29;
					}
				}
			}
			if (timer > 0){
				timer -= Time.deltaTime;
			} else{
				timer = 0;
				
			}
		}
	}
	 // This restarts the countdown on every call, so SelectChar runs at most once per
	 // timeBetweenInputs seconds, whether or not a key was pressed.
	 timer = timeBetweenInputs;
	

}

/// <summary>
/// Each key has a W and a Y object, and both are moved to the same spot. All keys share x = 240 and
/// z. The rows are: name slots at yOne, digits and symbols at yTwo, the Q row at yThr, the A row at
/// yFor and the Z row at yFiv.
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
	
	
	// Row two holds the number keys, space and the two bracket keys, all at height yTwo.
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
	// The delete key sits at the end of the Q row, so it resets with that row.
	delW.transform.position = new Vector3(240, yThr, z);
	delY.transform.position = new Vector3(240, yThr, z);
	
	
	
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
	// The enter key belongs to the A row and resets to yFor.
	entW.transform.position = new Vector3(240, yFor, z);
	entY.transform.position = new Vector3(240, yFor, z);
	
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
