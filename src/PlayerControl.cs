/*
 * Drives player one's small ship each frame: WASD keys move it inside fixed bounds, the bumpers
 * cycle its orientation, and timers keep energy, a healing shield, a phase shield and respawn in
 * the shared ScoreCount statics. A bumper press steps ScoreCount.PlayerFlipRotation and asks the
 * animator for a new state through changePlayerOneSmallState. The orientation flags are then read
 * back from the animator's current state name every frame, so each press starts from what the
 * animator actually shows. The position is copied into static fields that PlayerHit reads.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class PlayerControl : MonoBehaviour
{
		/// <summary>
		/// Added to the position on each frame a key is held; it is not multiplied by
		/// Time.deltaTime, so distance per second depends on frame rate.
		/// </summary>
		public float speed = 400.0f;
		public float ztimeBetweenInputs = 0.15f;
		public float deadZone = 0.15f;
		public Sprite greenRed_1, greenRed_2, greenRed_3, greenRed_4, greenRed_5, greenRed_6, greenRed_7, greenRed_8;
		/// <summary>
		/// Static, so every PlayerControl shares one renderer reference, the one set by the latest
		/// Start.
		/// </summary>
		static SpriteRenderer changeShip;
		/// <summary>
		/// Mirrored from the animator each frame: exactly one of side, top, flip and bottom is
		/// true, starting with side, so a bumper press matches a single branch.
		/// </summary>
		bool isPlayerOneSmallSide = true, isPlayerOneSmallTop, isPlayerOneSmallFlip, isPlayerOneSmallBottom, isPlayerOneSmallMove;
		Animator playerOneSmallAnimator;
		const int playerOneSmallSideIdle = 0, playerOneSmallTopIdle = 1, playerOneSmallFlipIdle = 2, 
			playerOneSmallBottomIdle = 3, playerOneSmallSideMove = 4, playerOneSmallTopMove = 5, 
			playerOneSmallFlipMove = 6, playerOneSmallBottomMove = 7, playerOneSmallNoSprite = 8;
		/// <summary>
		/// Last state sent to the animator; it starts at 0, the side idle value, so a first request
		/// for side idle sends nothing.
		/// </summary>
		int currentPlayerOneSmallAnimState;
		/// <summary>
		/// Copied from ScoreCount.PlayerOneOnScreen later in Update, so the bumper checks see the
		/// previous frame's value.
		/// </summary>
		bool playerOneOnScreenState = true;
		public static float playerXpos, playerYpos, playerZpos;
		public float flipRotation;
		public float ztimer;
		/// <summary>
		/// lifeTimer counts up from the last return and starts at 9, so the health switch turns on
		/// one second after Start; the others count down.
		/// </summary>
		float energyRechargeTimer = 1.0f, healthAbsorberTimer = 1.0f, returnTimer = 5.0f, lifeTimer = 9.0f;
		bool spriteReset;
		bool playerOneMoving = true;
		float phaseShieldCount, phaseShieldCosine, phaseShieldCosOpacity;

		void Start ()
		{	
			flipRotation = 1f;
			changeShip = GetComponent<SpriteRenderer> ();
			if (changeShip.sprite == null)
			{
				changeShip.sprite = greenRed_1;
			}
				playerOneSmallAnimator = GetComponent <Animator> ();
		}
	
		void Update ()
		{
			playerXpos = transform.position.x;
			playerYpos = transform.position.y;
			playerZpos = transform.position.z;

			// For 10 seconds after lifeTimer is reset to 0 the health switch stays false, then it
			// is set true every frame.
			lifeTimer += Time.deltaTime;
			if (lifeTimer <= 10.0f)
			{
				ScoreCount.PlayerOneHealthSwitch = false;
			}
			else if (lifeTimer > 10.0f)
			{
				ScoreCount.PlayerOneHealthSwitch = true;
			}

			// Each bound is tested before the step, so the ship can end up to one step past it;
			// opposite keys held together cancel.
			if (playerOneMoving && transform.position.x > -9.0f && Input.GetKey ("a"))
			{
				transform.position += -transform.right * speed;
			}
			if (playerOneMoving && transform.position.x < 11.0f && Input.GetKey ("d"))
			{
				transform.position += transform.right * speed;
			}
			if (playerOneMoving && transform.position.y > -4.0f && Input.GetKey ("s"))
			{
				transform.position += -transform.up * speed;
			}
			if (playerOneMoving && transform.position.y < 7.0f && Input.GetKey ("w"))
			{
				transform.position += transform.up * speed;
			}

			// playerOneMoving is refreshed near the end of Update, so a pause or unpause affects
			// bumpers from the next frame.
			if (playerOneMoving)
			{
				if (Input.GetButtonDown ("Left Bumper"))
				{
					// Decrement then wrap: 1 becomes 0 and wraps to 4, so the value cycles 4, 3,
					// 2, 1; a larger value is clamped to 4 first.
					ScoreCount.PlayerFlipRotation--;
					ztimer = ztimeBetweenInputs;
					ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 0, 4);
					if (ScoreCount.PlayerFlipRotation == 0)
					{
						ScoreCount.PlayerFlipRotation = 4;
					}
					// Left bumper turns side to bottom, bottom to flip, flip to top and top to
					// side, keeping idle or move; the flags are not changed here, so the later ifs
					// cannot chain.
					if (isPlayerOneSmallSide && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallBottomIdle);
					}
					if (isPlayerOneSmallBottom && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallFlipIdle);
					}
					if (isPlayerOneSmallFlip && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallTopIdle);
					}
					if (isPlayerOneSmallTop && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallSideIdle);
					}
					if (isPlayerOneSmallSide && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallBottomMove);
					}
					if (isPlayerOneSmallBottom && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallFlipMove);
					}
					if (isPlayerOneSmallFlip && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallTopMove);
					}
					if (isPlayerOneSmallTop && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallSideMove);
					}
				}
				if (Input.GetButtonDown ("Right Bumper"))
				{
					// Increment then wrap: 4 becomes 5 and wraps to 1, so the value cycles 1, 2,
					// 3, 4; 0 or below is clamped up to 1.
					ScoreCount.PlayerFlipRotation++;
					ztimer = ztimeBetweenInputs;
					ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 1, 5);
					if (ScoreCount.PlayerFlipRotation == 5)
					{
						ScoreCount.PlayerFlipRotation = 1;
					}
					// Right bumper runs the reverse cycle: side to top, top to flip, flip to
					// bottom, bottom to side.
					if (isPlayerOneSmallSide && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallTopIdle);
					}
					if (isPlayerOneSmallBottom && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallSideIdle);
					}
					if (isPlayerOneSmallFlip && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallBottomIdle);
					}
					if (isPlayerOneSmallTop && !isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallFlipIdle);
					}
					if (isPlayerOneSmallSide && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallTopMove);
					}
					if (isPlayerOneSmallBottom && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallSideMove);
					}
					if (isPlayerOneSmallFlip && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallBottomMove);
					}
					if (isPlayerOneSmallTop && isPlayerOneSmallMove && playerOneOnScreenState)
					{
						changePlayerOneSmallState (playerOneSmallFlipMove);
					}
				}
			}

			// The base layer's state name sets orientation and idle or move; noSpriteAnim counts
			// as side idle, and an unmatched name keeps last frame's flags.
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneIdle") 
				|| playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim"))
			{
				isPlayerOneSmallSide = true;
				isPlayerOneSmallMove = false;
				isPlayerOneSmallBottom = false;
				isPlayerOneSmallFlip = false;
				isPlayerOneSmallTop = false;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneTopIdle"))
			{
				isPlayerOneSmallSide = false;
				isPlayerOneSmallMove = false;
				isPlayerOneSmallBottom = false;
				isPlayerOneSmallFlip = false;
				isPlayerOneSmallTop = true;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneFlipIdle"))
			{
				isPlayerOneSmallSide = false;
				isPlayerOneSmallMove = false;
				isPlayerOneSmallBottom = false;
				isPlayerOneSmallFlip = true;
				isPlayerOneSmallTop = false;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneBottomIdle"))
			{
				isPlayerOneSmallSide = false;
				isPlayerOneSmallMove = false;
				isPlayerOneSmallBottom = true;
				isPlayerOneSmallFlip = false;
				isPlayerOneSmallTop = false;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneSideMove"))
			{
				isPlayerOneSmallSide = true;
				isPlayerOneSmallMove = true;
				isPlayerOneSmallBottom = false;
				isPlayerOneSmallFlip = false;
				isPlayerOneSmallTop = false;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneTopMove"))
			{
				isPlayerOneSmallSide = false;
				isPlayerOneSmallMove = true;
				isPlayerOneSmallBottom = false;
				isPlayerOneSmallFlip = false;
				isPlayerOneSmallTop = true;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneFlipMove"))
			{
				isPlayerOneSmallSide = false;
				isPlayerOneSmallMove = true;
				isPlayerOneSmallBottom = false;
				isPlayerOneSmallFlip = true;
				isPlayerOneSmallTop = false;
			}
			if (playerOneSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerOneBottomMove"))
			{
				isPlayerOneSmallSide = false;
				isPlayerOneSmallMove = true;
				isPlayerOneSmallBottom = true;
				isPlayerOneSmallFlip = false;
				isPlayerOneSmallTop = false;
			}

			if (ztimer > 0.0f)
			{

				ztimer = ztimer - Time.deltaTime;

			}
			else
			{
				ztimer = 0.0f;
			}

			// Energy moves in 2.5 steps every 0.75 seconds. The paired ifs can both fire in one
			// tick: recharging from 96 gives 98.5, which the next if raises to 100; draining from
			// 3 gives 0.5, which the next if zeroes.
			energyRechargeTimer -= Time.deltaTime;
			if (energyRechargeTimer <= 0.0f)
			{
				// A switch below 2 recharges and exactly 2 drains; any other value matches no
				// branch, so the timer stays expired and these checks repeat every frame.
				if (ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy <= 97.5f)
				{
					ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy + 2.5f;
					energyRechargeTimer = 0.75f;
				}
				if (ScoreCount.PlayerOneEnergySwitch < 2 && ScoreCount.PlayerOneEnergy > 97.5f)
				{
					ScoreCount.PlayerOneEnergy = 100.0f;
					energyRechargeTimer = 0.75f;
				}
				if (ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy >= 2.5f)
				{
					ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - 2.5f;
					energyRechargeTimer = 0.75f;
				}
				if (ScoreCount.PlayerOneEnergySwitch == 2 && ScoreCount.PlayerOneEnergy < 2.5f)
				{
					ScoreCount.PlayerOneEnergy = 0.0f;
					if (!ScoreCount.cheatEverBurn)
					{
						ScoreCount.PlayerOneEnergySwitch = 1;
					}
					if (ScoreCount.cheatEverBurn)
					{
						ScoreCount.PlayerOneEnergySwitch = 0;
					}
					energyRechargeTimer = 0.75f;
				}
			}

			// Shield slot 3 heals 5 health per tick, capped at 100, and spends one count per tick;
			// ticks after the first are 2 seconds apart, and the slot turns off when its count
			// reaches exactly 0.
			if (ScoreCount.PlayerOneShieldBool [3])
			{
				healthAbsorberTimer -= Time.deltaTime;
				if (healthAbsorberTimer <= 0.0f)
				{
					if (ScoreCount.PlayerOneHealth <= 95.0f)
					{
						ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth + 5.0f;
						healthAbsorberTimer = 2.0f;
						ScoreCount.PlayerOneShieldCount [3] -= 1;
					}
					else if (ScoreCount.PlayerOneHealth > 95.0f)
					{	
						ScoreCount.PlayerOneHealth = 100.0f;
						healthAbsorberTimer = 2.0f;
						ScoreCount.PlayerOneShieldCount [3] -= 1;
					}
					if (ScoreCount.PlayerOneShieldCount [3] == 0)
					{
						ScoreCount.PlayerOneShieldBool [3] = false;
					}
				}
			}

			// returnTimer also runs down while the ship is on screen; it is set back to 5 only
			// when the ship returns.
			returnTimer -= Time.deltaTime;
			playerOneOnScreenState = ScoreCount.PlayerOneOnScreen;
			if (!playerOneOnScreenState)
			{
				changePlayerOneSmallState (playerOneSmallNoSprite);
			}
			if(ScoreCount.PlayerOneHealth <= 0 && ScoreCount.PlayerOneOnScreen){
				spriteReset = false;
				StartCoroutine (revivePlayer ());
				ScoreCount.PlayerOneOnScreen = false;
			}
			// Return needs the timer expired, the ship off screen and a life left; resetting
			// lifeTimer restarts the 10-second window with the health switch false.
			if (returnTimer <= 0.0f && !ScoreCount.PlayerOneOnScreen && ScoreCount.PlayerOneLives > 0)
			{
				ScoreCount.PlayerOneOnScreen = true;
				spriteReset = true;
				returnTimer = 5.0f;
				lifeTimer = 0.0f;
				changePlayerOneSmallState (playerOneSmallSideIdle);
			}
			// For the first quarter second after a return the ship is held in side idle,
			// overriding any bumper turn in that window.
			if (lifeTimer <= 0.25f && ScoreCount.PlayerOneOnScreen)
			{
				changePlayerOneSmallState (playerOneSmallSideIdle);
			}
			if (lifeTimer <= 0.25f && ScoreCount.PlayerOneOnScreen && currentPlayerOneSmallAnimState == playerOneSmallNoSprite)
			{
				changePlayerOneSmallState (playerOneSmallSideIdle);
			}
			// Bumper flips and key moves are ignored while either pause flag is set.
			if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
			{
				playerOneMoving = false;
			}
			if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
			{
				playerOneMoving = true;
			}
			ChangeShieldAnimationLayer ();

			// Runs after the layer update, so the base layer comes back on the frame after the
			// count runs out.
			if (ScoreCount.PlayerOneShieldCount [1] <= 0 && ScoreCount.PlayerOneShieldBool [1]){
				ScoreCount.PlayerOneShieldBool [1] = false;
			}

			if (ScoreCount.PlayerOneShieldBool [2] && ScoreCount.PlayerOneShieldCount [2] > 0)
			{
				PhaseShieldActive ();
			}
			if(ScoreCount.PlayerOneShieldBool [2] && ScoreCount.PlayerOneShieldCount [2] <= 0){
				ScoreCount.PlayerOneShieldBool [2] = false;
				changeShip.color = new Color (1f, 1f, 1f, 1f);
			}

		}
	
		/// <summary>
		/// With shield 1 on, one layer gets weight 1 by count: above 50 uses layer 5, above 25
		/// layer 4, above 10 layer 3, above 5 layer 2 and above 0 layer 1, so 30 selects layer 4. A
		/// count of 0 or less with the shield on matches no band and leaves the weights as they
		/// were.
		/// </summary>
		void ChangeShieldAnimationLayer ()
		{
			if (ScoreCount.PlayerOneShieldBool [1]) {
				if (ScoreCount.PlayerOneShieldCount [1] > 50) {
					playerOneSmallAnimator.SetLayerWeight (0, 0);
					playerOneSmallAnimator.SetLayerWeight (1, 0);
					playerOneSmallAnimator.SetLayerWeight (2, 0);
					playerOneSmallAnimator.SetLayerWeight (3, 0);
					playerOneSmallAnimator.SetLayerWeight (4, 0);
					playerOneSmallAnimator.SetLayerWeight (5, 1);
				}
				if (ScoreCount.PlayerOneShieldCount [1] <= 50 && ScoreCount.PlayerOneShieldCount [1] > 25) {
					playerOneSmallAnimator.SetLayerWeight (0, 0);
					playerOneSmallAnimator.SetLayerWeight (1, 0);
					playerOneSmallAnimator.SetLayerWeight (2, 0);
					playerOneSmallAnimator.SetLayerWeight (3, 0);
					playerOneSmallAnimator.SetLayerWeight (4, 1);
					playerOneSmallAnimator.SetLayerWeight (5, 0);
				}
				if (ScoreCount.PlayerOneShieldCount [1] <= 25 && ScoreCount.PlayerOneShieldCount [1] > 10) {
					playerOneSmallAnimator.SetLayerWeight (0, 0);
					playerOneSmallAnimator.SetLayerWeight (1, 0);
					playerOneSmallAnimator.SetLayerWeight (2, 0);
					playerOneSmallAnimator.SetLayerWeight (3, 1);
					playerOneSmallAnimator.SetLayerWeight (4, 0);
					playerOneSmallAnimator.SetLayerWeight (5, 0);
				}
				if (ScoreCount.PlayerOneShieldCount [1] <= 10 && ScoreCount.PlayerOneShieldCount [1] > 5) {
					playerOneSmallAnimator.SetLayerWeight (0, 0);
					playerOneSmallAnimator.SetLayerWeight (1, 0);
					playerOneSmallAnimator.SetLayerWeight (2, 1);
					playerOneSmallAnimator.SetLayerWeight (3, 0);
					playerOneSmallAnimator.SetLayerWeight (4, 0);
					playerOneSmallAnimator.SetLayerWeight (5, 0);
				}
				if (ScoreCount.PlayerOneShieldCount [1] <= 5 && ScoreCount.PlayerOneShieldCount [1] > 0) {
					playerOneSmallAnimator.SetLayerWeight (0, 0);
					playerOneSmallAnimator.SetLayerWeight (1, 1);
					playerOneSmallAnimator.SetLayerWeight (2, 0);
					playerOneSmallAnimator.SetLayerWeight (3, 0);
					playerOneSmallAnimator.SetLayerWeight (4, 0);
					playerOneSmallAnimator.SetLayerWeight (5, 0);
				}
			}
			if (!ScoreCount.PlayerOneShieldBool [1]) {
					playerOneSmallAnimator.SetLayerWeight (0, 1);
					playerOneSmallAnimator.SetLayerWeight (1, 0);
					playerOneSmallAnimator.SetLayerWeight (2, 0);
					playerOneSmallAnimator.SetLayerWeight (3, 0);
					playerOneSmallAnimator.SetLayerWeight (4, 0);
					playerOneSmallAnimator.SetLayerWeight (5, 0);
			}
		}

		void ChangeShipSprite ()
		{
			if (ScoreCount.PlayerFlipRotation == 1)
			{
				changeShip.sprite = greenRed_1;
			}
			if (ScoreCount.PlayerFlipRotation == 2)
			{
				changeShip.sprite = greenRed_3;
			}
			if (ScoreCount.PlayerFlipRotation == 3)
			{
				changeShip.sprite = greenRed_7;
			}
			if (ScoreCount.PlayerFlipRotation == 4)
			{
				changeShip.sprite = greenRed_5;
			}
		}

		/// <summary>
		/// Sends only on a change, so calling it every frame repeats nothing; each case writes its
		/// own value, 0 to 8, and any other number is recorded without being sent.
		/// </summary>
		void changePlayerOneSmallState (int playerOneSmallState)
		{
			if (currentPlayerOneSmallAnimState == playerOneSmallState)
				return;
			switch (playerOneSmallState)
			{
				case playerOneSmallSideIdle:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallSideIdle);
					break;
				case playerOneSmallSideMove:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallSideMove);
					break;
				case playerOneSmallTopIdle:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallTopIdle);
					break;
				case playerOneSmallTopMove:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallTopMove);
					break;
				case playerOneSmallFlipIdle:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallFlipIdle);
					break;
				case playerOneSmallFlipMove:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallFlipMove);
					break;
				case playerOneSmallBottomIdle:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallBottomIdle);
					break;
				case playerOneSmallBottomMove:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallBottomMove);
					break;
				case playerOneSmallNoSprite:
					playerOneSmallAnimator.SetInteger ("playerOneChangeState", playerOneSmallNoSprite);
					break;
			}
			currentPlayerOneSmallAnimState = playerOneSmallState;
		}

		IEnumerator revivePlayer()
		{
			yield return new WaitForSeconds(5.0f);
		}

		/// <summary>
		/// Time builds up in phaseShieldCount, and once past 1 its whole part comes off shield 2's
		/// count: 1.02 takes 1 and leaves 0.02. Alpha is the cosine of 8t mapped to 0 to 1 plus
		/// 0.5, so it swings between 0.5 and 1.5 about every 0.79 seconds.
		/// </summary>
		void PhaseShieldActive ()
		{
			phaseShieldCount += Time.deltaTime;
			if (phaseShieldCount > 1.0f)
			{
				ScoreCount.PlayerOneShieldCount [2] -= (int)phaseShieldCount;
				phaseShieldCount -= (int)phaseShieldCount;
			}
			phaseShieldCosine += Time.deltaTime * 8.0f;
			phaseShieldCosOpacity = ((Mathf.Cos (phaseShieldCosine) * 0.5f) + 0.5f);
			changeShip.color = new Color (1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
		}
}
