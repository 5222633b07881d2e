/*
 * Drives player six's ship in conflict mode. The team value cyloPlayerCount[5,0] picks the sprite
 * and animator controller. Each frame Update steps ScoreCount.PlayerSixFlipRotation and the
 * animator's conflictShipChangeState together on bumper presses, ticks energy and shield-slot-3
 * healing on timers, and handles leaving and returning to the screen through returnTimer and
 * lifeTimer. It then calls ChangeShieldAnimationLayer and PhaseShieldActive, which write into the
 * same Animator and renderer; all state is shared through ScoreCount and conflictModeCount.
 */
using UnityEngine;
using System.Collections;

public class PlayerSixConflictControl : MonoBehaviour
{
	
	
	/// <summary>
	/// Static, so all instances share the renderer from the latest Start; PhaseShieldActive and
	/// Update tint it.
	/// </summary>
	static SpriteRenderer changeShip;
	
	public Sprite PlayerSixConflictGreen;
    public Sprite PlayerSixConflictBlue;
	
	public float speed = 400F;
    /// <summary>
    /// These four flags copy the animator's current state each frame and decide which turn a bumper
    /// press asks for; they are always set together, so at most one bumper branch runs.
    /// </summary>
    private bool isPlayerSixSmallSide = true;                       
    private bool isPlayerSixSmallTop;
    private bool isPlayerSixSmallFlip;
    private bool isPlayerSixSmallBottom;
	private bool playerSixOnScreenState = true;
	
	bool playerSixMoving = true;
	
	Animator playerSixSmallAnimator;                       
    const int playerSixSmallSideIdle = 0;
    const int playerSixSmallTopIdle = 1;
    const int playerSixSmallFlipIdle = 2;
    const int playerSixSmallBottomIdle = 3;

    int currentPlayerSixSmallAnimState;
   
    /// <summary>
    /// Written every frame at the top of Update with the ship's position.
    /// </summary>
    public static float playerXpos,playerYpos,playerZpos;
	
	public float p6ConflictFlipRotation;
	
	public float ztimeBetweenInputs = 0.15f;
	public float ztimer;
	
	public float deadZone = 0.15f;
	
	float energyRechargeTimer = 1f;
	float healthAbsorberTimer = 1f;
	
	float returnTimer = 5f;
	/// <summary>
	/// Starting lifeTimer at 9 turns PlayerSixHealthSwitch true about 1 second after spawn, while
	/// each return resets it to 0 for a full 10-second wait.
	/// </summary>
	float lifeTimer = 9f;
	
	bool spriteReset;
	float phaseShieldCount;
	float phaseShieldCosine;
	float phaseShieldCosOpacity;
	int homeCylo;

    void Start () {
		
		p6ConflictFlipRotation = 1f;
		
		changeShip = GetComponent<SpriteRenderer>();
		
		playerSixSmallAnimator = GetComponent<Animator>();
		
		// Only team values 1 and 2 set a sprite and controller; any other value keeps what the
		// object already had.
		if(conflictModeCount.cyloPlayerCount[5,0] == 1){
		
		changeShip.sprite = PlayerSixConflictGreen;
		
		playerSixSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		
		}
		
		if(conflictModeCount.cyloPlayerCount[5,0] == 2){
		
		changeShip.sprite = PlayerSixConflictBlue;
		
		playerSixSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		
		}
		
		homeCylo = conflictModeCount.cyloPlayerCount[5,0] - 1;

    }
	
