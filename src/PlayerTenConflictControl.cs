using UnityEngine;
using System.Collections;

public class PlayerTenConflictControl : MonoBehaviour
{
		//COLONY_MODE_CONFLICT_PLAYER_TEN_BEHAVIOR
	
		private static SpriteRenderer changeShip; //Colony mode conflict Player 10 ship 
		
		public float speed = 400.0f; //Colony mode conflict Player 10 movement
		public Sprite PlayerTenConflictGreen; //Colony mode conflict Player 10 ship 
		public Sprite PlayerTenConflictBlue; //Colony mode conflict Player 10 ship 
		
		private bool isPlayerTenSmallTop; //Colony mode conflict Player 10 stance
		private bool isPlayerTenSmallFlip; //Colony mode conflict Player 10 stance
		private bool isPlayerTenSmallBottom; //Colony mode conflict Player 10 stance
		private bool isPlayerTenSmallSide = true; //Colony mode conflict Player 10 stance
		
		private bool playerTenOnScreenState = true; //Colony mode conflict Player 10 stance
	
		private Animator playerTenSmallAnimator; //Colony mode conflict Player 10 ship 
		
		private const int playerTenSmallSideIdle = 0; //Colony mode conflict Player 10 ship 
		private const int playerTenSmallTopIdle = 1; //Colony mode conflict Player 10 ship 
		private const int playerTenSmallFlipIdle = 2; //Colony mode conflict Player 10 ship 
		private const int playerTenSmallBottomIdle = 3; //Colony mode conflict Player 10 ship 

		private int currentPlayerTenSmallAnimState; //Colony mode conflict Player 10 stance
		
		public static float playerXpos; //Colony mode conflict Player 10 position
		public static float playerYpos; //Colony mode conflict Player 10 position
		public static float playerZpos; //Colony mode conflict Player 10 position
		
		public float pXConflictFlipRotation; //Colony mode conflict Player 10 flip
		public float ztimeBetweenInputs = 0.15f; //Colony mode conflict Player 10 flip 
		public float deadZone = 0.15f; //Colony mode conflict Player 10 flip 
		public float ztimer; //Colony mode conflict Player 10 flip 

		private float energyRechargeTimer = 1f; //Colony mode conflict player 10 energy recharge time
		private float healthAbsorberTimer = 1f; //Colony mode conflict player 10 health absorber time
		
		private float returnTimer = 5f; //Colony mode conflict Player 10 respawn time
		private bool spriteReset; //Colony mode conflict Player 10 respawn time
		
		private float lifeTimer = 9f; //Colony mode conflict Player 10 health reset
		
		private bool playerTenMoving = true; //Colony mode conflict Player 10 paused
		
	private float phaseShieldCount; //Colony mode conflict Player 10 shield function
	private float phaseShieldCosine; //Colony mode conflict Player 10 shield function
	private float phaseShieldCosOpacity; //Colony mode conflict Player 10 shield function


