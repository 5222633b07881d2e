/*
 * Drives one conflict-mode ship each frame. It publishes the ship's position to statics and steps
 * the animator between four facing states on bumper presses. It also keeps the energy,
 * health-absorber and phase-shield values held in ScoreCount. Start picks the sprite and animator
 * controller from conflictModeCount.cyloPlayerCount[7,0]. Update then reapplies that choice, reads
 * the animator's current state back into four exclusive flags, runs the timers, and handles
 * leaving and returning to the screen. It ends by calling ChangeShieldAnimationLayer to choose
 * which animator layer carries full weight, while changePlayerEigSmallState is the only writer of
 * the animator's conflictShipChangeState integer.
 */
using UnityEngine;
using System.Collections;

public class PlayerEigConflictControl : MonoBehaviour {

    private static SpriteRenderer changeShip;
    
    public Sprite PlayerEigConflictGreen;
    public Sprite PlayerEigConflictBlue;
    
    public float speed = 400;
    
    /// <summary>
    /// Exactly one of these four facing flags is true at any time. This one starts true, and every
    /// animator-state block in Update sets one flag and clears the other three, so a bumper press
    /// fires only one of its four transitions.
    /// </summary>
    private bool isPlayerEigSmallSide = true;

    private bool isPlayerEigSmallTop = false;
    
    private bool isPlayerEigSmallFlip = false;

    private bool isPlayerEigSmallBottom = false;
    
    /// <summary>
    /// Copy of ScoreCount.PlayerEigOnScreen taken midway through Update, after the bumper handlers,
    /// so those use last frame's value while the off-screen weights and ChangeShieldAnimationLayer
    /// use this frame's.
    /// </summary>
    private bool playerEigOnScreenState = true;
    
    private Animator playerEigSmallAnimator;
    
    /// <summary>
    /// Values sent to the animator's conflictShipChangeState parameter: Side is 0, Top 1, Flip 2,
    /// Bottom 3.
    /// </summary>
    private const int playerEigSmallSideIdle = 0;
    private const int playerEigSmallTopIdle = 1;
    private const int playerEigSmallFlipIdle = 2;
    private const int playerEigSmallBottomIdle = 3;
   
    /// <summary>
    /// Last state passed to changePlayerEigSmallState; it starts at 0, so a first request for state
    /// 0 is skipped as already current.
    /// </summary>
    private int currentPlayerEigSmallAnimState;

    /// <summary>
    /// Copied from the transform at the top of every Update, so readers see this frame's position.
    /// </summary>
    public static float playerXpos;
    public static float playerYpos;
    public static float playerZpos;
    
    public float p8ConflictFlipRotation;
    
    /// <summary>
    /// Loaded into ztimer on each bumper press; ztimer then counts down to 0 in Update.
    /// </summary>
    public float ztimeBetweenInputs = 0.15f;
	
	public float deadZone = 0.15f;

	public float ztimer;

	/// <summary>
	/// Seconds until the next energy step; it starts at 1 and is reloaded with 0.75 after each
	/// step.
	/// </summary>
	private float energyRechargeTimer = 1f;
    
    /// <summary>
    /// Seconds until the next heal; it only counts down while the absorber flag is set and reloads
    /// with 2 after each heal.
    /// </summary>
    private float healthAbsorberTimer = 1f;
    
    /// <summary>
    /// Counts down every frame and is reloaded to 5 only when the ship returns to the screen.
    /// </summary>
    private float returnTimer = 5.0f;
    
    /// <summary>
    /// Starting at 9 makes PlayerEigHealthSwitch turn true one second after the scene starts.
    /// </summary>
    private float lifeTimer = 9.0f;
    
    private bool spriteReset = false;
    
    /// <summary>
    /// Phase-shield accumulators: elapsed time not yet charged against the shield count, then the
    /// cosine phase and the value it yields for the blinking alpha.
    /// </summary>
    private float phaseShieldCount = 0.0f;
    private float phaseShieldCosine = 0.0f;
    private float phaseShieldCosOpacity = 0.0f;
    
    /// <summary>
    /// Cleared while either pause flag is set; it gates only the bumper input.
    /// </summary>
    private bool playerEigMoving = true;