	void Update () {
    	
        playerXpos = transform.position.x;
		playerYpos = transform.position.y;
		playerZpos = transform.position.z;
		
		lifeTimer += Time.deltaTime;
		
		if(lifeTimer <= 10f){
			
		ScoreCount.PlayerSixHealthSwitch = false;
			
		}
		
		else if(lifeTimer > 10f){
			
		ScoreCount.PlayerSixHealthSwitch = true;
			
		}
		
		// The controller is assigned again every frame, so a later change of team in column 0
		// switches the animations.
		if(conflictModeCount.cyloPlayerCount[5,0] == 1){
		
		playerSixSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
		
		}
		
		if(conflictModeCount.cyloPlayerCount[5,0] == 2){
		
		playerSixSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
		
		}
		
		// playerSixMoving is set from the pause flags near the end of Update, so a pause blocks
		// the bumpers from the next frame on.
		if(playerSixMoving){
		
        // Bumpers act only when column 1 is 3. Left steps the rotation down with wrap: 1 - 1 = 0,
        // clamped to 0..4, then 0 becomes 4.
        if(Input.GetButtonDown("Left BumperP6") && conflictModeCount.cyloPlayerCount[5,1] == 3){
		   
		   ScoreCount.PlayerSixFlipRotation -= 1;
		   
		   ztimer = ztimeBetweenInputs;
		   
		   ScoreCount.PlayerSixFlipRotation = Mathf.Clamp(ScoreCount.PlayerSixFlipRotation, 0, 4);
		   
		   if(ScoreCount.PlayerSixFlipRotation == 0){
			   
			ScoreCount.PlayerSixFlipRotation = 4;
			   
		   }
		   
		   // Reading the states by the constants above (0 side, 1 top, 2 flip, 3 bottom), left
		   // moves side to bottom to flip to top to side, the reverse of the right bumper.
		   if(isPlayerSixSmallSide && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(3);
		   	
		   }
		  
		  if(isPlayerSixSmallBottom && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(2);
		   
		    }
		   if(isPlayerSixSmallFlip && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(1);
		   
		   }
		  
		  if(isPlayerSixSmallTop && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(0);
		   	
		   }
		   
        }
		
		
        if(Input.GetButtonDown("Right BumperP6") && conflictModeCount.cyloPlayerCount[5,1] == 3){
		   
		   ScoreCount.PlayerSixFlipRotation += 1;
		   
		   ztimer = ztimeBetweenInputs;
		   
		   // Right steps up with wrap: 4 + 1 = 5, which becomes 1, so the rotation stays in 1..4
		   // as with the left bumper.
		   ScoreCount.PlayerSixFlipRotation = Mathf.Clamp(ScoreCount.PlayerSixFlipRotation, 1, 5);
		   
		   if(ScoreCount.PlayerSixFlipRotation == 5){
			   
			ScoreCount.PlayerSixFlipRotation = 1;
			   
		   }
		   
		   if(isPlayerSixSmallSide && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(1);
		   	
		   }
		  
		  if(isPlayerSixSmallBottom && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(0);
		   
		    }
		   if(isPlayerSixSmallFlip && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(3);
		   
		   }
		  
		  if(isPlayerSixSmallTop && playerSixOnScreenState){
		   	
		    changePlayerSixSmallState(2);
		   	
		   }
		   
        }
		
		}
		
		
		// noSpriteAnim counts as side; in any other state the flags keep their last values.
		if(playerSixSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Side") || playerSixSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("noSpriteAnim")){
		        isPlayerSixSmallSide = true;
				isPlayerSixSmallBottom = false;
				isPlayerSixSmallFlip = false;
				isPlayerSixSmallTop = false;
		}
		
		if(playerSixSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Top")){
		        isPlayerSixSmallSide = false;
				isPlayerSixSmallBottom = false;
				isPlayerSixSmallFlip = false;
				isPlayerSixSmallTop = true;
		}
		
		if(playerSixSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Flip")){
		        isPlayerSixSmallSide = false;
				isPlayerSixSmallBottom = false;
				isPlayerSixSmallFlip = true;
				isPlayerSixSmallTop = false;
		}
		
		if(playerSixSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("Bottom")){
		        isPlayerSixSmallSide = false;
				isPlayerSixSmallBottom = true;
				isPlayerSixSmallFlip = false;
				isPlayerSixSmallTop = false;
		}
		
		
		if(ztimer > 0){
		
		ztimer -= Time.deltaTime;
		
		}
		
		else{
		
		ztimer = 0;
		
		}
		
		energyRechargeTimer -= Time.deltaTime;
			
		// EnergySwitch below 2 recharges 2.5 per tick up to 100 (97.6 goes straight to 100), and 2
		// drains 2.5 per tick. The branches run in order, so at exactly 2.5 the drain leaves 0 and
		// the next branch then turns burning off in the same tick, to 1, or to 0 under
		// cheatEverBurn.
		if(energyRechargeTimer <= 0){
		
		 if(ScoreCount.PlayerSixEnergySwitch < 2 && ScoreCount.PlayerSixEnergy <= 97.5f){
			
			ScoreCount.PlayerSixEnergy += 2.5f;
			
			energyRechargeTimer = 0.75f;

			}
			
			if(ScoreCount.PlayerSixEnergySwitch < 2 && ScoreCount.PlayerSixEnergy > 97.5f){
			
			ScoreCount.PlayerSixEnergy = 100f;
			
			energyRechargeTimer = 0.75f;
			
			}
			
			if(ScoreCount.PlayerSixEnergySwitch == 2  && ScoreCount.PlayerSixEnergy >= 2.5f){
			
			ScoreCount.PlayerSixEnergy -= 2.5f;
			
			energyRechargeTimer = 0.75f;
			
			}
			
			if(ScoreCount.PlayerSixEnergySwitch == 2 && ScoreCount.PlayerSixEnergy < 2.5f){
			
			ScoreCount.PlayerSixEnergy = 0;
			
			if(!ScoreCount.cheatEverBurn){
			
			ScoreCount.PlayerSixEnergySwitch = 1;
			
			}
			
			if(ScoreCount.cheatEverBurn){
			
			ScoreCount.PlayerSixEnergySwitch = 0;
			
			}
			
			energyRechargeTimer = 0.75f;
			
			}
					
		}
		
		// While shield slot 3 is on, every 2 seconds it heals 5, capped at 100 (97 becomes 100),
		// and uses one count; the flag clears only when the count lands exactly on 0. The timer is
		// not reset while the slot is off, so the next use starts from what was left.
		if(ScoreCount.PlayerSixShieldBool[3]){
		
		healthAbsorberTimer -= Time.deltaTime;
		
		if(healthAbsorberTimer <= 0){
		
		if(ScoreCount.PlayerSixHealth <= 95f){
			
			ScoreCount.PlayerSixHealth += 5f;
			
			healthAbsorberTimer = 2f;
			
			ScoreCount.PlayerSixShieldCount[3] -= 1;
			
		}
		
		else if(ScoreCount.PlayerSixHealth > 95f){
		
		ScoreCount.PlayerSixHealth = 100f;
		
		healthAbsorberTimer = 2f;
		
		ScoreCount.PlayerSixShieldCount[3] -= 1;
		
		}
		
		if(ScoreCount.PlayerSixShieldCount[3] == 0){
		
		ScoreCount.PlayerSixShieldBool[3] = false; 
		
		}
		
		}
		
		}
		
		// returnTimer keeps falling while the ship is on screen and is set back to 5 only on a
		// return, so the return test below sees all the time since the last return.
		returnTimer -= Time.deltaTime;
		
		// Copied once per frame, before the death check, so a death hides the ship only from the
		// next frame.
		playerSixOnScreenState = ScoreCount.PlayerSixOnScreen;
		
		// Off screen only layer 6 is weighted; ChangeShieldAnimationLayer skips its on-screen
		// branches later this frame, so this weighting holds.
		if(!playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 1);
		
		}
		
