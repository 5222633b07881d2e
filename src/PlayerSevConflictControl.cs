using UnityEngine;
using System.Collections;

/// <summary>
/// Runs player seven's ship in conflict mode: colour by side, layout turning, energy and health
/// recharge, respawn and shield effects.
/// </summary>
public class PlayerSevConflictControl : MonoBehaviour
{
	public float speed = 400; //player ship move speed
	static SpriteRenderer changeShip; //change sprite
	public Sprite PlayerSevConflictGreen; //initialize Green
	public Sprite PlayerSevConflictBlue; //initialize Blue
	
	/// <summary>
	/// Shared by both bumpers: ztimer is set to this on each press but never checked before a turn.
	/// </summary>
	public float ztimeBetweenInputs = 0.15f; //bumper deadzone
	private bool isPlayerSevSmallTop;
	private bool isPlayerSevSmallFlip;
	private bool isPlayerSevSmallSide = true;
	private bool isPlayerSevSmallBottom;
	public float deadZone = 0.15f; //analogue deadZone
	/// <summary>
	/// Energy ticks every 0.75 s; it starts at 1 so the first tick comes after 1 s.
	/// </summary>
	private float energyRechargeTimer = 1; //positive energy count
	private float healthAbsorberTimer = 1; //health absorber count
	private float returnTimer = 5; //player life return timer
	/// <summary>
	/// Starts at 9, so the no-damage window lasts only about the first second; a respawn sets it to
	/// 0 for a full 10 s.
	/// </summary>
	private float lifeTimer = 9; //damage ignore time
	private bool playerSevMoving = true;
	
	private Animator playerSevSmallAnimator; //anim for small ship state

	private int currentPlayerSevSmallAnimState; //this state for small ship state
	
	private const int playerSevSmallSideIdle = 0; //player small ship side layout idle
	private const int playerSevSmallTopIdle = 1; //player small ship top layout idle
	private const int playerSevSmallFlipIdle = 2; //player small ship flipped layout idle
	private const int playerSevSmallBottomIdle = 3; //player small ship bottom layout idle

	public static float playerXpos; //pos for other ships to get
	public static float playerYpos; //pos for other ships to get
	public static float playerZpos; //pos for other ships to get

	public float p7ConflictFlipRotation; //player flip status

	public float ztimer; //bumper deadzone
	private bool playerSevOnScreenState = true; //get if player can move
	private bool spriteReset;

	// Use this for initialization
	void Start ()
	{
		p7ConflictFlipRotation = 1; //player flip rotation

		changeShip = GetComponent<SpriteRenderer>();
		playerSevSmallAnimator = GetComponent<Animator>(); //connect small anims
		
		if(conflictModeCount.cyloPlayerCount[6, 0] == 1) //is player min
		{
			changeShip.sprite = PlayerSevConflictGreen; //set colors
			// The controller is loaded by Resources path, so the asset must stay under a Resources
			// folder at this path.
			playerSevSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController; //switch colors
		}
		
		if(conflictModeCount.cyloPlayerCount[6, 0] == 2) //is player max
		{
			changeShip.sprite = PlayerSevConflictBlue; //set colors
			playerSevSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController; //switch colors
		}
	}
	