	void Start () {
        
        p8ConflictFlipRotation = 1;     
        
        changeShip = GetComponent<SpriteRenderer>();     

        playerEigSmallAnimator = GetComponent<Animator>();

        // A value of 1 or 2 picks the matching sprite and animator controller; any other value
        // keeps the ones already set on the object.
        if (conflictModeCount.cyloPlayerCount[7,0] == 1) {
                
            changeShip.sprite = PlayerEigConflictGreen;
            playerEigSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
        }
        
        if (conflictModeCount.cyloPlayerCount[7,0] == 2) {
                
            changeShip.sprite = PlayerEigConflictBlue;
            playerEigSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
        }
        
		}
	
	void Update () {

        playerXpos = transform.position.x;
        playerYpos = transform.position.y;
        playerZpos = transform.position.z; 

        // PlayerEigHealthSwitch is false for the first ten seconds after a return, because a
        // return resets lifeTimer to 0, and true after that.
        lifeTimer += Time.deltaTime;

        if (lifeTimer <= 10) {

            ScoreCount.PlayerEigHealthSwitch = false;        
        }

        else if (lifeTimer > 10) {

            ScoreCount.PlayerEigHealthSwitch = true;
        }

        
        // The controller is reassigned every frame, so a change to cyloPlayerCount[7,0] after
        // Start switches the animation set.
        if (conflictModeCount.cyloPlayerCount[7,0] == 1) {
            
            playerEigSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictGreenRed") as RuntimeAnimatorController;
        }
        
        if (conflictModeCount.cyloPlayerCount[7,0] == 2) {
            
            playerEigSmallAnimator.runtimeAnimatorController = Resources.Load("Prefabs/2D/Animations/ships/playerShips/conflictShips/conflictBlueViolet") as RuntimeAnimatorController;
        }

        // Bumper input is only read while unpaused and while cyloPlayerCount[7,1] is 3.
        if(playerEigMoving == true) {
		
            // Left bumper steps the rotation counter down through 4, 3, 2, 1. Decrementing 1 gives
            // 0, which the clamp keeps and the check below turns into 4.
            if (Input.GetButtonDown ("Left BumperP8") && conflictModeCount.cyloPlayerCount[7,1] == 3){
                
                ScoreCount.PlayerEigFlipRotation--;
                ztimer = ztimeBetweenInputs;
                ScoreCount.PlayerEigFlipRotation = Mathf.Clamp(ScoreCount.PlayerEigFlipRotation, 0, 4);

                if (ScoreCount.PlayerEigFlipRotation == 0){
				
                    ScoreCount.PlayerEigFlipRotation = 4;				
                }
                
                // Left cycles the facing Side to Bottom to Flip to Top and back to Side, and does
                // nothing while the ship is off screen.
                if( isPlayerEigSmallSide == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(3);
                    
                }
                
                if( isPlayerEigSmallBottom == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(2);
                    
                }
                
                if( isPlayerEigSmallFlip == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(1);

                }
                
                if( isPlayerEigSmallTop == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(0);
                    
                }
		    }

            // Right bumper steps the counter up through 1 to 4. Incrementing 4 gives 5, which the
            // clamp allows and the check below turns into 1.
            if (Input.GetButtonDown ("Right BumperP8") && conflictModeCount.cyloPlayerCount[7,1] == 3){

                ScoreCount.PlayerEigFlipRotation++;
                ztimer = ztimeBetweenInputs;
                ScoreCount.PlayerEigFlipRotation = Mathf.Clamp(ScoreCount.PlayerEigFlipRotation, 1, 5);

                if(ScoreCount.PlayerEigFlipRotation == 5) {
				
                    ScoreCount.PlayerEigFlipRotation = 1;				
                }
                
                // Right cycles the opposite way: Side to Top to Flip to Bottom and back to Side.
                if( isPlayerEigSmallSide == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(1);
                    
                }
                
                if( isPlayerEigSmallBottom == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(0);
                    
                }
                
                if( isPlayerEigSmallFlip == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(3);
                    
                }
                
                if( isPlayerEigSmallTop == true && playerEigOnScreenState == true ) {
                    
                    changePlayerEigSmallState(2);

                }
            }
        }
        
        // The flags are rebuilt from the animator's layer-0 state after input, so the next press
        // uses the facing the animator actually reached; noSpriteAnim counts as Side. If the
        // animator is in none of these states, the flags keep their previous values.
        if( playerEigSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName( "Side" ) ||
            playerEigSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName( "noSpriteAnim" ) ) {
            
            isPlayerEigSmallSide = true;
            
            isPlayerEigSmallBottom = false;
            
            isPlayerEigSmallFlip = false;
            
            isPlayerEigSmallTop = false;
        }   

        if( playerEigSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName( "Top" ) ) {
            
            isPlayerEigSmallSide = false;
            
            isPlayerEigSmallBottom = false;
            
            isPlayerEigSmallFlip = false;
            
            isPlayerEigSmallTop = true;
        }
        
        if( playerEigSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName( "Flip" ) ) {
            
            isPlayerEigSmallSide = false;
            
            isPlayerEigSmallBottom = false;
            
            isPlayerEigSmallFlip = true;
            
            isPlayerEigSmallTop = false;
        }   

        if( playerEigSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName( "Bottom" ) ) {
            
            isPlayerEigSmallSide = false;
            
            isPlayerEigSmallBottom = true;
            
            isPlayerEigSmallFlip = false;
            
            isPlayerEigSmallTop = false;
        }	
		
        // ztimer counts down from the last bumper press and is pinned to 0 once it runs out.
        if (ztimer > 0)
		{
            ztimer -= Time.deltaTime;
        }
        
        else {
		  ztimer = 0;		
		}
		
		//GN Energy Shield
        
        energyRechargeTimer -= Time.deltaTime;
		
		// One energy step every 0.75 s. The checks are separate ifs, so one step can pass through
		// two of them. At 96 the first adds 2.5 to reach 98.5 and the second then sets 100; while
		// draining at 4, the third leaves 1.5 and the fourth sets 0.
		if( energyRechargeTimer <= 0f) {
		
			// An energy switch below 2 recharges in steps of 2.5, capped at 100.
			if( ScoreCount.PlayerEigEnergySwitch < 2 && ScoreCount.PlayerEigEnergy <= 97.5f) {
			
				ScoreCount.PlayerEigEnergy += 2.5f;
				energyRechargeTimer = 0.75f;
			}
            
			if( ScoreCount.PlayerEigEnergySwitch < 2 && ScoreCount.PlayerEigEnergy > 97.5f) {
			
				ScoreCount.PlayerEigEnergy = 100f;
				energyRechargeTimer = 0.75f;
			}  
		
			// A switch of exactly 2 drains in steps of 2.5. On running out, energy is set to 0 and
			// the switch drops to 1, or to 0 when cheatEverBurn is set.
			if( ScoreCount.PlayerEigEnergySwitch == 2 && ScoreCount.PlayerEigEnergy >= 2.5f) {
			
				ScoreCount.PlayerEigEnergy -= 2.5f;
				energyRechargeTimer = 0.75f;
			}
			
			if( ScoreCount.PlayerEigEnergySwitch == 2 && ScoreCount.PlayerEigEnergy < 2.5f ) {
			
				ScoreCount.PlayerEigEnergy = 0;
				
                if ( ScoreCount.cheatEverBurn == false ) {
                    
                    ScoreCount.PlayerEigEnergySwitch = 1;
                }
                
                if ( ScoreCount.cheatEverBurn == true ) {
                    
                    ScoreCount.PlayerEigEnergySwitch = 0;
                }
				energyRechargeTimer = 0.75f;
			}   
		}
        
        //GN Health Absorber
        
        if( ScoreCount.PlayerEigShieldBool[3] == true ) {
            
            // While the absorber flag is set, every 2 s it heals 5, capped at 100, and spends one
            // charge. For example, health 97 with 3 charges becomes 100 with 2.
            healthAbsorberTimer -= Time.deltaTime;
            
            if( healthAbsorberTimer <= 0f) {
                
                if( ScoreCount.PlayerEigHealth <= 95f) {
                    
                    ScoreCount.PlayerEigHealth += 5f;
                    healthAbsorberTimer = 2f;
                    ScoreCount.PlayerEigShieldCount[3] -= 1;
                }
                
                // Only one of the two branches runs per tick, so each tick uses a single charge.
                else if( ScoreCount.PlayerEigHealth > 95f) {
                    
                    ScoreCount.PlayerEigHealth = 100f;
                    healthAbsorberTimer = 2f;
                    ScoreCount.PlayerEigShieldCount[3] -= 1;
                }

                // The absorber flag clears when the count reaches exactly 0.
                if (ScoreCount.PlayerEigShieldCount[3] == 0) {

                    ScoreCount.PlayerEigShieldBool[3] = false;
                }
            }
        }
        
        returnTimer -= Time.deltaTime;
        
        playerEigOnScreenState = ScoreCount.PlayerEigOnScreen;
        
        // Off screen only layer 6 has weight. ChangeShieldAnimationLayer leaves that in place,
        // because each of its branches that selects another layer requires playerEigOnScreenState.
        if( playerEigOnScreenState == false ) {
            
            playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
            playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
            playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
            playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
            playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
            playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
            playerEigSmallAnimator.SetLayerWeight (6, 1.0f);
        }
        
        // Health of 0 or less while on screen takes the ship off screen; returnTimer decides when
        // it comes back.
        if( conflictModeCount.cyloPlayerHealth[7] <= 0.0f && ScoreCount.PlayerEigOnScreen == true ) {
            
            spriteReset = false;
            
            StartCoroutine (revivePlayer());
            
            ScoreCount.PlayerEigOnScreen = false;
        }
        
        // A return needs the timer to have run out, the ship off screen and at least one life
        // left. It reloads returnTimer, restarts lifeTimer and requests the Side state.
        if(returnTimer <= 0.0f && ScoreCount.PlayerEigOnScreen == false && ScoreCount.PlayerEigLives > 0) {
            
            ScoreCount.PlayerEigOnScreen = true;
            
            spriteReset = true;
            
            returnTimer = 5.0f;
            
            lifeTimer = 0.0f;
            
            changePlayerEigSmallState(0);
        }

        // For the first quarter second after a return, the Side state is requested every frame;
        // changePlayerEigSmallState ignores the repeats.
        if( lifeTimer <= 0.25f && ScoreCount.PlayerEigOnScreen == true ) {

            changePlayerEigSmallState(0);
        }
        
        if( lifeTimer <= 0.25f && ScoreCount.PlayerEigOnScreen == true ) {

            changePlayerEigSmallState(0);
        }
        
        // playerEigMoving is set after the input block, so a pause change affects bumper input
        // from the next frame.
        if( ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true ) {
            
            playerEigMoving = false;
        }
        
        if( ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false ) {
            
            playerEigMoving = true;
        }

        // This runs before the shield-1 flag is cleared below. On the frame its count reaches 0,
        // no layer branch fires and the weights stay as they were; the next frame selects layer 0.
        ChangeShieldAnimationLayer();
        
        if( ScoreCount.PlayerEigShieldCount[1] <= 0 && ScoreCount.PlayerEigShieldBool[1] == true ) {
            
            ScoreCount.PlayerEigShieldBool[1] = false;
        }
        
        // The phase shield drains while its count is positive. Once the count reaches 0, the flag
        // clears and the sprite colour returns to opaque white.
        if( ScoreCount.PlayerEigShieldBool[2] == true && ScoreCount.PlayerEigShieldCount[2] > 0 ) {
            
            PhaseShieldActive();
        }
        
        if( ScoreCount.PlayerEigShieldBool[2] == true && ScoreCount.PlayerEigShieldCount[2] <= 0 ) {
            
            ScoreCount.PlayerEigShieldBool[2] = false;
            
            changeShip.color = new Color(1f,1f,1f,1f);        
        }
        
        // While cyloPlayerCount[7,1] is not 3, the Side state is requested every frame.
        if( conflictModeCount.cyloPlayerCount[7,1] != 3 ) {
            
            changePlayerEigSmallState(0);
        }
	}
    
