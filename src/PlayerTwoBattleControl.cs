/*
 * Moves player two's ship with keyboard keys, turns its facing with the bumpers, and keeps player
 * two's shared ScoreCount state in step each frame: energy recharge or drain, health absorber
 * healing, phase shield flicker, death and timed return. Update reads the Animator's layer-0 state
 * into four facing flags, and the bumper handlers use those flags to pick the next facing through
 * changePlayerTwoSmallState. Layer weights choose the look: layer 6 off screen, otherwise the
 * layer ChangeShieldAnimationLayer picks. Position is published in static fields.
 */
using UnityEngine;
using System.Collections;

public class PlayerTwoBattleControl : MonoBehaviour 
{
	/// <summary>
	/// Distance added on every frame a movement key is held; it is not scaled by Time.deltaTime.
	/// </summary>
	public float speed = 400f;
	private static SpriteRenderer changeShip;
	/// <summary>
	/// Facing flags: Update sets exactly one of them from the Animator's current idle state, and
	/// keeps the last set while no listed state matches, such as during a transition.
	/// </summary>
	private bool isPlayerTwoSmallSide = true, isPlayerTwoSmallTop, isPlayerTwoSmallFlip, isPlayerTwoSmallBottom;
	private Animator playerTwoSmallAnimator;
	private const int playerTwoSmallSideIdle = 0, playerTwoSmallTopIdle = 1, playerTwoSmallFlipIdle = 2, playerTwoSmallBottomIdle = 3;
	private int currentPlayerTwoSmallAnimState = 0;
	public static float playerXpos, playerYpos, playerZpos;
	private bool playerTwoOnScreenState = true, spriteReset;
	public float flipRotation, ztimer;
	public float ztimeBetweenInputs = 0.15f;
	public float deadZone = 0.15f;
	private float energyRechargeTimer = 1f;
	private float phaseShieldCount, phaseShieldCosine, phaseShieldCosOpacity;
	private float healthAbsorberTimer = 1f;
	private float returnTimer = 5f;
	/// <summary>
	/// Starts at 9, so PlayerTwoHealthSwitch turns true about 1 s after Start; a return resets it
	/// to 0, giving 10 s with the switch false.
	/// </summary>
	private float lifeTimer = 9f;
	private bool playerTwoMoving = true;

