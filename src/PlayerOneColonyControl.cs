/*
 * Drives player one's colony-mode ship each frame, reading and writing shared static state in
 * ScoreCount. Update publishes the ship's position and turns bumper presses into a wrapped
 * rotation index and an animator state request. It then reads the animator's current state back
 * into four facing flags, which pick the next press's target. It also runs energy recharge or
 * drain, the healing and phase shields, and death and return. ChangeShieldAnimationLayer gives one
 * animator layer full weight by shield strength, and changePlayerOneSmallState writes the animator
 * integer only on change.
 */
using UnityEngine;
using System.Collections;

public class PlayerOneColonyControl : MonoBehaviour {

	public float speed = 400.0f;
	private static SpriteRenderer changeShip;
	public Sprite PlayerOneColonyGreen;
	public Sprite PlayerOneColonyBlue;
	private bool isPlayerOneSmallSide = true;
	private bool isPlayerOneSmallTop;
	private bool isPlayerOneSmallFlip;
	private bool isPlayerOneSmallBottom;
	private bool playerOneOnScreenState = true;
	public float ztimeBetweenInputs = 0.15f;
	public float deadZone = 0.15f;
	private Animator playerOneSmallAnimator;
	private float energyRechargeTimer = 1.0f;
	private float healthAbsorberTimer = 1.0f;
	/// <summary>
	/// Counts down every frame, on screen or not, and is reset to 5 only when the ship returns.
	/// </summary>
	private float returnTimer = 5.0f;
	/// <summary>
	/// Starting at 9 keeps the health switch false for only about the first second. Each return
	/// zeroes it, which gives ten seconds.
	/// </summary>
	private float lifeTimer = 9.0f;
	private bool playerOneMoving = true;
	private const int playerOneSmallSideIdle = 0;
	private const int playerOneSmallTopIdle = 1;
	private const int playerOneSmallFlipIdle = 2;
	private const int playerOneSmallBottomIdle = 3;
	private int currentPlayerOneSmallAnimState;
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;
	public float p1ColonyFlipRotation;
	public float ztimer;

	private bool spriteReset;
	private float phaseShieldCount;
	private float phaseShieldCosine;
	private float phaseShieldCosOpacity;
	private int homeCylo;

	// Use this for initialization
	void Start () {
		p1ColonyFlipRotation = 1;
		changeShip = GetComponent<SpriteRenderer> ();
		playerOneSmallAnimator = GetComponent<Animator>();
		// This class relies on the loaded controller having the playerOneChangeState integer,
		// states named Side, Top, Flip, Bottom and noSpriteAnim, and layers 0 to 6.
		playerOneSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;

	}
	
