/*
 * Runs player nine's ship in conflict mode, reading and writing shared state in ScoreCount and
 * conflictModeCount. Start and Update choose the ship's colour sprite and animator controller from
 * cyloPlayerCount[8,0]. In mode 3 (cyloPlayerCount[8,1]) the bumpers step a four-position flip
 * rotation and request matching animator states through changePlayerNinSmallState. Each frame also
 * runs the energy recharge or burn, the health absorber, the phase shield's countdown and flicker,
 * and the off-screen and respawn timers. Animator layer weights, set in ChangeShieldAnimationLayer
 * and the off-screen branch, pick how the ship looks for the current shield strength; layer 6 is
 * the hidden look.
 */
using UnityEngine;
using System.Collections;

public class PlayerNinConflictControl : MonoBehaviour {
	public float speed = 400f;
	
	private static SpriteRenderer changeShip;
	public Sprite PlayerNinConflictGreen;
	public Sprite PlayerNinConflictBlue;

	/// <summary>
	/// Exactly one of these four orientation flags is true after the animator-state checks in
	/// Update; Side is assumed at start.
	/// </summary>
	private bool isPlayerNinSmallSide = true;
	private bool isPlayerNinSmallTop;
	private bool isPlayerNinSmallFlip;
	private bool isPlayerNinSmallBottom;
	
	private bool playerNinOnScreenState = true;
	
	private Animator playerNinSmallAnimator;
	/// <summary>
	/// These values are written to the animator integer parameter "conflictShipChangeState".
	/// </summary>
	const int playerNinSmallSideIdle = 0;
	const int playerNinSmallTopIdle = 1;
	const int playerNinSmallFlipIdle = 2;
	const int playerNinSmallBottomIdle = 3;	
	
	/// <summary>
	/// Starts at 0, the side value, so the first request for side idle does nothing.
	/// </summary>
	private int currentPlayerNinSmallAnimState;
	
	/// <summary>
	/// Copied from the transform every frame and published as statics.
	/// </summary>
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;
	
	public float p9ConflictFlipRotation;
	
	public float ztimeBetweenInputs = 0.15f; // delay between swtich ore inputs - better to change this value than the formula value below
	/// <summary>
	/// Set to ztimeBetweenInputs on each bumper press and counted down to zero each frame.
	/// </summary>
	public float ztimer = 0f; // timer to check if the previous input was over 0.1 sec
	public float deadZone = 0.15f; //the joysticks deadzone for inputs.
	
	/// <summary>
	/// Once it runs out, energy moves 2.5 per step and the timer is reset to 0.75 seconds.
	/// </summary>
	private float energyRechargeTimer = 1.0f;
	private float healthAbsorberTimer = 1.0f;
	
	/// <summary>
	/// lifeTimer starts at 9, so ScoreCount.PlayerNinHealthSwitch turns true about one second into
	/// play. After each respawn it is reset to 0, giving a full 10 seconds.
	/// </summary>
	private float returnTimer = 5;
	private float lifeTimer = 9;
	
	private bool playerNinMoving = true;
	private bool spriteReset;
	
	/// <summary>
	/// Holds the fraction of a second not yet charged to the phase shield.
	/// </summary>
	private float phaseShieldCount = 0;
	private float phaseShieldCosine;
	private float phaseShieldCosOpacity;

