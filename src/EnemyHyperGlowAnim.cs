/*
 * Drives an Animator parameter so that a small enemy's pose copies the flip rotation of the player
 * it follows. Start reads tags on its ancestors to pick a mode and calls DetermineFollow to choose
 * a player from positions stored in ScoreCount. In modes 3 and 4, Update samples that player's
 * flip rotation every 2 or 0.75 seconds. Any change goes through prepChangeHyperGlowSmallState to
 * changeHyperGlowSmallState, which writes "hyperGlowRotate" only when the state differs. Update
 * then copies the Animator's current state name into three flags.
 */
using UnityEngine;

public class EnemyHyperGlowAnim : MonoBehaviour {
	
	/// <summary>
	/// Set from the Animator's current state at the end of Update; side starts true.
	/// </summary>
	private bool isHyperGlowSmallSide = true;
	private bool isHyperGlowSmallTop;
	private bool isHyperGlowSmallFlip;
	
	private Animator hyperGlowSmallAnimator;
	
	private int hyperGlowFlipRotation;
	
	/// <summary>
	/// State codes for changeHyperGlowSmallState; each equals the integer written to the Animator
	/// parameter.
	/// </summary>
	const int hyperGlowSmallSide = 0;
	const int hyperGlowSmallTop = 1;
	const int hyperGlowSmallFlip = 2;
	
	/// <summary>
	/// Starts at side, so a first request for side writes nothing to the Animator.
	/// </summary>
	int currentHyperGlowSmallAnimState = hyperGlowSmallSide;
	
	/// <summary>
	/// 0 when no ancestor tag pattern matches in Start, otherwise 1 to 4.
	/// </summary>
	private int hyperGlowSpeedNum;
	private int plNum;
	
	private int enemyHyperGlowFlipRotationCurrent = 0;
	/// <summary>
	/// Next Time.time at which modes 3 and 4 sample the followed player's rotation. It starts at 0,
	/// so the first sample comes on the first Update after time passes 0.
	/// </summary>
	private float enemyHyperGlowFlipRotationTimer = 0F;
	
	private float enemyHyperGlowFlipRotationTimerPeriod = 0.75F;
	
	/// <summary>
	/// 0 until DetermineFollow finds a player in range, then 1 to 4.
	/// </summary>
	private int followedPlayer = 0;
	private bool isPlayerFollowed = false;
	
	private float ehgXpos;
	private float ehgYpos;
	
