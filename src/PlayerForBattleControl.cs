using UnityEngine;
using System.Collections;

/// <summary>
/// Drives player 4's small ship: keyboard movement inside fixed bounds, bumper-driven view states,
/// energy recharge or burn, health absorber, phase shield fade, death and respawn via shared
/// ScoreCount state.
/// </summary>
public class PlayerForBattleControl : MonoBehaviour {

	public float speed = 400f;
	/// <summary>
	/// Static, so every instance shares one renderer reference; the last instance to run Start
	/// wins.
	/// </summary>
	private static SpriteRenderer changeShip;
	private bool isPlayerForSmallSide = true;
	private bool isPlayerForSmallTop;
	private bool isPlayerForSmallFlip;
	private bool isPlayerForSmallBottom;
	private bool playerForOnScreenState = true;
	private Animator playerForSmallAnimator;
	private const int playerForSmallSideIdle = 0;
	private const int playerForSmallTopIdle = 1;
	private const int playerForSmallFlipIdle = 2;
	private const int playerForSmallBottomIdle = 3;
	private int currentPlayerForSmallAnimState = 0;
	private float energyRechargeTimer = 1f;
	private float healthAbsorberTimer = 1f;
	private float returnTimer = 5f;
	private float lifeTimer = 9f;
	private bool playerForMoving = true;

	/// <summary>
	/// Published every frame so other scripts can read this ship's position without a reference to
	/// it.
	/// </summary>
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;

	// Power-Up timer buffer
	public float flipRotation; // Direction multiplier
	public float ztimer; // current timer count
	public float ztimeBetweenInputs = 0.15f; // total time buffer between input
	public float deadZone = 0.15f; // Analog stick

	private bool spriteReset;
	private float phaseShieldCount;
	private float phaseShieldCosine;
	private float phaseShieldCosOpacity;

	/// <summary>
	/// flipRotation starts at 1 as a neutral multiplier; the renderer and animator must sit on this
	/// same object.
	/// </summary>
	void Start () {
		flipRotation = 1F;
		changeShip = GetComponent<SpriteRenderer>();
		playerForSmallAnimator = GetComponent<Animator>();
	}
	
