/*
 * Drives one enemy's motion each frame as a state machine held in faMovementStyle, reading player
 * positions, health and on-screen flags from the static ScoreCount fields. Start measures the
 * distance to each debug-active player, picks a default style from the tags found in the object's
 * own hierarchy, and chooses the nearest on-screen player through DetermineFollow. Every Update
 * runs CheckActivePlayers, which calls DetermineFollow or FollowPlayer(0), then calls FollowPlayer
 * for the chosen player, then refreshes the distances. FollowPlayer approaches the target until it
 * is within 10 units and then alternates between following and circling modes. The orbit helpers
 * share novaCenter*, novaRadius, novaCenterSet and the two nova timers with FollowPlayer, while
 * the trigger callbacks handle a pull toward (1, 1) inside a black hole well and the explosion of
 * a small kamik enemy that touches its player while its nova is active.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// As a MonoBehaviour, Unity calls Start once before the first Update, Update every frame, and the
/// two trigger methods when a trigger contact begins or ends.
/// </summary>
public class EnemyFAMotion : MonoBehaviour
{
	/// <summary>
	/// Cached copy of the transform position, reloaded at the top of each Update; the movement
	/// modes write new values here and then rebuild transform.position from all three.
	/// </summary>
	public float faXpos;
	public float faYpos;
	public float faZpos;
    /// <summary>
    /// Overwritten in Start with a random speed. It is the per-frame cap (times deltaTime) for X
    /// and Z while following, and, divided by 50 or 80, the per-call step while approaching.
    /// </summary>
    public float faMovement = 3.0f;
	/// <summary>
	/// Set in Start to 4 minus faMovement, so the X and Y speeds always add up to 4; e.g.
	/// faMovement 3.2 gives 0.8.
	/// </summary>
	public float faMovementY = 3.0f;
	/// <summary>
	/// Current state: 0 approaches the target, 1 follows it, 21 and 2 alternate following with a
	/// circling pass, 23 and 22 do the same at mega range, 31 and 3 do it with a kamik nova
	/// attached, 33 and 32 with a mega kamik nova, 4 and 5 add no motion in FollowPlayer, and 6 is
	/// the black hole pull.
	/// </summary>
	private int faMovementStyle;
	/// <summary>
	/// Style chosen once in DetermineMovementStyle from hierarchy tags (1, 5, 21, 23, 31 or 33, or
	/// 0 when no tag matches); approach mode switches to it once the target is within 10 units, and
	/// OnTriggerExit restores it.
	/// </summary>
	private int faDefaultMovementStyle;
	private GameObject largeExplosionHot; // Hot explosion parent.
	/// <summary>
	/// Scratch distance recomputed inside FollowPlayer just before it is tested, for every target
	/// in approach mode and for players two to four in the other modes.
	/// </summary>
	private float faPlayerDistance;
	/// <summary>
	/// Straight-line distance in the XY plane to each player. Start sets 100 for players that are
	/// not debug-active, and Update refreshes only the active ones, so an inactive player's entry
	/// stays at 100.
	/// </summary>
	private float faPlayerOneDistance;
	private float faPlayerTwoDistance;
	private float faPlayerThrDistance;
	private float faPlayerForDistance;
	private int faPlayerDistanceInt;
	/// <summary>
	/// 1 to 4 for the player being chased, 0 before any choice; Update calls FollowPlayer only
	/// while it is nonzero.
	/// </summary>
	private int followedPlayer;
	/// <summary>
	/// Set by DetermineFollow when it picks a player and cleared before each re-pick; the orbit
	/// helpers move the enemy only while it is true.
	/// </summary>
	private bool isPlayerFollowed;
	/// <summary>
	/// Copied from ScoreCount.PlayerFlipRotation by the follow modes, at most once per call and
	/// only when Time.time has passed faFlipRotationTimer.
	/// </summary>
	private int faFlipRotation;
	private float faFlipRotationTimer;
	private float faFlipRotationTimerPeriod = 0.75f;
	private bool novaMovement;
	/// <summary>
	/// Orbit center, set by setNovaOrbit to the midpoint between enemy and player or by
	/// setKamikNovaOrbit to the player itself. novaCenterSet stops it from being recomputed during
	/// one pass and is cleared when a pass begins.
	/// </summary>
	private float novaCenterXpos;
	private float novaCenterYpos;
	private bool novaCenterSet;
	private float novaStartXpos;
	private float novaStartYpos;
	private bool novaStartSet;
	/// <summary>
	/// Orbit radius: half the player distance for the plain and mega orbits, the whole distance for
	/// kamik orbits; the small kamik orbit shrinks it every frame.
	/// </summary>
	private float novaRadius;
	private bool novaMovementCountdownBool = true;
	/// <summary>
	/// Phase of the circling pass. Update lowers it by deltaTime/9 each frame and it is reset to
	/// 3.6 when a pass starts, so a pass lasts 3.6 × 9 = 32.4 seconds and sweeps the orbit angle
	/// from 0 to 360 degrees.
	/// </summary>
	private float novaMovementTimer = 3.6f;
	/// <summary>
	/// Seconds left in a following phase before the next circling pass; set to 0.75 (1.25 for the
	/// mega kamik) when a pass ends or is abandoned.
	/// </summary>
	private float novaNonMovementTimer = 0.75f;
	/// <summary>
	/// True while a nova spawned by the kamik loops is attached. It makes the spawn happen once per
	/// pass, and OnTriggerEnter explodes the enemy only while it holds.
	/// </summary>
	private bool kamikNovaActive = false;
	/// <summary>
	/// Per-frame sums from CheckActivePlayers: players on screen, players marked debug-active, and
	/// the sum of activePlayersRatio.
	/// </summary>
	private int activePlayerCount;
	private int activePlayerStartCount;
	private int activePlayerRatioCount;
	private float totalPlayerHealthCount;
	/// <summary>
	/// Index 0 to 3 stands for players one to four; each slot holds 0 or 1.
	/// </summary>
	private int[] activePlayers = new int[4];
	private int[] activePlayersStart = new int[4];
	private int[] activePlayersRatio = new int[4];
	/// <summary>
	/// Set whenever any player is on screen and cleared when no player is both active and on
	/// screen; the second drift check in FollowPlayer's approach mode needs it false.
	/// </summary>
	private bool playersPresent;
	private float faMoveTowardsTimer = 0.05f;
	/// <summary>
	/// Gate for the FollowPlayer call in Update; cleared while either pause flag in ScoreCount is
	/// set.
	/// </summary>
	private bool faMoving = true;
	/// <summary>
	/// Horizontal and vertical bounds from the screen size; negXLimit is the one read below, to
	/// remove the enemy once it passes 5 units beyond it.
	/// </summary>
	private float windowW, windowH, negXLimit, posXLimit, negYLimit, posYLimit;

	void Start ()
	{
		// Cache the spawn position so the distance checks below measure from where the enemy
		// appears.
		faXpos = this.transform.position.x;
		faYpos = this.transform.position.y;
		faZpos = this.transform.position.z;

		// First bounds use the aspect ratio; e.g. 1280×720 gives 1.778 / 0.4063 ≈ 4.38, so
		// negXLimit ≈ -4.78. Update replaces the X limits with a width-based formula on its first
		// frame.
		windowW = Screen.width;
		windowH = Screen.height;
		negYLimit = -0.5f;
		posYLimit = 3.0f - 0.25f;
		negXLimit = (windowW / windowH) / -0.4063f - 0.4f;
		posXLimit = (windowW / windowH) / 0.4063f + 0.4f;

		// Only debug-active players get a real distance. The others get 100 so that any active
		// player closer than that wins the nearest-player comparison in DetermineFollow.
		if (ScoreCount.debugPlayerOneActive){
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerOneYpos), 2));
		}else {
			faPlayerOneDistance = 100.0f;
		}
		
		if (ScoreCount.debugPlayerTwoActive){
			faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2));
		}else {
			faPlayerTwoDistance = 100.0f;
		}
		
		if (ScoreCount.debugPlayerThrActive){
			faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2));
		}else {
			faPlayerThrDistance = 100.0f;
		}
		
		if (ScoreCount.debugPlayerForActive){
			faPlayerForDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2));
		}else {
			faPlayerForDistance = 100.0f;
		}
		
		// Order matters. CheckActivePlayers may already pick a target or run FollowPlayer(0)
		// before the default style is known. DetermineMovementStyle then fixes
		// faDefaultMovementStyle, and DetermineFollow picks the nearest on-screen player from the
		// distances above.
		CheckActivePlayers();
		DetermineMovementStyle();
		DetermineFollow();

		// Random.Range with float bounds includes both ends, so faMovement lies in [2.5, 3.5] and
		// faMovementY in [0.5, 1.5].
		faMovement = UnityEngine.Random.Range(2.5f, 3.5f);
		faMovementY = 4.0f - faMovement;
	}

	void Update ()
	{	
		// Reload the cached position each frame, since the orbit and follow code write these
		// fields before setting the transform.
		faXpos = this.transform.position.x;
		faYpos = this.transform.position.y;
		faZpos = this.transform.position.z;

		// Width-based bounds: 0.00546875 × half the width, plus 0.4. At 1280 pixels wide that is
		// 3.5 + 0.4, so negXLimit is -3.9 and the enemy is removed once x drops below -8.9.
		windowW = Screen.width;
		windowH = Screen.height;
		negXLimit = ((0.00546875f * (windowW / 2.0f)) * -1.0f) - 0.4f;
		posXLimit = (0.00546875f * (windowW / 2.0f)) + 0.4f;
		
		// Runs before FollowPlayer so the target can be re-picked, from last frame's distances,
		// before this frame's movement.
		CheckActivePlayers();

		// followedPlayer 0 means no target yet; in that case the no-target drift is driven from
		// CheckActivePlayers instead.
		if (followedPlayer != 0 && faMoving){
			// Start the movement/follow.
			FollowPlayer(followedPlayer);
		}

		if (faXpos < negXLimit - 5.0f){ // Destroy game object if object is off-screen.
			Destroy(this.gameObject);
		}

		// Make sure player distances are always updated, that way kamik knows when to turn off its nova bomb shield.
		if (ScoreCount.debugPlayerOneActive){
			// These run after FollowPlayer, so this frame's movement used the previous frame's
			// values; player one's distance in particular is never recomputed inside FollowPlayer
			// outside approach mode.
			faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerOneYpos), 2));
		}
		
		if (ScoreCount.debugPlayerTwoActive){
			faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2));
		}
		
		if (ScoreCount.debugPlayerThrActive){
			faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2));
		}
		
		if (ScoreCount.debugPlayerForActive){
			faPlayerForDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2));
		}

		// Advances the circling phase every frame regardless of style; a pass resets it to 3.6
		// when it begins.
		novaMovementTimer -= Time.deltaTime/9;

		// PlayerOne Check.
		if (ScoreCount.PlayerOneHealth <= 0 && followedPlayer == 1) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerTwoOnScreen || ScoreCount.PlayerThrOnScreen || ScoreCount.PlayerForOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerOne Check.
		if (ScoreCount.PlayerOneOnScreen == false && followedPlayer == 1) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerTwoOnScreen || ScoreCount.PlayerThrOnScreen || ScoreCount.PlayerForOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerOne Check.
		if (ScoreCount.PlayerOneHealth <= 0 && followedPlayer == 1) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerForOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerOne Check.
		if (ScoreCount.PlayerOneOnScreen == false && followedPlayer == 1) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerForOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}
		
		// PlayerTwo Check.
		if (ScoreCount.PlayerTwoHealth <= 0 && followedPlayer == 2) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerOneOnScreen || ScoreCount.PlayerThrOnScreen || ScoreCount.PlayerForOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerTwo Check.
		if (ScoreCount.PlayerTwoOnScreen == false && followedPlayer == 2) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerOneOnScreen || ScoreCount.PlayerThrOnScreen || ScoreCount.PlayerForOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerTwo Check.
		if (ScoreCount.PlayerTwoHealth <= 0 && followedPlayer == 2) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerOneOnScreen == false && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerForOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerTwo Check.
		if (ScoreCount.PlayerTwoOnScreen == false && followedPlayer == 2) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerOneOnScreen == false && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerForOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}
		
		// PlayerThr Check.
		if (ScoreCount.PlayerThrHealth <= 0 && followedPlayer == 3) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerTwoOnScreen || ScoreCount.PlayerOneOnScreen || ScoreCount.PlayerForOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerThr Check.
		if (ScoreCount.PlayerThrOnScreen == false && followedPlayer == 3) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerTwoOnScreen || ScoreCount.PlayerOneOnScreen || ScoreCount.PlayerForOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerThr Check.
		if (ScoreCount.PlayerThrHealth <= 0 && followedPlayer == 3) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerOneOnScreen == false && ScoreCount.PlayerForOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerThr Check.
		if (ScoreCount.PlayerThrOnScreen == false && followedPlayer == 3) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerOneOnScreen == false && ScoreCount.PlayerForOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}
		
		// PlayerFor Check.
		if (ScoreCount.PlayerForHealth <= 0 && followedPlayer == 4) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerTwoOnScreen || ScoreCount.PlayerThrOnScreen || ScoreCount.PlayerOneOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerFor Check.
		if (ScoreCount.PlayerForOnScreen == false && followedPlayer == 4) {
			faMovementStyle = 0;
			if (ScoreCount.PlayerTwoOnScreen || ScoreCount.PlayerThrOnScreen || ScoreCount.PlayerOneOnScreen){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerFor Check.
		if (ScoreCount.PlayerForHealth <= 0 && followedPlayer == 4) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerOneOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// PlayerFor Check.
		if (ScoreCount.PlayerForOnScreen == false && followedPlayer == 4) {
			faMovementStyle = 0;
			StartCoroutine(recheckPlayer());
			if (ScoreCount.PlayerTwoOnScreen == false && ScoreCount.PlayerThrOnScreen == false && ScoreCount.PlayerOneOnScreen == false){
				isPlayerFollowed = false;
				DetermineFollow();
			}
		}

		// Both flags are read every frame, so movement resumes on the first frame after both
		// pauses clear; faMoving is read only by the FollowPlayer call above.
		if(ScoreCount.colonyModePaused || ScoreCount.debugPause){
			faMoving = false;
		}
		
		if(ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false){
			faMoving = true;
		}
	}

	/// <summary>
	/// Picks faDefaultMovementStyle from tags in this object's hierarchy.
	/// GetComponentsInChildren&lt;Transform&gt; includes this transform and every descendant, so
	/// both arrays list the same transforms and the inner loops scan the whole hierarchy, not only
	/// children of the tagged one. Later matches overwrite earlier ones, so the result depends on
	/// hierarchy order; e.g. a hierarchy holding "Small" and "Kamik" ends at 31, and "Mega" with
	/// "Micro" ends at 23. When no tag matches, the default stays 0 and the enemy stays in approach
	/// mode except while inside a black hole well.
	/// </summary>
	void DetermineMovementStyle (){
		Transform[] childComponents = GetComponentsInChildren<Transform>();
		Transform[] grandChildComponents = GetComponentsInChildren<Transform>();
		
		for (int i = 0; i < childComponents.Length; i++){
			if(childComponents[i].tag == "Small"){
				for (int j = 0; j < grandChildComponents.Length; j++){
					if(grandChildComponents[j].tag == "Dark" || grandChildComponents[j].tag == "Blue" || 
					   grandChildComponents[j].tag == "Brown" || grandChildComponents[j].tag == "RedYel" ||
					   grandChildComponents[j].tag == "White" || grandChildComponents[j].tag == "Yellow" || 
					   grandChildComponents[j].tag == "Icicle" || grandChildComponents[j].tag == "Xenon" || 
					   grandChildComponents[j].tag == "Hydro" || grandChildComponents[j].tag == "Fusion" || 
					   grandChildComponents[j].tag == "YelRed" || grandChildComponents[j].tag == "Silver"){
						// Plain types follow without circling (style 1).
						faDefaultMovementStyle = 1;
					}
					if(grandChildComponents[j].tag == "Micro" || grandChildComponents[j].tag == "Hyper"){
						// Small Micro or Hyper follow, then circle: 21 leads to 2.
						faDefaultMovementStyle = 21;
					}
					if(grandChildComponents[j].tag == "Kamik"){
						// Small kamik follows, then circles with a shrinking nova orbit (31 leads
						// to 3); OnTriggerEnter's explosion applies only to this default.
						faDefaultMovementStyle = 31;
					}
				}
			}
			if(childComponents[i].tag == "Mega"){
				for (int j = 0; j < grandChildComponents.Length; j++){
					if(grandChildComponents[j].tag == "Dark" || grandChildComponents[j].tag == "Blue" || 
					   grandChildComponents[j].tag == "Brown" || grandChildComponents[j].tag == "RedYel" ||
					   grandChildComponents[j].tag == "White" || grandChildComponents[j].tag == "Yellow" || 
					   grandChildComponents[j].tag == "Icicle" || grandChildComponents[j].tag == "Xenon" || 
					   grandChildComponents[j].tag == "Hydro" || grandChildComponents[j].tag == "Fusion" || 
					   grandChildComponents[j].tag == "YelRed" || grandChildComponents[j].tag == "Silver"){
						faDefaultMovementStyle = 1;
					}
					if(grandChildComponents[j].tag == "Micro" || grandChildComponents[j].tag == "Hyper"){
						// Mega Micro or Hyper use the larger orbit pair 23 and 22.
						faDefaultMovementStyle = 23;
					}
					if(grandChildComponents[j].tag == "Kamik"){
						// Mega kamik uses 33 and 32, with the mega nova and longer pauses.
						faDefaultMovementStyle = 33;
					}
				}
			}
			if(childComponents[i].tag == "Cylo"){
				// Cylo sets style 5 whatever the size tags are, but a later Small or Mega match in
				// the outer loop can still overwrite it.
				faDefaultMovementStyle = 5;
			}
		}
	}

	/// <summary>
	/// Chooses the on-screen player whose distance is strictly smaller than all three others. Only
	/// one player can be strictly smallest, so at most one branch fires. On a tie for nearest, or
	/// when the nearest player is off screen, nothing changes and the previous followedPlayer and
	/// isPlayerFollowed stand. Example: distances 3, 5, 100 and 100 with player one on screen pick
	/// player one.
	/// </summary>
	void DetermineFollow (){
		if (faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance && ScoreCount.PlayerOneOnScreen){
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		
		if (faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance && ScoreCount.PlayerTwoOnScreen){
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		
		if (faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance && ScoreCount.PlayerThrOnScreen){
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		
		if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance && ScoreCount.PlayerForOnScreen){
			followedPlayer = 4;
			isPlayerFollowed = true;
		}
	}

	/// <summary>
	/// Runs the current style for target plNum, where 0 means none. The style blocks are separate
	/// ifs in ascending order, so a switch to a higher number runs the new block in the same call.
	/// From 0, a target within 10 units switches to the default, and 1, 21, 23, 31 or 33 then moves
	/// the enemy in that frame. A switch to a lower number waits for the next call. Player one's
	/// branches use faPlayerOneDistance from the last Update refresh; players two to four recompute
	/// the distance in place.
	/// </summary>
	void FollowPlayer (int plNum){
		// Approach mode steps straight along -transform.right by a per-call amount not scaled by
		// deltaTime; e.g. faMovement 3 moves 0.06 units per call toward a target and 0.0375 with
		// none.
		if (faMovementStyle == 0){
			// If target isn't close enough, then wait until next change in movement.
			if (activePlayerCount == 0 && activePlayerStartCount != 0){
				// Move towards no player target.
				transform.position += -transform.right * faMovement/80;
			}
			
			// This and the check above can both hold in one call, when no player is on screen,
			// some player started, and plNum is 0; the enemy then takes two steps.
			if (playersPresent == false && plNum == 0){
				// Move towards no player target.
				transform.position += -transform.right * faMovement/80;
			}
			
			if (plNum == 1){
				// Distances above 10 units, or a target off screen, keep the enemy on the faster
				// /50 step; a distance of exactly 10 matches neither test.
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerOneYpos), 2)); // PlayerOne Distance.
				if (faPlayerDistance > 10.0f || ScoreCount.PlayerOneOnScreen == false){
					// Move towards player one target.
					transform.position += -transform.right * faMovement/50;
				}
				
				// Within 10 units and on screen, the default style takes over; with a default of 0
				// this leaves the state unchanged.
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerOneOnScreen){
					faMovementStyle = faDefaultMovementStyle;
					// Start following playerOne.
				}
			}

			// Players two to four repeat the approach rule with their own coordinates and
			// on-screen flags.
			if (plNum == 2){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2)); // PlayerTwo Distance.
				if (faPlayerDistance > 10.0f || ScoreCount.PlayerTwoOnScreen == false){
					// Move towards player two target.
					transform.position += -transform.right * faMovement/50;
				}
				
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerTwoOnScreen){
					faMovementStyle = faDefaultMovementStyle;
					// Start following playerTwo.
				}
			}
			
			if (plNum == 3){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2)); // PlayerThr Distance.
				if (faPlayerDistance > 10.0f || ScoreCount.PlayerThrOnScreen == false){
					// Move towards player thr target.
					transform.position += -transform.right * faMovement/50;
				}
				
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerThrOnScreen){
					faMovementStyle = faDefaultMovementStyle;
					// Start following playerThr.
				}
			}
			
			if (plNum == 4){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2)); // PlayerFor Distance.
				if (faPlayerDistance > 10.0f || ScoreCount.PlayerForOnScreen == false){
					// Move towards player for target.
					transform.position += -transform.right * faMovement/50;
				}
				
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerForOnScreen){
					faMovementStyle = faDefaultMovementStyle;
					// Start following playerFor.
				}
			}
		}
		
		// Plain follow: each axis moves toward the player's position shifted 1 unit along +X, so
		// the enemy settles one unit to the right of its target.
		if (faMovementStyle == 1){
			// Determine which player to follow...
			
			// Okay, so follows the player continuously when near...
			if (plNum == 1 && faPlayerOneDistance < 10.0f && ScoreCount.PlayerOneOnScreen){ // PlayerOne Distance.
				// The step cap per frame is faMovement × deltaTime on X and Z and faMovementY ×
				// deltaTime on Y; e.g. faMovement 3 at deltaTime 0.02 allows 0.06 units on X and
				// 0.02 on Y.
				faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerOneXpos + 1.0f, faMovement * Time.deltaTime);
				faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerOneYpos, faMovementY * Time.deltaTime);
				faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerOneZpos, faMovement * Time.deltaTime);
				transform.position = new Vector3(faXpos, faYpos, faZpos);
				
				if(!ScoreCount.PlayerOneOnScreen){
					faMovementStyle = 0;
				}
				
				// faFlipRotationTimer starts at 0 and rises by one period per refresh, so after a
				// long approach it trails Time.time and refreshes on consecutive frames until it
				// catches up.
				faFlipRotationTimerPeriod = 0.75f;
				if (Time.time > faFlipRotationTimer){
					faFlipRotationTimer += faFlipRotationTimerPeriod;
					faFlipRotation = ScoreCount.PlayerFlipRotation;
				}
			}
			
			// Unlike player one's branch, players two to four also fall back to approach mode when
			// out of range or off screen.
			if (plNum == 2){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2)); // PlayerTwo Distance.
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerTwoOnScreen){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerTwoXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerTwoYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerTwoZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					if(!ScoreCount.PlayerTwoOnScreen){
						faMovementStyle = 0;
					}
					
				}
				
				if(faPlayerDistance > 10.0f || ScoreCount.PlayerTwoOnScreen == false){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 3){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2)); // PlayerThr Distance.
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerThrOnScreen){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerThrXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerThrYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerThrZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					if(!ScoreCount.PlayerThrOnScreen){
						faMovementStyle = 0;
					}
					
				}
				
				if(faPlayerDistance > 10.0f || ScoreCount.PlayerThrOnScreen == false){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 4){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2)); // PlayerFor Distance.
				if (faPlayerDistance < 10.0f && ScoreCount.PlayerForOnScreen){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerForXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerForYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerForZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					if(!ScoreCount.PlayerForOnScreen){
						faMovementStyle = 0;
					}					
				}
				
				if(faPlayerDistance > 10.0f || ScoreCount.PlayerForOnScreen == false){
					faMovementStyle = 0;
				}
			}
		}
		
		// Circling pass for Micro/Hyper. Inside 1.2 units NovaLoops moves the enemy on the orbit;
		// beyond it the pass is abandoned and following resumes with a fresh 0.75 s pause. A
		// distance of exactly 1.2 does neither.
		if (faMovementStyle == 2){
			if(plNum == 1 && faPlayerOneDistance > 1.2f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}else if(plNum == 1 && faPlayerOneDistance < 1.2f){
				NovaLoops(plNum);
			}
			
			if(plNum == 2 && faPlayerTwoDistance > 1.2f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}else if(plNum == 2 && faPlayerTwoDistance < 1.2f){
				NovaLoops(plNum);
			}
			
			if(plNum == 3 && faPlayerThrDistance > 1.2f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}else if(plNum == 3 && faPlayerThrDistance < 1.2f){
				NovaLoops(plNum);
			}
			
			if(plNum == 4 && faPlayerForDistance > 1.2f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}else if(plNum == 4 && faPlayerForDistance < 1.2f){
				NovaLoops(plNum);
			}
		}

		// Follow phase between passes, tracking like style 1 but with no on-screen check, while
		// novaNonMovementTimer counts down in seconds. When it runs out, the phase timer is reset
		// to 3.6 and the orbit flags are cleared so the next NovaLoops call measures a fresh
		// center; then the state moves to 2. Leaving the 10-unit range returns to approach.
		if (faMovementStyle == 21){
			// Determine which player to follow...
			
			// Okay, so follows the player continuously when near...
			if (plNum == 1){
				if (faPlayerOneDistance < 10.0f){ // PlayerOne Distance.
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerOneXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerOneYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerOneZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					// With 0.75 s left at 60 frames per second this takes about 45 frames.
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 2;
					}
				}
				
				// Both range tests use the distance from the previous frame; exactly 10 keeps the
				// mode without moving.
				if (faPlayerOneDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			// Players two to four measure a fresh distance here but otherwise match player one's
			// branch.
			if (plNum == 2){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2)); // PlayerTwo Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerTwoXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerTwoYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerTwoZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 2;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 3){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2)); // PlayerThr Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerThrXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerThrYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerThrZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 2;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 4){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2)); // PlayerFor Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerForXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerForYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerForZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 2;
					}
				}
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
		}

		// Mega circling pass: the capture range is 1.6 units and NovaMegaLoops drives the orbit,
		// returning to 23.
		if (faMovementStyle == 22){
			if(plNum == 1 && faPlayerOneDistance > 1.6f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}else if(plNum == 1 && faPlayerOneDistance < 1.6f){
				NovaMegaLoops(plNum);
			}
			
			if(plNum == 2 && faPlayerTwoDistance > 1.6f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}else if(plNum == 2 && faPlayerTwoDistance < 1.6f){
				NovaMegaLoops(plNum);
			}
			
			if(plNum == 3 && faPlayerThrDistance > 1.6f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}else if(plNum == 3 && faPlayerThrDistance < 1.6f){
				NovaMegaLoops(plNum);
			}
			
			if(plNum == 4 && faPlayerForDistance > 1.6f){ // Close enough Distance for BIG NOVA.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}else if(plNum == 4 && faPlayerForDistance < 1.6f){
				NovaMegaLoops(plNum);
			}
		}
		
		// Mega follow phase, matching 21 except that the pause ends in state 22.
		if (faMovementStyle == 23){
			// Determine which player to follow...
			
			// Okay, so follows the player continuously when near...
			if (plNum == 1){
				if (faPlayerOneDistance < 10.0f){ // PlayerOne Distance.
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerOneXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerOneYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerOneZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 22;
					}
				}
				
				if (faPlayerOneDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 2){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2)); // PlayerTwo Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerTwoXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerTwoYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerTwoZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 22;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 3){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2)); // PlayerThr Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerThrXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerThrYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerThrZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 22;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 4){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2)); // PlayerFor Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerForXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerForYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerForZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 22;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
		}

		// Kamik circling pass. Within 2 units KamikNovaLoops spirals around the player itself with
		// a nova attached; beyond 2 units the enemy returns to 31 with a 0.75 s pause. With plNum
		// 0 it only retries target selection.
		if(faMovementStyle == 3){
			// Gotta check to see if no player is followed.
			if (plNum == 0 && isPlayerFollowed == false){
				DetermineFollow();
			}

			if(plNum == 1 && faPlayerOneDistance > 2.0f){
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}else if(plNum == 1 && faPlayerOneDistance < 2.0f){
				KamikNovaLoops(plNum);
			}
			
			if(plNum == 2 && faPlayerTwoDistance > 2.0f){
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}else if(plNum == 2 && faPlayerTwoDistance < 2.0f){
				KamikNovaLoops(plNum);
			}
			
			if(plNum == 3 && faPlayerThrDistance > 2.0f){
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}else if(plNum == 3 && faPlayerThrDistance < 2.0f){
				KamikNovaLoops(plNum);
			}
			
			if(plNum == 4 && faPlayerForDistance > 2.0f){
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}else if(plNum == 4 && faPlayerForDistance < 2.0f){
				KamikNovaLoops(plNum);
			}
		}
		// Kamik follow phase. It clears kamikNovaActive and destroys any attached child tagged
		// kamikNova on every call, so the next pass spawns a fresh nova and the touch explosion in
		// OnTriggerEnter stays disarmed while following.
		if (faMovementStyle == 31){
			// Set the torus shaped bomb nova inactive as we move over.
			kamikNovaActive = false;
			
			// The search covers this object and all its descendants; by default
			// GetComponentsInChildren skips inactive ones.
			Transform[] childComponents = GetComponentsInChildren<Transform>();
			for (int i = 0; i < childComponents.Length; i++){
				if(childComponents[i] != null && childComponents[i].tag == "kamikNova"){
					Destroy(childComponents[i].transform.gameObject);
				}
			}

			// Determine which player to follow...
			// Okay, so follows the player continuously when near...
			if (plNum == 1){
				if (faPlayerOneDistance < 10.0f){ // PlayerOne Distance.
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerOneXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerOneYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerOneZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						// The pause ends in state 3, where the kamik pass begins.
						faMovementStyle = 3;
					}
				}
				
				if (faPlayerOneDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 2){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2)); // PlayerTwo Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerTwoXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerTwoYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerTwoZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 3;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 3){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2)); // PlayerThr Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerThrXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerThrYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerThrZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 3;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 4){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2)); // PlayerFor Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerForXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerForYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerForZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 3;
					}
				}
				
				if (faPlayerDistance > 10.0f){ // PlayerFor Distance.
					faMovementStyle = 0;
				}
			}
		}
		
		// Mega kamik pass: the range is 2.5 units, KamikNovaMegaLoops drives it, and an abandoned
		// pass waits 1.25 s instead of 0.75 s before the next.
		if (faMovementStyle == 32){
			// Gotta check to see if no player is followed.
			if (plNum == 0 && isPlayerFollowed == false){
				DetermineFollow();
			}

			if(plNum == 1 && faPlayerOneDistance > 2.5f){
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}else if(plNum == 1 && faPlayerOneDistance < 2.5f){
				KamikNovaMegaLoops(plNum);
			}
			
			if(plNum == 2 && faPlayerTwoDistance > 2.5f){
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}else if(plNum == 2 && faPlayerTwoDistance < 2.5f){
				KamikNovaMegaLoops(plNum);
			}
			
			if(plNum == 3 && faPlayerThrDistance > 2.5f){
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}else if(plNum == 3 && faPlayerThrDistance < 2.5f){
				KamikNovaMegaLoops(plNum);
			}
			
			if(plNum == 4 && faPlayerForDistance > 2.5f){
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}else if(plNum == 4 && faPlayerForDistance < 2.5f){
				KamikNovaMegaLoops(plNum);
			}
		}
		
		// Mega kamik follow phase: it also clears any kamikNova-tagged child, then follows and
		// returns to 32 when the pause ends.
		if (faMovementStyle == 33){
			// Set the torus shaped bomb nova inactive as we move over.
			kamikNovaActive = false;

			Transform[] childComponents = GetComponentsInChildren<Transform>();
			for (int i = 0; i < childComponents.Length; i++){
				if(childComponents[i] != null && childComponents[i].tag == "kamikNova"){
					Destroy(childComponents[i].transform.gameObject);
				}
			}
			
			// Determine which player to follow...
			
			// Okay, so follows the player continuously when near...
			if (plNum == 1){
				if (faPlayerOneDistance < 10.0f){ // PlayerOne Distance.
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerOneXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerOneYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerOneZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 32;
					}
				}
				
				if (faPlayerOneDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 2){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2)); // PlayerTwo Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerTwoXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerTwoYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerTwoZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 32;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 3){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2)); // PlayerThr Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerThrXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerThrYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerThrZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 32;
					}
				}
				
				if (faPlayerDistance > 10.0f){
					faMovementStyle = 0;
				}
			}
			
			if (plNum == 4){
				faPlayerDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2)); // PlayerFor Distance.
				if (faPlayerDistance < 10.0f){
					faXpos = Mathf.MoveTowards(faXpos, ScoreCount.PlayerForXpos + 1.0f, faMovement * Time.deltaTime);
					faYpos = Mathf.MoveTowards(faYpos, ScoreCount.PlayerForYpos, faMovementY * Time.deltaTime);
					faZpos = Mathf.MoveTowards(faZpos, ScoreCount.PlayerForZpos, faMovement * Time.deltaTime);
					transform.position = new Vector3(faXpos, faYpos, faZpos);
					
					faFlipRotationTimerPeriod = 0.75f;
					if (Time.time > faFlipRotationTimer){
						faFlipRotationTimer += faFlipRotationTimerPeriod;
						faFlipRotation = ScoreCount.PlayerFlipRotation;
					}
					
					novaNonMovementTimer -= Time.deltaTime;
					if (novaNonMovementTimer <= 0.0f){
						novaMovementTimer = 3.6f;
						
						novaCenterSet = false;
						novaStartSet = false;
						faMovementStyle = 32;
					}
				}
				
				if (faPlayerDistance > 10.0f){ // PlayerFor Distance.
					faMovementStyle = 0;
				}
			}
		}
		
		// Styles 4 and 5 add no motion of their own here; with no target they only retry
		// DetermineFollow.
		if (faMovementStyle == 4 && plNum == 0 && isPlayerFollowed == false){
			DetermineFollow();
		}
		
		if (faMovementStyle == 5 && plNum == 0 && isPlayerFollowed == false){
			DetermineFollow();
		}
		
		// Black hole pull, entered from OnTriggerEnter. X and Y move toward (1, 1) at up to 8
		// units per second while Z is left as is, until OnTriggerExit restores the default style.
		if (faMovementStyle == 6){
			if (faXpos != 1 || faYpos != 1){
				// At 60 frames per second this is up to about 0.13 units per axis per frame.
				faXpos = Mathf.MoveTowards(faXpos, 1.0f, 8.0f * Time.deltaTime);
				faYpos = Mathf.MoveTowards(faYpos, 1.0f, 8.0f * Time.deltaTime);
				transform.position = new Vector3(faXpos, faYpos, faZpos);
			}
			transform.position = new Vector3(faXpos, faYpos, faZpos);
		}
		
		if (novaMovementCountdownBool){
			float novaMovementCountdown = 0.75f;
			novaMovementCountdown -= Time.deltaTime;
			if (novaMovementCountdown <= 0.0f){
				faMovementStyle = 2;
			}
		}
	}

	/// <summary>
	/// Handles trigger contacts. A black hole well switches to the pull style, overriding any pass
	/// in progress. A small kamik (default 31) whose nova is active blows up when it touches a
	/// player within 0.25 units, judged by the distance measured in the last Update.
	/// </summary>
	void OnTriggerEnter (Collider other){
		if (other.tag == "blackHoleGravityWell" && faMovementStyle != 6){
			faMovementStyle = 6;
		}
		
		if (faDefaultMovementStyle == 31){
			// Destroy marks the object for removal at the end of the frame, so the loop below
			// still runs and spawns the debris at the cached position.
			if (other.tag == "playerOne" && faPlayerOneDistance <= 0.25f && kamikNovaActive == true){
				Destroy(this.gameObject);
				for (int k = 0; k < 10; k++){ // Explode into 10 explosion particles..
					// Each of the 10 passes spawns one explosionParticle and one of four coloured
					// particles, so 20 objects appear in all.
					GameObject explosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					
					// The integer overload excludes the upper bound, giving 0 to 3, one value per
					// colour branch.
					int randomSpecial = Random.Range(0, 4);
					if (randomSpecial == 0){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
					
					if (randomSpecial == 1){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
					
					if (randomSpecial == 2){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
					
					if (randomSpecial == 3){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
				}
			}
			
			// Players two to four repeat the same explosion with their own tag and distance.
			if (other.tag == "playerTwo" && faPlayerTwoDistance <= 0.25f && kamikNovaActive == true){
				Destroy(this.gameObject);
				for (int k = 0; k < 10; k++){ // Explode into 10 explosion particles..
					GameObject explosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					
					int randomSpecial = Random.Range(0, 4);
					if (randomSpecial == 0){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 1){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 2){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 3){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
				}
			}
			
			if (other.tag == "playerThr" && faPlayerThrDistance <= 0.25f && kamikNovaActive == true){
				Destroy(this.gameObject);
				for (int k = 0; k < 10; k++){ // Explode into 10 explosion particles..
					GameObject explosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					
					int randomSpecial = Random.Range(0, 4);
					if (randomSpecial == 0){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 1){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 2){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 3){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
				}
			}
			
			if (other.tag == "playerFor" && faPlayerForDistance <= 0.25f && kamikNovaActive == true){
				Destroy(this.gameObject);
				for (int k = 0; k < 10; k++){ // Explode into 10 explosion particles..
					GameObject explosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					
					int randomSpecial = Random.Range(0, 4);
					if (randomSpecial == 0){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 1){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 2){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}

					if (randomSpecial == 3){
						GameObject explosionHotSpecTwo = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Leaving the well restores the default style, which restarts the cycle at that style; e.g. an
	/// enemy pulled in during state 3 resumes at 31 rather than 3.
	/// </summary>
	void OnTriggerExit (Collider other){
		if (other.tag == "blackHoleGravityWell" && faMovementStyle != faDefaultMovementStyle){
			faMovementStyle = faDefaultMovementStyle;
		}
	}
	
	/// <summary>
	/// Sets the orbit for the plain and mega passes: the center is the midpoint between enemy and
	/// target and the radius is half their distance. Example: enemy at (4, 0) and player at (2, 0)
	/// give center (3, 0) and radius 1. At the start angle 0 the orbit point is (4, 0), the enemy's
	/// own spot, and at 180 degrees it is (2, 0), the player's spot. Any plNum outside 1 to 4
	/// changes nothing.
	/// </summary>
	void setNovaOrbit(int plNum)
	{
		if (plNum == 1){
			// Find the midpoint between enemy and playerOne(both X and Y), and that will be the location of the center...
			novaCenterXpos = (faXpos + ScoreCount.PlayerOneXpos)/2.0f;
			novaCenterYpos = (faYpos + ScoreCount.PlayerOneYpos)/2.0f;
			novaCenterSet = true;
			novaRadius = faPlayerOneDistance/2.0f;
		}

		if (plNum == 2){
			// Find the midpoint between enemy and playerTwo(both X and Y), and that will be the location of the center...
			novaCenterXpos = (faXpos + ScoreCount.PlayerTwoXpos)/2.0f;
			novaCenterYpos = (faYpos + ScoreCount.PlayerTwoYpos)/2.0f;
			novaCenterSet = true;
			novaRadius = faPlayerTwoDistance/2.0f;
		}
		
		if (plNum == 3){
			// Find the midpoint between enemy and playerThr(both X and Y), and that will be the location of the center...
			novaCenterXpos = (faXpos + ScoreCount.PlayerThrXpos)/2.0f;
			novaCenterYpos = (faYpos + ScoreCount.PlayerThrYpos)/2.0f;
			novaCenterSet = true;
			novaRadius = faPlayerThrDistance/2.0f;
		}

		if (plNum == 4){
			// Find the midpoint between enemy and playerFor(both X and Y), and that will be the location of the center...
			novaCenterXpos = (faXpos + ScoreCount.PlayerForXpos)/2.0f;
			novaCenterYpos = (faYpos + ScoreCount.PlayerForYpos)/2.0f;
			novaCenterSet = true;
			novaRadius = faPlayerForDistance/2.0f;
		}
	}
	
	/// <summary>
	/// Moves the enemy one step along the circling pass for target plNum. The angle is 360 − 100 ×
	/// novaMovementTimer degrees, with x = r·cos(angle) and y = r·cos(angle + 90°) = −r·sin(angle)
	/// around the center. As the timer falls from 3.6 to 0 the enemy therefore makes one clockwise
	/// turn; e.g. timer 2.7 gives angle 90 and the point (cx, cy − r). When the timer reaches 0 the
	/// pass ends and state 21 starts a 0.75 s follow.
	/// </summary>
	void NovaLoops (int plNum){

		if (plNum == 0 && isPlayerFollowed == false){
			DetermineFollow();
		}

		if(plNum == 1 && isPlayerFollowed == true){
			// Center and radius are captured once per pass, so later calls keep circling the same
			// point even as the player moves.
			if (novaCenterSet == false && faPlayerOneDistance < 1.2f){ // Nova bomb distance from player.
				setNovaOrbit(1);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			// Taking Y from the cosine a quarter turn later keeps the point at distance novaRadius
			// from the center on every frame.
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}
		}

		// Players two to four repeat the same orbit with their own distance.
		if(plNum == 2 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerTwoDistance < 1.2f){ // Nova bomb distance from player.
				setNovaOrbit(2);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}
		}
		
		if(plNum == 3 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerThrDistance < 1.2f){ // Nova bomb distance from player.
				setNovaOrbit(3);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}
		}
		
		if(plNum == 4 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerForDistance < 1.2f){ // Nova bomb distance from player.
				setNovaOrbit(4);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 21;
			}
		}
	}
	
	/// <summary>
	/// Uses the same orbit as NovaLoops with a 1.6-unit capture range, ending the pass in state 23
	/// instead of 21.
	/// </summary>
	void NovaMegaLoops (int plNum){
		
		if (plNum == 0 && isPlayerFollowed == false){
			DetermineFollow();
		}
		
		if(plNum == 1 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerOneDistance < 1.6f){ // Nova bomb distance from player.
				setNovaOrbit(1);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}
		}
		
		if(plNum == 2 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerTwoDistance < 1.6f){ // Nova bomb distance from player.
				setNovaOrbit(2);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}
		}
		
		if(plNum == 3 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerThrDistance < 1.6f){ // Nova bomb distance from player.
				setNovaOrbit(3);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}
		}
		
		if(plNum == 4 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerForDistance < 1.6f){ // Nova bomb distance from player.
				setNovaOrbit(4);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 23;
			}
		}
	}

	/// <summary>
	/// Centers the kamik orbit on the player's current position with the full distance as radius.
	/// Example: enemy at (3, 1) and player at (2, 1) give center (2, 1) and radius 1, so the start
	/// angle 0 places the orbit point at (3, 1), where the enemy already is.
	/// </summary>
	void setKamikNovaOrbit(int plNum){
		if (plNum == 1){
			// The player's position is the center of the orbit...
			novaCenterXpos = ScoreCount.PlayerOneXpos;
			novaCenterYpos = ScoreCount.PlayerOneYpos;
			novaCenterSet = true;
			novaRadius = faPlayerOneDistance;
		}
		
		if (plNum == 2){
			// The player's position is the center of the orbit...
			novaCenterXpos = ScoreCount.PlayerTwoXpos;
			novaCenterYpos = ScoreCount.PlayerTwoYpos;
			novaCenterSet = true;
			novaRadius = faPlayerTwoDistance;
		}
		
		if (plNum == 3){
			// The player's position is the center of the orbit...
			novaCenterXpos = ScoreCount.PlayerThrXpos;
			novaCenterYpos = ScoreCount.PlayerThrYpos;
			novaCenterSet = true;
			novaRadius = faPlayerThrDistance;
		}
		
		if (plNum == 4){
			// The player's position is the center of the orbit...
			novaCenterXpos = ScoreCount.PlayerForXpos;
			novaCenterYpos = ScoreCount.PlayerForYpos;
			novaCenterSet = true;
			novaRadius = faPlayerForDistance;
		}
	}
	
	/// <summary>
	/// Spirals the small kamik around its target, using the NovaLoops angle formula around the
	/// player's position. The radius shrinks by 1/8 unit per second, and on the first orbiting call
	/// a nova prefab is spawned as a child. Player one's branch orbits only while still within 2
	/// units, destroys the enemy when the pass timer runs out, and returns to 31 if the player
	/// moves beyond 2 units. Players two to four orbit unconditionally and return to 31 with a 0.75
	/// s pause when the timer runs out.
	/// </summary>
	void KamikNovaLoops (int plNum){

		if (plNum == 0 && isPlayerFollowed == false){
			DetermineFollow();
		}
		
		if(plNum == 1 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerOneDistance < 2.0f){ // Nova bomb distance from player.
				setKamikNovaOrbit(1);
			}
			
			// Spiral around player one, whilst also shrinking the orbit...
			if (novaCenterSet == true && faPlayerOneDistance < 2.0f){ // Nova bomb distance from player.
				float radValue = novaMovementTimer * 100.0f;
				float tempValue = 360.0f - radValue;
				faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
				faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
				transform.position = new Vector3(faXpos, faYpos, faZpos);
				// Over a full 32.4-second pass this subtracts 32.4 / 8 ≈ 4.05 units.
				novaRadius -= Time.deltaTime/8;

				if (kamikNovaActive == false){
					// Parenting to this transform makes the nova move with the enemy and be
					// destroyed along with it; Resources.Load looks the prefab up by this path
					// inside a Resources folder.
					GameObject kamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
					kamikNova.transform.parent = this.transform;
					kamikNovaActive = true;
				}
			}
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				Destroy(this.gameObject); // Since this does a really small explosion and keeps going through the player...
			}

			if (faPlayerOneDistance > 2.0f){
				faMovementStyle = 31;
			}
		}
		
		// Players two to four have no range guard around the orbit, and the pass ends in state 31
		// instead of destroying the enemy.
		if(plNum == 2 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerTwoDistance < 2.0f){ // Nova bomb distance from player.
				setKamikNovaOrbit(2);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			novaRadius -= Time.deltaTime/8;

			if (kamikNovaActive == false){
				GameObject kamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				kamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}
		}
		
		if(plNum == 3 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerThrDistance < 2.0f){ // Nova bomb distance from player.
				setKamikNovaOrbit(3);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			novaRadius -= Time.deltaTime/8;

			if (kamikNovaActive == false){
				GameObject kamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				kamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}
		}
		
		if(plNum == 4 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerForDistance < 2.0f){ // Nova bomb distance from player.
				setKamikNovaOrbit(4);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			novaRadius -= Time.deltaTime/8;

			if (kamikNovaActive == false){
				GameObject kamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				kamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 0.75f;
				faMovementStyle = 31;
			}
		}
	}
	
	/// <summary>
	/// Mega kamik pass: it orbits the player at a fixed radius captured within 2.5 units and spawns
	/// the mega nova prefab once. After the full pass it returns to 33 with a 1.25 s pause; the
	/// radius does not shrink and the enemy is not destroyed here.
	/// </summary>
	void KamikNovaMegaLoops (int plNum){
		
		if (plNum == 0 && isPlayerFollowed == false){
			DetermineFollow();
		}
		
		if(plNum == 1 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerOneDistance < 2.5f){ // Nova bomb distance from player.
				setKamikNovaOrbit(1);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);

			if (kamikNovaActive == false){
				GameObject megaKamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				megaKamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}
		}
		
		if(plNum == 2 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerTwoDistance < 2.5f){ // Nova bomb distance from player.
				setKamikNovaOrbit(2);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			if (kamikNovaActive == false){
				GameObject megaKamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				megaKamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}
		}
		
		if(plNum == 3 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerThrDistance < 2.5f){ // Nova bomb distance from player.
				setKamikNovaOrbit(3);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			if (kamikNovaActive == false){
				GameObject megaKamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				megaKamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}
		}
		
		if(plNum == 4 && isPlayerFollowed == true){
			if (novaCenterSet == false && faPlayerForDistance < 2.5f){ // Nova bomb distance from player.
				setKamikNovaOrbit(4);
			}
			
			float radValue = novaMovementTimer * 100.0f;
			float tempValue = 360.0f - radValue;
			faXpos = (novaRadius * Mathf.Cos(tempValue * Mathf.Deg2Rad)) + novaCenterXpos;
			faYpos = (novaRadius * Mathf.Cos((tempValue + 90.0f) * Mathf.Deg2Rad)) + novaCenterYpos;
			transform.position = new Vector3(faXpos, faYpos, faZpos);
			
			if (kamikNovaActive == false){
				GameObject megaKamikNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
				megaKamikNova.transform.parent = this.transform;
				kamikNovaActive = true;
			}
			
			// Count down to when to switch to enemy bullet spawn...
			if (novaMovementTimer <= 0.0f){ // Nova bomb spawn time.
				novaNonMovementTimer = 1.25f;
				faMovementStyle = 33;
			}
		}
	}

	IEnumerator recheckPlayer(){
		yield return new WaitForSeconds(2.0f);
	}

	/// <summary>
	/// Rebuilds the presence flags every frame, then either drives the no-target drift or re-picks
	/// the nearest player. activePlayers marks players on screen, activePlayersStart marks
	/// debug-active players, and each ratio is their integer quotient, 0 or 1. Example: player one
	/// active and on screen and player two active but off screen give [1,0,0,0] / [1,1,0,0], so the
	/// ratios are [1,0,0,0] and the count is 1, and DetermineFollow runs. A count of 0 calls
	/// FollowPlayer(0).
	/// </summary>
	void CheckActivePlayers (){
		// Check which players are active.

		// Check on-screen players and debug-active players...
		if (ScoreCount.PlayerOneOnScreen){
			// playersPresent is set true only here; it is cleared further down when no player is
			// both active and on screen.
			activePlayers[0] = 1;
			playersPresent = true;
			totalPlayerHealthCount += ScoreCount.PlayerOneHealth;
		}
		if (ScoreCount.PlayerOneOnScreen == false){
			activePlayers[0] = 0;
		}
		if (ScoreCount.debugPlayerOneActive){
			activePlayersStart[0] = 1;
		}
		if (ScoreCount.debugPlayerOneActive == false){
			activePlayersStart[0] = 0;
		}

		// Check on-screen players and debug-active players...
		if (ScoreCount.PlayerTwoOnScreen){
			activePlayers[1] = 1;
			playersPresent = true;
			totalPlayerHealthCount += ScoreCount.PlayerTwoHealth;
		}
		if (ScoreCount.PlayerTwoOnScreen == false){
			activePlayers[1] = 0;
		}
		if (ScoreCount.debugPlayerTwoActive){
			activePlayersStart[1] = 1;
		}
		if (ScoreCount.debugPlayerTwoActive == false){
			activePlayersStart[1] = 0;
		}

		// Check on-screen players and debug-active players...
		if (ScoreCount.PlayerThrOnScreen){
			activePlayers[2] = 1;
			playersPresent = true;
			totalPlayerHealthCount += ScoreCount.PlayerThrHealth;
		}
		if (ScoreCount.PlayerThrOnScreen == false){
			activePlayers[2] = 0;
		}
		if (ScoreCount.debugPlayerThrActive){
			activePlayersStart[2] = 1;
		}
		if (ScoreCount.debugPlayerThrActive == false){
			activePlayersStart[2] = 0;
		}

		// Check on-screen players and debug-active players...
		if (ScoreCount.PlayerForOnScreen){
			activePlayers[3] = 1;
			playersPresent = true;
			totalPlayerHealthCount += ScoreCount.PlayerForHealth;
		}
		if (ScoreCount.PlayerForOnScreen == false){
			activePlayers[3] = 0;
		}
		if (ScoreCount.debugPlayerForActive){
			activePlayersStart[3] = 1;
		}
		if (ScoreCount.debugPlayerForActive == false){
			activePlayersStart[3] = 0;
		}

		activePlayerCount = (activePlayers[0] + activePlayers[1] + activePlayers[2] + activePlayers[3]); // Sums the counts of active ships players that are spawned in.
		activePlayerStartCount = (activePlayersStart[0] + activePlayersStart[1] + activePlayersStart[2] + activePlayersStart[3]); // Sums the counts of starting tot players.

		// Determine a ratio between the two, which equates to the players being alive, and off or on screen at the time...
		for (int i = 0; i < 4; i++){
			// Slots of players that are not debug-active are skipped and keep their previous
			// ratio, which is 0 unless that player was active earlier.
			if (activePlayersStart[i] != 0){
				activePlayersRatio[i] = (activePlayers[i]/activePlayersStart[i]); // Will result in 0 or 1, and skipping a zero start count avoids dividing by zero.
			}
		}

		// Dangerous trick, reboots the enemies motion style...
		activePlayerRatioCount = (activePlayersRatio[0] + activePlayersRatio[1] + activePlayersRatio[2] + activePlayersRatio[3]); // Sums the ratio of active ships to start tot players.
		
		// Start movement if at least one player is both active and on screen...
		if (activePlayerRatioCount == 0){
			// With playersPresent false, FollowPlayer(0) drifts the enemy along -transform.right
			// while it is in approach mode.
			playersPresent = false; // Move towards origin, follow no player...
			FollowPlayer(0);
		}else if (activePlayerRatioCount != 0){
			// Clearing the flag first makes every frame a fresh nearest-player choice, so the
			// target switches whenever another on-screen player becomes strictly nearer; the
			// current style is kept.
			isPlayerFollowed = false;
			DetermineFollow(); // Allows enemies to start their patterned movement again, following a player (if they aren't killed and back on screen).
		}
	}
}
