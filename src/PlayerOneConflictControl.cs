/*
 * Runs player one's small ship in conflict mode each frame: it chooses the sprite and animator
 * controller from conflictModeCount.cyloPlayerCount[0,0], steps the ship through four orientations
 * on bumper presses, and drives timers for energy, health absorption, armor and phase shields.
 * Nearly all game state lives in static fields of ScoreCount and conflictModeCount that this
 * component reads and writes every frame, so other scripts see its results and can steer it.
 * Orientation is requested through changePlayerOneSmallState and read back from the animator's
 * current state name into four flags. ChangeShieldAnimationLayer then picks which one of animator
 * layers 0 to 6 has full weight.
 */
using UnityEngine;
using System.Collections;

public class PlayerOneConflictControl : MonoBehaviour {
	/// <summary>
	/// Static, so every instance of this component shares one renderer reference: the one assigned
	/// by the most recently run Start, which is also the renderer PhaseShieldActive tints.
	/// </summary>
	static SpriteRenderer changeShip;
	public Sprite PlayerOneConflictGreen;
	public Sprite PlayerOneConflictBlue;
	bool isPlayerOneSmallTop;
	bool isPlayerOneSmallFlip;
	bool isPlayerOneSmallBottom;
	Animator playerOneSmallAnimator;
	/// <summary>
	/// Orientation codes passed to changePlayerOneSmallState; each is sent unchanged as the
	/// animator integer conflictShipChangeState.
	/// </summary>
	const int playerOneSmallSideIdle = 0;
	const int playerOneSmallTopIdle = 1;
	const int playerOneSmallFlipIdle = 2;
	const int playerOneSmallBottomIdle = 3;
	/// <summary>
	/// Last code sent to the animator, so repeated requests for the same orientation are dropped;
	/// it starts at 0 to match the side orientation the flags start in.
	/// </summary>
	int currentPlayerOneSmallAnimState = 0;
	/// <summary>
	/// Copied from the transform at the start of every Update so other scripts can read the ship's
	/// position without a reference to it.
	/// </summary>
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;
	public float speed = 400f;
	public float p1ConflictFlipRotation;
	public float ztimer;
	bool isPlayerOneSmallSide = true;
	public float ztimeBetweenInputs = 0.15f;
	bool playerOneOnScreenState = true;
	public float deadZone = 0.15f;
	bool spriteReset;
	float energyRechargeTimer = 1;
	float healthAbsorberTimer = 1;
	float returnTimer = 5;
	/// <summary>
	/// Seconds since the ship last returned to the screen. Starting at 9 means
	/// PlayerOneHealthSwitch turns true about one second after the scene starts instead of ten.
	/// </summary>
	float lifeTimer = 9;
	/// <summary>
	/// phaseShieldCount holds the fraction of a second not yet charged to the phase shield;
	/// phaseShieldCosine is the running angle of the opacity pulse.
	/// </summary>
	float phaseShieldCount;
	float phaseShieldCosine;
	float phaseShieldCosOpacity;
	bool playerOneMoving = true;
	int homeCylo;

