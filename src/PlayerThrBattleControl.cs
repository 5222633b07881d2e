using UnityEngine;
using System.Collections;                           

/// <summary>
/// Battle-mode control for player three: keyboard movement, bumper flips between four idle
/// orientations, energy and health-absorber ticks, shield layer selection and the phase shield
/// fade.
/// </summary>
public class PlayerThrBattleControl : MonoBehaviour
{
	public float speed = 400f;

	/// <summary>
	/// Static, so every instance shares one renderer; the last instance to run Start owns it, and
	/// the phase shield colour goes to that sprite.
	/// </summary>
	private static SpriteRenderer changeShip;

	private bool isPlayerThrSmallSide = true;
	private bool isPlayerThrSmallTop;
	private bool isPlayerThrSmallFlip;
	private bool isPlayerThrSmallBottom;
	private bool playerThrOnScreenState = true;

	private	Animator playerThrSmallAnimator;

	private const int playerThrSmallSideIdle = 0;
	private const int playerThrSmallTopIdle = 1;
	private const int playerThrSmallFlipIdle = 2;
	private const int playerThrSmallBottomIdle = 3;
	private int currentPlayerThrSmallAnimState;

	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;

	public float flipRotation;
	public float ztimeBetweenInputs = 0.15f;				// small delay to stop irregular spinning from controller analog stick
	public float ztimer;									// used in conjunction with ztimeBetweenInputs
	public float deadZone = 0.15f;							// the deadZone of the controlller
	/// <summary>
	/// Counts down in seconds; each energy step resets it to 0.75, so energy moves 2.5 per 0.75 s
	/// after the first tick.
	/// </summary>
	private float energyRechargeTimer = 1.0f;				// timer used for player ship energy ramp ups/downs
	private float healthAbsorberTimer = 1.0f;				// timer used when health absorber is used
	private float returnTimer = 5.0f;						// the timer used other the death and return of the player ship
	/// <summary>
	/// Starts at 9 so the health switch turns on about one second after the scene loads; a respawn
	/// sets it to 0, giving ten seconds.
	/// </summary>
	private float lifeTimer = 9.0f;							// used to have the ship function as a debug item
	private bool spriteReset = false;						// resets the sprite to original status if changed
	private bool playerThrMoving = true;					// handles pausing for battle mode
	
	// variables used to handle the cosine opacity effect (volumetric phase field effect)
	private float phaseShieldCount = 0.0f;
	private float phaseShieldCosine = 0.0f;
	private float phaseShieldCosOpacity;

	// set up the sprite orientation methods, create a shortcut to the animator 
	void Start ()
	{
		flipRotation = 1;

		changeShip = GetComponent<SpriteRenderer>();
		playerThrSmallAnimator = GetComponent<Animator>();	                   
	}                                                   
	                                                    