		// Death is read from conflictModeCount.cyloPlayerHealth[5]; the on-screen test makes this
		// fire once per death.
		if(conflictModeCount.cyloPlayerHealth[5] <= 0 && ScoreCount.PlayerSixOnScreen){
		
		spriteReset = false;
		
		StartCoroutine(revivePlayer());
		
		ScoreCount.PlayerSixOnScreen = false;
		
		}
		
		// A return needs lives left. Resetting lifeTimer to 0 keeps PlayerSixHealthSwitch false
		// for 10 seconds and opens the 0.25-second window below.
		if(returnTimer <= 0 && !ScoreCount.PlayerSixOnScreen && ScoreCount.PlayerSixLives > 0){
		
		ScoreCount.PlayerSixOnScreen = true;
		
		spriteReset = true;
		
		returnTimer = 5f;
		
		lifeTimer = 0f;
		
		changePlayerSixSmallState(0);
		
		}
		
		// For the first 0.25 seconds after a return the turn state is forced to 0; further calls
		// do nothing once the cached state is 0.
		if(lifeTimer <= 0.25 && ScoreCount.PlayerSixOnScreen){
		
		changePlayerSixSmallState(0);
		
		}
		
		if(lifeTimer <= 0.25 && ScoreCount.PlayerSixOnScreen){
		
		changePlayerSixSmallState(0);
		
		}

        if(ScoreCount.colonyModePaused || ScoreCount.debugPause){
		
		playerSixMoving = false;
			
		}
		
		if(!ScoreCount.colonyModePaused && !ScoreCount.debugPause){
		
		playerSixMoving = true;
			
		}
		
		ChangeShieldAnimationLayer();
		
		// Cleared after ChangeShieldAnimationLayer has run this frame, so the switch to layer 0
		// happens on the next frame.
		if(ScoreCount.PlayerSixShieldCount[1] <= 0 && ScoreCount.PlayerSixShieldBool[1]){
		
		ScoreCount.PlayerSixShieldBool[1] = false;
		
		}
		
		// The phase shield pulses while its count is positive; when the count runs out the flag
		// clears and the tint goes back to opaque white.
		if(ScoreCount.PlayerSixShieldBool[2] && ScoreCount.PlayerSixShieldCount[2] > 0){
		
		PhaseShieldActive();
		
		}
		
		if(ScoreCount.PlayerSixShieldBool[2] && ScoreCount.PlayerSixShieldCount[2] <= 0){
		
		ScoreCount.PlayerSixShieldBool[2] = false;
		
		changeShip.color = new Color(1f,1f,1f,1f);
		
		}
		