	void Start () {
		p1ConflictFlipRotation = 1; // This sets the initial ship orientation so the conflict mode ui looks the same as colony mode.

		changeShip = GetComponent<SpriteRenderer> ();

		playerOneSmallAnimator = GetComponent<Animator> ();

		// Only values 1 and 2 change anything; any other value keeps the sprite and controller
		// already on the object.
		if (conflictModeCount.cyloPlayerCount [0 , 0] == 1) {
			changeShip.sprite = PlayerOneConflictGreen;
			playerOneSmallAnimator.runtimeAnimatorController =  Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		
		if (conflictModeCount.cyloPlayerCount [0 , 0] == 2) {
			changeShip.sprite = PlayerOneConflictBlue;
			playerOneSmallAnimator.runtimeAnimatorController =  Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
	}

	void Update () {
		playerXpos = this.transform.position.x;
		playerYpos = this.transform.position.y;
		playerZpos = this.transform.position.z;
		lifeTimer += Time.deltaTime;

		if (lifeTimer <= 10) { // This makes sure the player ship sprite doesnt redraw while dying.
			ScoreCount.PlayerOneHealthSwitch = false;
		} else if (lifeTimer > 10) {
			ScoreCount.PlayerOneHealthSwitch = true;
		}
		
		// Repeats Start's choice every frame, so a change to cyloPlayerCount[0,0] during the match
		// swaps the controller.
		if (conflictModeCount.cyloPlayerCount [0 , 0] == 1) {
			playerOneSmallAnimator.runtimeAnimatorController =  Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}

		if (conflictModeCount.cyloPlayerCount [0 , 0] == 2) {
			playerOneSmallAnimator.runtimeAnimatorController =  Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}

		// playerOneMoving is recomputed from the pause flags near the end of Update, so pausing
		// blocks bumper input from the following frame on.
		if (playerOneMoving) {
			if (Input.GetButtonDown ("Left Bumper") && conflictModeCount.cyloPlayerCount [0 , 1] == 3) { // Controls small P1 ship rotation left.
				// The rotation cycles through 1 to 4: at 1 a left press gives 0, the clamp keeps
				// 0, and it wraps to 4; an out-of-range value is first clamped into 0 to 4.
				ScoreCount.PlayerFlipRotation -= 1;
				ztimer = ztimeBetweenInputs; // This makes sure the inputs dont get read too quickly & fast mess up the enhanced animations.
				ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 0, 4);

				if (ScoreCount.PlayerFlipRotation == 0) {
					ScoreCount.PlayerFlipRotation = 4;
				}

				// Exactly one of the four flags is true at any time, so only one branch fires.
				// Left presses step Side, Bottom, Flip, Top and back to Side; off screen the
				// rotation value still changes but no orientation is requested.
				if (isPlayerOneSmallSide && playerOneOnScreenState) { // The following statements check what the ship animation state is & then perform the indicated orientation.
					changePlayerOneSmallState (3);
				}
				
				if (isPlayerOneSmallBottom && playerOneOnScreenState) {
					changePlayerOneSmallState (2);
				}
				
				if (isPlayerOneSmallFlip && playerOneOnScreenState) {
					changePlayerOneSmallState (1);
				}
				
				if (isPlayerOneSmallTop && playerOneOnScreenState) {
					changePlayerOneSmallState (0);
				}
			}
			
			if (Input.GetButtonDown ("Right Bumper") && conflictModeCount.cyloPlayerCount [0 , 1] == 3) { // Controls small P1 ship rotation right.
				// Mirror of the left press: at 4 a right press gives 5, which wraps to 1.
				ScoreCount.PlayerFlipRotation += 1;
				ztimer = ztimeBetweenInputs; // This makes sure the inputs dont get read too quickly & fast mess up the enhanced animations.
				ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 1, 5);

				if (ScoreCount.PlayerFlipRotation == 5) {
					ScoreCount.PlayerFlipRotation = 1;
				}

				// Right presses step the other way: Side, Top, Flip, Bottom and back to Side.
				if (isPlayerOneSmallSide && playerOneOnScreenState) { // The following statements check what the ship animation state is & then perform the indicated orientation.
					changePlayerOneSmallState (1);
				}
				
				if (isPlayerOneSmallBottom && playerOneOnScreenState) {
					changePlayerOneSmallState (0);
				}
				
				if (isPlayerOneSmallFlip && playerOneOnScreenState) {
					changePlayerOneSmallState (3);
				}
				
				if (isPlayerOneSmallTop && playerOneOnScreenState) {
					changePlayerOneSmallState (2);
				}
			}
		}

		// The flags follow the animator, not the last request, and noSpriteAnim counts as side. If
		// no state name matches, for example during a transition, the flags keep last frame's
		// values.
		if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Side") || playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim")) { // The following statements are checking what the current P1 ship animation orientation is.
			isPlayerOneSmallSide = true;
			isPlayerOneSmallBottom = false;
			isPlayerOneSmallFlip = false;
			isPlayerOneSmallTop = false;
		}
		
		if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Top")) {
			isPlayerOneSmallSide = false;
			isPlayerOneSmallBottom = false;
			isPlayerOneSmallFlip = false;
			isPlayerOneSmallTop = true;
		}
		
		if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Flip")) {
			isPlayerOneSmallSide = false;
			isPlayerOneSmallBottom = false;
			isPlayerOneSmallFlip = true;
			isPlayerOneSmallTop = false;
		}
		
		if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Bottom")) {
			isPlayerOneSmallSide = false;
			isPlayerOneSmallBottom = true;
			isPlayerOneSmallFlip = false;
			isPlayerOneSmallTop = false;
		}

		// Counts the input gap down to 0 and holds it there.
		if (ztimer > 0) {
			ztimer -= Time.deltaTime;
		} else{
			ztimer = 0;
		}
		
		energyRechargeTimer -= Time.deltaTime;
		// Every 0.75 s: with PlayerOneEnergySwitch below 2 energy rises 2.5, with it at 2 energy
		// falls 2.5. A full recharge from 0 takes 40 steps, 30 seconds; at 98 the second branch
		// snaps it to 100.
		if (energyRechargeTimer <= 0) { // This block limits the energy value between 0 & 100.
			if (ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy <= 97.5f) {
				ScoreCount.PlayerOneEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy > 97.5f) {
				ScoreCount.PlayerOneEnergy = 100;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy >= 2.5f) {
				ScoreCount.PlayerOneEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			// Draining from 5: one step leaves 2.5, which is not below 2.5; the next step reaches
			// 0 above, and this branch then runs on the same tick, setting the switch to 1, or to
			// 0 when cheatEverBurn is set.
			if (ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy < 2.5f) {
				ScoreCount.PlayerOneEnergy = 0;
				if (ScoreCount.cheatEverBurn == false) {
					ScoreCount.PlayerOneEnergySwitch = 1;
				}
				if (ScoreCount.cheatEverBurn == true) {
					ScoreCount.PlayerOneEnergySwitch = 0;
				}
				energyRechargeTimer = 0.75f;
			}
		}

		// While the absorber is on, every 2 seconds health gains 5, capped at 100, and one charge
		// is spent; with 3 charges that is up to 15 health over about 6 seconds, after which the
		// absorber turns off.
		if (ScoreCount.PlayerOneShieldBool [3]) { // Health absorption - Limits the P1 health between 0 & 100. Keeps the visual shield rings accurately updated.
			healthAbsorberTimer -= Time.deltaTime;
			if (healthAbsorberTimer <= 0) {
				if (ScoreCount.PlayerOneHealth <= 95) {

					ScoreCount.PlayerOneHealth += 5;
					healthAbsorberTimer = 2;
					ScoreCount.PlayerOneShieldCount [3] -= 1;
				}
				
				else if (ScoreCount.PlayerOneHealth > 95) {
					ScoreCount.PlayerOneHealth = 100;
					healthAbsorberTimer = 2;
					ScoreCount.PlayerOneShieldCount [3] -= 1;
				}

				if (ScoreCount.PlayerOneShieldCount [3] == 0) {
					ScoreCount.PlayerOneShieldBool [3] = false;
				}
			}
		}

		returnTimer -= Time.deltaTime;
		// Read once here, so the rest of this frame, including ChangeShieldAnimationLayer, works
		// from one value; changes to PlayerOneOnScreen further down reach the layers on the next
		// frame.
		playerOneOnScreenState = ScoreCount.PlayerOneOnScreen;

		if (playerOneOnScreenState == false) {
			playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (6, 1.0f);
		}

		// Clearing PlayerOneOnScreen keeps this block from running again while health stays at or
		// below 0.
		if (conflictModeCount.cyloPlayerHealth [0] <= 0 && ScoreCount.PlayerOneOnScreen) {
			spriteReset = false;
			StartCoroutine (revivePlayer());
			ScoreCount.PlayerOneOnScreen = false;
		}

		// A return restarts lifeTimer, which keeps PlayerOneHealthSwitch false for the next 10
		// seconds and forces the side orientation for the first 0.25 s.
		if (returnTimer <= 0 && ScoreCount.PlayerOneOnScreen == false && ScoreCount.PlayerOneLives > 0) { // Reboot the small P1 ship.
			ScoreCount.PlayerOneOnScreen = true;
			spriteReset = true;
			returnTimer = 5;
			lifeTimer = 0;
			changePlayerOneSmallState(0);
		}

		// For the first quarter second after a return the side orientation is requested every
		// frame, so a press in that window cannot leave the ship turned.
		if (lifeTimer <= 0.25f && ScoreCount.PlayerOneOnScreen) { // This makes sure the P1 ship's stats are reset to prevent flip/energy manipulation.
			changePlayerOneSmallState (0);
		}

		if (lifeTimer <= 0.25f && ScoreCount.PlayerOneOnScreen) {
			changePlayerOneSmallState (0);
		}

		// Either pause flag stops bumper input; both must be clear to resume.
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true) { // This pauses or starts player one movement.
			playerOneMoving = false;
		}

		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) {
			playerOneMoving = true;
		}

		ChangeShieldAnimationLayer ();

		// ChangeShieldAnimationLayer has already run this frame, so on the frame the armor count
		// reaches 0 the ring layers stay as they were and layer 0 takes over on the next frame.
		if (ScoreCount.PlayerOneShieldCount[1] <= 0 && ScoreCount.PlayerOneShieldBool[1]) { // Deactivate/destroying the P1 armor shield.
			ScoreCount.PlayerOneShieldBool[1] = false;
		}
		
		// The phase shield spends one charge per second while active; when the charges run out the
		// tint is reset to opaque white.
		if (ScoreCount.PlayerOneShieldBool[2] && ScoreCount.PlayerOneShieldCount[2] > 0) {
			PhaseShieldActive ();
		}

		if (ScoreCount.PlayerOneShieldBool[2] && ScoreCount.PlayerOneShieldCount[2] <= 0) {
			ScoreCount.PlayerOneShieldBool[2] = false;
			changeShip.color = new Color (1f, 1f, 1f, 1f);
		}

		// Outside mode 3 the bumpers are ignored and the side orientation is requested every
		// frame; the cached code makes repeat calls do nothing.
		if (conflictModeCount.cyloPlayerCount [0 , 1] != 3) { // This makes sure the player one ship reverts back to normal setting after death. 
			changePlayerOneSmallState (0);
		}
	}

	void ChangeShieldAnimationLayer () { // This control the armor shield ring animations.
		if (conflictModeCount.cyloPlayerCount [0 , 1] == 3) {
			if (ScoreCount.PlayerOneShieldBool[1]) {
				// Armor bands pick one layer: above 50 layer 5, 26 to 50 layer 4, 11 to 25 layer
				// 3, 6 to 10 layer 2, 1 to 5 layer 1, so a count of 30 shows layer 4. At 0 or
				// below no band matches and the weights stay as they were.
				if (ScoreCount.PlayerOneShieldCount [1] > 50 && playerOneOnScreenState) {
					playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (5, 1.0f);
					playerOneSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				
				if (ScoreCount.PlayerOneShieldCount [1] <= 50 && ScoreCount.PlayerOneShieldCount [1] > 25 && playerOneOnScreenState) {
					playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (4, 1.0f);
					playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				
				if (ScoreCount.PlayerOneShieldCount [1] <= 25 && ScoreCount.PlayerOneShieldCount [1] > 10 && playerOneOnScreenState) {
					playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (3, 1.0f);
					playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				
				if (ScoreCount.PlayerOneShieldCount [1] <= 10 && ScoreCount.PlayerOneShieldCount [1] > 5 && playerOneOnScreenState) {
					playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (2, 1.0f);
					playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (6, 0.0f);
				}
				
				if (ScoreCount.PlayerOneShieldCount [1] <= 5 && ScoreCount.PlayerOneShieldCount [1] > 0 && playerOneOnScreenState) {
					playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (1, 1.0f);
					playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
					playerOneSmallAnimator.SetLayerWeight (6, 0.0f);
				}
			}
			
			// With no armor, layer 0 alone has full weight, but only while the ship is on screen.
			if (!ScoreCount.PlayerOneShieldBool [1] && playerOneOnScreenState) {
				playerOneSmallAnimator.SetLayerWeight (0, 1.0f);
				playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
				playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
				playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
				playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
				playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
				playerOneSmallAnimator.SetLayerWeight (6, 0.0f);
			}
		}

		// Outside mode 3 layer 6 alone has full weight, whatever the shield or screen state.
		if (conflictModeCount.cyloPlayerCount [0 , 1] != 3) { // Turns off any lingering player one ship shields after death.
			playerOneSmallAnimator.SetLayerWeight (0, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (1, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (2, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (3, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (4, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (5, 0.0f);
			playerOneSmallAnimator.SetLayerWeight (6, 1.0f);
		}
	}

	void changePlayerOneSmallState(int playerOneSmallState) { // Controls the animation orientations. 
		// Requests matching the cached code are ignored, so calling this every frame only reaches
		// the animator on a change.
		if (currentPlayerOneSmallAnimState == playerOneSmallState) {
			return;
		}
		
		// A value outside 0 to 3 sends nothing to the animator but is still cached, so a later
		// request for the same value is ignored too.
		switch (playerOneSmallState) {
		case playerOneSmallSideIdle:
			playerOneSmallAnimator.SetInteger ("conflictShipChangeState", 0);
			break;
		case playerOneSmallTopIdle:
			playerOneSmallAnimator.SetInteger ("conflictShipChangeState", 1);
			break;
		case playerOneSmallFlipIdle:
			playerOneSmallAnimator.SetInteger ("conflictShipChangeState", 2);
			break;
		case playerOneSmallBottomIdle:
			playerOneSmallAnimator.SetInteger ("conflictShipChangeState", 3);
			break;
		}
		currentPlayerOneSmallAnimState = playerOneSmallState;
	}

	IEnumerator revivePlayer() {
		yield return new WaitForSeconds (5);
	}

	void PhaseShieldActive () { // This activates the phase shield.
		// Whole seconds are charged to shield count 2 and the fraction kept: at 1.3 seconds
		// accumulated, one charge is spent and 0.3 carries over.
		phaseShieldCount += Time.deltaTime;
		if (phaseShieldCount > 1) {
			ScoreCount.PlayerOneShieldCount [2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		// The angle grows 8 radians per second, a pulse of about 0.79 s, and alpha swings between
		// 0.5 and 1.5; the angle is never reset, so each activation picks up mid-pulse.
		phaseShieldCosine += Time.deltaTime * 8;
		phaseShieldCosOpacity = Mathf.Cos (phaseShieldCosine) * .5f + .5f;
		changeShip.color = new Color (1f, 1f, 1f, phaseShieldCosOpacity + .5f);
	}
}