	// Use this for initialization
	void Start () 
	{
		flipRotation = 1;
		changeShip = GetComponent<SpriteRenderer>();
		playerTwoSmallAnimator = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;

		lifeTimer += Time.deltaTime;

		if (lifeTimer <= 10)
		{
			ScoreCount.PlayerTwoHealthSwitch = false;
		}
		
		else if (lifeTimer > 10)
		{
			ScoreCount.PlayerTwoHealthSwitch = true;
		}
		
		// Each bound is tested before the step, so one step can carry the ship past it.
		if (playerTwoMoving && transform.position.x > -9 && Input.GetKey (KeyCode.A))
		{
			transform.position += -transform.right * speed;
		}
		
		if (playerTwoMoving && transform.position.x < 11 && Input.GetKey (KeyCode.D))
		{
			transform.position += transform.right * speed;
		}

		if (playerTwoMoving && transform.position.y > -4 && Input.GetKey (KeyCode.S))
		{
			transform.position += -transform.up * speed;
		}
		
		if (playerTwoMoving && transform.position.y < 7 && Input.GetKey (KeyCode.W))
		{
			transform.position += transform.up * speed;
		}

		if (playerTwoMoving)
		{

			if (Input.GetButtonDown ("Left BumperP2"))
			{
				// The left bumper steps the shared rotation down and wraps: 1 becomes 0, which is
				// replaced by 4, so it cycles 4, 3, 2, 1, 4.
				ScoreCount.PlayerFlipRotation--;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 0, 4);
				
				if (ScoreCount.PlayerFlipRotation == 0)
				{
					ScoreCount.PlayerFlipRotation = 4;
				}

				//PlayerTwoSmall										
				if (isPlayerTwoSmallSide && playerTwoOnScreenState)
				{
					// changePlayerTwoSmallState leaves the flags alone, so at most one of these
					// four tests matches per press: side turns to bottom, bottom to flip, flip to
					// top, top to side.
					changePlayerTwoSmallState(3);
				}
				
				if (isPlayerTwoSmallBottom && playerTwoOnScreenState)
				{
					changePlayerTwoSmallState(2);
				}

				if (isPlayerTwoSmallFlip && playerTwoOnScreenState)
				{
					changePlayerTwoSmallState(1);
				}

				if (isPlayerTwoSmallTop && playerTwoOnScreenState)
				{
					changePlayerTwoSmallState(0);
				}
			}

			if (Input.GetButtonDown ("Right BumperP2"))
			{
				// The right bumper runs the other way: 4 becomes 5, which wraps to 1.
				ScoreCount.PlayerFlipRotation++;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 1, 5);
				
				if (ScoreCount.PlayerFlipRotation == 5)
				{
					ScoreCount.PlayerFlipRotation = 1;
				}

				//PlayerTwoSmall
				if (isPlayerTwoSmallSide && playerTwoOnScreenState)
				{
					// Here side turns to top, top to flip, flip to bottom, bottom to side.
					changePlayerTwoSmallState(1);
				}
				
				if (isPlayerTwoSmallBottom && playerTwoOnScreenState)
				{
					changePlayerTwoSmallState(0);
				}
				
				if (isPlayerTwoSmallFlip && playerTwoOnScreenState)
				{
					changePlayerTwoSmallState(3);
				}
				
				if (isPlayerTwoSmallTop && playerTwoOnScreenState)
				{
					changePlayerTwoSmallState(2);
				}
			}
		}
		
		//PlayerTwoSmall
		if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoIdle") || 
		    playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim"))
		{
			// A state named noSpriteAnim also counts as side facing.
			isPlayerTwoSmallSide = true;
			isPlayerTwoSmallBottom = false;
			isPlayerTwoSmallFlip = false;
			isPlayerTwoSmallTop = false;	
		}
		
		if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoTopIdle"))
		{
			isPlayerTwoSmallSide = false;
			isPlayerTwoSmallBottom = false;
			isPlayerTwoSmallFlip = false;
			isPlayerTwoSmallTop = true;	
		}
		
		if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoFlipIdle"))
		{
			isPlayerTwoSmallSide = false;
			isPlayerTwoSmallBottom = false;
			isPlayerTwoSmallFlip = true;
			isPlayerTwoSmallTop = false;		
		}
		
		if (playerTwoSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("playerTwoBottomIdle"))
		{
			isPlayerTwoSmallSide = false;
			isPlayerTwoSmallBottom = true;
			isPlayerTwoSmallFlip = false;
			isPlayerTwoSmallTop = false;	
		}
		
		// ztimer, set on each bumper press, counts down to 0 and stays there.
		if (ztimer > 0f)
		{
			ztimer -= Time.deltaTime;
		}
		
		else
		{
			ztimer = 0f;
		}

		//Energy Drain and Recharge
		energyRechargeTimer -= Time.deltaTime;
		
		// Each tick recharges by 2.5 while the switch is below 2 and drains by 2.5 while it is 2.
		// The paired tests run in sequence, so a step that crosses an edge ends there in the same
		// tick: 96 goes to 98.5 then 100, and 4 drains to 1.5 then 0.
		if (energyRechargeTimer <= 0)
		{
			if (ScoreCount.PlayerTwoEnergySwitch < 2 && ScoreCount.PlayerTwoEnergy <= 97.5f)
			{
				ScoreCount.PlayerTwoEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}

			if (ScoreCount.PlayerTwoEnergySwitch < 2 && ScoreCount.PlayerTwoEnergy > 97.5f)
			{
				ScoreCount.PlayerTwoEnergy = 100;
				energyRechargeTimer = 0.75f;
			}
		
			if (ScoreCount.PlayerTwoEnergySwitch == 2 && ScoreCount.PlayerTwoEnergy >= 2.5)
			{
				ScoreCount.PlayerTwoEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerTwoEnergySwitch == 2 && ScoreCount.PlayerTwoEnergy < 2.5)
			{
				// Empty energy stops the drain: the switch drops to 1, or to 0 under
				// cheatEverBurn, so the next tick recharges.
				ScoreCount.PlayerTwoEnergy = 0;
				
				if (!ScoreCount.cheatEverBurn)
				{
					ScoreCount.PlayerTwoEnergySwitch = 1;
				}
				
				if (ScoreCount.cheatEverBurn)
				{
					ScoreCount.PlayerTwoEnergySwitch = 0;
				}
				
				energyRechargeTimer = 0.75f;
			}
		}

		//Health Absorber
		if (ScoreCount.PlayerTwoShieldBool[3])
		{
			// Slot 3's timer first fires after 1 s and runs only while the slot is on.
			healthAbsorberTimer -= Time.deltaTime;
			
			if (healthAbsorberTimer <= 0)
			{
				// Every 2 s heals 5 up to 100 and spends one absorber charge, e.g. 97 becomes 100;
				// the 95 test is an else, so 91 to 95 spends one charge in a tick.
				if (ScoreCount.PlayerTwoHealth <= 95)
				{
					ScoreCount.PlayerTwoHealth += 5f;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerTwoShieldCount[3] -= 1;
				}
				
				else if (ScoreCount.PlayerTwoHealth > 95)
				{
					ScoreCount.PlayerTwoHealth = 100;
					healthAbsorberTimer = 2f;
					ScoreCount.PlayerTwoShieldCount[3] -= 1;
				}
				
				// The slot turns off when its count reaches exactly 0.
				if (ScoreCount.PlayerTwoShieldCount[3] == 0)
				{
					ScoreCount.PlayerTwoShieldBool[3] = false;
				}
			}
		}

		returnTimer -= Time.deltaTime;
		// Cached here, so this frame's bumper handling used last frame's value while the layer
		// code below uses this one.
		playerTwoOnScreenState = ScoreCount.PlayerTwoOnScreen;
		
		if (playerTwoOnScreenState == false)
		{
			// Only layer 6 carries weight off screen; ChangeShieldAnimationLayer leaves it, since
			// each of its branches needs the ship on screen.
			playerTwoSmallAnimator.SetLayerWeight(0,0);
			playerTwoSmallAnimator.SetLayerWeight(1,0);
			playerTwoSmallAnimator.SetLayerWeight(2,0);
			playerTwoSmallAnimator.SetLayerWeight(3,0);
			playerTwoSmallAnimator.SetLayerWeight(4,0);
			playerTwoSmallAnimator.SetLayerWeight(5,0);
			playerTwoSmallAnimator.SetLayerWeight(6,1);
		}

		// Needing the ship on screen makes this fire once per death, not on every frame that
		// health stays at 0 or below.
		if (ScoreCount.PlayerTwoHealth <= 0 && ScoreCount.PlayerTwoOnScreen == true)
		{
			spriteReset = false;
			StartCoroutine(revivePlayer ());
			ScoreCount.PlayerTwoOnScreen = false;
		}

		if (returnTimer <= 0 && ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerTwoLives > 0)
		{
			// A return needs the ship off screen, a life left and returnTimer run out; it restarts
			// the timer at 5, resets lifeTimer and puts side facing on the base layer.
			ScoreCount.PlayerTwoOnScreen = true;
			spriteReset = true;
			returnTimer = 5f;
			lifeTimer = 0;
			changePlayerTwoSmallState(0);
			playerTwoSmallAnimator.SetLayerWeight(0,1);
			playerTwoSmallAnimator.SetLayerWeight(1,0);
			playerTwoSmallAnimator.SetLayerWeight(2,0);
			playerTwoSmallAnimator.SetLayerWeight(3,0);
			playerTwoSmallAnimator.SetLayerWeight(4,0);
			playerTwoSmallAnimator.SetLayerWeight(5,0);
			playerTwoSmallAnimator.SetLayerWeight(6,0);
		}

		// For the first 0.25 s after a return, side facing and the base layer are forced every
		// frame.
		if (lifeTimer <= 0.25f && ScoreCount.PlayerTwoOnScreen)
		{
			changePlayerTwoSmallState(0);
			playerTwoSmallAnimator.SetLayerWeight(0,1);
			playerTwoSmallAnimator.SetLayerWeight(1,0);
			playerTwoSmallAnimator.SetLayerWeight(2,0);
			playerTwoSmallAnimator.SetLayerWeight(3,0);
			playerTwoSmallAnimator.SetLayerWeight(4,0);
			playerTwoSmallAnimator.SetLayerWeight(5,0);
			playerTwoSmallAnimator.SetLayerWeight(6,0);
		}

		if (lifeTimer <= 0.25f && ScoreCount.PlayerTwoOnScreen)
		{
			changePlayerTwoSmallState(0);
			playerTwoSmallAnimator.SetLayerWeight(0,1);
			playerTwoSmallAnimator.SetLayerWeight(1,0);
			playerTwoSmallAnimator.SetLayerWeight(2,0);
			playerTwoSmallAnimator.SetLayerWeight(3,0);
			playerTwoSmallAnimator.SetLayerWeight(4,0);
			playerTwoSmallAnimator.SetLayerWeight(5,0);
			playerTwoSmallAnimator.SetLayerWeight(6,0);
		}

		// Bumper facing changes and key moves are ignored while a pause flag is set.
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause || ScoreCount.battleModePaused)
		{
			// Set after this frame's input handling, so a pause or unpause takes effect on the
			// next frame.
			playerTwoMoving = false;
		}

		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause && !ScoreCount.battleModePaused)
		{
			playerTwoMoving = true;
		}

		// Runs before slot 1 is cleared below, so a spent slot keeps the layer weights it already
		// has for one more frame.
		ChangeShieldAnimationLayer();
		
		//PlayerTwoSmall Shields
		if (ScoreCount.PlayerTwoShieldCount[1] <= 0 && ScoreCount.PlayerTwoShieldBool[1])
		{
			ScoreCount.PlayerTwoShieldBool[1] = false;
		}
		
		if (ScoreCount.PlayerTwoShieldBool[2] && ScoreCount.PlayerTwoShieldCount[2] > 0)
		{
			PhaseShieldActive ();
		}
		
		// At 0 or below the phase shield switches off and the sprite goes back to opaque white.
		if (ScoreCount.PlayerTwoShieldBool[2] && ScoreCount.PlayerTwoShieldCount[2] <= 0)
		{
			ScoreCount.PlayerTwoShieldBool[2] = false;
			changeShip.color = new Color (1, 1, 1, 1);
		}
	}

	/// <summary>
	/// Picks one Animator layer from slot 1's count: above 50 layer 5, above 25 layer 4, above 10
	/// layer 3, above 5 layer 2, above 0 layer 1; for example, 30 weights layer 4. With the slot
	/// off it picks layer 0; at 0 or below with the slot still on it changes nothing.
	/// </summary>
	void ChangeShieldAnimationLayer ()
	{
		if (ScoreCount.PlayerTwoShieldBool[1])
		{
			if (ScoreCount.PlayerTwoShieldCount[1] > 50 && playerTwoOnScreenState)
			{
				playerTwoSmallAnimator.SetLayerWeight(0,0);
				playerTwoSmallAnimator.SetLayerWeight(1,0);
				playerTwoSmallAnimator.SetLayerWeight(2,0);
				playerTwoSmallAnimator.SetLayerWeight(3,0);
				playerTwoSmallAnimator.SetLayerWeight(4,0);
				playerTwoSmallAnimator.SetLayerWeight(5,1);
				playerTwoSmallAnimator.SetLayerWeight(6,0);
			}

			if (ScoreCount.PlayerTwoShieldCount[1] <= 50 && ScoreCount.PlayerTwoShieldCount[1] > 25 && playerTwoOnScreenState)
			{
				playerTwoSmallAnimator.SetLayerWeight(0,0);
				playerTwoSmallAnimator.SetLayerWeight(1,0);
				playerTwoSmallAnimator.SetLayerWeight(2,0);
				playerTwoSmallAnimator.SetLayerWeight(3,0);
				playerTwoSmallAnimator.SetLayerWeight(4,1);
				playerTwoSmallAnimator.SetLayerWeight(5,0);
				playerTwoSmallAnimator.SetLayerWeight(6,0);
			}

			if (ScoreCount.PlayerTwoShieldCount[1] <= 25 && ScoreCount.PlayerTwoShieldCount[1] > 10 && playerTwoOnScreenState)
			{
				playerTwoSmallAnimator.SetLayerWeight(0,0);
				playerTwoSmallAnimator.SetLayerWeight(1,0);
				playerTwoSmallAnimator.SetLayerWeight(2,0);
				playerTwoSmallAnimator.SetLayerWeight(3,1);
				playerTwoSmallAnimator.SetLayerWeight(4,0);
				playerTwoSmallAnimator.SetLayerWeight(5,0);
				playerTwoSmallAnimator.SetLayerWeight(6,0);
			}

			if (ScoreCount.PlayerTwoShieldCount[1] <= 10 && ScoreCount.PlayerTwoShieldCount[1] > 5 && playerTwoOnScreenState)
			{
				playerTwoSmallAnimator.SetLayerWeight(0,0);
				playerTwoSmallAnimator.SetLayerWeight(1,0);
				playerTwoSmallAnimator.SetLayerWeight(2,1);
				playerTwoSmallAnimator.SetLayerWeight(3,0);
				playerTwoSmallAnimator.SetLayerWeight(4,0);
				playerTwoSmallAnimator.SetLayerWeight(5,0);
				playerTwoSmallAnimator.SetLayerWeight(6,0);
			}
			
			if (ScoreCount.PlayerTwoShieldCount[1] <= 5 && ScoreCount.PlayerTwoShieldCount[1] > 0 && playerTwoOnScreenState)
			{
				playerTwoSmallAnimator.SetLayerWeight(0,0);
				playerTwoSmallAnimator.SetLayerWeight(1,1);
				playerTwoSmallAnimator.SetLayerWeight(2,0);
				playerTwoSmallAnimator.SetLayerWeight(3,0);
				playerTwoSmallAnimator.SetLayerWeight(4,0);
				playerTwoSmallAnimator.SetLayerWeight(5,0);
				playerTwoSmallAnimator.SetLayerWeight(6,0);
			}
		}
		
		if (!ScoreCount.PlayerTwoShieldBool[1] && playerTwoOnScreenState)
		{
			playerTwoSmallAnimator.SetLayerWeight(0,1);
			playerTwoSmallAnimator.SetLayerWeight(1,0);
			playerTwoSmallAnimator.SetLayerWeight(2,0);
			playerTwoSmallAnimator.SetLayerWeight(3,0);
			playerTwoSmallAnimator.SetLayerWeight(4,0);
			playerTwoSmallAnimator.SetLayerWeight(5,0);
			playerTwoSmallAnimator.SetLayerWeight(6,0);
		}
	}
	
	//PlayerTwoSmall
	void changePlayerTwoSmallState(int playerTwoSmallState)
	{
		// The Animator parameter is sent only when the state changes; an argument outside 0 to 3
		// sends nothing but is still stored.
		if (currentPlayerTwoSmallAnimState == playerTwoSmallState)
		{
			return;
		}
		
		else
		{
			switch (playerTwoSmallState)
			{
			case 0:
				playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallSideIdle);
				break;
				
			case 1:
				playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallTopIdle);
				break;
				
			case 2:
				playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallFlipIdle);
				break;
				
			case 3:
				playerTwoSmallAnimator.SetInteger("playerTwoChangeState", playerTwoSmallBottomIdle);
				break;
			}

			currentPlayerTwoSmallAnimState = playerTwoSmallState;
		}
	}

	IEnumerator revivePlayer ()
	{			
		yield return new WaitForSeconds(5);
	}
	
	//PlayerTwoSmall
	void PhaseShieldActive ()
	{
		// Whole seconds of active time come off slot 2's count and the fraction carries over: 1.02
		// s takes 1 and keeps 0.02.
		phaseShieldCount += Time.deltaTime;
		
		if (phaseShieldCount > 1)
		{
			ScoreCount.PlayerTwoShieldCount[2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		
		// The phase gains 8 rad per second, so one flicker lasts about 0.79 s; opacity swings from
		// 0 to 1, and the alpha written is that plus 0.5.
		phaseShieldCosine += Time.deltaTime * 8f;
		phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
		changeShip.color = new Color (1, 1, 1, phaseShieldCosOpacity + 0.5f);
	}
}
