/*
 * Runs the fourth player's small ship in conflict mode. Each frame it publishes the ship's
 * position to static fields and picks the green or blue animator controller from
 * conflictModeCount.cyloPlayerCount[3,0]. When cyloPlayerCount[3,1] is 3 and play is not paused,
 * bumper presses step ScoreCount.PlayerForFlipRotation and request an animator state. The
 * animator's current state is then read back into four orientation flags, which pick the target of
 * the next press. It also runs energy, absorber-health, phase-shield and respawn timers against
 * ScoreCount, and chooses which of animator layers 0–6 is weighted in.
 */
using UnityEngine;
using System.Collections;

public class PlayerForConflictControl : MonoBehaviour
{
	/// <summary>
	/// Static, so every instance of this component shares one renderer reference, and the last
	/// Start to run sets it.
	/// </summary>
	private static SpriteRenderer changeShip;
	public Sprite PlayerForConflictGreen;
	public Sprite PlayerForConflictBlue;
	
	
	public float speed = 400f;
	
	/// <summary>
	/// Starts true so that, before the animator is first read back, exactly one orientation flag is
	/// set; every read-back block also sets exactly one.
	/// </summary>
	private bool isPlayerForSmallSide = true;
	private bool isPlayerForSmallTop;			
	private bool isPlayerForSmallFlip;			
	private bool isPlayerForSmallBottom;			
	private Animator playerForSmallAnimator;			
	private const int playerForSmallSideIdle = 0;			
	private const int playerForSmallTopIdle = 1;			
	private const int playerForSmallFlipIdle = 2;			
	private const int playerForSmallBottomIdle = 3;
	/// <summary>
	/// Defaults to 0, so the first request for state 0 returns early without writing the animator
	/// parameter.
	/// </summary>
	private int currentPlayerForSmallAnimState;
	public static float playerXpos;
	public static float playerYpos;
	public static float playerZpos;
	public float p4ConflictFlipRotation;
	
	/// <summary>
	/// Set to ztimeBetweenInputs on each bumper press and counted down to 0 in Update.
	/// </summary>
	public float ztimer;
	public float ztimeBetweenInputs = 0.15f;
	public float deadZone = 0.15f;
	
	private bool playerForOnScreenState = true;
	private bool spriteReset;
	/// <summary>
	/// The first energy tick comes after 1 s; every tick that runs a branch resets the timer to
	/// 0.75 s.
	/// </summary>
	private float energyRechargeTimer = 1.00f;

	/// <summary>
	/// The first heal comes after 1 s; every later heal comes 2 s after the previous one.
	/// </summary>
	private float healthAbsorberTimer = 1.00f;
	/// <summary>
	/// Counts down every frame whether or not the ship is on screen, and is set back to 5 only when
	/// the ship returns.
	/// </summary>
	private float returnTimer = 5.00f;
	/// <summary>
	/// Starts at 9, so PlayerForHealthSwitch turns true about 1 s after start; a return resets it
	/// to 0, giving a 10 s window.
	/// </summary>
	private float lifeTimer = 9.00f;
	/// <summary>
	/// Holds the fraction of a second not yet charged to the phase shield count.
	/// </summary>
	private float phaseShieldCount;
	private float phaseShieldCosine;
	private float phaseShieldCosOpacity;
	