	// Update is called once per frame
	void Update ()
	{		
		// Static, so other ships can read player seven's position; updated before anything else
		// this frame.
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;

		lifeTimer += Time.deltaTime; //time to ignore damage

		// PlayerSevHealthSwitch stays false for 10 s after a respawn, and damage is ignored while
		// it is false.
		if(lifeTimer <= 10) //ignore damage
		{
			ScoreCount.PlayerSevHealthSwitch = false; //ignore damage
		}
		else if (lifeTimer > 10) //ignore damage
		{
			ScoreCount.PlayerSevHealthSwitch = true; //ignore damage
		}

		if(conflictModeCount.cyloPlayerCount[6, 0] == 1) //is player min
		{
			// The controller is loaded and assigned again every frame, which keeps the colour in
			// step if the side changes.
			playerSevSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController; //switch colors
		}
		
		if(conflictModeCount.cyloPlayerCount[6, 0] == 2) //is player max
		{
			playerSevSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController; //switch colors
		}
		
		if (playerSevMoving == true) //if player can move
		{
			if(Input.GetButtonDown("Left BumperP7") && conflictModeCount.cyloPlayerCount[6, 1] == 3) //player 7 player on sm screen
			{
				ScoreCount.PlayerSevFlipRotation -= 1; //player 7 left
				
				ztimer = ztimeBetweenInputs; //bumper delay
				
				// With the clamp at 0 to 4 and 0 mapped to 4, turning left goes 1→4→3→2→1.
				ScoreCount.PlayerSevFlipRotation = Mathf.Clamp(ScoreCount.PlayerSevFlipRotation, 0, 4); //move through layout directions in certain order
				
				if(ScoreCount.PlayerSevFlipRotation == 0)
				{
					ScoreCount.PlayerSevFlipRotation = 4; //from side go left to bottom layout
				}
				
				// The checks run in order and the layout flags are only refreshed further down, so
				// more than one change can fire in one press. changePlayerSevSmallState skips a
				// repeat, which limits this.
				if(isPlayerSevSmallSide == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(3); //change to bottom layout
				}
				
				if(isPlayerSevSmallBottom == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(2); //change to flip layout
				}
				
				if(isPlayerSevSmallFlip == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(1); //change to top layout
				}
				
				if(isPlayerSevSmallTop == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(0); //change to side layout
				}
			}
			
			if(Input.GetButtonDown("Right BumperP7") && conflictModeCount.cyloPlayerCount[6, 1] == 3) //player 7 player on sm screen
			{
				ScoreCount.PlayerSevFlipRotation += 1; //player 7 right
				
				ztimer = ztimeBetweenInputs; //bumper delay
				
				// With the clamp at 1 to 5 and 5 mapped to 1, turning right goes 1→2→3→4→1.
				ScoreCount.PlayerSevFlipRotation = Mathf.Clamp(ScoreCount.PlayerSevFlipRotation, 1, 5); //move through layout directions in certain order
				
				if(ScoreCount.PlayerSevFlipRotation == 5)
				{
					ScoreCount.PlayerSevFlipRotation = 1; //from bottom go right to side layout
				}
				
				if(isPlayerSevSmallSide == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(1); //change to top layout
				}
				
				if(isPlayerSevSmallBottom == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(0); //change to side layout
				}
				
				if(isPlayerSevSmallFlip == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(3); //change to bottom layout
				}
				
				if(isPlayerSevSmallTop == true && playerSevOnScreenState == true) //on sm screen
				{
					changePlayerSevSmallState(2); //change to flip layout
				}
			}
		}

		//set layers for small
		if(playerSevSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Side") || playerSevSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim")) //player large screen
		{
			isPlayerSevSmallSide = true; //layering
			isPlayerSevSmallBottom = false; //layering
			isPlayerSevSmallFlip = false; //layering
			isPlayerSevSmallTop = false; //layering
		}
		if(playerSevSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Top")) //player at small screen top rotation
		{
			isPlayerSevSmallSide = false; //layering
			isPlayerSevSmallBottom = false; //layering
			isPlayerSevSmallFlip = false; //layering
			isPlayerSevSmallTop = true; //layering
		}
		if(playerSevSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Flip")) //player at small screen flipped rotation
		{
			isPlayerSevSmallSide = false; //layering
			isPlayerSevSmallBottom = false; //layering
			isPlayerSevSmallFlip = true; //layering
			isPlayerSevSmallTop = false; //layering
		}
		if(playerSevSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Bottom")) //player at small screen bottom rotation
		{
			isPlayerSevSmallSide = false; //layering
			isPlayerSevSmallBottom = true; //layering
			isPlayerSevSmallFlip = false; //layering
			isPlayerSevSmallTop = false; //layering
		}

		if(ztimer > 0) //handle dead zone
		{
			ztimer -= Time.deltaTime; //handle dead zone

		}
		else
		{
			ztimer = 0; //set no dead zone
		}

		energyRechargeTimer -= Time.deltaTime; //increment number

		if(energyRechargeTimer <= 0) //charge up energy
		{
			// PlayerSevEnergySwitch 2 drains 2.5 per tick, and any value below 2 recharges 2.5 up
			// to 100. At 97.5 a tick gives 100, and the next one holds it there.
			if(ScoreCount.PlayerSevEnergySwitch < 2 && ScoreCount.PlayerSevEnergy <= 97.5f) //not maxed on energy
			{
				ScoreCount.PlayerSevEnergy += 2.5f; //recharge to max
				
				energyRechargeTimer = 0.75f;
			}
			if(ScoreCount.PlayerSevEnergySwitch < 2 && ScoreCount.PlayerSevEnergy > 97.5f) //is maxed on energy
			{
				ScoreCount.PlayerSevEnergy = 100; //hold at max
				
				energyRechargeTimer = 0.75f;
			}
			if(ScoreCount.PlayerSevEnergySwitch == 2 && ScoreCount.PlayerSevEnergy >= 2.5f) //drain and recharge energy
			{
				ScoreCount.PlayerSevEnergy -= 2.5f; //low pwr recharge
				
				energyRechargeTimer = 0.75f;
			}
			// When drained empty, the switch drops to 1 and recharge starts, or to 0 when
			// cheatEverBurn is on.
			if(ScoreCount.PlayerSevEnergySwitch == 2 && ScoreCount.PlayerSevEnergy < 2.5f)  //if low pwr
			{
				ScoreCount.PlayerSevEnergy = 0; //no energy
				if(ScoreCount.cheatEverBurn == false)
				{
					ScoreCount.PlayerSevEnergySwitch = 1; //override low pwr
				}
				if(ScoreCount.cheatEverBurn == true)
				{
					ScoreCount.PlayerSevEnergySwitch = 0; //override low pwr
				}
				
				energyRechargeTimer = 0.75f;
			}
		}

		if(ScoreCount.PlayerSevShieldBool[3] == true) //health absorber buff
		{
			healthAbsorberTimer -= Time.deltaTime; //increment number

			// Each 2 s tick gives 5 health, capped at 100, and uses one absorber charge. The buff
			// ends when the count reaches exactly 0.
			if(healthAbsorberTimer <= 0) //make health
			{
				if(ScoreCount.PlayerSevHealth <= 95)
				{
					ScoreCount.PlayerSevHealth += 5; //increase health over time
				
					healthAbsorberTimer = 2;

					ScoreCount.PlayerSevShieldCount[3] -= 1; //reduce buff count
				}
				// Runs only when the heal above did not, so each tick uses one charge.
				else if(ScoreCount.PlayerSevHealth > 95)
				{
					ScoreCount.PlayerSevHealth = 100; //hold health at max
					
					healthAbsorberTimer = 2;
					
					ScoreCount.PlayerSevShieldCount[3] -= 1; //reduce buff count
				}
				if(ScoreCount.PlayerSevShieldCount[3] == 0)
				{
					ScoreCount.PlayerSevShieldBool[3] = false; //buff limited to use count
				}
			}
		}
		
		returnTimer -= Time.deltaTime; //increment number

		// Read once per frame before the death check below, so it can trail
		// ScoreCount.PlayerSevOnScreen by a frame.
		playerSevOnScreenState = ScoreCount.PlayerSevOnScreen; //check if player can respawn

		if(playerSevOnScreenState == false) //if dead, reset
		{
			// Layer 6 is the blank layer: showing only it hides the ship while it is dead.
			playerSevSmallAnimator.SetLayerWeight(0, 0);
			playerSevSmallAnimator.SetLayerWeight(1, 0);
			playerSevSmallAnimator.SetLayerWeight(2, 0);
			playerSevSmallAnimator.SetLayerWeight(3, 0);
			playerSevSmallAnimator.SetLayerWeight(4, 0);
			playerSevSmallAnimator.SetLayerWeight(5, 0);
			playerSevSmallAnimator.SetLayerWeight(6, 1); //blank anim
		}
		
		// Death only starts the respawn wait. The coroutine does nothing after its wait, so
		// returnTimer alone sets when the ship comes back.
		if(conflictModeCount.cyloPlayerHealth[6] <= 0 && ScoreCount.PlayerSevOnScreen == true) //if dead
		{
			spriteReset = false;

			StartCoroutine(revivePlayer()); //revive player after a certain time
			
			ScoreCount.PlayerSevOnScreen = false; //false on screen
		}
		
		// returnTimer keeps counting down while the ship is alive, so a ship with a used-up timer
		// comes back on the very next frame.
		if(returnTimer <= 0 && ScoreCount.PlayerSevOnScreen == false && ScoreCount.PlayerSevLives > 0) //when ready
		{
			ScoreCount.PlayerSevOnScreen = true; //respawn player
			
			spriteReset = true; //respawn sprites showing
			
			returnTimer = 5; //reset timer
			lifeTimer = 0; //reset timer

			changePlayerSevSmallState(0); //reset single layer
		}
		
		// Right after a respawn, this forces the side layout so the ship does not stay on a blank
		// layout.
		if(lifeTimer <= 0.25f && ScoreCount.PlayerSevOnScreen == true) //if player active
		{
			changePlayerSevSmallState(0); //ensure never on blank layer for sprite
		}
		
		if(lifeTimer <= 0.25f && ScoreCount.PlayerSevOnScreen == true) //if player active
		{
			changePlayerSevSmallState(0); //ensure never on blank layer for sprite
		}

		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true) //if paused
		{
			playerSevMoving = false; //stop small
		}
					
		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) //if not paused
		{
			playerSevMoving = true; //start small
		}

		ChangeShieldAnimationLayer(); //check layer status

		// Turns the absorb shield off once its count is used up. The layers chosen below already
		// hide the shield at count 0.
		if(ScoreCount.PlayerSevShieldCount[1] <= 0 && ScoreCount.PlayerSevShieldBool[1] == true) //if last buff count
		{
			ScoreCount.PlayerSevShieldBool[1] = false; //turn off sheild
		}
		
		if(ScoreCount.PlayerSevShieldBool[2] == true && ScoreCount.PlayerSevShieldCount[2] > 0) //if phase shield and count available
		{
			PhaseShieldActive(); //flicker player to show active buff
		}
		if(ScoreCount.PlayerSevShieldBool[2] == true && ScoreCount.PlayerSevShieldCount[2] <= 0) //if no count
		{			
			ScoreCount.PlayerSevShieldBool[2] = false; //turn off phase

			// Full opacity again, since the phase flicker changed the alpha.
			changeShip.color = new  Color (1, 1, 1, 1); //reset opacity
		}

		// Layout turning only applies on the small screen; elsewhere the ship is held in the side
		// layout.
		if(conflictModeCount.cyloPlayerCount[6, 1] != 3)
		{
			changePlayerSevSmallState(0); //ensure never on blank layer for sprite
		}
	}