	/// <summary>
	/// Order matters: input, then state sync from the animator, then timers, death and respawn,
	/// then shield layers last so they override earlier layer weights.
	/// </summary>
	void Update () {	
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;
		
		// lifeTimer is reset to 0 on respawn, so the ship stays unresponsive for the first 10
		// seconds after coming back; the start value of 9 gives one second at scene load.
		lifeTimer += Time.deltaTime; // Player 4 unresponive life seconds
		if (lifeTimer <= 10f){ // Sets player 4 unresponive
			ScoreCount.PlayerForHealthSwitch = false;
		}	
		else if (lifeTimer > 10f){ // Heals player 4 from unresponive
			ScoreCount.PlayerForHealthSwitch = true;
		}

		// If Player 4 is Right of the X Boundry -9.0x and Presses left [A], then ...
		if (playerForMoving && transform.position.x > -9f &&  Input.GetKey(KeyCode.A)){
			// speed is added per frame without Time.deltaTime, so movement distance depends on
			// frame rate; the bound is checked before the step, so the ship can overshoot it by
			// one step.
			transform.position += -transform.right * speed; // Moves Left: rotation dependent
		}
		
		// If Player 4 is Left of the X Boundry 11.0x and Presses right [D], then ...
		if (playerForMoving && transform.position.x < 11f && Input.GetKey(KeyCode.D)){
			transform.position += transform.right * speed; // Moves Right; rotation dependent
		}
		
		// If Player 4 is Above the Y Boundry -4.0y and Presses down [S], then ...
		if (playerForMoving && transform.position.y > -4f && Input.GetKey(KeyCode.S)){
			transform.position += -transform.up * speed; // Moves Down: rotation dependent
		}
		
		// If Player 4 is Below the Y Boundry 7.0y and Presses up [W], then ...
		if (playerForMoving && transform.position.y < 7f && Input.GetKey(KeyCode.W)){
			transform.position += transform.up * speed; // Moves Up: rotation dependent
		}
		
		// Bumpers and the movement keys above are ignored while paused.
		if (playerForMoving){
			// Player 4 Side Specific States

			// Left Bumper Press for Player 4
			if (Input.GetButtonDown("Left BumperP4")) { // Left Bumper Press
				// PlayerFlipRotation cycles 1..4: decrementing from 1 gives 0, which wraps to 4.
				ScoreCount.PlayerFlipRotation--; // Player state switch
				ztimer = ztimeBetweenInputs; // restarts the timer
				ScoreCount.PlayerFlipRotation = Mathf.Clamp(ScoreCount.PlayerFlipRotation, 0, 4);
				if (ScoreCount.PlayerFlipRotation == 0){
					ScoreCount.PlayerFlipRotation = 4;
				}
				
				// Current Player 4 state, switch toggle
				if (isPlayerForSmallSide && playerForOnScreenState){
					changePlayerForSmallState(3);
				}
				if (isPlayerForSmallBottom && playerForOnScreenState){
					changePlayerForSmallState(2);
				}
				if (isPlayerForSmallFlip && playerForOnScreenState){
					changePlayerForSmallState(1);
				}
				if (isPlayerForSmallTop && playerForOnScreenState){
					changePlayerForSmallState(0);
				}
			}

			// Right Bumper Press for Player 4
			if (Input.GetButtonDown("Right BumperP4")) { // Same as Left Bumper above
				// Incrementing from 4 gives 5, which wraps to 1, mirroring the left bumper.
				ScoreCount.PlayerFlipRotation++;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp(ScoreCount.PlayerFlipRotation, 1, 5);
				if (ScoreCount.PlayerFlipRotation == 5){
					ScoreCount.PlayerFlipRotation = 1;
				}
				
				if (isPlayerForSmallSide && playerForOnScreenState){
					changePlayerForSmallState(1);
				}
				if (isPlayerForSmallBottom && playerForOnScreenState){
					changePlayerForSmallState(0);
				}
				if (isPlayerForSmallFlip && playerForOnScreenState){
					changePlayerForSmallState(3);
				}
				if (isPlayerForSmallTop && playerForOnScreenState){
					changePlayerForSmallState(2);
				}
			}
		}// End of moving condition
		
		// Player 4 Sate checks; checks to see if he is in a particular state
		if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForIdle") || // Player 4 is in side view state?
		    playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim")){
			isPlayerForSmallSide = true;
			isPlayerForSmallBottom = false;
			isPlayerForSmallFlip = false;
			isPlayerForSmallTop = false;
		}
		