	private bool playerForMoving = true;

	
	void Start()
	{
		p4ConflictFlipRotation = 1;
		changeShip = GetComponent<SpriteRenderer>();		
		playerForSmallAnimator = GetComponent<Animator>();

		// A value of 1 selects the green sprite and controller and 2 the blue; any other value
		// keeps what the components already had.
		if(conflictModeCount.cyloPlayerCount[3,0] == 1)
		{
			changeShip.sprite = PlayerForConflictGreen;
			playerForSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		
		if(conflictModeCount.cyloPlayerCount[3,0] == 2)
		{
			changeShip.sprite = PlayerForConflictBlue;
			playerForSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
		
	}
	void Update()
	{
		playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;

		lifeTimer += Time.deltaTime;
		// Example: 3 s after a return lifeTimer is 3, so the switch is false; it turns true once
		// lifeTimer passes 10.
		if(lifeTimer <= 10.00f)
		{
			ScoreCount.PlayerForHealthSwitch = false;
		}
		else if(lifeTimer > 10.00f)
		{
			ScoreCount.PlayerForHealthSwitch = true;
		}

		// Repeats the controller choice from Start on every frame, so a change to
		// cyloPlayerCount[3,0] during play takes effect.
		if(conflictModeCount.cyloPlayerCount[3,0] == 1)
		{
			playerForSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		}
		
		if(conflictModeCount.cyloPlayerCount[3,0] == 2)
		{
			playerForSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		}
		

		if(playerForMoving == true)
		{
			// Rotation wraps downward within 1–4: at 1 it drops to 0, which becomes 4. The target
			// state is Side→3, Bottom→2, Flip→1, Top→0. Only one flag is true, so at most one
			// state is requested per press.
			if (Input.GetButtonDown("Left BumperP4") && conflictModeCount.cyloPlayerCount[3,1] == 3)
			{
				ScoreCount.PlayerForFlipRotation--;
				ztimer = ztimeBetweenInputs;		
				ScoreCount.PlayerForFlipRotation = Mathf.Clamp(ScoreCount.PlayerForFlipRotation, 0, 4);
				if(ScoreCount.PlayerForFlipRotation == 0)
				{
					ScoreCount.PlayerForFlipRotation = 4;
				}
				if(isPlayerForSmallSide == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(3);
				}
				if(isPlayerForSmallBottom == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(2);
				}
				if(isPlayerForSmallFlip == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(1);
				}
				if(isPlayerForSmallTop == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(0);
				}
			}
			// Rotation wraps upward within 1–4: at 4 it rises to 5, which becomes 1. The target
			// state is the reverse of the left bumper's: Side→1, Top→2, Flip→3, Bottom→0.
			if (Input.GetButtonDown("Right BumperP4") && conflictModeCount.cyloPlayerCount[3,1] == 3)
			{
				ScoreCount.PlayerForFlipRotation++;
				ztimer = ztimeBetweenInputs;
				ScoreCount.PlayerForFlipRotation = Mathf.Clamp(ScoreCount.PlayerForFlipRotation, 1, 5);
				if(ScoreCount.PlayerForFlipRotation == 5)
				{
					ScoreCount.PlayerForFlipRotation = 1;
				}
				if(isPlayerForSmallSide == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(1);
				}
				if(isPlayerForSmallBottom == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(0);
				}
				if(isPlayerForSmallFlip == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(3);
				}
				if(isPlayerForSmallTop == true && playerForOnScreenState == true)
				{
					changePlayerForSmallState(2);
				}
			} 
		}

		// "noSpriteAnim" counts as Side. If the animator is in none of the named states, the flags
		// keep their previous values.
		if(playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Side") || playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim"))
		{
			isPlayerForSmallSide = true;
			isPlayerForSmallBottom = false;
			isPlayerForSmallFlip = false;
			isPlayerForSmallTop = false;
		}
		
		if(playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Top"))
		{
			isPlayerForSmallSide = false;
			isPlayerForSmallBottom = false;
			isPlayerForSmallFlip = false;
			isPlayerForSmallTop = true;
		}
		
		if(playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Flip"))
		{
			isPlayerForSmallSide = false;
			isPlayerForSmallBottom = false;
			isPlayerForSmallFlip = true;
			isPlayerForSmallTop = false;
		}
		
		if(playerForSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Bottom"))
		{
			isPlayerForSmallSide = false;
			isPlayerForSmallBottom = true;
			isPlayerForSmallFlip = false;
			isPlayerForSmallTop = false;
		}
		
		if(ztimer > 0)
		{
			ztimer = ztimer - Time.deltaTime;
		}
		else
		{
			ztimer = 0;
		}
		// While the switch is below 2, each tick adds 2.5, capped at 100. At 2, each tick drains
		// 2.5. The ifs run in sequence, so 96 becomes 98.5 and then 100 in one tick, and 4 becomes
		// 1.5 and then 0. Reaching 0 also resets the switch. Above 2, no branch runs, so the timer
		// stays expired and the check repeats every frame.
		energyRechargeTimer -= Time.deltaTime;
		if(energyRechargeTimer <= 0)
		{
			if(ScoreCount.PlayerForEnergySwitch < 2 && ScoreCount.PlayerForEnergy <= 97.5f)
			{
				ScoreCount.PlayerForEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}
			if(ScoreCount.PlayerForEnergySwitch < 2 && ScoreCount.PlayerForEnergy > 97.5f)
			{
				ScoreCount.PlayerForEnergy = 100;
				energyRechargeTimer = 0.75f;
			}
			if(ScoreCount.PlayerForEnergySwitch == 2 && ScoreCount.PlayerForEnergy >= 2.5f)
			{
				ScoreCount.PlayerForEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			if(ScoreCount.PlayerForEnergySwitch == 2 && ScoreCount.PlayerForEnergy < 2.5f)
			{
				ScoreCount.PlayerForEnergy = 0;
				if(ScoreCount.cheatEverBurn == false)
				{
					ScoreCount.PlayerForEnergySwitch = 1;
				}
				if(ScoreCount.cheatEverBurn == true)
				{
					ScoreCount.PlayerForEnergySwitch = 0;
				}

				energyRechargeTimer = 0.75f;
			}
		}
		

		// Each heal adds 5 health, capped at 100, and spends one unit of PlayerForShieldCount[3].
		// The shield turns off only when the count reaches exactly 0.
		if(ScoreCount.PlayerForShieldBool[3])
		{
			healthAbsorberTimer -= Time.deltaTime;
			if(healthAbsorberTimer <= 0)
			{
				if(ScoreCount.PlayerForHealth <= 95)
				{
					ScoreCount.PlayerForHealth += 5f;
					healthAbsorberTimer = 2;
					ScoreCount.PlayerForShieldCount[3]--;
				}
				else if(ScoreCount.PlayerForHealth > 95)
				{
					ScoreCount.PlayerForHealth = 100;
					healthAbsorberTimer = 2;
					ScoreCount.PlayerForShieldCount[3]--;
				}
				if(ScoreCount.PlayerForShieldCount[3] == 0)
				{
					ScoreCount.PlayerForShieldBool[3] = false;
				}
			}
		}

		returnTimer -= Time.deltaTime;
		
		// While the ship is off screen, only layer 6 is weighted in.
		playerForOnScreenState = ScoreCount.PlayerForOnScreen;
		if (playerForOnScreenState == false)
		{
			playerForSmallAnimator.SetLayerWeight (0, 0f);
			playerForSmallAnimator.SetLayerWeight (1, 0f);
			playerForSmallAnimator.SetLayerWeight (2, 0f);
			playerForSmallAnimator.SetLayerWeight (3, 0f);
			playerForSmallAnimator.SetLayerWeight (4, 0f);
			playerForSmallAnimator.SetLayerWeight (5, 0f);
			playerForSmallAnimator.SetLayerWeight (6, 1f);
		}
		
		// Marks the ship off screen once cyloPlayerHealth[3] is 0 or below. Lives are not changed
		// here.
		if(conflictModeCount.cyloPlayerHealth[3] <= 0 && ScoreCount.PlayerForOnScreen == true)
		{
			spriteReset = false;
			StartCoroutine(revivePlayer());
			ScoreCount.PlayerForOnScreen = false;
		}
		
		// A return needs an expired returnTimer and at least one life left. It rearms both timers
		// and requests state 0.
		if (returnTimer <= 0 && ScoreCount.PlayerForOnScreen == false && ScoreCount.PlayerForLives > 0)
		{
			ScoreCount.PlayerForOnScreen = true;
			spriteReset = true;
			returnTimer = 5.00f;
			lifeTimer = 0f;
			changePlayerForSmallState(0);
		}

		// For the first 0.25 s after a return, state 0 is requested again on each frame. Repeat
		// requests return early in changePlayerForSmallState.
		if(lifeTimer <= 0.25f && ScoreCount.PlayerForOnScreen == true)
		{
			changePlayerForSmallState(0);
		}

		if(lifeTimer <= 0.25f && ScoreCount.PlayerForOnScreen == true)
		{
			changePlayerForSmallState(0);
		}
		
		// This runs after the bumper handling, so a pause change affects input from the next
		// frame.
		if(ScoreCount.colonyModePaused || ScoreCount.debugPause)
		{
			playerForMoving = false;
		}
		if(!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
		{
			playerForMoving = true;
		}
		
		// Runs before the shield 1 cleanup below. On the frame its count reaches 0, no layer band
		// matches, and layer 0 is selected on the next frame.
		ChangeShieldAnimationLayer();
		
		if(ScoreCount.PlayerForShieldCount[1] <= 0 && ScoreCount.PlayerForShieldBool[1] == true)
		{
			ScoreCount.PlayerForShieldBool[1] = false;
		}
		
		// The phase shield drains and pulses only while its count is positive. Once the count runs
		// out, the block below restores full opacity.
		if(ScoreCount.PlayerForShieldBool[2] == true && ScoreCount.PlayerForShieldCount[2] > 0)
		{
			PhaseShieldActive();
		}
		
		if(ScoreCount.PlayerForShieldBool[2] == true && ScoreCount.PlayerForShieldCount[2] <= 0)
		{
			ScoreCount.PlayerForShieldBool[2] = false;
			changeShip.color = new Color(1f, 1f, 1f, 1f);
		}
		
		// Outside mode 3, the ship is held in state 0 on every frame.
		if(conflictModeCount.cyloPlayerCount[3,1] != 3)
		{
			changePlayerForSmallState(0);
		}
		
	}		


	/// <summary>
	/// For shield 1, the layer depends on the count band: above 50 uses layer 5, 26–50 layer 4,
	/// 11–25 layer 3, 6–10 layer 2 and 1–5 layer 1. No shield uses layer 0, and a mode other than 3
	/// uses layer 6. For example, a count of 30 uses layer 4. The band checks compare with &gt; and
	/// &lt;=, so a fractional count between two whole numbers still falls in one band.
	/// </summary>
	private void ChangeShieldAnimationLayer()
	{
		if(conflictModeCount.cyloPlayerCount[3,1] == 3)
		{
			if(ScoreCount.PlayerForShieldBool[1])
			{
				if (ScoreCount.PlayerForShieldCount[1] > 50 && playerForOnScreenState == true)
				{
					playerForSmallAnimator.SetLayerWeight (0, 0f);
					playerForSmallAnimator.SetLayerWeight (1, 0f);
					playerForSmallAnimator.SetLayerWeight (2, 0f);
					playerForSmallAnimator.SetLayerWeight (3, 0f);
					playerForSmallAnimator.SetLayerWeight (4, 0f);
					playerForSmallAnimator.SetLayerWeight (5, 1f);
					playerForSmallAnimator.SetLayerWeight (6, 0f);
				}
				if (ScoreCount.PlayerForShieldCount[1] <= 50 && ScoreCount.PlayerForShieldCount[1] > 25 && playerForOnScreenState == true)
				{
					playerForSmallAnimator.SetLayerWeight (0, 0f);
					playerForSmallAnimator.SetLayerWeight (1, 0f);
					playerForSmallAnimator.SetLayerWeight (2, 0f);
					playerForSmallAnimator.SetLayerWeight (3, 0f);
					playerForSmallAnimator.SetLayerWeight (4, 1f);
					playerForSmallAnimator.SetLayerWeight (5, 0f);
					playerForSmallAnimator.SetLayerWeight (6, 0f);
				}				
				if (ScoreCount.PlayerForShieldCount[1] <= 25 && ScoreCount.PlayerForShieldCount[1] > 10 && playerForOnScreenState == true)
				{
					playerForSmallAnimator.SetLayerWeight (0, 0f);
					playerForSmallAnimator.SetLayerWeight (1, 0f);
					playerForSmallAnimator.SetLayerWeight (2, 0f);
					playerForSmallAnimator.SetLayerWeight (3, 1f);
					playerForSmallAnimator.SetLayerWeight (4, 0f);
					playerForSmallAnimator.SetLayerWeight (5, 0f);
					playerForSmallAnimator.SetLayerWeight (6, 0f);
				}
				if (ScoreCount.PlayerForShieldCount[1] <= 10 && ScoreCount.PlayerForShieldCount[1] > 5 && playerForOnScreenState == true)
				{
					playerForSmallAnimator.SetLayerWeight (0, 0f);
					playerForSmallAnimator.SetLayerWeight (1, 0f);
					playerForSmallAnimator.SetLayerWeight (2, 1f);
					playerForSmallAnimator.SetLayerWeight (3, 0f);
					playerForSmallAnimator.SetLayerWeight (4, 0f);
					playerForSmallAnimator.SetLayerWeight (5, 0f);
					playerForSmallAnimator.SetLayerWeight (6, 0f);
				}				
				if (ScoreCount.PlayerForShieldCount[1] <= 5 && ScoreCount.PlayerForShieldCount[1] > 0 && playerForOnScreenState == true)
				{
					playerForSmallAnimator.SetLayerWeight (0, 0f);
					playerForSmallAnimator.SetLayerWeight (1, 1f);
					playerForSmallAnimator.SetLayerWeight (2, 0f);
					playerForSmallAnimator.SetLayerWeight (3, 0f);
					playerForSmallAnimator.SetLayerWeight (4, 0f);
					playerForSmallAnimator.SetLayerWeight (5, 0f);
					playerForSmallAnimator.SetLayerWeight (6, 0f);
				}
			}
			if(!ScoreCount.PlayerForShieldBool[1] && playerForOnScreenState == true)
			{
				playerForSmallAnimator.SetLayerWeight (0, 1f);
				playerForSmallAnimator.SetLayerWeight (1, 0f);
				playerForSmallAnimator.SetLayerWeight (2, 0f);
				playerForSmallAnimator.SetLayerWeight (3, 0f);
				playerForSmallAnimator.SetLayerWeight (4, 0f);
				playerForSmallAnimator.SetLayerWeight (5, 0f);
				playerForSmallAnimator.SetLayerWeight (6, 0f);
			}			
		}
		
		if(conflictModeCount.cyloPlayerCount[3,1] != 3)
		{
			playerForSmallAnimator.SetLayerWeight (0, 0f);
			playerForSmallAnimator.SetLayerWeight (1, 0f);
			playerForSmallAnimator.SetLayerWeight (2, 0f);
			playerForSmallAnimator.SetLayerWeight (3, 0f);
			playerForSmallAnimator.SetLayerWeight (4, 0f);
			playerForSmallAnimator.SetLayerWeight (5, 0f);
			playerForSmallAnimator.SetLayerWeight (6, 1f);
		}
	}
	
	
	
	/// <summary>
	/// Skips repeat requests, so the animator integer is written only when the state changes. A
	/// value outside 0–3 writes nothing but is still recorded as current.
	/// </summary>
	private void changePlayerForSmallState(int playerForSmallState)
	{
		if (currentPlayerForSmallAnimState == playerForSmallState)			
		{			
			return;			
		}
		
		switch (playerForSmallState)
		{			
		case 0:			
			playerForSmallAnimator.SetInteger ("conflictShipChangeState", 0);			
			break;			
		case 1:			
			playerForSmallAnimator.SetInteger ("conflictShipChangeState", 1);			
			break;			
		case 2:			
			playerForSmallAnimator.SetInteger ("conflictShipChangeState", 2);			
			break;			
		case 3:			
			playerForSmallAnimator.SetInteger ("conflictShipChangeState", 3);			
			break;			
		}			
		currentPlayerForSmallAnimState = playerForSmallState;			
	}
	
	private IEnumerator revivePlayer()
	{
		yield return new WaitForSeconds (5f);
	}
	
	
	/// <summary>
	/// Charges whole seconds against the phase shield count. For example, 1.03 s accumulated
	/// subtracts 1 and leaves 0.03. Alpha follows cos(8t)·0.5 + 0.5 + 0.5, so it swings between 0.5
	/// and 1.5 with a period of about 0.79 s.
	/// </summary>
	private void PhaseShieldActive()
	{
		phaseShieldCount += Time.deltaTime;
		
		if(phaseShieldCount > 1.0f)
		{
			ScoreCount.PlayerForShieldCount[2] -= (int)phaseShieldCount;
			phaseShieldCount -= (int)phaseShieldCount;
		}
		
		phaseShieldCosine += Time.deltaTime * 8;
		phaseShieldCosOpacity = Mathf.Cos (phaseShieldCosine) * 0.5f + 0.5f;
		
		changeShip.color = new Color(1f, 1f, 1f, phaseShieldCosOpacity + 0.5f);
	}
}