	/// <summary>
	/// Picks one animator layer from the absorb shield count: above 50 gives layer 5, then 26-50
	/// layer 4, 11-25 layer 3, 6-10 layer 2, 1-5 layer 1. No shield gives layer 0, off the small
	/// screen gives blank layer 6. With count 0 or below and the shield still on, no layer is
	/// changed.
	/// </summary>
	void ChangeShieldAnimationLayer() //editing layers for different buff counts
	{
		if(conflictModeCount.cyloPlayerCount[6, 1] == 3) //player is on small screen
		{
			if(ScoreCount.PlayerSevShieldBool[1] == true) //if absorb shield is active
			{
				if(ScoreCount.PlayerSevShieldCount[1] > 50 && playerSevOnScreenState == true) //based on buff count and if on screen
				{
					playerSevSmallAnimator.SetLayerWeight(0, 0); //hide other layers
					playerSevSmallAnimator.SetLayerWeight(1, 0);
					playerSevSmallAnimator.SetLayerWeight(2, 0);
					playerSevSmallAnimator.SetLayerWeight(3, 0);
					playerSevSmallAnimator.SetLayerWeight(4, 0);
					playerSevSmallAnimator.SetLayerWeight(5, 1); //show active layer
					playerSevSmallAnimator.SetLayerWeight(6, 0);
				}
				if(ScoreCount.PlayerSevShieldCount[1] <= 50 && ScoreCount.PlayerSevShieldCount[1] > 25 && playerSevOnScreenState == true) //based on buff count and if on screen
				{
					playerSevSmallAnimator.SetLayerWeight(0, 0); //hide other layers
					playerSevSmallAnimator.SetLayerWeight(1, 0);
					playerSevSmallAnimator.SetLayerWeight(2, 0);
					playerSevSmallAnimator.SetLayerWeight(3, 0);
					playerSevSmallAnimator.SetLayerWeight(4, 1); //show active layer
					playerSevSmallAnimator.SetLayerWeight(5, 0);
					playerSevSmallAnimator.SetLayerWeight(6, 0);
				}
				if(ScoreCount.PlayerSevShieldCount[1] <= 25 && ScoreCount.PlayerSevShieldCount[1] > 10 && playerSevOnScreenState == true) //based on buff count and if on screen
				{
					playerSevSmallAnimator.SetLayerWeight(0, 0); //hide other layers
					playerSevSmallAnimator.SetLayerWeight(1, 0);
					playerSevSmallAnimator.SetLayerWeight(2, 0);
					playerSevSmallAnimator.SetLayerWeight(3, 1); //show active layer
					playerSevSmallAnimator.SetLayerWeight(4, 0);
					playerSevSmallAnimator.SetLayerWeight(5, 0);
					playerSevSmallAnimator.SetLayerWeight(6, 0);
				}
				if(ScoreCount.PlayerSevShieldCount[1] <= 10 && ScoreCount.PlayerSevShieldCount[1] > 5 && playerSevOnScreenState == true) //based on buff count and if on screen
				{
					playerSevSmallAnimator.SetLayerWeight(0, 0); //hide other layers
					playerSevSmallAnimator.SetLayerWeight(1, 0);
					playerSevSmallAnimator.SetLayerWeight(2, 1); //show active layer
					playerSevSmallAnimator.SetLayerWeight(3, 0);
					playerSevSmallAnimator.SetLayerWeight(4, 0);
					playerSevSmallAnimator.SetLayerWeight(5, 0);
					playerSevSmallAnimator.SetLayerWeight(6, 0);
				}
				if(ScoreCount.PlayerSevShieldCount[1] <= 5 && ScoreCount.PlayerSevShieldCount[1] > 0 && playerSevOnScreenState == true) //based on buff count and if on screen
				{
					playerSevSmallAnimator.SetLayerWeight(0, 0); //hide other layers
					playerSevSmallAnimator.SetLayerWeight(1, 1); //show active layer
					playerSevSmallAnimator.SetLayerWeight(2, 0);
					playerSevSmallAnimator.SetLayerWeight(3, 0);
					playerSevSmallAnimator.SetLayerWeight(4, 0);
					playerSevSmallAnimator.SetLayerWeight(5, 0);
					playerSevSmallAnimator.SetLayerWeight(6, 0);
				}
				
			}
			if(ScoreCount.PlayerSevShieldBool[1] == false && playerSevOnScreenState == true) //if shield is not active
			{
				playerSevSmallAnimator.SetLayerWeight(0, 1); //show active layer (normal state)
				playerSevSmallAnimator.SetLayerWeight(1, 0); //hide other layers
				playerSevSmallAnimator.SetLayerWeight(2, 0);
				playerSevSmallAnimator.SetLayerWeight(3, 0);
				playerSevSmallAnimator.SetLayerWeight(4, 0);
				playerSevSmallAnimator.SetLayerWeight(5, 0);
				playerSevSmallAnimator.SetLayerWeight(6, 0);
			}
		}

		if(conflictModeCount.cyloPlayerCount[6, 1] != 3) //player is not on small screen
		{
			//major layer shift for shieldbuff stuff
			playerSevSmallAnimator.SetLayerWeight(0, 0);
			playerSevSmallAnimator.SetLayerWeight(1, 0);
			playerSevSmallAnimator.SetLayerWeight(2, 0);
			playerSevSmallAnimator.SetLayerWeight(3, 0);
			playerSevSmallAnimator.SetLayerWeight(4, 0);
			playerSevSmallAnimator.SetLayerWeight(5, 0);
			playerSevSmallAnimator.SetLayerWeight(6, 1); //show blank state
		}
	}