	// Use this for initialization
	void Start (){
		
		p9ConflictFlipRotation = 1;
		
		changeShip = GetComponent<SpriteRenderer> ();

		playerNinSmallAnimator = GetComponent<Animator> ();
		
		// A value of 1 gives green and 2 gives blue; any other value keeps the prefab's own sprite
		// and controller.
		if (conflictModeCount.cyloPlayerCount [8, 0] == 1) {
			changeShip.sprite = PlayerNinConflictGreen;
			playerNinSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		
		if (conflictModeCount.cyloPlayerCount [8, 0] == 2) {
			changeShip.sprite = PlayerNinConflictBlue;
			playerNinSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
	}
	// Update is called once per frame
	void Update (){
		
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;
		
		lifeTimer += Time.deltaTime;
		
		if (lifeTimer <= 10) {
			ScoreCount.PlayerNinHealthSwitch = false;
		}
		
		if (lifeTimer > 10) {
			ScoreCount.PlayerNinHealthSwitch = true;
		}
		
		// The controller is reapplied every frame, so a change to cyloPlayerCount[8,0] during play
		// takes effect.
		if (conflictModeCount.cyloPlayerCount [8, 0] == 1) {
			playerNinSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		
		if (conflictModeCount.cyloPlayerCount [8, 0] == 2) {
			playerNinSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
		
		// playerNinMoving is updated later in this method, so a pause or unpause affects input
		// from the next frame.
		if (playerNinMoving) {
			
			//This rotates the player ship in the small screen.
			//This Switch case statement enables rotation with a "cascade" style effect with each successive case below
			//It allows to switch animations based on the position of the ship, the original orientation of the ship and the direction it is being rotated in.
			// Turn counter-clockwise
			if (Input.GetButtonDown ("Left BumperP9") && conflictModeCount.cyloPlayerCount [8, 1] == 3) {
				// Decrement, clamp to 0..4, then wrap 0 to 4, so the rotation cycles 4, 3, 2, 1,
				// 4; for example 1 becomes 0 and then 4.
				ScoreCount.PlayerNinFlipRotation -= 1;
				ztimer = ztimeBetweenInputs;
				
				ScoreCount.PlayerNinFlipRotation = Mathf.Clamp (ScoreCount.PlayerNinFlipRotation, 0, 4);
		
				
				if (ScoreCount.PlayerNinFlipRotation == 0) { 
					ScoreCount.PlayerNinFlipRotation = 4; 
				}
					
					// These checks do not change the orientation flags, so only the branch for the
					// current orientation fires: Side goes to Bottom, Bottom to Flip, Flip to Top
					// and Top to Side. No change is made while off screen.
					if (isPlayerNinSmallSide == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallBottomIdle);
					}

					if (isPlayerNinSmallBottom == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallFlipIdle);
					}
					
					if (isPlayerNinSmallFlip == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallTopIdle);
					}
					
					if (isPlayerNinSmallTop == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallSideIdle);
					}
			}
				
			// Turning rotation Clockwise
			if (Input.GetButtonDown ("Right BumperP9") && conflictModeCount.cyloPlayerCount [8, 1] == 3) {
				ScoreCount.PlayerNinFlipRotation += 1;
				ztimer = ztimeBetweenInputs;
				
				// Increment, clamp to 1..5, then wrap 5 to 1; for example 4 becomes 5 and then 1.
				ScoreCount.PlayerNinFlipRotation = Mathf.Clamp (ScoreCount.PlayerNinFlipRotation, 1, 5);
					
				if (ScoreCount.PlayerNinFlipRotation == 5) {
					ScoreCount.PlayerNinFlipRotation = 1;
				}
					
					// Clockwise mapping: Side goes to Top, Top to Flip, Flip to Bottom and Bottom
					// to Side.
					if (isPlayerNinSmallSide == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallTopIdle);
					}
					
					if (isPlayerNinSmallBottom == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallSideIdle);
					}
					
					if (isPlayerNinSmallFlip == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallBottomIdle);
					}
					
