/*
 * Shows the current wave number as three digit sprites. Start and Update each split
 * megaModeCount.megaModeWave into ones, tens and hundreds, then pick a sprite for each place and
 * put it on one of three child SpriteRenderers. Start finds those renderers, so it must run before
 * Update. Leading places show the blank sprite instead of a zero.
 */
using UnityEngine;

public class megaModeWaveCountHUD : MonoBehaviour {

	//var for removing comma from wave
	Transform[] mmWCHGroup;
	/// <summary>
	/// The ones value is 0 to 9, but tens and hundreds keep their place value (0 to 90 and 0 to
	/// 900). That is why the checks below compare against 10, 20 and so on, or 100, 200 and so on.
	/// </summary>
	private int mmWCHOnes;
	private int mmWCHTens;
	private int mmWCHHunds;

	//images for 3 numbers
	public Sprite mmWCHNone;
	/// <summary>
	/// The blank sprite hides a leading place. The ten sprites after it are the digit images from 0
	/// to 9.
	/// </summary>
	public Sprite mmWCHZer;
	public Sprite mmWCHOne;
	public Sprite mmWCHTwo;
	public Sprite mmWCHThr;
	public Sprite mmWCHFor;
	public Sprite mmWCHFiv;
	public Sprite mmWCHSix;
	public Sprite mmWCHSev;
	public Sprite mmWCHEig;
	public Sprite mmWCHNin;

	//sprite renderer of the numbers
	static SpriteRenderer mmWCHOnesChange;
	/// <summary>
	/// These are static, so every instance of this class shares them, and they hold whatever the
	/// last Start assigned.
	/// </summary>
	static SpriteRenderer mmWCHTensChange;
	static SpriteRenderer mmWCHHundsChange;

	// Use this for initialization
	void Start () {

		//list of transforms in the wave count hud
		mmWCHGroup = GetComponentsInChildren<Transform>();

		//sets each SpriteRenderer to the respective numbers group
		mmWCHOnesChange = mmWCHGroup[3].GetComponent<SpriteRenderer>();
		// Index 0 of GetComponentsInChildren is this object's own Transform. That leaves children
		// 1, 2 and 3 for hundreds, tens and ones, so this depends on the child order in the
		// hierarchy.
		mmWCHTensChange = mmWCHGroup[2].GetComponent<SpriteRenderer>();
		mmWCHHundsChange = mmWCHGroup[1].GetComponent<SpriteRenderer>();




		
		//ones spot
		mmWCHOnes = megaModeCount.megaModeWave % 10;
		
		//tens spot
		mmWCHTens = megaModeCount.megaModeWave % 100 - mmWCHOnes;
		
		//hundreds spot
		mmWCHHunds = megaModeCount.megaModeWave % 1000 - mmWCHTens - mmWCHOnes;
		
		

		//checks ones spot number and sets image accordingly
		if(mmWCHOnes == 0){mmWCHOnesChange.sprite = mmWCHZer;}
		if(mmWCHOnes == 1){mmWCHOnesChange.sprite = mmWCHOne;}
		if(mmWCHOnes == 2){mmWCHOnesChange.sprite = mmWCHTwo;}
		if(mmWCHOnes == 3){mmWCHOnesChange.sprite = mmWCHThr;}
		if(mmWCHOnes == 4){mmWCHOnesChange.sprite = mmWCHFor;}
		if(mmWCHOnes == 5){mmWCHOnesChange.sprite = mmWCHFiv;}
		if(mmWCHOnes == 6){mmWCHOnesChange.sprite = mmWCHSix;}
		if(mmWCHOnes == 7){mmWCHOnesChange.sprite = mmWCHSev;}
		if(mmWCHOnes == 8){mmWCHOnesChange.sprite = mmWCHEig;}
		if(mmWCHOnes == 9){mmWCHOnesChange.sprite = mmWCHNin;}
		
		//checks tens spot number and sets image accordingly
		if(mmWCHTens == 0 && megaModeCount.megaModeWave < 10){mmWCHTensChange.sprite = mmWCHNone;}
		// A zero tens place shows the zero sprite only when the wave is past 10, for example 105.
		// Below 10 it stays blank.
		if(mmWCHTens == 0 && megaModeCount.megaModeWave > 10){mmWCHTensChange.sprite = mmWCHZer;}
		if(mmWCHTens == 10){mmWCHTensChange.sprite = mmWCHOne;}
		if(mmWCHTens == 20){mmWCHTensChange.sprite = mmWCHTwo;}
		if(mmWCHTens == 30){mmWCHTensChange.sprite = mmWCHThr;}
		if(mmWCHTens == 40){mmWCHTensChange.sprite = mmWCHFor;}
		if(mmWCHTens == 50){mmWCHTensChange.sprite = mmWCHFiv;}
		if(mmWCHTens == 60){mmWCHTensChange.sprite = mmWCHSix;}
		if(mmWCHTens == 70){mmWCHTensChange.sprite = mmWCHSev;}
		if(mmWCHTens == 80){mmWCHTensChange.sprite = mmWCHEig;}
		if(mmWCHTens == 90){mmWCHTensChange.sprite = mmWCHNin;}
		
		//checks hundreds spot number and sets image accordingly
		if(mmWCHHunds == 0 && megaModeCount.megaModeWave < 100){mmWCHHundsChange.sprite = mmWCHNone;}
		// A zero hundreds place shows the zero sprite only past 100, for example wave 1005 gives
		// 1005 % 1000 = 5, so hundreds is 0. Below 100 it stays blank.
		if(mmWCHHunds == 0 && megaModeCount.megaModeWave > 100){mmWCHHundsChange.sprite = mmWCHZer;}
		if(mmWCHHunds == 100){mmWCHHundsChange.sprite = mmWCHOne;}
		if(mmWCHHunds == 200){mmWCHHundsChange.sprite = mmWCHTwo;}
		if(mmWCHHunds == 300){mmWCHHundsChange.sprite = mmWCHThr;}
		if(mmWCHHunds == 400){mmWCHHundsChange.sprite = mmWCHFor;}
		if(mmWCHHunds == 500){mmWCHHundsChange.sprite = mmWCHFiv;}
		if(mmWCHHunds == 600){mmWCHHundsChange.sprite = mmWCHSix;}
		if(mmWCHHunds == 700){mmWCHHundsChange.sprite = mmWCHSev;}
		if(mmWCHHunds == 800){mmWCHHundsChange.sprite = mmWCHEig;}
		if(mmWCHHunds == 900){mmWCHHundsChange.sprite = mmWCHNin;}



	}
	