	// Update is called once per frame
	void Update () {
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;
		lifeTimer += Time.deltaTime;

		if(lifeTimer <= 10) {
			ScoreCount.PlayerOneHealthSwitch = false;
		}
		if(lifeTimer > 10) {
			ScoreCount.PlayerOneHealthSwitch = true;
		}

		// Bumpers are read only while neither pause flag is set. The timers below keep running
		// while paused.
		if(playerOneMoving) {
			if(Input.GetButtonDown("Left Bumper")) {
				// Left steps the index down through 4, 3, 2, 1. From 1 it reaches 0, which is
				// replaced by 4.
				ScoreCount.PlayerFlipRotation --;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp(ScoreCount.PlayerFlipRotation, 0, 4);
					if(ScoreCount.PlayerFlipRotation == 0) {
					ScoreCount.PlayerFlipRotation = 4;
				}
				// Exactly one facing flag is true, and these calls leave the flags alone, so at
				// most one branch fires per press. Left sends side to 3, bottom to 2, flip to 1
				// and top to 0.
				if(isPlayerOneSmallSide && playerOneOnScreenState) {
					changePlayerOneSmallState(3);
				}
				if(isPlayerOneSmallBottom && playerOneOnScreenState) {
					changePlayerOneSmallState(2);
				}
				if(isPlayerOneSmallFlip && playerOneOnScreenState) {
					changePlayerOneSmallState(1);
				}
				if(isPlayerOneSmallTop && playerOneOnScreenState) {
					changePlayerOneSmallState(0);
				}
			}
			if(Input.GetButtonDown("Right Bumper")) {
				// Right steps up and wraps: from 4 it reaches 5, which becomes 1. The clamp first
				// pulls any out-of-range value into 1 to 5.
				ScoreCount.PlayerFlipRotation ++;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp(ScoreCount.PlayerFlipRotation, 1, 5);
				if(ScoreCount.PlayerFlipRotation == 5) {
					ScoreCount.PlayerFlipRotation = 1;
				}
				if(isPlayerOneSmallSide && playerOneOnScreenState) {
					changePlayerOneSmallState(1);
				}
				if(isPlayerOneSmallBottom && playerOneOnScreenState) {
					changePlayerOneSmallState(0);
				}
				if(isPlayerOneSmallFlip && playerOneOnScreenState) {
					changePlayerOneSmallState(3);
				}
				if(isPlayerOneSmallTop && playerOneOnScreenState) {
					changePlayerOneSmallState(2);
				}
			}
		}
		// Flags come from layer 0's current animator state rather than from the last request, and
		// noSpriteAnim counts as side. If no name matches, the flags keep their old values.
		if(playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Side") || playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim")) {
			isPlayerOneSmallSide = true;
			isPlayerOneSmallBottom = false;
			isPlayerOneSmallFlip = false;
			isPlayerOneSmallTop = false;
		}
		if(playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Top")) {
			isPlayerOneSmallSide = false;
			isPlayerOneSmallBottom = false;
			isPlayerOneSmallFlip = false;
			isPlayerOneSmallTop = true;
		}
			if(playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Flip")) {
			isPlayerOneSmallSide = false;
			isPlayerOneSmallBottom = false;
			isPlayerOneSmallFlip = true;
			isPlayerOneSmallTop = false;
		}
		if(playerOneSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Bottom")) {
			isPlayerOneSmallSide = false;
			isPlayerOneSmallBottom = true;
			isPlayerOneSmallFlip = false;
			isPlayerOneSmallTop = false;
		}
		if(ztimer > 0) {
			ztimer -= Time.deltaTime;
		}
		else {
			ztimer = 0;
		}