	private void Start ()
		{
		pXConflictFlipRotation = 1;//Colony mode conflict Player 10 flip rotation initializer
		
		changeShip = GetComponent<SpriteRenderer>(); //Colony mode conflict Player 10 ship
		playerTenSmallAnimator = GetComponent<Animator>();//Colony mode conflict Player 10 ship
		
		// Column 0 of row 9 picks the colour set: 1 green, 2 blue; any other value keeps the
		// prefab's sprite and controller.
		if(conflictModeCount.cyloPlayerCount[9,0] == 1)
		{
			changeShip.sprite = PlayerTenConflictGreen; //Colony mode conflict Player 10 ship
			playerTenSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController; //Colony mode conflict Player 10 ship
		}
		if(conflictModeCount.cyloPlayerCount[9,0] == 2)
		{
			changeShip.sprite = PlayerTenConflictBlue; //Colony mode conflict Player 10 ship
			playerTenSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController; //Colony mode conflict Player 10 ship
		}
		}
	
	
	private void Update ()
		{
		playerXpos = transform.position.x; //Colony mode conflict Player 10 position
		playerYpos = transform.position.y; //Colony mode conflict Player 10 position
		playerZpos = transform.position.z; //Colony mode conflict Player 10 position
		
		// lifeTimer starts at 9, so the health switch turns true about one second into the scene;
		// respawn sets it back to 0, which keeps it false for 10 seconds.
		lifeTimer += Time.deltaTime; //Colony mode conflict Player 10 health reset
		
		if(lifeTimer <= 10f)
		{
			ScoreCount.PlayerTenHealthSwitch = false; //Colony mode conflict Player 10 health reset
		}
		
		if(lifeTimer > 10f)
		{
			ScoreCount.PlayerTenHealthSwitch = true; //Colony mode conflict Player 10 health reset
		}
		
		// The controller is loaded and assigned again every frame in the same way as in Start.
		if(conflictModeCount.cyloPlayerCount[9,0] == 1)
		{
			playerTenSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController; //Colony mode conflict Player 10 ship
		}
		if(conflictModeCount.cyloPlayerCount[9,0] == 2)
		{
			playerTenSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController; //Colony mode conflict Player 10 ship
		}
		
		if(playerTenMoving == true)
		{
			// Flips only work when column 1 is 3, the same value that puts the HUD tag on the
			// ship.
			if(Input.GetButtonDown("Left BumperPX") && conflictModeCount.cyloPlayerCount[9,1] == 3) //Colony mode conflict Player 10 flip ONE CONTROL
			{		
				ScoreCount.PlayerTenFlipRotation = ScoreCount.PlayerTenFlipRotation - 1; //Colony mode conflict Player 10 flip
				ztimer = ztimeBetweenInputs; //Colony mode conflict Player 10 flip
				// Subtracting then clamping to 0..4 and mapping 0 to 4 gives a wrap-around, e.g. 1
				// becomes 4.
				ScoreCount.PlayerTenFlipRotation = Mathf.Clamp(ScoreCount.PlayerTenFlipRotation, 0, 4);	//Colony mode conflict Player 10 flip				
				if(ScoreCount.PlayerTenFlipRotation == 0)
				{
					ScoreCount.PlayerTenFlipRotation = 4; //Colony mode conflict Player 10 flip
				}
				
				//Sprite State
				if(isPlayerTenSmallSide == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(3);
				}
				if(isPlayerTenSmallBottom == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(2);
				}
				if(isPlayerTenSmallFlip == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(1);
				}
				if(isPlayerTenSmallTop == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(0);
				}
			}
			
			if(Input.GetButtonDown("Right BumperPX") && conflictModeCount.cyloPlayerCount[9,1] == 3) //Colony mode conflict Player 10 flip ONE CONTROL
			{		
				ScoreCount.PlayerTenFlipRotation = ScoreCount.PlayerTenFlipRotation + 1; //Colony mode conflict Player 10 flip
				ztimer = ztimeBetweenInputs; //Colony mode conflict Player 10 flip
				// Adding then clamping to 1..5 and mapping 5 to 1 wraps forward, e.g. 4 becomes 1.
				ScoreCount.PlayerTenFlipRotation = Mathf.Clamp(ScoreCount.PlayerTenFlipRotation, 1, 5); //Colony mode conflict Player 10 flip				
				if(ScoreCount.PlayerTenFlipRotation == 5)
				{
					ScoreCount.PlayerTenFlipRotation = 1; //Colony mode conflict Player 10 flip
				}
				
				//Sprite State
				if(isPlayerTenSmallSide == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(1);
				}
				if(isPlayerTenSmallBottom == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(0);
				}
				if(isPlayerTenSmallFlip == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(3);
				}
				if(isPlayerTenSmallTop == true && playerTenOnScreenState == true)
				{
					changePlayerTenSmallState(2);
				}
			}
		}		
		
		// Stance flags are taken from the animator state, so they only change after the animator
		// has entered the new state; "noSpriteAnim" counts as side.
		if(playerTenSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Side") || playerTenSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("noSpriteAnim"))
			{			
				isPlayerTenSmallSide = true; //Colony mode conflict Player 10 state
				isPlayerTenSmallBottom = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallFlip = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallTop = false; //Colony mode conflict Player 10 state
			}
			if(playerTenSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Top"))
			{			
				isPlayerTenSmallSide = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallBottom = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallFlip = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallTop = true; //Colony mode conflict Player 10 state
			}
			if(playerTenSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Flip"))
			{			
				isPlayerTenSmallSide = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallBottom = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallFlip = true; //Colony mode conflict Player 10 state
				isPlayerTenSmallTop = false; //Colony mode conflict Player 10 state
			}
			if(playerTenSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("Bottom"))
			{			
				isPlayerTenSmallSide = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallBottom = true; //Colony mode conflict Player 10 state
				isPlayerTenSmallFlip = false; //Colony mode conflict Player 10 state
				isPlayerTenSmallTop = false; //Colony mode conflict Player 10 state
			}
		
		if(ztimer > 0)
			{
				ztimer -= Time.deltaTime; //Colony mode conflict player 10 flip timer;
			}
		else
			{
				ztimer = 0;
			}
		
		energyRechargeTimer -= Time.deltaTime; //Colony mode conflict player 10 energy recharge
		if(energyRechargeTimer <= 0)
		{
			// Each 0.75 s tick adds 2.5 energy, capped at 100, while the switch is below 2.
			if(ScoreCount.PlayerTenEnergySwitch < 2 && ScoreCount.PlayerTenEnergy <= 97.5f)
			{
				ScoreCount.PlayerTenEnergy += 2.5f; //Colony mode conflict player 10 energy recharge
				energyRechargeTimer = 0.75f; //Colony mode conflict player 10 energy recharge time
			}
			if(ScoreCount.PlayerTenEnergySwitch < 2 && ScoreCount.PlayerTenEnergy > 97.5f)
			{
				ScoreCount.PlayerTenEnergy = 100f; //Colony mode conflict player 10 energy recharge 
				energyRechargeTimer = 0.75f; //Colony mode conflict player 10 energy recharge time
			}
			// At switch 2, energy drains 2.5 per tick; on reaching 0 the switch drops to 1, or to
			// 0 when cheatEverBurn is set.
			if(ScoreCount.PlayerTenEnergySwitch == 2 && ScoreCount.PlayerTenEnergy >= 2.5f)
			{
				ScoreCount.PlayerTenEnergy -= 2.5f; //Colony mode conflict player 10 energy recharge 
				energyRechargeTimer = 0.75f; //Colony mode conflict player 10 energy recharge time
			}
			if(ScoreCount.PlayerTenEnergySwitch == 2 && ScoreCount.PlayerTenEnergy < 2.5f)
			{
				ScoreCount.PlayerTenEnergy = 0f; //Colony mode conflict player 10 energy recharge 
				if(ScoreCount.cheatEverBurn == false)
				{
					ScoreCount.PlayerTenEnergySwitch = 1; //Colony mode conflict player 10 energy recharge 
				}				
				if(ScoreCount.cheatEverBurn == true)
				{
					ScoreCount.PlayerTenEnergySwitch = 0; //Colony mode conflict player 10 energy recharge 
				}
				energyRechargeTimer = 0.75f; //Colony mode conflict player 10 energy recharge time
			}
		}
		
		
		// Each 2 s tick restores 5 health, capped at 100, and uses one charge; the first tick
		// comes after 1 s, the field's starting value.
		if(ScoreCount.PlayerTenShieldBool[3] == true) //Absorbing Shield - health
		{
			healthAbsorberTimer -= Time.deltaTime;
			if(healthAbsorberTimer <= 0)
			{
				if(ScoreCount.PlayerTenHealth <= 95)
				{
					ScoreCount.PlayerTenHealth += 5; //player 10 Absorbing Shield
					healthAbsorberTimer = 2f; // player 10 Absorbing Shield
					ScoreCount.PlayerTenShieldCount[3] -= 1; // player 10 Absorbing Shield
				}
				else if(ScoreCount.PlayerTenHealth > 95)
				{
					ScoreCount.PlayerTenHealth = 100;  //player 10 Absorbing Shield
					healthAbsorberTimer = 2;  //player 10 Absorbing Shield
					ScoreCount.PlayerTenShieldCount[3] -= 1;  //player 10 Absorbing Shield
				}
				
				// Only an exact 0 turns the shield off; a count that is already below 0 stays on.
				if(ScoreCount.PlayerTenShieldCount[3] == 0)
				{
					ScoreCount.PlayerTenShieldBool[3] = false;  //player 10 Absorbing Shield
				}
			}
		}
		
		returnTimer -= Time.deltaTime; //player 10 restart timer
		
		playerTenOnScreenState = ScoreCount.PlayerTenOnScreen; //colony player 10 state
		
		if(playerTenOnScreenState == false)
		{
			playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(6, 1f); //noSpriteAnimator;
		}
		
		// Hitting 0 health hides the ship; returnTimer counts down all the time, so the return
		// only waits until it reaches 0 and then resets it to 5.
		if( conflictModeCount.cyloPlayerHealth[9] <= 0 && ScoreCount.PlayerTenOnScreen == true)
		{
			spriteReset = false;
			StartCoroutine(revivePlayer());
			ScoreCount.PlayerTenOnScreen = false;
		}
		// Returning needs lives left; lifeTimer goes back to 0, which restarts the 10 s health
		// window.
		if(returnTimer <= 0 && ScoreCount.PlayerTenOnScreen == false && ScoreCount.PlayerTenLives > 0)
		{
			ScoreCount.PlayerTenOnScreen = true;
			spriteReset = true;
			returnTimer = 5f;
			lifeTimer = 0f;
			changePlayerTenSmallState(0);
		}
		
		// For the first 0.25 s after a return the side state is forced again.
		if(lifeTimer <= 0.25f && ScoreCount.PlayerTenOnScreen == true)
		{
			changePlayerTenSmallState(0); //respawn spite reset
		}
		if(lifeTimer <= 0.25f && ScoreCount.PlayerTenOnScreen == true)
		{
			changePlayerTenSmallState(0); //respawn spite reset
		}
		
		if(ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true)
		{
			playerTenMoving = false; //paused
		}
		if(ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false)
		{
			playerTenMoving = true; //paused;
		}
		
		// Runs after the on-screen check, so while on screen its layer weights replace the hidden
		// setup above.
		ChangeShieldAnimationLayer();
		if(ScoreCount.PlayerTenShieldCount[1] <=0 && ScoreCount.PlayerTenShieldBool[1] == true)
		{
			ScoreCount.PlayerTenShieldBool[1] = false;
		}
		
		// The phase shield fades the ship in and out until its count runs out, then full colour
		// comes back.
		if(ScoreCount.PlayerTenShieldBool[2] == true && ScoreCount.PlayerTenShieldCount[2] > 0) //phase Shield
		{
			PhaseShieldActive();
		}
		if(ScoreCount.PlayerTenShieldBool[2] == true && ScoreCount.PlayerTenShieldCount[2] <= 0)
		{
			ScoreCount.PlayerTenShieldBool[2] = false;
			changeShip.color = new Color(1, 1, 1, 1);
		}
		// When not on the ship the state is held at side.
		if(conflictModeCount.cyloPlayerCount[9, 1] != 3)
		{
			changePlayerTenSmallState(0); //init position
		}
	}


	/// <summary>
	/// Exactly one animator layer gets weight 1, so bands of shield 1's count pick one look: above
	/// 50, 26 to 50, 11 to 25, 6 to 10, then 1 to 5.
	/// </summary>
	private void ChangeShieldAnimationLayer()
	{
		if(conflictModeCount.cyloPlayerCount[9, 1] == 3)
		{
			if(ScoreCount.PlayerTenShieldBool[1] == true)
			{
				if(ScoreCount.PlayerTenShieldCount[1] > 50 && playerTenOnScreenState == true)
				{
					playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(5, 1f); //arcaneShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(6, 0f); //noSpriteAnimator;
				}
				
				if(ScoreCount.PlayerTenShieldCount[1] <= 50 && ScoreCount.PlayerTenShieldCount[1] > 25 && playerTenOnScreenState == true)
				{
					playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(4, 1f); //solarShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(6, 0f); //noSpriteAnimator;
				}
				if(ScoreCount.PlayerTenShieldCount[1] <= 25 && ScoreCount.PlayerTenShieldCount[1] > 10 && playerTenOnScreenState == true)
				{
					playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(3, 1f); //spiritShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(6, 0f); //noSpriteAnimator;
				}
				if(ScoreCount.PlayerTenShieldCount[1] <= 10 && ScoreCount.PlayerTenShieldCount[1] > 5 && playerTenOnScreenState == true)
				{
					playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(2, 1f); //phaseShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(6, 0f); //noSpriteAnimator;
				}
				if(ScoreCount.PlayerTenShieldCount[1] <= 5 && ScoreCount.PlayerTenShieldCount[1] > 0 && playerTenOnScreenState == true)
				{
					playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(1, 1f); //bouldShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
					playerTenSmallAnimator.SetLayerWeight(6, 0f); //noSpriteAnimator;
				}
			}
			
			if(ScoreCount.PlayerTenShieldBool[1] == false && playerTenOnScreenState == true)
			{
				playerTenSmallAnimator.SetLayerWeight(0, 1f); //noShieldAnimator;
				playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
				playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
				playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
				playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
				playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
				playerTenSmallAnimator.SetLayerWeight(6, 0f); //noSpriteAnimator;
			}
		}
		if(conflictModeCount.cyloPlayerCount[9, 1] != 3)
		{
			playerTenSmallAnimator.SetLayerWeight(0, 0f); //noShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(1, 0f); //bouldShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(2, 0f); //phaseShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(3, 0f); //spiritShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(4, 0f); //solarShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(5, 0f); //arcaneShieldAnimator;
			playerTenSmallAnimator.SetLayerWeight(6, 1f); //noSpriteAnimator;
		}
	}
	
	private void changePlayerTenSmallState(int playerTenSmallState)
	{
		// Skips repeats so the animator parameter is only written on a real change.
		if (currentPlayerTenSmallAnimState == playerTenSmallState)
			return;
	
		switch(playerTenSmallState) //colony change ship state
		{
			case 0: playerTenSmallAnimator.SetInteger("conflictShipChangeState", 0); break;
			case 1: playerTenSmallAnimator.SetInteger("conflictShipChangeState", 1); break;
			case 2: playerTenSmallAnimator.SetInteger("conflictShipChangeState", 2); break;
			case 3: playerTenSmallAnimator.SetInteger("conflictShipChangeState", 3); break;
		}
		
		currentPlayerTenSmallAnimState = playerTenSmallState;//colony change ship state
	}
	
	IEnumerator revivePlayer() //respawn
	{
		yield return new WaitForSeconds(5);
	}
	
	/// <summary>
	/// Whole seconds are taken from the count while the fraction is kept; e.g. 1.02 takes 1 and
	/// keeps 0.02.
	/// </summary>
	private void PhaseShieldActive() //phase shield
	{
		phaseShieldCount += Time.deltaTime;
		if(phaseShieldCount > 1)
		{
			ScoreCount.PlayerTenShieldCount[2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		
		// Cosine at 8 rad per second maps into 0..1; adding 0.5 gives alpha 0.5..1.5, which Unity
		// clamps to 1 when drawing.
		phaseShieldCosine += Time.deltaTime * 8;
		phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
		changeShip.color = new Color(1, 1, 1, phaseShieldCosOpacity + 0.5f);
	}
}