					if (isPlayerNinSmallTop == true && playerNinOnScreenState == true) {
						changePlayerNinSmallState (playerNinSmallFlipIdle);
					}
			}

		}

		// The flags follow whatever state layer 0 is actually playing, and "noSpriteAnim" counts
		// as side. If no name matches, the flags keep last frame's values.
		if (playerNinSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Side") || playerNinSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim")) {
			isPlayerNinSmallSide = true;
			isPlayerNinSmallBottom = false;
			isPlayerNinSmallFlip = false;
			isPlayerNinSmallTop = false;
		}
		
		if (playerNinSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Top")) {
			isPlayerNinSmallSide = false;
			isPlayerNinSmallBottom = false;
			isPlayerNinSmallFlip = false;
			isPlayerNinSmallTop = true;
		}
		
		if (playerNinSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Flip")) {
			isPlayerNinSmallSide = false;
			isPlayerNinSmallBottom = false;
			isPlayerNinSmallFlip = true;
			isPlayerNinSmallTop = false;
		}
		
		if (playerNinSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Bottom")) {
			isPlayerNinSmallSide = false;
			isPlayerNinSmallBottom = true;
			isPlayerNinSmallFlip = false;
			isPlayerNinSmallTop = false;
		}
		
		//calculate the delay between inputs to prevent register 2 or more inputs within a second
		if (ztimer > 0) {
			ztimer -= Time.deltaTime ;
		} else {
			ztimer = 0;
		}
		
		energyRechargeTimer -= Time.deltaTime;
		
		
		// These checks are not else-linked, so two can run in one tick. A recharge from 96 reaches
		// 98.5 and is then set to 100. A burn from 4 reaches 1.5 and is then zeroed, and the
		// switch drops to 1, or to 0 with cheatEverBurn.
		if (energyRechargeTimer <= 0) {
			if (ScoreCount.PlayerNinEnergySwitch < 2 && ScoreCount.PlayerNinEnergy <= 97.5f) {
				ScoreCount.PlayerNinEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerNinEnergySwitch < 2 && ScoreCount.PlayerNinEnergy > 97.5f) {
				ScoreCount.PlayerNinEnergy = 100;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerNinEnergySwitch == 2 && ScoreCount.PlayerNinEnergy >= 2.5f) {
				ScoreCount.PlayerNinEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerNinEnergySwitch == 2 && ScoreCount.PlayerNinEnergy < 2.5f) {
				ScoreCount.PlayerNinEnergy = 0;
				
				if (ScoreCount.cheatEverBurn == false) {
					ScoreCount.PlayerNinEnergySwitch = 1;
				}
				
				if (ScoreCount.cheatEverBurn == true) {
					ScoreCount.PlayerNinEnergySwitch = 0;
				}
				
				energyRechargeTimer = 0.75f;
			}
		}

		if (ScoreCount.PlayerNinShieldBool[3] == true) {
			
			healthAbsorberTimer -= Time.deltaTime;
			
			// Every 2 seconds the absorber adds 5 health, capped at 100, and uses one charge. Only
			// one of the two branches runs per tick.
			if (healthAbsorberTimer <= 0) {
				
				if (ScoreCount.PlayerNinHealth <= 95) {
					ScoreCount.PlayerNinHealth += 5f;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerNinShieldCount[3] -= 1;
				}
				
				else if (ScoreCount.PlayerNinHealth > 95) {
					ScoreCount.PlayerNinHealth = 100;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerNinShieldCount[3] -= 1;
				}
				
				// Checked only on ticks where the timer expired, and only an exact count of 0
				// turns the absorber off.
				if (ScoreCount.PlayerNinShieldCount[3] == 0) {
					ScoreCount.PlayerNinShieldBool[3] = false;
				}
			}
		}
		
		// Counts down every frame from its last reset to 5, whether or not the ship is on screen.
		returnTimer -= Time.deltaTime;

		playerNinOnScreenState = ScoreCount.PlayerNinOnScreen;
		
		// Off screen, every layer is weighted zero except layer 6.
		if (playerNinOnScreenState == false) {
			playerNinSmallAnimator.SetLayerWeight (0, 0);
			playerNinSmallAnimator.SetLayerWeight (1, 0);
			playerNinSmallAnimator.SetLayerWeight (2, 0);
			playerNinSmallAnimator.SetLayerWeight (3, 0);
			playerNinSmallAnimator.SetLayerWeight (4, 0);
			playerNinSmallAnimator.SetLayerWeight (5, 0);
			playerNinSmallAnimator.SetLayerWeight (6, 1);
		}
		
		// Zero or lower health in cyloPlayerHealth[8] takes the ship off screen once, because the
		// flag is cleared here.
		if (conflictModeCount.cyloPlayerHealth [8] <= 0 && ScoreCount.PlayerNinOnScreen == true){
			spriteReset = false;
			StartCoroutine (revivePlayer ());
			ScoreCount.PlayerNinOnScreen = false;
		}
		
		// A respawn needs lives left. It resets both timers; lifeTimer at 0 begins the 10-second
		// window in which HealthSwitch stays false.
		if (returnTimer <= 0 && ScoreCount.PlayerNinOnScreen == false && ScoreCount.PlayerNinLives > 0) {
			ScoreCount.PlayerNinOnScreen = true;
			spriteReset = true;
			returnTimer = 5;
			lifeTimer = 0;
			changePlayerNinSmallState (playerNinSmallSideIdle);
		}
		
		// For the first quarter second after a respawn, side idle is requested every frame;
		// changePlayerNinSmallState ignores repeats.
		if (lifeTimer <= 0.25f && ScoreCount.PlayerNinOnScreen == true){
			changePlayerNinSmallState (playerNinSmallSideIdle);
		}
		
		if (lifeTimer <= 0.25f && ScoreCount.PlayerNinOnScreen == true){
			changePlayerNinSmallState (playerNinSmallSideIdle);
		}
		
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true) {
			playerNinMoving = false;	
		}
		
		if(ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) {
			playerNinMoving = true;
		}
		
		// Called after the off-screen weights are set; its mode-3 branches all need the ship on
		// screen, so the layer-6 setting is kept.
		ChangeShieldAnimationLayer ();
		
		// Shield slot 1 turns off once its count falls to zero or below.
		if (ScoreCount.PlayerNinShieldCount [1] <= 0 && ScoreCount.PlayerNinShieldBool [1] == true) {
			ScoreCount.PlayerNinShieldBool [1] = false;
		}
		
		if (ScoreCount.PlayerNinShieldBool [2] == true && ScoreCount.PlayerNinShieldCount[2] > 0){
			PhaseShieldActive ();
		}
		
		// Turning the phase shield off restores full opacity after the flicker.
		if (ScoreCount.PlayerNinShieldBool [2] == true && ScoreCount.PlayerNinShieldCount[2] <= 0){
			ScoreCount.PlayerNinShieldBool [2] = false;
			changeShip.color = new Color (1f, 1f, 1f, 1f);
		}
		
		// Outside mode 3 the ship is held at side idle every frame.
		if(conflictModeCount.cyloPlayerCount[8,1] != 3){
			changePlayerNinSmallState (playerNinSmallSideIdle);
		}
		
	}
	
	/// <summary>
	/// With mode 3 and shield slot 1 on, the count picks a single layer: above 50 is layer 5, 26 to
	/// 50 layer 4, 11 to 25 layer 3, 6 to 10 layer 2 and 1 to 5 layer 1. For example, 30 gives
	/// layer 4. A count of 0 or lower matches no branch and leaves the weights unchanged.
	/// </summary>
	void ChangeShieldAnimationLayer (){

		if (conflictModeCount.cyloPlayerCount [8, 1] == 3) {
			
			if (ScoreCount.PlayerNinShieldBool[1] == true) {
				if (ScoreCount.PlayerNinShieldCount[1] > 50 && playerNinOnScreenState == true) {
					playerNinSmallAnimator.SetLayerWeight (0, 0);
					playerNinSmallAnimator.SetLayerWeight (1, 0);
					playerNinSmallAnimator.SetLayerWeight (2, 0);
					playerNinSmallAnimator.SetLayerWeight (3, 0);
					playerNinSmallAnimator.SetLayerWeight (4, 0);
					playerNinSmallAnimator.SetLayerWeight (5, 1);
					playerNinSmallAnimator.SetLayerWeight (6, 0);
				}
				
				if (ScoreCount.PlayerNinShieldCount[1] <= 50 && ScoreCount.PlayerNinShieldCount[1] > 25 && playerNinOnScreenState == true) {
					playerNinSmallAnimator.SetLayerWeight (0, 0);
					playerNinSmallAnimator.SetLayerWeight (1, 0);
					playerNinSmallAnimator.SetLayerWeight (2, 0);
					playerNinSmallAnimator.SetLayerWeight (3, 0);
					playerNinSmallAnimator.SetLayerWeight (4, 1);
					playerNinSmallAnimator.SetLayerWeight (5, 0);
					playerNinSmallAnimator.SetLayerWeight (6, 0);
				}
				
				if (ScoreCount.PlayerNinShieldCount[1] <= 25 && ScoreCount.PlayerNinShieldCount[1] > 10 && playerNinOnScreenState == true) {
					playerNinSmallAnimator.SetLayerWeight (0, 0);
					playerNinSmallAnimator.SetLayerWeight (1, 0);
					playerNinSmallAnimator.SetLayerWeight (2, 0);
					playerNinSmallAnimator.SetLayerWeight (3, 1);
					playerNinSmallAnimator.SetLayerWeight (4, 0);
					playerNinSmallAnimator.SetLayerWeight (5, 0);
					playerNinSmallAnimator.SetLayerWeight (6, 0);
				}
				
				if (ScoreCount.PlayerNinShieldCount[1] <= 10 && ScoreCount.PlayerNinShieldCount[1] > 5 && playerNinOnScreenState == true) {
					playerNinSmallAnimator.SetLayerWeight (0, 0);
					playerNinSmallAnimator.SetLayerWeight (1, 0);
					playerNinSmallAnimator.SetLayerWeight (2, 1);
					playerNinSmallAnimator.SetLayerWeight (3, 0);
					playerNinSmallAnimator.SetLayerWeight (4, 0);
					playerNinSmallAnimator.SetLayerWeight (5, 0);
					playerNinSmallAnimator.SetLayerWeight (6, 0);
				}
				
				if (ScoreCount.PlayerNinShieldCount[1] <= 5 && ScoreCount.PlayerNinShieldCount[1] > 0 && playerNinOnScreenState == true) {
					playerNinSmallAnimator.SetLayerWeight (0, 0);
					playerNinSmallAnimator.SetLayerWeight (1, 1);
					playerNinSmallAnimator.SetLayerWeight (2, 0);
					playerNinSmallAnimator.SetLayerWeight (3, 0);
					playerNinSmallAnimator.SetLayerWeight (4, 0);
					playerNinSmallAnimator.SetLayerWeight (5, 0);
					playerNinSmallAnimator.SetLayerWeight (6, 0);
				}
			}
			
			
			// On screen without shield slot 1, only the base layer 0 is shown.
			if (ScoreCount.PlayerNinShieldBool[1] == false && playerNinOnScreenState == true) {
				playerNinSmallAnimator.SetLayerWeight (0, 1);
				playerNinSmallAnimator.SetLayerWeight (1, 0);
				playerNinSmallAnimator.SetLayerWeight (2, 0);
				playerNinSmallAnimator.SetLayerWeight (3, 0);
				playerNinSmallAnimator.SetLayerWeight (4, 0);
				playerNinSmallAnimator.SetLayerWeight (5, 0);
				playerNinSmallAnimator.SetLayerWeight (6, 0);
			}			
		}
		
		// Outside mode 3 only layer 6 is weighted, whatever the shield state.
		if (conflictModeCount.cyloPlayerCount [8, 1] != 3) {
			playerNinSmallAnimator.SetLayerWeight (0, 0);
			playerNinSmallAnimator.SetLayerWeight (1, 0);
			playerNinSmallAnimator.SetLayerWeight (2, 0);
			playerNinSmallAnimator.SetLayerWeight (3, 0);
			playerNinSmallAnimator.SetLayerWeight (4, 0);
			playerNinSmallAnimator.SetLayerWeight (5, 0);
			playerNinSmallAnimator.SetLayerWeight (6, 1);
		}
	}
	
	/// <summary>
	/// Writes the animator parameter only when the state changes. A value outside 0 to 3 sets no
	/// parameter but is still recorded as current.
	/// </summary>
	void changePlayerNinSmallState (int playerNinSmallState){
		if (currentPlayerNinSmallAnimState == playerNinSmallState) {return;}
		
		switch (playerNinSmallState) {
		case 0:
			playerNinSmallAnimator.SetInteger ("conflictShipChangeState", playerNinSmallSideIdle);
			break;
		case 1:
			playerNinSmallAnimator.SetInteger ("conflictShipChangeState", playerNinSmallTopIdle);
			break;
		case 2:
			playerNinSmallAnimator.SetInteger ("conflictShipChangeState", playerNinSmallFlipIdle);
			break;
		case 3:
			playerNinSmallAnimator.SetInteger ("conflictShipChangeState", playerNinSmallBottomIdle);
			break;
		}
		
		currentPlayerNinSmallAnimState = playerNinSmallState;
	}
	
	IEnumerator revivePlayer (){
		yield return new WaitForSeconds (5);
		
	}
	
	void PhaseShieldActive (){
		// Only whole seconds are charged: at 1.02 accumulated, 1 is taken from the shield count
		// and 0.02 is kept. The test is strictly greater than 1, so exactly 1.0 waits for the next
		// frame.
		phaseShieldCount += Time.deltaTime;
		if (phaseShieldCount > 1) {
			
			ScoreCount.PlayerNinShieldCount [2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		
		phaseShieldCosine += Time.deltaTime * 8f;//this value sets how fast the shield oscillates between 0 and 1
		phaseShieldCosOpacity = Mathf.Cos (phaseShieldCosine) * 0.5f + 0.5f;//this converts the cosine number set to set a color shade (which corresponds to transparency)
		// The alpha passed here runs from 0.5 to 1.5, so its lowest point is half opacity.
		changeShip.color = new Color (1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
	}
}