		if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForTopIdle")){ // Player 4 is in top view state?
			isPlayerForSmallSide = false;
			isPlayerForSmallBottom = false;
			isPlayerForSmallFlip = false;
			isPlayerForSmallTop = true;
		}
		
		if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForFlipIdle")){ // Player 4 is in flip view state?
			isPlayerForSmallSide = false;
			isPlayerForSmallBottom = false;
			isPlayerForSmallFlip = true;
			isPlayerForSmallTop = false;
		}
		
		if (playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerForBottomIdle")){ // Player 4 is in bottom view state?
			isPlayerForSmallSide = false;
			isPlayerForSmallBottom = true;
			isPlayerForSmallFlip = false;
			isPlayerForSmallTop = false;
		}
		
		// Timer for Player 4
		if (ztimer > 0){
			ztimer -= Time.deltaTime;
		}
		else {
			ztimer = 0f;
		}
		
		// Energy and Absorption functions
		energyRechargeTimer -= Time.deltaTime;
		if (energyRechargeTimer <= 0f){
			if (ScoreCount.PlayerForEnergySwitch < 2 && ScoreCount.PlayerForEnergy <= 97.5f) {
				ScoreCount.PlayerForEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}
			if (ScoreCount.PlayerForEnergySwitch < 2 && ScoreCount.PlayerForEnergy > 97.5f){
				ScoreCount.PlayerForEnergy = 100f;
				energyRechargeTimer = 0.75f;
			}
			if (ScoreCount.PlayerForEnergySwitch == 2 && ScoreCount.PlayerForEnergy >= 2.5f) {
				ScoreCount.PlayerForEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			// Burn runs dry here; without the cheat the switch drops to 1, with it to 0.
			if (ScoreCount.PlayerForEnergySwitch == 2 && ScoreCount.PlayerForEnergy < 2.5f){
				ScoreCount.PlayerForEnergy = 0f;
				if (!ScoreCount.cheatEverBurn){
					ScoreCount.PlayerForEnergySwitch = 1;
				}
				if (ScoreCount.cheatEverBurn){
					ScoreCount.PlayerForEnergySwitch = 0;
				}
				energyRechargeTimer = 0.75f;
			}
		}
		
		// Slot 3 absorber: every 2 s heals 5 (capped at 100) and spends one cell. Only one heal
		// branch runs in a tick.
		if (ScoreCount.PlayerForShieldBool[3]){
			healthAbsorberTimer -= Time.deltaTime;
			if (healthAbsorberTimer <= 0f){
				if (ScoreCount.PlayerForHealth <= 95f) {
					ScoreCount.PlayerForHealth += 5f;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerForShieldCount[3] -= 1;
				}
				else if (ScoreCount.PlayerForHealth > 95f){
					ScoreCount.PlayerForHealth = 100f;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerForShieldCount[3] -= 1;
				}
				if (ScoreCount.PlayerForShieldCount[3] <= 0){
					ScoreCount.PlayerForShieldBool[3] = false;
				}
			}
		}
		
		// Death Function
		returnTimer -= Time.deltaTime;
		playerForOnScreenState = ScoreCount.PlayerForOnScreen;
		
		// While off screen only layer 6 is weighted, hiding the normal and shield layers.
		if (playerForOnScreenState == false){
			playerForSmallAnimator.SetLayerWeight(0, 0f);
			playerForSmallAnimator.SetLayerWeight(1, 0f);
			playerForSmallAnimator.SetLayerWeight(2, 0f);
			playerForSmallAnimator.SetLayerWeight(3, 0f);
			playerForSmallAnimator.SetLayerWeight(4, 0f);
			playerForSmallAnimator.SetLayerWeight(5, 0f);
			playerForSmallAnimator.SetLayerWeight(6, 1f);
		}
		
		// Guarded by PlayerForOnScreen so death triggers once; the coroutine only waits and
		// changes nothing.
		if (ScoreCount.PlayerForHealth <= 0f && ScoreCount.PlayerForOnScreen){
			spriteReset = false;
			StartCoroutine(revivePlayer());
			ScoreCount.PlayerForOnScreen = false;
		}
		
		// Respawn restores side view and the base layer, and restarts lifeTimer so the 10-second
		// unresponsive window begins.
		if (returnTimer <= 0f && ScoreCount.PlayerForOnScreen == false && ScoreCount.PlayerForLives > 0){
			ScoreCount.PlayerForOnScreen = true;
			spriteReset = true;
			returnTimer = 5f;
			lifeTimer = 0;
			changePlayerForSmallState(0);
			playerForSmallAnimator.SetLayerWeight(0, 1f);
			playerForSmallAnimator.SetLayerWeight(1, 0f);
			playerForSmallAnimator.SetLayerWeight(2, 0f);
			playerForSmallAnimator.SetLayerWeight(3, 0f);
			playerForSmallAnimator.SetLayerWeight(4, 0f);
			playerForSmallAnimator.SetLayerWeight(5, 0f);
			playerForSmallAnimator.SetLayerWeight(6, 0f);
		}
		
		// Animation restoration condition check
		if (lifeTimer <= 0.25f && ScoreCount.PlayerForOnScreen){
			changePlayerForSmallState(0);
			playerForSmallAnimator.SetLayerWeight(0, 1f);
			playerForSmallAnimator.SetLayerWeight(1, 0f);
			playerForSmallAnimator.SetLayerWeight(2, 0f);
			playerForSmallAnimator.SetLayerWeight(3, 0f);
			playerForSmallAnimator.SetLayerWeight(4, 0f);
			playerForSmallAnimator.SetLayerWeight(5, 0f);
			playerForSmallAnimator.SetLayerWeight(6, 0f);
		}
		
		if (lifeTimer <= 0.25f && ScoreCount.PlayerForOnScreen){
			changePlayerForSmallState(0);
			playerForSmallAnimator.SetLayerWeight(0, 1f);
			playerForSmallAnimator.SetLayerWeight(1, 0f);
			playerForSmallAnimator.SetLayerWeight(2, 0f);
			playerForSmallAnimator.SetLayerWeight(3, 0f);
			playerForSmallAnimator.SetLayerWeight(4, 0f);
			playerForSmallAnimator.SetLayerWeight(5, 0f);
			playerForSmallAnimator.SetLayerWeight(6, 0f);
		}
		
		// Sets the player for moving criteria
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause || ScoreCount.battleModePaused){
			playerForMoving = false;
		}
		
		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause && !ScoreCount.battleModePaused){
			playerForMoving = true;
		}
	
		// Called after the death and respawn blocks so shield layers win whenever the ship is on
		// screen.
		ChangeShieldAnimationLayer();

		// SHIELDS*************//		
		// If Your out of shield cell count, it will change back.
		if (ScoreCount.PlayerForShieldCount[1] <= 0 && ScoreCount.PlayerForShieldBool[1] == true){
			ScoreCount.PlayerForShieldBool[1] = false;
		}
		
		// Phase shield runs only while cells remain; once spent, the ship returns to full opacity.
		if (ScoreCount.PlayerForShieldBool[2] && ScoreCount.PlayerForShieldCount[2] > 0) {
			PhaseShieldActive();
		}
		
		if (ScoreCount.PlayerForShieldBool[2] && ScoreCount.PlayerForShieldCount[2] <= 0) {
			ScoreCount.PlayerForShieldBool[2] = false;
			changeShip.color = new Color(1f, 1f, 1f, 1f);
		}
	}// End of Update
	
	/// <summary>
	/// Picks exactly one of layers 1..5 by slot 1 cell count: above 50 uses 5, 26-50 uses 4, 11-25
	/// uses 3, 6-10 uses 2, 1-5 uses 1. Skipped entirely while off screen.
	/// </summary>
	private void ChangeShieldAnimationLayer(){
		// Small Ship Shielding Animation Layer
		if (ScoreCount.PlayerForShieldBool[1]){ // Shield is Active
			if (ScoreCount.PlayerForShieldCount[1] > 50 && playerForOnScreenState == true){
				playerForSmallAnimator.SetLayerWeight(0, 0f);
				playerForSmallAnimator.SetLayerWeight(1, 0f);
				playerForSmallAnimator.SetLayerWeight(2, 0f);
				playerForSmallAnimator.SetLayerWeight(3, 0f);
				playerForSmallAnimator.SetLayerWeight(4, 0f);
				playerForSmallAnimator.SetLayerWeight(5, 1f);
				playerForSmallAnimator.SetLayerWeight(6, 0f);
			}
			if (ScoreCount.PlayerForShieldCount[1] <= 50 && ScoreCount.PlayerForShieldCount[1] > 25 && playerForOnScreenState == true){ // change shield colour
				playerForSmallAnimator.SetLayerWeight(0, 0f);
				playerForSmallAnimator.SetLayerWeight(1, 0f);
				playerForSmallAnimator.SetLayerWeight(2, 0f);
				playerForSmallAnimator.SetLayerWeight(3, 0f);
				playerForSmallAnimator.SetLayerWeight(4, 1f);
				playerForSmallAnimator.SetLayerWeight(5, 0f);
				playerForSmallAnimator.SetLayerWeight(6, 0f);
			}
			if (ScoreCount.PlayerForShieldCount[1] <= 25 && ScoreCount.PlayerForShieldCount[1] > 10 && playerForOnScreenState == true){ // change shield colour
				playerForSmallAnimator.SetLayerWeight(0, 0f);
				playerForSmallAnimator.SetLayerWeight(1, 0f);
				playerForSmallAnimator.SetLayerWeight(2, 0f);
				playerForSmallAnimator.SetLayerWeight(3, 1f);
				playerForSmallAnimator.SetLayerWeight(4, 0f);
				playerForSmallAnimator.SetLayerWeight(5, 0f);
				playerForSmallAnimator.SetLayerWeight(6, 0f);
			}
			if (ScoreCount.PlayerForShieldCount[1] <= 10 && ScoreCount.PlayerForShieldCount[1] > 5 && playerForOnScreenState == true){ // change shield colour
				playerForSmallAnimator.SetLayerWeight(0, 0f);
				playerForSmallAnimator.SetLayerWeight(1, 0f);
				playerForSmallAnimator.SetLayerWeight(2, 1f);
				playerForSmallAnimator.SetLayerWeight(3, 0f);
				playerForSmallAnimator.SetLayerWeight(4, 0f);
				playerForSmallAnimator.SetLayerWeight(5, 0f);
				playerForSmallAnimator.SetLayerWeight(6, 0f);
			}
			if (ScoreCount.PlayerForShieldCount[1] <= 5 && ScoreCount.PlayerForShieldCount[1] > 0 && playerForOnScreenState == true){ // change shield colour
				playerForSmallAnimator.SetLayerWeight(0, 0f);
				playerForSmallAnimator.SetLayerWeight(1, 1f);
				playerForSmallAnimator.SetLayerWeight(2, 0f);
				playerForSmallAnimator.SetLayerWeight(3, 0f);
				playerForSmallAnimator.SetLayerWeight(4, 0f);
				playerForSmallAnimator.SetLayerWeight(5, 0f);
				playerForSmallAnimator.SetLayerWeight(6, 0f);
			}	
		}// End of Shields True
		
		// No Shield Check
		if (ScoreCount.PlayerForShieldBool[1] == false && playerForOnScreenState == true){ // restesst back to body color
			playerForSmallAnimator.SetLayerWeight(0, 1f);
			playerForSmallAnimator.SetLayerWeight(1, 0f);
			playerForSmallAnimator.SetLayerWeight(2, 0f);
			playerForSmallAnimator.SetLayerWeight(3, 0f);
			playerForSmallAnimator.SetLayerWeight(4, 0f);
			playerForSmallAnimator.SetLayerWeight(5, 0f);
			playerForSmallAnimator.SetLayerWeight(6, 0f);
		}
	}
	
	private void changePlayerForSmallState(int playerForSmallState){
		// Skipping repeats avoids re-setting the animator parameter each frame; values outside
		// 0..3 are still stored without setting the parameter.
		if (currentPlayerForSmallAnimState == playerForSmallState){ // removes cluttered call repeats
			return; // no change state
		}
		switch(playerForSmallState){
		case 0: // Side
			playerForSmallAnimator.SetInteger("playerForChangeState", 0);
			break;
		case 1: // Top
			playerForSmallAnimator.SetInteger("playerForChangeState", 1); 
			break;
		case 2: // Flip
			playerForSmallAnimator.SetInteger("playerForChangeState", 2);
			break;
		case 3: // Bottom
			playerForSmallAnimator.SetInteger("playerForChangeState", 3); 
			break;
		}
		
		currentPlayerForSmallAnimState = playerForSmallState;
	}
	
	IEnumerator revivePlayer(){
		yield return new WaitForSeconds(5);
	}

	/// <summary>
	/// Spends one slot 2 cell per whole second elapsed, keeping the fraction. Alpha is
	/// cos(t*8)*0.5+1.0, ranging 0.5 to 1.5, which Unity treats as at least half opaque.
	/// </summary>
	private void PhaseShieldActive() {
		phaseShieldCount += Time.deltaTime;
		if (phaseShieldCount > 1f) {
			ScoreCount.PlayerForShieldCount[2] -= (int) phaseShieldCount;
			phaseShieldCount -= (int) phaseShieldCount;
		}
		phaseShieldCosine += Time.deltaTime * 8f;
		phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
		changeShip.color = new Color(1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
	}
}