		// Each 0.75-second tick moves energy by 2.5: up while PlayerOneEnergySwitch is below 2,
		// and down when it equals 2.
		energyRechargeTimer -= Time.deltaTime;
		if(energyRechargeTimer <= 0) {
			if(ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy <= 97.5f) {
				ScoreCount.PlayerOneEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
				}
                // Runs after the add above in the same tick, so 96 becomes 98.5 and is then set to
                // 100.
                if(ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy > 97.5f)
                {
                    ScoreCount.PlayerOneEnergy = 100f;
                    energyRechargeTimer = 0.75f;
                }
			if(ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy >= 2.5f) {
				ScoreCount.PlayerOneEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			// Also runs after the subtraction in the same tick. For example, 4 drops to 1.5 and
			// then to 0, and the switch becomes 1, or 0 under cheatEverBurn.
			if(ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy < 2.5f) {
				ScoreCount.PlayerOneEnergy = 0;
				if(!ScoreCount.cheatEverBurn) {
					ScoreCount.PlayerOneEnergySwitch = 1;
				}
				if(ScoreCount.cheatEverBurn) {
					ScoreCount.PlayerOneEnergySwitch = 0;
				}
				energyRechargeTimer = 0.75f;
			}
		}
		// Slot 3 heals 5 health every 2 seconds, capped at 100. Its timer pauses while the slot is
		// off and is not reset when the slot ends.
		if(ScoreCount.PlayerOneShieldBool[3]) {
			healthAbsorberTimer -= Time.deltaTime;
			if(healthAbsorberTimer <= 0) {
			if(ScoreCount.PlayerOneHealth <= 95) {
				ScoreCount.PlayerOneHealth += 5;
				healthAbsorberTimer = 2f;
				ScoreCount.PlayerOneShieldCount[3] -= 1;
				}
				// Checked only when the first branch did not run, so a tick spends one charge.
				else if(ScoreCount.PlayerOneHealth > 95) {
				ScoreCount.PlayerOneHealth = 100;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerOneShieldCount[3] -= 1;
				}
				if(ScoreCount.PlayerOneShieldCount[3] <= 0) {
					ScoreCount.PlayerOneShieldBool[3] = false;
				}
			}
		}
		returnTimer -= Time.deltaTime;
		// Cached before the death check below, so on the frame health reaches zero the shield
		// layers are still applied. Layer 6 can take effect only from the next frame.
		playerOneOnScreenState = ScoreCount.PlayerOneOnScreen;
		if(!playerOneOnScreenState) {
			playerOneSmallAnimator.SetLayerWeight(0, 0);
			playerOneSmallAnimator.SetLayerWeight(1, 0);
			playerOneSmallAnimator.SetLayerWeight(2, 0);
			playerOneSmallAnimator.SetLayerWeight(3, 0);
			playerOneSmallAnimator.SetLayerWeight(4, 0);
			playerOneSmallAnimator.SetLayerWeight(5, 0);
			playerOneSmallAnimator.SetLayerWeight(6, 1);
		}

		// PlayerOneLives is only read by this class, in the return check below, and never changed.
		if(ScoreCount.PlayerOneHealth <= 0 && ScoreCount.PlayerOneOnScreen) {
			spriteReset = false;
			StartCoroutine(revivePlayer());
			ScoreCount.PlayerOneOnScreen = false;
		}
		if(returnTimer <= 0 && !ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives > 0) {
			ScoreCount.PlayerOneOnScreen = true;
			spriteReset = true;
			returnTimer = 5f;
			lifeTimer = 0;
			changePlayerOneSmallState(0);
		}
		if(lifeTimer <= 0.25 && ScoreCount.PlayerOneOnScreen) {
			changePlayerOneSmallState(0);
		}
		if(lifeTimer <= 0.25 && ScoreCount.PlayerOneOnScreen) {
			changePlayerOneSmallState(0);
		}
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause) {
			playerOneMoving = false;
		}
		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause) {
			playerOneMoving = true;
		}
 
		// Layers are chosen before slot 1 is switched off below. A count that reaches zero
		// therefore keeps the previous layer for one frame, and layer 0 is restored after that.
		ChangeShieldAnimationLayer ();
		if(ScoreCount.PlayerOneShieldCount[1] <= 0 && ScoreCount.PlayerOneShieldBool[1]) {
			ScoreCount.PlayerOneShieldBool[1] = false;
		}
		if(ScoreCount.PlayerOneShieldBool[2] && ScoreCount.PlayerOneShieldCount[2] > 0) {
			PhaseShieldActive();
		}
		if(ScoreCount.PlayerOneShieldBool[2] && ScoreCount.PlayerOneShieldCount[2] <= 0) {
			ScoreCount.PlayerOneShieldBool[2] = false;
			changeShip.color = new Color(1f, 1f, 1f, 1f);
		}


	}
	/// <summary>
	/// Gives exactly one layer full weight. Counts above 50 use layer 5, above 25 layer 4, above 10
	/// layer 3, above 5 layer 2 and above 0 layer 1, so 30 selects layer 4. With slot 1 off, layer
	/// 0 is used. Nothing changes while off screen or at zero or below with the slot still on.
	/// </summary>
	void ChangeShieldAnimationLayer () {
		if (ScoreCount.PlayerOneShieldBool[1]) {
			if(ScoreCount.PlayerOneShieldCount[1] > 50 && playerOneOnScreenState) {
				playerOneSmallAnimator.SetLayerWeight(0, 0);
				playerOneSmallAnimator.SetLayerWeight(1, 0);
				playerOneSmallAnimator.SetLayerWeight(2, 0);
				playerOneSmallAnimator.SetLayerWeight(3, 0);
				playerOneSmallAnimator.SetLayerWeight(4, 0);
				playerOneSmallAnimator.SetLayerWeight(5, 1);
				playerOneSmallAnimator.SetLayerWeight(6, 0);
			}
			if(ScoreCount.PlayerOneShieldCount[1] <= 50 && ScoreCount.PlayerOneShieldCount[1] > 25 && playerOneOnScreenState) {
				playerOneSmallAnimator.SetLayerWeight(0, 0);
				playerOneSmallAnimator.SetLayerWeight(1, 0);
				playerOneSmallAnimator.SetLayerWeight(2, 0);
				playerOneSmallAnimator.SetLayerWeight(3, 0);
				playerOneSmallAnimator.SetLayerWeight(4, 1);
				playerOneSmallAnimator.SetLayerWeight(5, 0);
				playerOneSmallAnimator.SetLayerWeight(6, 0);
			}
			if(ScoreCount.PlayerOneShieldCount[1] <= 25 && ScoreCount.PlayerOneShieldCount[1] > 10 && playerOneOnScreenState) {
				playerOneSmallAnimator.SetLayerWeight(0, 0);
				playerOneSmallAnimator.SetLayerWeight(1, 0);
				playerOneSmallAnimator.SetLayerWeight(2, 0);
				playerOneSmallAnimator.SetLayerWeight(3, 1);
				playerOneSmallAnimator.SetLayerWeight(4, 0);
				playerOneSmallAnimator.SetLayerWeight(5, 0);
				playerOneSmallAnimator.SetLayerWeight(6, 0);
			}
			if(ScoreCount.PlayerOneShieldCount[1] <= 10 && ScoreCount.PlayerOneShieldCount[1] > 5 && playerOneOnScreenState) {
				playerOneSmallAnimator.SetLayerWeight(0, 0);
				playerOneSmallAnimator.SetLayerWeight(1, 0);
				playerOneSmallAnimator.SetLayerWeight(2, 1);
				playerOneSmallAnimator.SetLayerWeight(3, 0);
				playerOneSmallAnimator.SetLayerWeight(4, 0);
				playerOneSmallAnimator.SetLayerWeight(5, 0);
				playerOneSmallAnimator.SetLayerWeight(6, 0);
			}
			if(ScoreCount.PlayerOneShieldCount[1] <= 5 &&  ScoreCount.PlayerOneShieldCount[1] > 0 && playerOneOnScreenState) {
				playerOneSmallAnimator.SetLayerWeight(0, 0);
				playerOneSmallAnimator.SetLayerWeight(1, 1);
				playerOneSmallAnimator.SetLayerWeight(2, 0);
				playerOneSmallAnimator.SetLayerWeight(3, 0);
				playerOneSmallAnimator.SetLayerWeight(4, 0);
				playerOneSmallAnimator.SetLayerWeight(5, 0);
				playerOneSmallAnimator.SetLayerWeight(6, 0);
			}
			
		} else if(!ScoreCount.PlayerOneShieldBool[1] && playerOneOnScreenState) {
			playerOneSmallAnimator.SetLayerWeight(0, 1);
			playerOneSmallAnimator.SetLayerWeight(1, 0);
			playerOneSmallAnimator.SetLayerWeight(2, 0);
			playerOneSmallAnimator.SetLayerWeight(3, 0);
			playerOneSmallAnimator.SetLayerWeight(4, 0);
			playerOneSmallAnimator.SetLayerWeight(5, 0);
			playerOneSmallAnimator.SetLayerWeight(6, 0);
		}

	}
	/// <summary>
	/// Repeated requests for the last value written return early, and the cached value starts at 0,
	/// so an initial request for 0 is skipped. Values outside 0 to 3 skip the switch but are still
	/// recorded.
	/// </summary>
	void changePlayerOneSmallState (int playerOneSmallState)  {
		if (currentPlayerOneSmallAnimState == playerOneSmallState) {
			return;
		}
		switch (playerOneSmallState) {
		case 0:
			playerOneSmallAnimator.SetInteger("playerOneChangeState", 0);
			break;
		case 1:
			playerOneSmallAnimator.SetInteger("playerOneChangeState", 1);
			break;
		case 2:
			playerOneSmallAnimator.SetInteger("playerOneChangeState", 2);
			break;
		case 3:
			playerOneSmallAnimator.SetInteger("playerOneChangeState", 3);
			break;
		}
		currentPlayerOneSmallAnimState = playerOneSmallState;
	}
	IEnumerator revivePlayer () {
		yield return new WaitForSeconds(5);
	}
	/// <summary>
	/// Whole elapsed seconds are taken from the count and the fraction is kept. For example, 1.02
	/// removes 1 and leaves 0.02, while exactly 1.0 waits a frame.
	/// </summary>
	void PhaseShieldActive () {
		phaseShieldCount += Time.deltaTime;
		if (phaseShieldCount > 1) {
			ScoreCount.PlayerOneShieldCount[2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		// The phase advances 8 radians per second, about one pulse every 0.79 seconds. The alpha
		// written is the 0-to-1 opacity plus 0.5.
		phaseShieldCosine += Time.deltaTime * 8;
		phaseShieldCosOpacity = Mathf.Cos (phaseShieldCosine) * 0.5f + 0.5f;
		changeShip.color = new Color(1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
	}
}
