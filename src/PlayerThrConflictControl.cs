/*
 * Drives the third player's small ship in conflict mode each frame. It picks a colour scheme from
 * conflictModeCount and turns bumper presses into a four-step flip cycle, stored both in
 * ScoreCount.PlayerThrFlipRotation and in an animator state. It ticks the energy, absorber-heal
 * and phase-shield timers against ScoreCount, and swaps ScoreCount.PlayerThrOnScreen on death and
 * return. Update reads the animator's current state back into four flags that the next frame's
 * bumper handling uses. Visibility and shield strength are shown by giving exactly one animator
 * layer full weight: layer 0 with no shield, layers 1–5 by shield count, layer 6 off screen or
 * outside mode 3.
 */
using UnityEngine;
using System.Collections;

public class PlayerThrConflictControl : MonoBehaviour {
	
	/// <summary>
	/// Static, so every instance of this script shares the renderer set by the latest Start;
	/// PhaseShieldActive and the phase-shield reset tint it.
	/// </summary>
	private static SpriteRenderer changeShip;
	
	public Sprite PlayerThrConflictGreen;
	public Sprite PlayerThrConflictBlue;

	/// <summary>
	/// These flags and isPlayerThrSmallSide hold exactly one true value at a time. Update rewrites
	/// them from the animator after bumper input is handled, so a press acts on the state seen in
	/// the previous frame.
	/// </summary>
	private bool isPlayerThrSmallTop;
	private bool isPlayerThrSmallFlip;
	private bool isPlayerThrSmallBottom;
	
	private Animator playerThrSmallAnimator;
	/// <summary>
	/// Values passed to changePlayerThrSmallState and written to the animator integer
	/// conflictShipChangeState.
	/// </summary>
	private const int playerThrSmallSideIdle = 0;
	private const int playerThrSmallTopIdle = 1;
	private const int playerThrSmallFlipIdle = 2;
	private const int playerThrSmallBottomIdle = 3;
	/// <summary>
	/// Last state sent to the animator; it starts at 0, so a request for state 0 before any other
	/// state has been sent is skipped.
	/// </summary>
	private int currentPlayerThrSmallAnimState;
	
	public float speed = 400f;
	private bool isPlayerThrSmallSide = true;

	/// <summary>
	/// Refreshed from this object's position at the start of each Update for other scripts to read.
	/// </summary>
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;
	
	public float p3ConflictFlipRotation;
	public float ztimeBetweenInputs = 0.15f;
	public float ztimer;
	public float deadZone = 0.15f;

	private bool spriteReset;

	private bool playerThrOnScreenState = true;

	private float phaseShieldCount;
	private	float phaseShieldCosine;
	private float phaseShieldCosOpacity;

	/// <summary>
	/// Seconds left until the next energy tick, absorber heal and return to screen. lifeTimer
	/// instead counts up from the last return; starting it at 9 makes PlayerThrHealthSwitch turn
	/// true after about one second of play.
	/// </summary>
	private float energyRechargeTimer = 1.0f;
	private float healthAbsorberTimer = 1.0f;
	private float returnTimer = 5.0f;
	private float lifeTimer = 9.0f;

	private bool playerThrMoving = true;