    /// <summary>
    /// Gives one of seven animator layers full weight and the rest 0. When cyloPlayerCount[7,1] is
    /// 3 and shield 1 is on, the count picks the layer: above 50 is 5, above 25 is 4, above 10 is
    /// 3, above 5 is 2, above 0 is 1, so a count of 30 selects layer 4. With shield 1 off the layer
    /// is 0, and when cyloPlayerCount[7,1] is not 3 it is 6.
    /// </summary>
    void ChangeShieldAnimationLayer() {
        
        if( conflictModeCount.cyloPlayerCount[7,1] == 3 ) {
        
            if( ScoreCount.PlayerEigShieldBool[1] == true ) {
            
                if( ScoreCount.PlayerEigShieldCount[1] > 50 && playerEigOnScreenState == true ) {
                    
                    playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (5, 1.0f);
                    playerEigSmallAnimator.SetLayerWeight (6, 0.0f);
                }
            
                if( ScoreCount.PlayerEigShieldCount[1] <= 50 && ScoreCount.PlayerEigShieldCount[1] > 25 && playerEigOnScreenState == true ) {
                
                    playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (4, 1.0f); 
                    playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (6, 0.0f);
                }

                if( ScoreCount.PlayerEigShieldCount[1] <= 25 && ScoreCount.PlayerEigShieldCount[1] > 10 && playerEigOnScreenState == true ) {
                
                    playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (3, 1.0f);
                    playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (6, 0.0f);
                }
            
                if( ScoreCount.PlayerEigShieldCount[1] <= 10 && ScoreCount.PlayerEigShieldCount[1] > 5 && playerEigOnScreenState == true ) {
                
                    playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (2, 1.0f);
                    playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (6, 0.0f);
                }
                
                if( ScoreCount.PlayerEigShieldCount[1] <= 5 && ScoreCount.PlayerEigShieldCount[1] > 0 && playerEigOnScreenState == true ) {
                
                    playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (1, 1.0f); 
                    playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
                    playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
                    playerEigSmallAnimator.SetLayerWeight (6, 0.0f);
                }
            }
        
            if( ScoreCount.PlayerEigShieldBool[1] == false && playerEigOnScreenState == true ) {

                playerEigSmallAnimator.SetLayerWeight (0, 1.0f); 
                playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
                playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
                playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
                playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
                playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
                playerEigSmallAnimator.SetLayerWeight (6, 0.0f);
            }
        }
        
        if( conflictModeCount.cyloPlayerCount[7,1] != 3 ) {
            
            playerEigSmallAnimator.SetLayerWeight (0, 0.0f); 
            playerEigSmallAnimator.SetLayerWeight (1, 0.0f); 
            playerEigSmallAnimator.SetLayerWeight (2, 0.0f);
            playerEigSmallAnimator.SetLayerWeight (3, 0.0f);
            playerEigSmallAnimator.SetLayerWeight (4, 0.0f); 
            playerEigSmallAnimator.SetLayerWeight (5, 0.0f);
            playerEigSmallAnimator.SetLayerWeight (6, 1.0f);            
        }
    }
    