	// method for player ship movement, updating various variables
	void Update ()
	{
		// grab player thr battle x, y, z transfrom attributes
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;

		lifeTimer += Time.deltaTime;

		// The health switch stays off for the first ten seconds after a respawn and turns on once
		// lifeTimer passes 10.
		if (lifeTimer <= 10.0f) 
		{
			ScoreCount.PlayerThrHealthSwitch = false;
		}
		else if (lifeTimer > 10.0f)
		{
			ScoreCount.PlayerThrHealthSwitch = true;
		}

		// player control - keyboard inputs
		// player control - Horizontal (A und D keys)
		if (playerThrMoving && transform.position.x > -9 && Input.GetKey(KeyCode.A))			// limit along x-axis (left side)
		{
			// Speed is added once per frame with no deltaTime, so the step per frame is the full
			// speed value and distance depends on frame rate.
			transform.position += -transform.right * speed;
		}
		if (playerThrMoving && transform.position.x < 11 && Input.GetKey(KeyCode.D))			// limit along x-axis (right side)
		{
			transform.position += transform.right * speed;
		}
		
		// player control - Vertical (W und S keys)
		if (playerThrMoving && transform.position.y > -4 && Input.GetKey(KeyCode.S))			// limit along y-axis (bottom)
		{
			transform.position += -transform.up * speed;
		}
		if (playerThrMoving && transform.position.y < 7 && Input.GetKey(KeyCode.W))			// limit along y-axis (top)
		{
			transform.position += transform.up * speed;
		}

		// player control - joystick inputs - angular rotation	
		if (playerThrMoving)												// controls input for moving in battle mode
		{
			if (Input.GetButtonDown ("Left BumperP3"))					// by default it is Button 4 on Xbox Controller = "Left Bumper"
			{
				// Left bumper counts down through 1..4 with wraparound: 1 becomes 0, which then
				// becomes 4.
				ScoreCount.PlayerFlipRotation -= 1;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 0, 4);
		
				if ( ScoreCount.PlayerFlipRotation == 0)
				{
					ScoreCount.PlayerFlipRotation = 4;
				}
		
				// These checks are not exclusive with else, but changePlayerThrSmallState ignores
				// repeated requests only for the same state, so only one orientation flag is
				// expected to be set.
				if (isPlayerThrSmallSide && playerThrOnScreenState)
				{
					// Side goes to bottom (3), bottom to flip (2), flip to top (1), top to side
					// (0): the reverse of the right bumper cycle.
					changePlayerThrSmallState (3);
				}
				if (isPlayerThrSmallBottom && playerThrOnScreenState)
				{
					changePlayerThrSmallState (2);
				}
				if (isPlayerThrSmallFlip && playerThrOnScreenState)
				{
					changePlayerThrSmallState (1);
				}
				if (isPlayerThrSmallTop && playerThrOnScreenState)
				{
					changePlayerThrSmallState (0);
				}
			}
		
			if (Input.GetButtonDown ("Right BumperP3"))				// by default it is Button 5 on Xbox Controller = "Right Bumper"
			{
				// Right bumper counts up through 1..4 with wraparound: 4 becomes 5, which then
				// becomes 1.
				ScoreCount.PlayerFlipRotation += 1;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerFlipRotation = Mathf.Clamp (ScoreCount.PlayerFlipRotation, 1, 5);
		
				if (ScoreCount.PlayerFlipRotation == 5)
				{
					ScoreCount.PlayerFlipRotation = 1;
				}
		
				if (isPlayerThrSmallSide && playerThrOnScreenState)
				{
					// Side goes to top (1), top to flip (2), flip to bottom (3), bottom to side
					// (0).
					changePlayerThrSmallState (1);
				}
				if (isPlayerThrSmallBottom && playerThrOnScreenState)
				{
					changePlayerThrSmallState (0);
				}
				if (isPlayerThrSmallFlip && playerThrOnScreenState)
				{
					changePlayerThrSmallState (3);
				}
				if (isPlayerThrSmallTop && playerThrOnScreenState)
				{
					changePlayerThrSmallState (2);
				}
			}
		}