	// Update is called once per frame
	void Update () {


		//ones spot
		mmWCHOnes = megaModeCount.megaModeWave % 10;

		//tens spot
		mmWCHTens = megaModeCount.megaModeWave % 100 - mmWCHOnes;

		//hundreds spot
		mmWCHHunds = megaModeCount.megaModeWave % 1000 - mmWCHTens - mmWCHOnes;
		

		//checks ones spot number and sets image accordingly
		if(mmWCHOnes == 0){mmWCHOnesChange.sprite = mmWCHZer;}
		// Update repeats the Start mapping every frame, so the display follows the wave count when
		// the spawner increments it.
		if(mmWCHOnes == 1){mmWCHOnesChange.sprite = mmWCHOne;}
		if(mmWCHOnes == 2){mmWCHOnesChange.sprite = mmWCHTwo;}
		if(mmWCHOnes == 3){mmWCHOnesChange.sprite = mmWCHThr;}
		if(mmWCHOnes == 4){mmWCHOnesChange.sprite = mmWCHFor;}
		if(mmWCHOnes == 5){mmWCHOnesChange.sprite = mmWCHFiv;}
		if(mmWCHOnes == 6){mmWCHOnesChange.sprite = mmWCHSix;}
		if(mmWCHOnes == 7){mmWCHOnesChange.sprite = mmWCHSev;}
		if(mmWCHOnes == 8){mmWCHOnesChange.sprite = mmWCHEig;}
		if(mmWCHOnes == 9){mmWCHOnesChange.sprite = mmWCHNin;}
		
		//checks tens spot number and sets image accordingly
		if(mmWCHTens == 0 && megaModeCount.megaModeWave < 10){mmWCHTensChange.sprite = mmWCHNone;}
		// For wave 207, the ones value is 7. The tens value is 207 % 100 - 7 = 0, which gives the
		// zero sprite because 207 > 10. The hundreds value is 207 - 0 - 7 = 200, which gives the
		// two sprite.
		if(mmWCHTens == 0 && megaModeCount.megaModeWave > 10){mmWCHTensChange.sprite = mmWCHZer;}
		if(mmWCHTens == 10){mmWCHTensChange.sprite = mmWCHOne;}
		if(mmWCHTens == 20){mmWCHTensChange.sprite = mmWCHTwo;}
		if(mmWCHTens == 30){mmWCHTensChange.sprite = mmWCHThr;}
		if(mmWCHTens == 40){mmWCHTensChange.sprite = mmWCHFor;}
		if(mmWCHTens == 50){mmWCHTensChange.sprite = mmWCHFiv;}
		if(mmWCHTens == 60){mmWCHTensChange.sprite = mmWCHSix;}
		if(mmWCHTens == 70){mmWCHTensChange.sprite = mmWCHSev;}
		if(mmWCHTens == 80){mmWCHTensChange.sprite = mmWCHEig;}
		if(mmWCHTens == 90){mmWCHTensChange.sprite = mmWCHNin;}
		
		//checks hundreds spot number and sets image accordingly
		if(mmWCHHunds == 0 && megaModeCount.megaModeWave < 100){mmWCHHundsChange.sprite = mmWCHNone;}
		// Because of the % 1000, waves from 1000 upward show only their last three digits.
		if(mmWCHHunds == 0 && megaModeCount.megaModeWave > 100){mmWCHHundsChange.sprite = mmWCHZer;}
		if(mmWCHHunds == 100){mmWCHHundsChange.sprite = mmWCHOne;}
		if(mmWCHHunds == 200){mmWCHHundsChange.sprite = mmWCHTwo;}
		if(mmWCHHunds == 300){mmWCHHundsChange.sprite = mmWCHThr;}
		if(mmWCHHunds == 400){mmWCHHundsChange.sprite = mmWCHFor;}
		if(mmWCHHunds == 500){mmWCHHundsChange.sprite = mmWCHFiv;}
		if(mmWCHHunds == 600){mmWCHHundsChange.sprite = mmWCHSix;}
		if(mmWCHHunds == 700){mmWCHHundsChange.sprite = mmWCHSev;}
		if(mmWCHHunds == 800){mmWCHHundsChange.sprite = mmWCHEig;}
		if(mmWCHHunds == 900){mmWCHHundsChange.sprite = mmWCHNin;}
	}
}