	void changePlayerSevSmallState(int playerSevSmallState) //handle small states
	{
		// Skips setting the animator parameter again when the requested layout is already current.
		if(currentPlayerSevSmallAnimState == playerSevSmallState)
		{
			return; //nothing changed
		}
		switch(playerSevSmallState)
		{
			case 0:
				playerSevSmallAnimator.SetInteger("conflictShipChangeState", 0); //go to side state
				break;
			case 1:
				playerSevSmallAnimator.SetInteger("conflictShipChangeState", 1); //go to top state
				break;
			case 2:
				playerSevSmallAnimator.SetInteger("conflictShipChangeState", 2); //go to flip state
				break;
			case 3:
				playerSevSmallAnimator.SetInteger("conflictShipChangeState", 3); //go to bottom state
				break;
		}
		currentPlayerSevSmallAnimState = playerSevSmallState;
	}

	private IEnumerator revivePlayer() //wait before reviving player
	{
		yield return new WaitForSeconds (5f);
	}

	private float phaseShieldCount; //count for phase flicker
	private float phaseShieldCosine; //cosine time
	private float phaseShieldCosOpacity; //opacity alternative
	
	/// <summary>
	/// The phase shield uses one charge per whole second active; leftover fractions carry over to
	/// the next call.
	/// </summary>
	void PhaseShieldActive() //flicker ship to show active phase shield
	{
		phaseShieldCount += Time.deltaTime; //increment count
		if(phaseShieldCount > 1) //if time
		{
			ScoreCount.PlayerSevShieldCount[2] -= (int)phaseShieldCount; //reduce count
			phaseShieldCount -= (int)phaseShieldCount; //reset count
		}
		
		phaseShieldCosine += Time.deltaTime * 8f; //set time
		// The cosine is shifted into 0 to 1, so the alpha swings between 0.5 and 1 at 8 rad/s,
		// about 0.78 s per flicker.
		phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f; //set opacity cosine
		
		changeShip.color = new  Color (1, 1, 1, phaseShieldCosOpacity + 0.5f); //change opacity
	}
}