		if(conflictModeCount.cyloPlayerCount[5,1] != 3){
			
		changePlayerSixSmallState(0);
			
		}

    }
	
	/// <summary>
	/// Each branch puts weight 1 on one of layers 0 to 6 and 0 on the rest. In column 1 value 3
	/// with shield slot 1 on, the slot's count picks the layer: above 50 gives 5, 26..50 gives 4,
	/// 11..25 gives 3, 6..10 gives 2, 1..5 gives 1 (e.g. 30 gives 4); with the slot off it is layer
	/// 0. A count of 0 or less with the flag still on matches no band, so the weights stay. Any
	/// other column 1 value gives layer 6.
	/// </summary>
	void ChangeShieldAnimationLayer() {
		
		if(conflictModeCount.cyloPlayerCount[5,1] == 3){
		
		if(ScoreCount.PlayerSixShieldBool[1]){
		
		if(ScoreCount.PlayerSixShieldCount[1] > 50 && playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 1);
		playerSixSmallAnimator.SetLayerWeight(6, 0);
		
		}
		
		if(ScoreCount.PlayerSixShieldCount[1] <= 50 && ScoreCount.PlayerSixShieldCount[1] > 25 && playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 1);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 0);
		
		}
		
		if(ScoreCount.PlayerSixShieldCount[1] <= 25 && ScoreCount.PlayerSixShieldCount[1] > 10 && playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 1);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 0);
		
		}
		
		if(ScoreCount.PlayerSixShieldCount[1] <= 10 && ScoreCount.PlayerSixShieldCount[1] > 5 && playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 1);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 0);
		
		}
		
		if(ScoreCount.PlayerSixShieldCount[1] <= 5 && ScoreCount.PlayerSixShieldCount[1] > 0 && playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 1);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 0);
		
		}
		
		}
		
		if(!ScoreCount.PlayerSixShieldBool[1] && playerSixOnScreenState){
		
		playerSixSmallAnimator.SetLayerWeight(0, 1);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 0);
		
		}
		
		}
		
		if(conflictModeCount.cyloPlayerCount[5,1] != 3){
			
		playerSixSmallAnimator.SetLayerWeight(0, 0);
		playerSixSmallAnimator.SetLayerWeight(1, 0);
		playerSixSmallAnimator.SetLayerWeight(2, 0);
		playerSixSmallAnimator.SetLayerWeight(3, 0);
		playerSixSmallAnimator.SetLayerWeight(4, 0);
		playerSixSmallAnimator.SetLayerWeight(5, 0);
		playerSixSmallAnimator.SetLayerWeight(6, 1);
			
		}

    }       
	
	/// <summary>
	/// Skips the animator call when the request equals the cached state; the cache starts at 0 and
	/// records only calls made here. Values outside 0..3 set nothing but are still cached.
	/// </summary>
	void changePlayerSixSmallState(int playerSixSmallState) {
   
     if (currentPlayerSixSmallAnimState == playerSixSmallState) return;

     switch (playerSixSmallState){
     case 0: playerSixSmallAnimator.SetInteger("conflictShipChangeState", 0); break;
     case 1: playerSixSmallAnimator.SetInteger("conflictShipChangeState", 1); break;
     case 2: playerSixSmallAnimator.SetInteger("conflictShipChangeState", 2); break;
     case 3: playerSixSmallAnimator.SetInteger("conflictShipChangeState", 3); break;
     }

     currentPlayerSixSmallAnimState = playerSixSmallState;

    }
	
	IEnumerator revivePlayer(){
		
		yield return new WaitForSeconds(5);
		
	}
	
	/// <summary>
	/// Adds frame time and, once above 1 second, takes the whole seconds off shield slot 2's count
	/// and keeps the fraction, e.g. 1.02 removes 1 and leaves 0.02.
	/// </summary>
	void PhaseShieldActive(){
	
	phaseShieldCount += Time.deltaTime;
	
	if(phaseShieldCount > 1){
		
	ScoreCount.PlayerSixShieldCount[2] -= (int)phaseShieldCount;
	
	phaseShieldCount -= (int)phaseShieldCount;
		
	}
	
	// The cosine phase advances 8 radians per second, one pulse about every 0.79 seconds; the
	// opacity swings between 0 and 1 and the alpha gets 0.5 added on top.
	phaseShieldCosine += Time.deltaTime * 8;
	
	phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine)*0.5f + 0.5f;
	
	changeShip.color = new Color(1f,1f,1f,phaseShieldCosOpacity +0.5f);
		
	}

    
}