    /// <summary>
    /// Sends a facing state to the animator only when it differs from the cached one, then caches
    /// it. Values outside 0 to 3 set no parameter but are still cached.
    /// </summary>
    void changePlayerEigSmallState(int playerEigSmallState) {
		
			if (currentPlayerEigSmallAnimState == playerEigSmallState) {
                
				return;
            }
            
			switch (playerEigSmallState) {
			
				case playerEigSmallSideIdle:
                
				playerEigSmallAnimator.SetInteger ("conflictShipChangeState", 0);
				
				break;
				
				case playerEigSmallTopIdle:
                
				playerEigSmallAnimator.SetInteger ("conflictShipChangeState", 1);
				
				break;
                
                case playerEigSmallFlipIdle:
                
				playerEigSmallAnimator.SetInteger ("conflictShipChangeState", 2);
				
				break;

                case playerEigSmallBottomIdle:
                
				playerEigSmallAnimator.SetInteger ("conflictShipChangeState", 3);
				
				break;
			}
            
			currentPlayerEigSmallAnimState = playerEigSmallState;
	}
    
    IEnumerator revivePlayer() {
        
        yield return new WaitForSeconds (5.0f);
    }
    
    /// <summary>
    /// Called each frame while the phase shield has charges. Elapsed time collects in
    /// phaseShieldCount, and once it passes 1 the whole seconds come off the shield count while the
    /// fraction is kept: 1.02 s removes one charge and leaves 0.02.
    /// </summary>
    void PhaseShieldActive() {
    
        phaseShieldCount += Time.deltaTime;  

            if(phaseShieldCount > 1) {

                ScoreCount.PlayerEigShieldCount[2] -= (int)phaseShieldCount;
                phaseShieldCount -= (int)phaseShieldCount;

            }

            // The phase advances 8 radians per second, so the alpha completes a cycle about every
            // 0.79 s, swinging between 0.5 and 1.5.
            phaseShieldCosine += Time.deltaTime * 8;
            phaseShieldCosOpacity = Mathf.Cos(phaseShieldCosine) * 0.5f + 0.5f;
            
            changeShip.color = new Color(1f, 1f, 1f, (phaseShieldCosOpacity + 0.5f));        
    }
}