	void Start(){
		
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;
		
		hyperGlowSmallAnimator = GetComponent<Animator>();
		
		// Reads tags three, four and five levels up, so the object needs at least five ancestors.
		// Example: fifth ancestor tagged FS, fourth Small and third Hyper gives mode 2.
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper"){
			hyperGlowSpeedNum = 1;
		}
		
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper"){
			hyperGlowSpeedNum = 2;
		}
		
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SA" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper"){
			hyperGlowSpeedNum = 3;
		}
		
		if (transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.transform.parent.transform.parent.tag == "Small" && transform.parent.transform.parent.transform.parent.tag == "Hyper"){
			hyperGlowSpeedNum = 4;
		}
		
		// Uses the position read at the top of Start.
		DetermineFollow();
		
	}
	
	void DetermineFollow(){
		
		// Checks players in order one to four and returns at the first within 100 units in the XY
		// plane, so order decides rather than nearness. At distances 90 and 10 player one is
		// chosen; at 150 and 30, player two. If none is in range, followedPlayer keeps its
		// previous value.
		for (int i = 0; i < 4; i++){
			
			// Reset on each pass, so every player is compared against 100 rather than against an
			// earlier distance.
			float d = 100;
			
			float calculate;
			
			if (i == 0){
				calculate = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerOneYpos, 2));
				if (calculate < d)
				{				
					d = calculate;
					followedPlayer = 1;
					isPlayerFollowed = true;
					return;
				}
			}
			
			if (i == 1){
				calculate = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerTwoYpos, 2));
				if (calculate < d)
				{				
					d = calculate;
					followedPlayer = 2;
					isPlayerFollowed = true;
					return;
				}
			}
			
			if (i == 2){
				calculate = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerThrYpos, 2));
				if (calculate < d)
				{				
					d = calculate;
					followedPlayer = 3;
					isPlayerFollowed = true;
					return;
				}
			}
			
			if (i == 3){
				calculate = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerForYpos, 2));
				if (calculate < d)
				{				
					d = calculate;
					followedPlayer = 4;
					isPlayerFollowed = true;
					return;
				}
			}
			
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		
		ehgXpos = transform.position.x;
		ehgYpos = transform.position.y;
		
		// Mode 0 re-runs the player choice every frame with the new position; modes 1 to 4 keep
		// the choice made in Start.
		if (hyperGlowSpeedNum == 0){
			
			DetermineFollow();
			
		}
		
		// Modes 1 and 2 only set the field and request no Animator change.
		if (hyperGlowSpeedNum == 1){
			
			hyperGlowFlipRotation = 1;
			
		}
		
		if (hyperGlowSpeedNum == 2){
			
			hyperGlowFlipRotation = 1;
			
		}
		
		if (hyperGlowSpeedNum == 3){
			
			if (followedPlayer == 1){
				
				enemyHyperGlowFlipRotationTimerPeriod = 2F;
				
				// The timer advances one period per firing, so while it lags Time.time it fires on
				// consecutive frames. Example: at Time.time 5 in mode 3, it fires with the timer
				// at 0, 2 and 4, then every 2 seconds.
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					
					// Only a changed rotation is passed on; the value is stored afterwards either
					// way.
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
			if (followedPlayer == 2){
				
				enemyHyperGlowFlipRotationTimerPeriod = 2F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
			if (followedPlayer == 3){
				
				enemyHyperGlowFlipRotationTimerPeriod = 2F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
			if (followedPlayer == 4){
				
				enemyHyperGlowFlipRotationTimerPeriod = 2F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
		}
		
		// Same as mode 3, with a 0.75-second period.
		if (hyperGlowSpeedNum == 4){
			
			if (followedPlayer == 1){
				
				enemyHyperGlowFlipRotationTimerPeriod = 0.75F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
			if (followedPlayer == 2){
				
				enemyHyperGlowFlipRotationTimerPeriod = 0.75F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
			if (followedPlayer == 3){
				
				enemyHyperGlowFlipRotationTimerPeriod = 0.75F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
			if (followedPlayer == 4){
				
				enemyHyperGlowFlipRotationTimerPeriod = 0.75F;
				
				if (Time.time > enemyHyperGlowFlipRotationTimer){
					
					enemyHyperGlowFlipRotationTimer += enemyHyperGlowFlipRotationTimerPeriod;
					
					hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
					
					if (hyperGlowFlipRotation != enemyHyperGlowFlipRotationCurrent){
						prepChangeHyperGlowSmallState(hyperGlowFlipRotation);
					}
					
					enemyHyperGlowFlipRotationCurrent = hyperGlowFlipRotation;
					
				}
				
			}
			
		}
		
		// If the Animator is in none of the three named states, the flags keep their earlier
		// values.
		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlow")){
			
			isHyperGlowSmallSide = true;
			isHyperGlowSmallTop = false;
			isHyperGlowSmallFlip = false;
			
		}
		
		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowTop")){
			
			isHyperGlowSmallSide = false;
			isHyperGlowSmallTop = true;
			isHyperGlowSmallFlip = false;
			
		}
		
		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("hyperGlowFlip")){
			
			isHyperGlowSmallSide = false;
			isHyperGlowSmallTop = false;
			isHyperGlowSmallFlip = true;
			
		}

	}
	
	void prepChangeHyperGlowSmallState(int preHyperGlowFlipRotation){
		
		// 1 selects side, 2 or 4 selects top and 3 selects flip; any other value requests nothing.
		// The second test reads the field, which both callers set to the argument just before
		// calling.
		if (preHyperGlowFlipRotation == 1){
			changeHyperGlowSmallState(hyperGlowSmallSide);
		}
		if (preHyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4){
			changeHyperGlowSmallState(hyperGlowSmallTop);
		}
		if (preHyperGlowFlipRotation == 3){
			changeHyperGlowSmallState(hyperGlowSmallFlip);
		}
	
	}
	
	void changeHyperGlowSmallState(int hyperGlowSmallState){
		
		// An equal state returns without touching the Animator.
		if (currentHyperGlowSmallAnimState == hyperGlowSmallState){
			return;
		}
		
		// Example: going from side to flip writes 2 to hyperGlowRotate and records flip as
		// current.
		switch (hyperGlowSmallState){
			case hyperGlowSmallSide:
				hyperGlowSmallAnimator.SetInteger("hyperGlowRotate", 0);
				break;
			case hyperGlowSmallTop:
				hyperGlowSmallAnimator.SetInteger("hyperGlowRotate", 1);
				break;
			case hyperGlowSmallFlip:
				hyperGlowSmallAnimator.SetInteger("hyperGlowRotate", 2);
				break;
		}
		
		currentHyperGlowSmallAnimState = hyperGlowSmallState;
		
	}
	
}
