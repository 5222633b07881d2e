/*
 * Runs player five's ship in conflict mode. It chooses the sprite and animator controller from the
 * shared conflictModeCount table, turns bumper presses into a four-step flip rotation kept in
 * ScoreCount, and keeps the energy, health-absorber, phase-shield and respawn timers. All shared
 * state lives in static fields on ScoreCount and conflictModeCount, so other scripts read and
 * write the same values. Each Update reads the animator's current state back into four flags, and
 * those flags decide the next state a bumper press asks for. ChangeShieldAnimationLayer then picks
 * the one visible animator layer.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PlayerFivConflictControl : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance shares one renderer reference, and the last Start to run sets it.
	/// </summary>
	static SpriteRenderer changeShip;

public float speed = 400.0f;
	public Sprite PlayerFivConflictGreen;
	public Sprite PlayerFivConflictBlue;

	bool isPlayerFivSmallSide = true;
	bool isPlayerFivSmallTop;
	bool isPlayerFivSmallFlip;
	bool isPlayerFivSmallBottom;
	Animator playerFivSmallAnimator;

	const int playerFivSmallSideIdle = 0;
	const int playerFivSmallTopIdle = 1;
	const int playerFivSmallFlipIdle = 2;
	const int playerFivSmallBottomIdle = 3;
	int currentPlayerFivSmallAnimState;

	bool playerFivOnScreenState = true;

	/// <summary>
	/// Copied from the transform at the top of every Update so other scripts can read this ship's
	/// position.
	/// </summary>
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;

	public float p5ConflictFlipRotation;

	public float ztimer;
	public float ztimeBetweenInputs = 0.15f;

	public float deadZone = 0.15f;

	float energyRechargeTimer = 1.0f;
	float healthAbsorberTimer = 1.0f;

	float returnTimer = 5.0f;

	/// <summary>
	/// Starts at 9, so PlayerFivHealthSwitch turns true about one second in. A return resets it to
	/// 0, which keeps the switch false for 10 seconds.
	/// </summary>
	float lifeTimer = 9.0f;

	bool spriteReset;

	bool playerFivMoving = true;

	float phaseShieldCount;
	float phaseShieldCosine;
	float phaseShieldCosOpacity;

	void Start ()
	{
p5ConflictFlipRotation = 1;

		changeShip = GetComponent<SpriteRenderer> ();
		playerFivSmallAnimator = GetComponent<Animator> ();
		// A value of 1 gives the green sprite and green/red controller, and 2 gives the blue ones;
		// any other value keeps the prefab's look.
		if (conflictModeCount.cyloPlayerCount [4, 0] == 1) {
			changeShip.sprite = PlayerFivConflictGreen;
			playerFivSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		if (conflictModeCount.cyloPlayerCount [4, 0] == 2) {
			changeShip.sprite = PlayerFivConflictBlue;
			playerFivSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
	}

	void Update ()
	{
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;


		lifeTimer += Time.deltaTime;
		if (lifeTimer <= 10.0f) { ScoreCount.PlayerFivHealthSwitch = false; }
		else if (lifeTimer > 10.0f) { ScoreCount.PlayerFivHealthSwitch = true; }



		if (conflictModeCount.cyloPlayerCount [4, 0] == 1) {
			playerFivSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		if (conflictModeCount.cyloPlayerCount [4, 0] == 2) {
			playerFivSmallAnimator.runtimeAnimatorController = Resources.Load ("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}



	// Bumpers act only while unpaused and while cyloPlayerCount[4,1] is 3.
	if (playerFivMoving) {
			if (Input.GetButtonDown ("Left BumperP5") && conflictModeCount.cyloPlayerCount [4, 1] == 3) {
			ScoreCount.PlayerFivFlipRotation -= 1;
				ztimer = ztimeBetweenInputs;
			// From 1 the value drops to 0, the clamp keeps it there, and the next line turns it
			// into 4, so the rotation cycles 4, 3, 2, 1.
			ScoreCount.PlayerFivFlipRotation = Mathf.Clamp (ScoreCount.PlayerFivFlipRotation, 0, 4);
				if (ScoreCount.PlayerFivFlipRotation == 0) { ScoreCount.PlayerFivFlipRotation = 4; }

			// Only the one true flag matches, because changePlayerFivSmallState never touches
			// these flags. A left press therefore steps Side to Bottom, Bottom to Flip, Flip to
			// Top and Top to Side.
			if (isPlayerFivSmallSide && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallBottomIdle);
	}
			if (isPlayerFivSmallBottom && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallFlipIdle);
			}
			if (isPlayerFivSmallFlip && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallTopIdle);
			}
			if (isPlayerFivSmallTop && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallSideIdle);
			}
		}

			if (Input.GetButtonDown ("Right BumperP5") && conflictModeCount.cyloPlayerCount [4, 1] == 3) {
			ScoreCount.PlayerFivFlipRotation += 1;
				ztimer = ztimeBetweenInputs;
			// 4 becomes 5, which the clamp allows and the next line wraps to 1. A right press
			// steps Side to Top, Top to Flip, Flip to Bottom and Bottom to Side.
			ScoreCount.PlayerFivFlipRotation = Mathf.Clamp (ScoreCount.PlayerFivFlipRotation, 1, 5);
				if (ScoreCount.PlayerFivFlipRotation == 5) { ScoreCount.PlayerFivFlipRotation = 1; }

			if (isPlayerFivSmallSide && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallTopIdle);
			}
			if (isPlayerFivSmallBottom && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallSideIdle);
			}
			if (isPlayerFivSmallFlip && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallBottomIdle);
			}
			if (isPlayerFivSmallTop && playerFivOnScreenState) {
				changePlayerFivSmallState (playerFivSmallFlipIdle);
			}
		}
	}



		// The flags follow the state layer 0 is actually playing, not the requested one, so during
		// a transition the old state governs the next press. noSpriteAnim counts as Side.
		if (playerFivSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Side") || playerFivSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim")) {
			isPlayerFivSmallSide = true;
			isPlayerFivSmallBottom = false;
			isPlayerFivSmallFlip = false;
			isPlayerFivSmallTop = false;

		}
		if (playerFivSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Top"))
		{
			isPlayerFivSmallSide = false;
			isPlayerFivSmallBottom = false;
			isPlayerFivSmallFlip = false;
			isPlayerFivSmallTop = true;

		}
		if (playerFivSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Flip"))
		{
			isPlayerFivSmallSide = false;
			isPlayerFivSmallBottom = false;
			isPlayerFivSmallFlip = true;
			isPlayerFivSmallTop = false;
		}
		if (playerFivSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Bottom"))
		{
			isPlayerFivSmallSide = false;
			isPlayerFivSmallBottom = true;
			isPlayerFivSmallFlip = false;
			isPlayerFivSmallTop = false;
		}




		if (ztimer > 0f) { ztimer -= Time.deltaTime; } else { ztimer = 0f; }





		// Every 0.75 s energy moves by 2.5: up toward 100 while the switch is below 2, down toward
		// 0 at exactly 2. The checks are separate ifs, so one tick can hit two of them. For
		// example, 96 rises to 98.5 and is then set to 100, and 4 drains to 1.5 and is then set to
		// 0.
		energyRechargeTimer -= Time.deltaTime;
		if (energyRechargeTimer <= 0.0f) { 

if (ScoreCount.PlayerFivEnergySwitch < 2 && ScoreCount.PlayerFivEnergy <= 97.5f) { ScoreCount.PlayerFivEnergy += 2.5f; 
	energyRechargeTimer = 0.75f; 
	}
if (ScoreCount.PlayerFivEnergySwitch < 2 && ScoreCount.PlayerFivEnergy > 97.5f) { ScoreCount.PlayerFivEnergy = 100f;
	energyRechargeTimer = 0.75f; 
	}
if (ScoreCount.PlayerFivEnergySwitch == 2 && ScoreCount.PlayerFivEnergy >= 2.5f) { ScoreCount.PlayerFivEnergy -= 2.5f;
	energyRechargeTimer = 0.75f; 
	}
if (ScoreCount.PlayerFivEnergySwitch == 2 && ScoreCount.PlayerFivEnergy < 2.5f) { ScoreCount.PlayerFivEnergy = 0f;
if (!ScoreCount.cheatEverBurn) { ScoreCount.PlayerFivEnergySwitch = 1; }
if (ScoreCount.cheatEverBurn) { ScoreCount.PlayerFivEnergySwitch = 0; }
	energyRechargeTimer = 0.75f; 
	}

		}



		// While slot 3 is on, health rises by 5 every 2 s, capped at 100, and each step spends one
		// charge. The first step comes after 1 s, and 97 becomes 100. The slot turns off when the
		// count is exactly 0.
		if (ScoreCount.PlayerFivShieldBool[3]) {
			healthAbsorberTimer -= Time.deltaTime;
			if (healthAbsorberTimer <= 0.0f) { 
				if (ScoreCount.PlayerFivHealth <= 95f) { ScoreCount.PlayerFivHealth += 5f; healthAbsorberTimer = 2f; ScoreCount.PlayerFivShieldCount[3] -= 1;}
				else if (ScoreCount.PlayerFivHealth > 95f) { ScoreCount.PlayerFivHealth = 100f; healthAbsorberTimer = 2f;	ScoreCount.PlayerFivShieldCount[3] -= 1;}
				if (ScoreCount.PlayerFivShieldCount[3] == 0) { ScoreCount.PlayerFivShieldBool[3] = false; }
			}
		}


		// returnTimer runs down every frame, whether or not the ship is on screen, and is reset to
		// 5 only on a return.
		returnTimer -= Time.deltaTime;
		playerFivOnScreenState = ScoreCount.PlayerFivOnScreen;
		// Off screen only layer 6 is weighted. ChangeShieldAnimationLayer keeps this, because its
		// mode-3 branches require playerFivOnScreenState.
		if (!playerFivOnScreenState) { 
			playerFivSmallAnimator.SetLayerWeight (0, 0);
			playerFivSmallAnimator.SetLayerWeight (1, 0);
			playerFivSmallAnimator.SetLayerWeight (2, 0);
			playerFivSmallAnimator.SetLayerWeight (3, 0);
			playerFivSmallAnimator.SetLayerWeight (4, 0);
			playerFivSmallAnimator.SetLayerWeight (5, 0);
			playerFivSmallAnimator.SetLayerWeight (6, 1);
		}




		// The PlayerFivOnScreen guard makes this fire only once per loss of health.
		if (conflictModeCount.cyloPlayerHealth[4] <= 0f && ScoreCount.PlayerFivOnScreen) { 
			spriteReset = false;
			StartCoroutine (revivePlayer ());
			ScoreCount.PlayerFivOnScreen = false;
		}

		// A return needs a lapsed returnTimer and at least one life left. It restarts both timers
		// and asks for the Side state.
		if (returnTimer <= 0.0f && !ScoreCount.PlayerFivOnScreen && ScoreCount.PlayerFivLives > 0) { 
			ScoreCount.PlayerFivOnScreen = true;
			spriteReset = true; 
			returnTimer = 5.0f;
			lifeTimer = 0f;
			changePlayerFivSmallState (playerFivSmallSideIdle);
		}
		if (lifeTimer <= 0.25f && ScoreCount.PlayerFivOnScreen)
			{ changePlayerFivSmallState (playerFivSmallSideIdle); }

		if (lifeTimer <= 0.25f && ScoreCount.PlayerFivOnScreen)
			{ changePlayerFivSmallState (playerFivSmallSideIdle); }

	
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause) { playerFivMoving = false; }
		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause) { playerFivMoving = true; }





		// Runs before the slot-1 flag is cleared below, so an empty slot-1 shield keeps its last
		// layer for one more frame.
		ChangeShieldAnimationLayer ();

		if (ScoreCount.PlayerFivShieldCount [1] <= 0 && ScoreCount.PlayerFivShieldBool [1]) { ScoreCount.PlayerFivShieldBool [1] = false; }

		// Slot 2 ticks only while charges remain. When they run out, the slot turns off and the
		// sprite goes back to opaque white.
		if (ScoreCount.PlayerFivShieldBool [2] && ScoreCount.PlayerFivShieldCount [2] > 0) { PhaseShieldActive (); }

		if (ScoreCount.PlayerFivShieldBool [2] && ScoreCount.PlayerFivShieldCount [2] <= 0) { 
			ScoreCount.PlayerFivShieldBool [2] = false;
			changeShip.color = new Color (1f, 1f, 1f, 1f);
		}

		if (conflictModeCount.cyloPlayerCount [4, 1] != 3) {
			changePlayerFivSmallState (playerFivSmallSideIdle);
		}

	}

	/// <summary>
	/// Gives one of seven layers weight 1 and the rest 0. In mode 3 with slot 1 on, the charge
	/// count picks the layer: above 50 gives layer 5, over 25 up to 50 layer 4, over 10 layer 3,
	/// over 5 layer 2, and over 0 layer 1. For example, 30 charges shows layer 4. Slot 1 off gives
	/// layer 0, and any mode other than 3 gives layer 6.
	/// </summary>
	private void ChangeShieldAnimationLayer()
	{
		if (conflictModeCount.cyloPlayerCount [4, 1] == 3) {
			if (ScoreCount.PlayerFivShieldBool [1]) {
				if (ScoreCount.PlayerFivShieldCount [1] > 50 && playerFivOnScreenState) { 
					playerFivSmallAnimator.SetLayerWeight (0, 0);
					playerFivSmallAnimator.SetLayerWeight (1, 0);
					playerFivSmallAnimator.SetLayerWeight (2, 0);
					playerFivSmallAnimator.SetLayerWeight (3, 0);
					playerFivSmallAnimator.SetLayerWeight (4, 0);
					playerFivSmallAnimator.SetLayerWeight (5, 1);
					playerFivSmallAnimator.SetLayerWeight (6, 0);
				}
				if (ScoreCount.PlayerFivShieldCount [1] <= 50 && ScoreCount.PlayerFivShieldCount [1] > 25 && playerFivOnScreenState) { 
					playerFivSmallAnimator.SetLayerWeight (0, 0);
					playerFivSmallAnimator.SetLayerWeight (1, 0);
					playerFivSmallAnimator.SetLayerWeight (2, 0);
					playerFivSmallAnimator.SetLayerWeight (3, 0);
					playerFivSmallAnimator.SetLayerWeight (4, 1);
					playerFivSmallAnimator.SetLayerWeight (5, 0);
					playerFivSmallAnimator.SetLayerWeight (6, 0);
				}
				if (ScoreCount.PlayerFivShieldCount [1] <= 25 && ScoreCount.PlayerFivShieldCount [1] > 10 && playerFivOnScreenState) { 
					playerFivSmallAnimator.SetLayerWeight (0, 0);
					playerFivSmallAnimator.SetLayerWeight (1, 0);
					playerFivSmallAnimator.SetLayerWeight (2, 0);
					playerFivSmallAnimator.SetLayerWeight (3, 1);
					playerFivSmallAnimator.SetLayerWeight (4, 0);
					playerFivSmallAnimator.SetLayerWeight (5, 0);
					playerFivSmallAnimator.SetLayerWeight (6, 0);
				}
				if (ScoreCount.PlayerFivShieldCount [1] <= 10 && ScoreCount.PlayerFivShieldCount [1] > 5 && playerFivOnScreenState) { 
					playerFivSmallAnimator.SetLayerWeight (0, 0);
					playerFivSmallAnimator.SetLayerWeight (1, 0);
					playerFivSmallAnimator.SetLayerWeight (2, 1);
					playerFivSmallAnimator.SetLayerWeight (3, 0);
					playerFivSmallAnimator.SetLayerWeight (4, 0);
					playerFivSmallAnimator.SetLayerWeight (5, 0);
					playerFivSmallAnimator.SetLayerWeight (6, 0);
				}
				if (ScoreCount.PlayerFivShieldCount [1] <= 5 && ScoreCount.PlayerFivShieldCount [1] > 0 && playerFivOnScreenState) { 
					playerFivSmallAnimator.SetLayerWeight (0, 0);
					playerFivSmallAnimator.SetLayerWeight (1, 1);
					playerFivSmallAnimator.SetLayerWeight (2, 0);
					playerFivSmallAnimator.SetLayerWeight (3, 0);
					playerFivSmallAnimator.SetLayerWeight (4, 0);
					playerFivSmallAnimator.SetLayerWeight (5, 0);
					playerFivSmallAnimator.SetLayerWeight (6, 0);
				}
			}
			if (!ScoreCount.PlayerFivShieldBool [1] && playerFivOnScreenState) { 
				playerFivSmallAnimator.SetLayerWeight (0, 1);
				playerFivSmallAnimator.SetLayerWeight (1, 0);
				playerFivSmallAnimator.SetLayerWeight (2, 0);
				playerFivSmallAnimator.SetLayerWeight (3, 0);
				playerFivSmallAnimator.SetLayerWeight (4, 0);
				playerFivSmallAnimator.SetLayerWeight (5, 0);
				playerFivSmallAnimator.SetLayerWeight (6, 0);
			}
		}

		if (conflictModeCount.cyloPlayerCount[4, 1] != 3) {
				playerFivSmallAnimator.SetLayerWeight (0, 0);
				playerFivSmallAnimator.SetLayerWeight (1, 0);
				playerFivSmallAnimator.SetLayerWeight (2, 0);
				playerFivSmallAnimator.SetLayerWeight (3, 0);
				playerFivSmallAnimator.SetLayerWeight (4, 0);
				playerFivSmallAnimator.SetLayerWeight (5, 0);
				playerFivSmallAnimator.SetLayerWeight (6, 1);
		}



	}

	/// <summary>
	/// Sets the conflictShipChangeState integer only when the request differs from the cached one,
	/// so the repeated per-frame calls do nothing. A value outside 0..3 matches no case but is
	/// still cached.
	/// </summary>
	private void changePlayerFivSmallState(int playerFivSmallState)
	{
		if (currentPlayerFivSmallAnimState == playerFivSmallState) { return; }
		switch (playerFivSmallState)
		{
		case playerFivSmallSideIdle:
			playerFivSmallAnimator.SetInteger ("conflictShipChangeState", playerFivSmallSideIdle);
			break;
		case playerFivSmallTopIdle:
			playerFivSmallAnimator.SetInteger ("conflictShipChangeState", playerFivSmallTopIdle);
			break;
		case playerFivSmallFlipIdle:
			playerFivSmallAnimator.SetInteger ("conflictShipChangeState", playerFivSmallFlipIdle);
			break;
		case playerFivSmallBottomIdle:
			playerFivSmallAnimator.SetInteger ("conflictShipChangeState", playerFivSmallBottomIdle);
			break;
		}
		currentPlayerFivSmallAnimState = playerFivSmallState;
	}

private IEnumerator revivePlayer() {
	yield return new WaitForSeconds (5.0f);
}

/// <summary>
/// Once more than one second has built up, the whole seconds are spent from the slot-2 count and
/// the fraction is kept: 1.02 s spends 1 and leaves 0.02. The alpha follows a cosine that advances
/// 8 radians per second, so it cycles about every 0.79 s with values from 0.5 to 1.5.
/// </summary>
private void PhaseShieldActive() {
	phaseShieldCount += Time.deltaTime;
	if (phaseShieldCount > 1) { ScoreCount.PlayerFivShieldCount[2] -= ((int)phaseShieldCount); phaseShieldCount -= ((int)phaseShieldCount); }
	phaseShieldCosine += Time.deltaTime*8f;
	phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
	changeShip.color = new Color (1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
}

}