		// Change Player Thr Small state methods (sprite idle sprite + regardless of ship position at bottom)

		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerThrIdle") || playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim"))
		{
			isPlayerThrSmallSide = true;
			isPlayerThrSmallBottom = false;
			isPlayerThrSmallFlip = false;
			isPlayerThrSmallTop = false;
		}
		
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerThrTopIdle"))
		{
			isPlayerThrSmallSide = false;
			isPlayerThrSmallBottom = false;
			isPlayerThrSmallFlip = false;
			isPlayerThrSmallTop = true;
		}
		
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerThrFlipIdle"))
		{
			isPlayerThrSmallSide = false;
			isPlayerThrSmallBottom = false;
			isPlayerThrSmallFlip = true;
			isPlayerThrSmallTop = false;
		}
		
		if (playerThrSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("playerThrBottomIdle"))
		{
			isPlayerThrSmallSide = false;
			isPlayerThrSmallBottom = true;
			isPlayerThrSmallFlip = false;
			isPlayerThrSmallTop = false;
		}

		// controller deadZone cancellation
		if (ztimer > 0.0f)
		{
			ztimer -= Time.deltaTime;
		}
		else
		{	
			ztimer = 0.0f;
		}

		// recharge player energy
		energyRechargeTimer -= Time.deltaTime;

		// player energy management
		if (energyRechargeTimer <= 0)
		{
			// While the switch is below 2, energy recharges by 2.5 per tick; values above 97.5
			// snap to 100 so it never exceeds the cap.
			if (ScoreCount.PlayerThrEnergySwitch < 2 && ScoreCount.PlayerThrEnergy <= 97.5)
			{
				ScoreCount.PlayerThrEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			// This runs after the add, so 97.5 becomes 100 and is then set to 100 again in the
			// same tick.
			if (ScoreCount.PlayerThrEnergySwitch < 2 && ScoreCount.PlayerThrEnergy > 97.5)
			{
				ScoreCount.PlayerThrEnergy = 100f;
				energyRechargeTimer = 0.75f;
			}
			
			// Switch 2 drains 2.5 per tick; below 2.5 the value is set to 0 instead of going
			// negative.
			if (ScoreCount.PlayerThrEnergySwitch == 2 && ScoreCount.PlayerThrEnergy >= 2.5)
			{
				ScoreCount.PlayerThrEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			if (ScoreCount.PlayerThrEnergySwitch == 2 && ScoreCount.PlayerThrEnergy < 2.5)
			{
				ScoreCount.PlayerThrEnergy = 0f;
				// Once drained, the switch falls back to 1, or to 0 under cheatEverBurn.
				if (!ScoreCount.cheatEverBurn)
				{
					ScoreCount.PlayerThrEnergySwitch = 1;
				}
				if (ScoreCount.cheatEverBurn)
				{
					ScoreCount.PlayerThrEnergySwitch = 0;
				}
				
				energyRechargeTimer = 0.75f;
			}
		}
		
		// The health absorber heals 5 every 2 s and spends one charge per heal, capping health at
		// 100.
		if (ScoreCount.PlayerThrShieldBool[3])
		{
			healthAbsorberTimer -= Time.deltaTime;
			
			if (healthAbsorberTimer <= 0)
			{
				if (ScoreCount.PlayerThrHealth <= 95.0f)
				{
					ScoreCount.PlayerThrHealth += 5f;
					healthAbsorberTimer = 2.0f;
					ScoreCount.PlayerThrShieldCount[3] -= 1;
				}
				
				// This runs only when the first branch did not, so a tick spends at most one
				// charge.
				else if (ScoreCount.PlayerThrHealth > 95.0f)
				{
					ScoreCount.PlayerThrHealth = 100f;
					healthAbsorberTimer = 2.0f;
					ScoreCount.PlayerThrShieldCount[3] -= 1;
				}
				
				// This tests only for exactly 0; each tick spends at most one charge, so the count
				// reaches 0 on its way down.
				if (ScoreCount.PlayerThrShieldCount[3] == 0)
				{
					ScoreCount.PlayerThrShieldBool[3] = false;
				}
			}
		}

		// sprite and player ship return timer
		returnTimer -= Time.deltaTime;

		// player ship destruction timer 
		playerThrOnScreenState = ScoreCount.PlayerThrOnScreen;

		// hide the sprite while the playership is offscreen
		if (playerThrOnScreenState == false)
		{
			// Hiding zeroes layers 0 to 5 and shows only layer 6, the hide layer.
			playerThrSmallAnimator.SetLayerWeight(0, 0);
			playerThrSmallAnimator.SetLayerWeight(1, 0);
			playerThrSmallAnimator.SetLayerWeight(2, 0);
			playerThrSmallAnimator.SetLayerWeight(3, 0);
			playerThrSmallAnimator.SetLayerWeight(4, 0);
			playerThrSmallAnimator.SetLayerWeight(5, 0);
			playerThrSmallAnimator.SetLayerWeight(6, 1);
		}				

		// correct the multiple calling problem and explosion spawn creation
		if (ScoreCount.PlayerThrHealth <= 0 && ScoreCount.PlayerThrOnScreen == true)
		{
			spriteReset = false;
			StartCoroutine (revivePlayer ());
			ScoreCount.PlayerThrOnScreen = false;
		}

		// player ship revival subroutine - after destruction return to position and start creating
		if (returnTimer <= 0 && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerThrLives > 0)
		{
			ScoreCount.PlayerThrOnScreen = true;
			spriteReset = true;
			returnTimer = 5.0f;
			// Resetting lifeTimer turns the health switch off for ten seconds and enables the 0.25
			// s reset below.
			lifeTimer = 0f;

			changePlayerThrSmallState (0);
			
			playerThrSmallAnimator.SetLayerWeight(0, 1);		// base layer
			playerThrSmallAnimator.SetLayerWeight(1, 0);		// shield red
			playerThrSmallAnimator.SetLayerWeight(2, 0);		
			playerThrSmallAnimator.SetLayerWeight(3, 0);		
			playerThrSmallAnimator.SetLayerWeight(4, 0);		
			playerThrSmallAnimator.SetLayerWeight(5, 0);		// shield yellow
			playerThrSmallAnimator.SetLayerWeight(6, 0);		// nosprite / hide
		}

		// revive player ship if debug activated to prevent mouse deaths
		if (lifeTimer <= 0.25f && ScoreCount.PlayerThrOnScreen == true)
		{
			changePlayerThrSmallState(0);
			playerThrSmallAnimator.SetLayerWeight(0, 1);		// base layer
			playerThrSmallAnimator.SetLayerWeight(1, 0);		// shield red
			playerThrSmallAnimator.SetLayerWeight(2, 0);		
			playerThrSmallAnimator.SetLayerWeight(3, 0);		
			playerThrSmallAnimator.SetLayerWeight(4, 0);		
			playerThrSmallAnimator.SetLayerWeight(5, 0);		// shield yellow
			playerThrSmallAnimator.SetLayerWeight(6, 0);		// nosprite / hide
		}

		if (lifeTimer <= 0.25f && ScoreCount.PlayerThrOnScreen == true)
		{
			changePlayerThrSmallState(0);
			playerThrSmallAnimator.SetLayerWeight(0, 1);		// base layer
			playerThrSmallAnimator.SetLayerWeight(1, 0);		// shield red
			playerThrSmallAnimator.SetLayerWeight(2, 0);		
			playerThrSmallAnimator.SetLayerWeight(3, 0);		
			playerThrSmallAnimator.SetLayerWeight(4, 0);		
			playerThrSmallAnimator.SetLayerWeight(5, 0);		// shield yellow
			playerThrSmallAnimator.SetLayerWeight(6, 0);		// nosprite / hide
		}

		// pause the player ships movement
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause || ScoreCount.battleModePaused)
		{
			playerThrMoving = false;
		}

		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause && !ScoreCount.battleModePaused)
		{
			playerThrMoving = true;
		}

		// Runs after the hide block, so once the ship is back on screen the shield layers override
		// the hide weights.
		ChangeShieldAnimationLayer ();

		// used so that the sprite has a chance to catch up - red weapons shield timer
		if (ScoreCount.PlayerThrShieldCount[1] <= 0 && ScoreCount.PlayerThrShieldBool[1])
		{
			ScoreCount.PlayerThrShieldBool[1] = false;
		}

		// phase shield opacity effect - starts
		if (ScoreCount.PlayerThrShieldBool[2] == true && ScoreCount.PlayerThrShieldCount[2] > 0)
		{	
			PhaseShieldActive ();
		}

		// phase shield opacity effect - ends
		if (ScoreCount.PlayerThrShieldBool[2] == true && ScoreCount.PlayerThrShieldCount[2] <= 0)
		{
			ScoreCount.PlayerThrShieldBool[2] = false;							// used to cancel the shield opacity effect

			changeShip.color = new Color(1f, 1f, 1f, 1f);
		}
	}

	// change the sprite according to the status of the various systems
	private void ChangeShieldAnimationLayer()
	{
		// first check if the shields are active - go further into statements if active
		if (ScoreCount.PlayerThrShieldBool[1])
		{
			// is shield count greater than 50
			if (ScoreCount.PlayerThrShieldCount[1] > 50 && playerThrOnScreenState)		// shield count > 50
			{									  
				playerThrSmallAnimator.SetLayerWeight(0, 0);							// base layer
				playerThrSmallAnimator.SetLayerWeight(1, 0);							// shield red
				playerThrSmallAnimator.SetLayerWeight(2, 0);							// shield orange
				playerThrSmallAnimator.SetLayerWeight(3, 0);							// shield blue
				playerThrSmallAnimator.SetLayerWeight(4, 0);							// shield cyan
				playerThrSmallAnimator.SetLayerWeight(5, 1);							// shield yellow
				playerThrSmallAnimator.SetLayerWeight(6, 0);							// nosprite / hide
			}
			
			// is shield count lowered
			if (ScoreCount.PlayerThrShieldCount[1] <= 50 && ScoreCount.PlayerThrShieldCount[1] > 25 && playerThrOnScreenState)
			{
				playerThrSmallAnimator.SetLayerWeight(0, 0);							// base layer
				playerThrSmallAnimator.SetLayerWeight(1, 0);							// shield red
				playerThrSmallAnimator.SetLayerWeight(2, 0);							// shield orange
				playerThrSmallAnimator.SetLayerWeight(3, 0);							// shield blue
				playerThrSmallAnimator.SetLayerWeight(4, 1);							// shield cyan
				playerThrSmallAnimator.SetLayerWeight(5, 0);							// shield yellow
				playerThrSmallAnimator.SetLayerWeight(6, 0);							// nosprite / hide
			}
			
			// is shield count lowered
			if (ScoreCount.PlayerThrShieldCount[1] <= 25 && ScoreCount.PlayerThrShieldCount[1] > 10 && playerThrOnScreenState)
			{
				playerThrSmallAnimator.SetLayerWeight(0, 0);							// base layer
				playerThrSmallAnimator.SetLayerWeight(1, 0);							// shield red
				playerThrSmallAnimator.SetLayerWeight(2, 0);							// shield orange
				playerThrSmallAnimator.SetLayerWeight(3, 1);							// shield blue
				playerThrSmallAnimator.SetLayerWeight(4, 0);							// shield cyan
				playerThrSmallAnimator.SetLayerWeight(5, 0);							// shield yellow
				playerThrSmallAnimator.SetLayerWeight(6, 0);							// nosprite / hide
			}
			
			// is shield count lowered
			if (ScoreCount.PlayerThrShieldCount[1] <= 10 && ScoreCount.PlayerThrShieldCount[1] > 5 && playerThrOnScreenState)
			{
				playerThrSmallAnimator.SetLayerWeight(0, 0);							// base layer
				playerThrSmallAnimator.SetLayerWeight(1, 0);							// shield red
				playerThrSmallAnimator.SetLayerWeight(2, 1);							// shield orange
				playerThrSmallAnimator.SetLayerWeight(3, 0);							// shield blue
				playerThrSmallAnimator.SetLayerWeight(4, 0);							// shield cyan
				playerThrSmallAnimator.SetLayerWeight(5, 0);							// shield yellow
				playerThrSmallAnimator.SetLayerWeight(6, 0);							// nosprite / hide
			}
			
			// is shield count lowered
			if (ScoreCount.PlayerThrShieldCount[1] <= 5 && ScoreCount.PlayerThrShieldCount[1] > 0 && playerThrOnScreenState)
			{
				playerThrSmallAnimator.SetLayerWeight(0, 0);							// base layer
				playerThrSmallAnimator.SetLayerWeight(1, 1);							// shield red
				playerThrSmallAnimator.SetLayerWeight(2, 0);							// shield orange
				playerThrSmallAnimator.SetLayerWeight(3, 0);							// shield blue
				playerThrSmallAnimator.SetLayerWeight(4, 0);							// shield cyan
				playerThrSmallAnimator.SetLayerWeight(5, 0);							// shield yellow
				playerThrSmallAnimator.SetLayerWeight(6, 0);							// nosprite / hide
			}
		}
		// if the shield count has ran out
		if (!ScoreCount.PlayerThrShieldBool[1] && playerThrOnScreenState)
		{
			playerThrSmallAnimator.SetLayerWeight(0, 1);								// base layer
			playerThrSmallAnimator.SetLayerWeight(1, 0);								// shield red
			playerThrSmallAnimator.SetLayerWeight(2, 0);								// shield orange
			playerThrSmallAnimator.SetLayerWeight(3, 0);								// shield blue
			playerThrSmallAnimator.SetLayerWeight(4, 0);								// shield cyan
			playerThrSmallAnimator.SetLayerWeight(5, 0);								// shield yellow
			playerThrSmallAnimator.SetLayerWeight(6, 0);								// nosprite / hide
		}
	}
	
	// change the animation state 
	private void changePlayerThrSmallState(int playerThrSmallState)
	{
		// Skips repeat requests, so the animator integer is written only when the state changes.
		if (currentPlayerThrSmallAnimState == playerThrSmallState)    
		{                                                                        
			return;                                     
		}                                                
		                                                 
		switch (playerThrSmallState) 
		{                                   
		case playerThrSmallSideIdle:
			playerThrSmallAnimator.SetInteger("playerThrChangeState", 0);
			break;                                                    
		case playerThrSmallTopIdle:
			playerThrSmallAnimator.SetInteger("playerThrChangeState", 1);
			break;                                                    
		case playerThrSmallFlipIdle:
			playerThrSmallAnimator.SetInteger("playerThrChangeState", 2);
			break;                                                    
		case playerThrSmallBottomIdle:
			playerThrSmallAnimator.SetInteger("playerThrChangeState", 3);
			break;                                           		
		}                                               
		// Update the currently playing animation
		currentPlayerThrSmallAnimState = playerThrSmallState;                                           
	}

	// player ship revival routine
	private IEnumerator revivePlayer()
	{
		yield return new WaitForSeconds(5.0f);							
	}

	// phase shield method - includes maths functions
	private void PhaseShieldActive()
	{
		// Whole seconds drain the phase shield count. For example, an accumulator of 1.3 takes 1
		// and keeps 0.3.
		phaseShieldCount += Time.deltaTime;									
		
		// Strictly greater than 1, so the drain happens on the first frame after the accumulator
		// passes one second.
		if (phaseShieldCount > 1.0f)
		{
			ScoreCount.PlayerThrShieldCount[2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		
		// At 8 radians per second, one fade cycle lasts 2π/8, about 0.79 s.
		phaseShieldCosine += Time.deltaTime * 8;							// apply delta time to cosine calculation variables
		// Maps the cosine into 0 to 1.
		phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f; // rate at which changes occur
		
		// The extra 0.5 gives an alpha of 0.5 to 1.5. Unity clamps colour alpha on display, so the
		// sprite never drops below half opacity.
		changeShip.color = new Color(1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
	}
}