	void Start () {
		
		p3ConflictFlipRotation = 1;
		
		changeShip = GetComponent<SpriteRenderer>();
		playerThrSmallAnimator = GetComponent<Animator>();

		// cyloPlayerCount[2, 0] selects the colour: 1 uses the green sprite and green-red
		// controller, 2 the blue sprite and blue-violet controller, and any other value leaves
		// both as set in the editor.
		if (conflictModeCount.cyloPlayerCount [2, 0] == 1){
			changeShip.sprite = PlayerThrConflictGreen;
			playerThrSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		
		if (conflictModeCount.cyloPlayerCount [2, 0] == 2){
			changeShip.sprite = PlayerThrConflictBlue;
			playerThrSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
	}
	
	
	void Update () {

		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;

		// PlayerThrHealthSwitch stays false for the first 10 seconds after a return, because the
		// return resets lifeTimer to 0.
		lifeTimer += Time.deltaTime;

		if (lifeTimer <= 10.0f) {
			ScoreCount.PlayerThrHealthSwitch = false;
		} else if (lifeTimer > 10.0f) {
			ScoreCount.PlayerThrHealthSwitch = true;
		}

		if (conflictModeCount.cyloPlayerCount [2, 0] == 1) {
			playerThrSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}

		if (conflictModeCount.cyloPlayerCount [2, 0] == 2) {
			playerThrSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}

		// Bumpers act only while neither pause flag is set and cyloPlayerCount[2, 1] is 3.
		if (playerThrMoving) {
			// Left bumper steps the rotation down through 4, 3, 2, 1 and wraps: 1 becomes 0, the
			// clamp keeps it at 0, and 0 is replaced by 4. The animation steps Side, Bottom, Flip,
			// Top, Side; the flags do not change inside this block, so only the branch for the
			// current flag runs.
			if (Input.GetButtonDown ("Left BumperP3") && (conflictModeCount.cyloPlayerCount [2, 1] == 3)) {
				ScoreCount.PlayerThrFlipRotation--;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerThrFlipRotation = Mathf.Clamp (ScoreCount.PlayerThrFlipRotation, 0, 4);

				if (ScoreCount.PlayerThrFlipRotation == 0) {
					ScoreCount.PlayerThrFlipRotation = 4;
				}

				if (isPlayerThrSmallSide && playerThrOnScreenState) {
					changePlayerThrSmallState (3);
				}
				
				if (isPlayerThrSmallBottom && playerThrOnScreenState) {
					changePlayerThrSmallState (2);
				}
				
				if (isPlayerThrSmallFlip && playerThrOnScreenState) {
					changePlayerThrSmallState (1);
				}
				
				if (isPlayerThrSmallTop && playerThrOnScreenState) {
					changePlayerThrSmallState (0);
				}
			}
			
			// Right bumper mirrors the left: 4 becomes 5 and wraps to 1, and the animation steps
			// Side, Top, Flip, Bottom, Side.
			if (Input.GetButtonDown ("Right BumperP3") && (conflictModeCount.cyloPlayerCount [2, 1] == 3)) {
				ScoreCount.PlayerThrFlipRotation++;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerThrFlipRotation = Mathf.Clamp (ScoreCount.PlayerThrFlipRotation, 1, 5);
				
				if (ScoreCount.PlayerThrFlipRotation == 5) {
					ScoreCount.PlayerThrFlipRotation = 1;
				}
				
				if (isPlayerThrSmallSide && playerThrOnScreenState) {
					changePlayerThrSmallState (1);
				}
				
				if (isPlayerThrSmallBottom && playerThrOnScreenState) {
					changePlayerThrSmallState (0);
				}
				
				if (isPlayerThrSmallFlip && playerThrOnScreenState) {
					changePlayerThrSmallState (3);
				}
				
				if (isPlayerThrSmallTop && playerThrOnScreenState) {
					changePlayerThrSmallState (2);
				}
			}
		}
		
		// The flags come from the animator's current state on layer 0, with noSpriteAnim counted
		// as Side. If the animator is in none of these states, the flags keep their previous
		// values.
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Side") || playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim")) {
			isPlayerThrSmallSide = true;
			isPlayerThrSmallBottom = false;
			isPlayerThrSmallFlip = false;
			isPlayerThrSmallTop = false;
		}
		
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Top")) {
			isPlayerThrSmallSide = false;
			isPlayerThrSmallBottom = false;
			isPlayerThrSmallFlip = false;
			isPlayerThrSmallTop = true;
		}
		
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Flip")) {
			isPlayerThrSmallSide = false;
			isPlayerThrSmallBottom = false;
			isPlayerThrSmallFlip = true;
			isPlayerThrSmallTop = false;
		}
		
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Bottom")) {
			isPlayerThrSmallSide = false;
			isPlayerThrSmallBottom = true;
			isPlayerThrSmallFlip = false;
			isPlayerThrSmallTop = false;
		}
		
		
		// Timers for certain things
		if (ztimer > 0) {
			// ztimer is set to ztimeBetweenInputs on each bumper press, counts down here, and is
			// held at zero once it runs out.
			ztimer -= Time.deltaTime;
		} else {
			ztimer = 0;
		}
		
		// Every 0.75 s a tick moves energy by 2.5: up, capped at 100, while PlayerThrEnergySwitch
		// is below 2, and down while it is 2. A full refill from 0 takes 40 ticks, 30 seconds. If
		// no branch matches, the timer stays expired and the checks repeat next frame.
		energyRechargeTimer -= Time.deltaTime;

		if (energyRechargeTimer <= 0) {
			
			if ((ScoreCount.PlayerThrEnergySwitch < 2) && (ScoreCount.PlayerThrEnergy <= (100.0f - 2.50f))) {
				ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy + 2.50f;
				energyRechargeTimer = 0.75f;
			}
			
			if ((ScoreCount.PlayerThrEnergySwitch < 2) && (ScoreCount.PlayerThrEnergy > (100.0f - 2.50f))) {
				ScoreCount.PlayerThrEnergy = 100.0f;
				energyRechargeTimer = 0.75f;
			}

			if ((ScoreCount.PlayerThrEnergySwitch == 2) && (ScoreCount.PlayerThrEnergy >= 2.50f)) {
				ScoreCount.PlayerThrEnergy = ScoreCount.PlayerThrEnergy - 2.50f;
				energyRechargeTimer = 0.75f;
			}
			
			// Once drained, energy is set to 0 and the switch leaves the draining value 2: it goes
			// to 1 normally, or to 0 with cheatEverBurn.
			if ((ScoreCount.PlayerThrEnergySwitch == 2) && (ScoreCount.PlayerThrEnergy < 2.50f)) {
				ScoreCount.PlayerThrEnergy = 0;
				
				if (!ScoreCount.cheatEverBurn){
					ScoreCount.PlayerThrEnergySwitch = 1;
				}
				
				if (ScoreCount.cheatEverBurn){
					ScoreCount.PlayerThrEnergySwitch = 0;
				}
				
				energyRechargeTimer = 0.75f;
			}
		}

		// While shield 3 is on, each tick restores 5 health, capped at 100, and spends one charge.
		// The first tick comes when the current timer runs out, then one every 2 s, and the shield
		// turns off at 0 charges. For example, four charges give up to 20 health.
		if (ScoreCount.PlayerThrShieldBool [3]) {

			healthAbsorberTimer -= Time.deltaTime;

			if (healthAbsorberTimer <= 0) {

				if (ScoreCount.PlayerThrHealth <= (100.0f - 5.0f)) {
					ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth + 5.0f;
					healthAbsorberTimer = 2.0f;
					ScoreCount.PlayerThrShieldCount [3] -= 1;
				}
				
				else if (ScoreCount.PlayerThrHealth > (100.0f - 5.0f)) {
					ScoreCount.PlayerThrHealth = 100.0f;
					healthAbsorberTimer = 2.0f;
					ScoreCount.PlayerThrShieldCount [3] -= 1;
				}
				
				if (ScoreCount.PlayerThrShieldCount [3] == 0) {
					ScoreCount.PlayerThrShieldBool [3] = false;
				}
			}
		}

		// returnTimer counts down every frame, whether the ship is on screen or not, and is reset
		// to 5 only when the ship returns.
		returnTimer -= Time.deltaTime;
		playerThrOnScreenState = ScoreCount.PlayerThrOnScreen;

		// Off screen, only layer 6 carries weight; ChangeShieldAnimationLayer leaves this alone
		// because each of its mode-3 branches requires the ship to be on screen.
		if (!playerThrOnScreenState) {
			playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (6, 1.0f);
		}

		
		// Death is read from conflictModeCount.cyloPlayerHealth[2]; the on-screen test makes this
		// run once per death rather than every frame.
		if ((conflictModeCount.cyloPlayerHealth[2] <= 0) && (ScoreCount.PlayerThrOnScreen)) {
			spriteReset = false;
			StartCoroutine (revivePlayer());
			ScoreCount.PlayerThrOnScreen = false;
		}
		

		// A return needs an expired returnTimer, the ship off screen and lives left. It resets
		// both timers and sends the animator back to state 0.
		if ((returnTimer <= 0) && (!ScoreCount.PlayerThrOnScreen) && (ScoreCount.PlayerThrLives > 0)) {
			ScoreCount.PlayerThrOnScreen = true;
			spriteReset = true;
			returnTimer = 5.0f;
			lifeTimer = 0.0f;
			changePlayerThrSmallState (0);
		}

		// For the first quarter second after a return, the animator is held at state 0 regardless
		// of input.
		if ((lifeTimer <= 0.25) && (ScoreCount.PlayerThrOnScreen)) {
			changePlayerThrSmallState (0);
		}

		if ((lifeTimer <= 0.25) && (ScoreCount.PlayerThrOnScreen)) {
			changePlayerThrSmallState (0);
		}

		// Either pause flag stops bumper input; clearing both restores it.
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause) {
			playerThrMoving = false;
		}

		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause) {
			playerThrMoving = true;
		}

		// Runs before shield 1 is switched off below, so when its count reaches 0 the last layer
		// stays for one frame before layer 0 is chosen.
		ChangeShieldAnimationLayer ();

		if ((ScoreCount.PlayerThrShieldCount [1] <= 0) && (ScoreCount.PlayerThrShieldBool [1])) {
			ScoreCount.PlayerThrShieldBool [1] = false;
		}

		// The phase shield drains and flickers while it has charge; at zero it switches off and
		// the tint returns to opaque white.
		if ((ScoreCount.PlayerThrShieldBool [2]) && (ScoreCount.PlayerThrShieldCount [2] > 0)) {
			PhaseShieldActive ();
		}
		
		if ((ScoreCount.PlayerThrShieldBool [2]) && (ScoreCount.PlayerThrShieldCount [2] <= 0)) {
			ScoreCount.PlayerThrShieldBool [2] = false;
			changeShip.color = new Color (1f, 1f, 1f, 1f);
		}


		// Outside mode 3 of cyloPlayerCount[2, 1], the animator is held at state 0 every frame.
		if (conflictModeCount.cyloPlayerCount [2, 1] != 3){
			changePlayerThrSmallState (0);
		}
	}
	
	/// <summary>
	/// In mode 3 with the ship on screen, shield 1's count picks the layer: above 50 gives layer 5,
	/// over 25 up to 50 layer 4, over 10 up to 25 layer 3, over 5 up to 10 layer 2, over 0 up to 5
	/// layer 1, and shield off gives layer 0. A count of 30 gives layer 4. Outside mode 3, only
	/// layer 6 is weighted.
	/// </summary>
	void ChangeShieldAnimationLayer(){
		if (conflictModeCount.cyloPlayerCount [2, 1] == 3) {
			if (ScoreCount.PlayerThrShieldBool [1]) {
				if ((ScoreCount.PlayerThrShieldCount [1] > 50) && (playerThrOnScreenState)) {
					playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (5, 1.0f);
					playerThrSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				if ((ScoreCount.PlayerThrShieldCount [1] <= 50) && (ScoreCount.PlayerThrShieldCount [1] > 25) && (playerThrOnScreenState)) {
					playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (4, 1.0f);
					playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				if ((ScoreCount.PlayerThrShieldCount [1] <= 25) && (ScoreCount.PlayerThrShieldCount [1] > 10) && (playerThrOnScreenState)) {
					playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (3, 1.0f);
					playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				if ((ScoreCount.PlayerThrShieldCount [1] <= 10) && (ScoreCount.PlayerThrShieldCount [1] > 5) && (playerThrOnScreenState)) {
					playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (2, 1.0f);
					playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				if ((ScoreCount.PlayerThrShieldCount [1] <= 5) && (ScoreCount.PlayerThrShieldCount [1] > 0) && (playerThrOnScreenState)) {
					playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (1, 1.0f);
					playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
					playerThrSmallAnimator.SetLayerWeight (6, 0.0f);
				}
			}
			if (!ScoreCount.PlayerThrShieldBool [1] && (playerThrOnScreenState)) {
				playerThrSmallAnimator.SetLayerWeight (0, 1.0f);
				playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
				playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
				playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
				playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
				playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
				playerThrSmallAnimator.SetLayerWeight (6, 0.0f);
			}

		}

		if (conflictModeCount.cyloPlayerCount [2, 1] != 3) {
			playerThrSmallAnimator.SetLayerWeight (0, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (1, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (2, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (3, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (4, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (5, 0.0f);
			playerThrSmallAnimator.SetLayerWeight (6, 1.0f);
		} 
	}
	/// <summary>
	/// Sends a state to the animator only when it differs from the last one sent; a value outside
	/// 0–3 writes nothing to the animator but is still recorded as current.
	/// </summary>
	void changePlayerThrSmallState(int playerThrSmallState) {
		
		if (currentPlayerThrSmallAnimState == playerThrSmallState) {
			return;
		}
		
		switch (playerThrSmallState) {
		case playerThrSmallSideIdle:
			playerThrSmallAnimator.SetInteger ("conflictShipChangeState", 0);
			break;
		case playerThrSmallTopIdle:
			playerThrSmallAnimator.SetInteger ("conflictShipChangeState", 1);
			break;
		case playerThrSmallFlipIdle:
			playerThrSmallAnimator.SetInteger ("conflictShipChangeState", 2);
			break;
		case playerThrSmallBottomIdle:
			playerThrSmallAnimator.SetInteger ("conflictShipChangeState", 3);
			break;
		}
		currentPlayerThrSmallAnimState = playerThrSmallState;
	}
	
	IEnumerator revivePlayer () {			
		
		yield return new WaitForSeconds (5);
	}

	/// <summary>
	/// Whole seconds of accumulated time are taken off PlayerThrShieldCount[2] and the fraction is
	/// kept: 1.02 s removes 1 charge and leaves 0.02 s, so the count falls by about one per second.
	/// The cosine phase advances 8 radians per second, one flicker about every 0.79 s, and the
	/// alpha written swings between 0.5 and 1.5.
	/// </summary>
	void PhaseShieldActive(){
		phaseShieldCount += Time.deltaTime;
		
		if (phaseShieldCount > 1.0f) {
			ScoreCount.PlayerThrShieldCount[2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		
		phaseShieldCosine += Time.deltaTime*8;
		phaseShieldCosOpacity = ((Mathf.Cos(phaseShieldCosine)*0.5f)+0.5f);
		
		changeShip.color = new Color(1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
	}
}
