/*
 * Enemy weapon controller that fires leftward once its ship is close enough to the left side of
 * the screen. Start picks the first fire period from the tags on its parent transforms. Update
 * caches this object's world position, recomputes an x threshold from the screen's aspect ratio,
 * and calls FireLeft. FireLeft counts the timer down and, on expiry, loads projectile prefabs from
 * Resources according to the same tags. The homing branches call DetermineClosestPlayer, which
 * reads player positions from static ScoreCount fields through the cached position, so both
 * methods depend on Update having run first in that frame.
 */
using UnityEngine;

/*
Script responsible for handling all SSLeft weapons.
Includes Single Shot and Mega Shot.
As well as reloading behaviors.
*/

public class EnemySSFireLeft : MonoBehaviour {
	/// <summary>
	/// Holds the most recent projectile spawned by the branches that do not parent their shot; the
	/// spread branches overwrite it three times, so only the last instance stays referenced.
	/// </summary>
	public GameObject redLaserLeft;
	private float nextFire;
	/// <summary>
	/// The three cached coordinates are refreshed at the top of every Update and read by FireLeft
	/// and DetermineClosestPlayer later in the same frame.
	/// </summary>
	private float esssXpos;
	private float esssYpos;
	private float esssZpos;
	/// <summary>
	/// Player number 1 to 4 chosen by DetermineClosestPlayer; it stays 0 until a player first
	/// qualifies and keeps its last value afterwards.
	/// </summary>
	private int targetPlayer;
	private float nextFirePeriod = 2f;							// The period of time before this ship can fire again. Single shots occur every 2 seconds.

	/// <summary>
	/// Both glow flags are set once and never cleared in this class, so each component spawns at
	/// most one glow of each kind.
	/// </summary>
	private bool hyperGlowActive = false;						// Track if the hyper glow is active.
	private bool kamikGlowActive = false;						// Track if the kamik glow is active.

	private float posXLimit;										// The Xpos of one screen length to the left of the SS. Used to determine when to fire.
	private bool ssFiring = true;										// Determine if this SS can actively fire. Stops firing in pause menus or debug mode.
	/// <summary>
	/// Screen size in pixels, refreshed every frame so that the fire threshold follows window
	/// resizes.
	/// </summary>
	private float windowW;
	private float windowH;

	/// <summary>
	/// Sets the initial countdown so that the first shot waits one full period for the ship's size.
	/// </summary>
	void Start () {
		// This object must sit three levels below its root, because the chain reads parent,
		// grandparent and great-grandparent; a missing parent throws a NullReferenceException. A
		// size tag other than Small or Mega keeps the 2 second field default.
		if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small") {
			nextFirePeriod = 2f;									// Designate the fire period to 2 seconds. Determines single shot fire rate.
		}
		if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega") {
			nextFirePeriod = 3f;									// Designate the fire period to 3 seconds. Determines mega shot fire rate.
		}

		// This width is overwritten by Update before it is ever used in the threshold.
		windowW = Screen.width;
	}

	/// <summary>
	/// Runs every frame: it caches the position, recomputes the threshold, may fire, then updates
	/// the pause state.
	/// </summary>
	void Update () {
		esssXpos = transform.position.x;
		esssYpos = transform.position.y;
		esssZpos = transform.position.z;

		windowW = Screen.width;
		windowH = Screen.height;

		// The threshold grows with the width-to-height ratio. For 1920x1080 the ratio is about
		// 1.778, which gives 1.778 / 0.5805 + 1.5, or about 4.56 world units.
		posXLimit = ((windowW / windowH) / 0.5805f) + 1.5f;

		// FireLeft runs before the pause flags below are read, so a pause raised this frame stops
		// firing only from the next frame. ssFiring starts true, so the first frame may fire
		// regardless of pause.
		if (esssXpos < posXLimit && ssFiring == true) {
			FireLeft();
		}

		// Set ssFiring to false if the colony mode is paused.
		// Else set it to true.
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true) {
			ssFiring = false;		
		}
		// The two conditions are exact opposites, so ssFiring always ends the frame matching the
		// combined pause state.
		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) {
			ssFiring = true;
		}
	}

	/// <summary>
	/// This picks the nearest on-screen player, in order 1 to 4, whose distance is under 100.
	/// All players are checked. If no player qualifies,
	/// targetPlayer keeps its previous value, which is 0 before any match.
	/// </summary>
	void DetermineClosestPlayer (){
		// This starts at 100 and holds the nearest distance found so far.
		float cXpos = 100;
		// Each pass handles one player by index, so players are compared in order 1 to 4 against
		// the running minimum.
		for (int i = 0; i < 4; i++) {
			if (i == 0){
				// The player's position is subtracted from the ship's position here.
				float p1XDis = esssXpos - ScoreCount.PlayerOneXpos;
				float p1YDis = esssYpos - ScoreCount.PlayerOneYpos;
				// This is the straight-line distance in the XY plane; z is ignored. For example, a
				// ship at (3, 1) and a player at (0, -3) give differences of 3 and 4, so the
				// distance is 5.
				float p1TotDis = Mathf.Sqrt((Mathf.Pow(p1XDis, 2)) + (Mathf.Pow(p1YDis, 2)));
				// The comparison is strict, so on an exact tie the lower-numbered player keeps the
				// target.
				if (p1TotDis < cXpos && ScoreCount.PlayerOneOnScreen == true){
					cXpos = p1TotDis;
					targetPlayer = 1;
					// Later players replace this target only if they are nearer.
				}
			}
			// The same test is applied to player 2, using the minimum left by player 1.
			if (i == 1){
				float p2XDis = esssXpos - ScoreCount.PlayerTwoXpos;
				float p2YDis = esssYpos - ScoreCount.PlayerTwoYpos;
				float p2TotDis = Mathf.Sqrt((Mathf.Pow(p2XDis, 2)) + (Mathf.Pow(p2YDis, 2)));
				if (p2TotDis < cXpos && ScoreCount.PlayerTwoOnScreen == true){
					cXpos = p2TotDis;
					targetPlayer = 2;
				}
			}
			// The same test is applied to player 3.
			if (i == 2){
				float p3XDis = esssXpos - ScoreCount.PlayerThrXpos;
				float p3YDis = esssYpos - ScoreCount.PlayerThrYpos;
				float p3TotDis = Mathf.Sqrt((Mathf.Pow(p3XDis, 2)) + (Mathf.Pow(p3YDis, 2)));
				if (p3TotDis < cXpos && ScoreCount.PlayerThrOnScreen == true){
					cXpos = p3TotDis;
					targetPlayer = 3;
				}
			}
			// The same test is applied to player 4, which is the last chance to replace the
			// target.
			if (i == 3){
				float p4XDis = esssXpos - ScoreCount.PlayerForXpos;
				float p4YDis = esssYpos - ScoreCount.PlayerForYpos;
				float p4TotDis = Mathf.Sqrt((Mathf.Pow(p4XDis, 2)) + (Mathf.Pow(p4YDis, 2)));
				if (p4TotDis < cXpos && ScoreCount.PlayerForOnScreen == true){
					cXpos = p4TotDis;
					targetPlayer = 4;
				}
			}
		}
	}

	/// <summary>
	/// Counts down the fire timer and, when it expires, spawns the weapon chosen by the size tag on
	/// the grandparent and the colour tag on the parent.
	/// </summary>
	void FireLeft(){
		// This is half a unit inside the threshold Update checks, so between the two limits
		// FireLeft is called but the timer is frozen. With the 4.56 example, counting starts only
		// below about 4.06.
		if (esssXpos < posXLimit - 0.5f){
			// The timer counts down in seconds. At 60 frames per second each frame removes about
			// 0.0167, so a 2 second period lasts roughly 120 frames.
			nextFirePeriod -= Time.deltaTime;
			// Each matching branch writes the period back to 2 or 3. If no branch matches, the
			// period stays at or below zero, so the tag tests repeat on every later frame.
			if (nextFirePeriod <= 0){
				// SSL Small Dark (Basic).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Dark"){
					// Shots without a parent live in world space, so they do not follow the ship
					// after they spawn.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserRed"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 2f;
				}
				// SSL Small Blue (Acute).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Blue"){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 2f;
				}
				// SSL Small RedYel (Flames).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "RedYel"){
					// The flame is parented to this transform, so it moves with the ship and is
					// destroyed with it. It spawns 0.425 units to the left of the ship.
					GameObject cloneSSLFiFlame = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(esssXpos - 0.425f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					cloneSSLFiFlame.transform.parent = this.transform;
					nextFirePeriod = 2f;
				}
				// SSL Small Brown (Gamma).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Brown"){
					// The Gamma shot spawns 5.175 units left of the ship and is parented so that
					// it keeps that offset while the ship moves.
					GameObject cloneSSLFiGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(esssXpos - 5.175f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					cloneSSLFiGamma.transform.parent = this.transform;
					nextFirePeriod = 2f;
				}
				// SSL Small Yellow (Homing).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Yellow"){
					// This refreshes targetPlayer from the current positions before one of the
					// four homing prefabs is chosen.
					DetermineClosestPlayer();
					// Homing to Player 1.
					if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						nextFirePeriod = 2f;
					}
					// Homing to Player 2.
					if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						nextFirePeriod = 2f;
					}
					// Homing to Player 3.
					if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						nextFirePeriod = 2f;
					}
					// Homing to Player 4.
					if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						nextFirePeriod = 2f;
					}
				}
				// SSL Small Icicle (Shard).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Icicle"){
					// Three shards share one origin and are rotated by -40, 0 and 40 degrees about
					// z, which fans them into a spread.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0, 0, -40)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0, 0, 40)) as GameObject;
					nextFirePeriod = 2f;
				}
				// SSL Small Xenon (Chakram).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Xenon"){
					// One Xenon shot spawns at the ship's exact position with no rotation.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 2f;
				}
				// SSL Small Hydro (Hydrochloric 3).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Hydro"){
					// The loop creates five instances with identical position and rotation in the
					// same frame.
					for (int hIndex = 0; hIndex < 5; hIndex ++){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					}
					nextFirePeriod = 2f;
				}
				// SSL Small Micro (Micro Nova).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Micro"){
					// The Micro Nova spawns 0.2 units right of the ship and is parented to it.
					GameObject cloneSSLFiNovaMicro = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMicroNova"), new Vector3(esssXpos + 0.2f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					cloneSSLFiNovaMicro.transform.parent = this.transform;
					nextFirePeriod = 2f;
				}
				// SSL Small Hyper (Hyper Nova).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Hyper"){
					GameObject cloneSSLFiNovaHyper = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHyperNova"), new Vector3(esssXpos + 0.2f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					cloneSSLFiNovaHyper.transform.parent = this.transform;
					nextFirePeriod = 2f;
					// The glow spawns only on the first expiry and then stays attached to the
					// ship, while a new Nova spawns on every expiry.
					if (hyperGlowActive == false){
						GameObject cloneSSLFiHGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHyperGlow"), new Vector3(esssXpos + 0.2f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						cloneSSLFiHGlow.transform.parent = this.transform;
						hyperGlowActive = true;
					}	
				}
				// SSL Small Kamik (Kamikaze).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Kamik"){
					// Kamik spawns no projectile. Each expiry only resets the timer, and the glow
					// appears once.
					nextFirePeriod = 2f;
					if (kamikGlowActive == false){
						GameObject cloneSSLFiKGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikGlow"), new Vector3(esssXpos + 0.2f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						cloneSSLFiKGlow.transform.parent = this.transform;
						kamikGlowActive = true;
					}	
				}	
				// SSL Small YelRed (Burst).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "YelRed"){
					// A single Burst shot spawns unrotated. The Mega variant fans three of them.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 2f;
				}
				// SSL Small Fusion (Fire).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Fusion"){
					// A single Fusion shot spawns at the ship's position.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFusionFire"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 2f;
				}
				// SSL Mega Dark (MLaser).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Dark"){
					// Mega branches reset to 3 seconds, matching the period that Start gives a
					// Mega grandparent.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 3f;
				}
				// SSL Mega Blue (Acute).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Blue"){
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 3f;
				}
				// SSL Mega RedYel (Flames).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "RedYel"){
					// The three flames fan out at -30, 0 and 30 degrees with small vertical
					// offsets. All three are parented so they follow the ship.
					GameObject cloneSSLFlame1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(esssXpos - 0.2f, esssYpos + 0.15f, esssZpos), Quaternion.Euler(0f, 0f, -30f)) as GameObject;
					GameObject cloneSSLFlame2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(esssXpos - 0.3f, esssYpos + 0.0f, esssZpos), Quaternion.identity) as GameObject;
					GameObject cloneSSLFlame3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(esssXpos - 0.2f, esssYpos - 0.15f, esssZpos), Quaternion.Euler(0f, 0f, 30f)) as GameObject;
					cloneSSLFlame1.transform.parent = this.transform;
					cloneSSLFlame2.transform.parent = this.transform;
					cloneSSLFlame3.transform.parent = this.transform;
					nextFirePeriod = 3f;
				}
				// SSL Mega Brown (Gamma).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Brown"){
					// Three Gamma shots are rotated by -45, 0 and 45 degrees from the ship's
					// position. Unlike the Small branch, they have no horizontal offset.
					GameObject cloneSSLGamma1 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0f, 0f, -45)) as GameObject;
					GameObject cloneSSLGamma2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					GameObject cloneSSLGamma3 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0f, 0f, 45)) as GameObject;
					cloneSSLGamma1.transform.parent = this.transform;
					cloneSSLGamma2.transform.parent = this.transform;
					cloneSSLGamma3.transform.parent = this.transform;
					nextFirePeriod = 3f;
				}
				// SSL Mega Yellow (Homing).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Yellow"){
					// Targeting works as in the Small Yellow branch, but each homing volley is
					// three shots at -45, 0 and 45 degrees.
					DetermineClosestPlayer();
					// Homing to Player 1.
					if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen == true){
						// All three shots in a volley use the same player-specific prefab, so
						// every shot in the volley homes on the same player.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, -45f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, 45f)) as GameObject;
						nextFirePeriod = 3f;
					}
					// Homing to Player 2.
					if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, -45f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, 45f)) as GameObject;
						nextFirePeriod = 3f;
					}
					// Homing to Player 3.
					if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, -45f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, 45f)) as GameObject;
						nextFirePeriod = 3f;
					}
					// Homing to Player 4.
					if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen == true){
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, -45f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(esssXpos, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, 45f)) as GameObject;
						nextFirePeriod = 3f;
					}
				}
				// SSL Mega Icicle (Shard).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Icicle"){
					// These are the Mega shard prefabs, using the same -40, 0 and 40 degree fan as
					// the Small shards.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0, 0, -40)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0, 0, 40)) as GameObject;
					nextFirePeriod = 3f;
				}
				// SSL Mega Xenon (Chakram).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Xenon"){
					// The Mega Xenon fan is wider than the others, at -60, 0 and 60 degrees.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0f, 0f, -60f)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(esssXpos + 0f, esssYpos, esssZpos), Quaternion.Euler(0f, 0f, 60f)) as GameObject;
					nextFirePeriod = 3f;
				}
				// SSL Mega Hydro (Hydrobomb).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Hydro"){
					// A single Hydrobomb replaces the five-instance volley used by the Small
					// Hydro.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 3f;
				}
				// SSL Mega Micro (Micro Nova).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Micro"){
					// The Mega Micro Nova sits 0.35 units right of the ship, which is further out
					// than the Small offset of 0.2.
					GameObject cloneSSLNMMegaMicro = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(esssXpos + 0.35f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					cloneSSLNMMegaMicro.transform.parent = this.transform;
					nextFirePeriod = 3f;
				}
				// SSL Mega Hyper (Hyper Nova).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Hyper"){
					GameObject cloneSSLNMMegaHyper = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(esssXpos + 0.35f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					cloneSSLNMMegaHyper.transform.parent = this.transform;
					nextFirePeriod = 3f;
					// This shares hyperGlowActive with the Small Hyper branch, so one glow flag
					// covers both sizes.
					if (hyperGlowActive == false){
						GameObject cloneSSLNMMegaHyperGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperGlow"), new Vector3(esssXpos + 0.35f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						cloneSSLNMMegaHyperGlow.transform.parent = this.transform;
						hyperGlowActive = true;
					}	
				}
				// SSL Mega Kamik (Kamikaze).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Kamik"){
					// Like the Small Kamik, this branch only resets the timer and attaches a
					// single glow on its first expiry.
					nextFirePeriod = 3f;
					if (kamikGlowActive == false){
						GameObject cloneSSLNMMegaKamikGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikGlow"), new Vector3(esssXpos + 0.35f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
						cloneSSLNMMegaKamikGlow.transform.parent = this.transform;
						kamikGlowActive = true;
					}	
				}	
				// SSL Mega YelRed (Burst).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "YelRed"){
					// Three Burst shots fan at -25, 0 and 25 degrees, which is the narrowest
					// spread of the Mega weapons.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0f, 0f, -25f)) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(esssXpos + 0f, esssYpos + 0f, esssZpos), Quaternion.Euler(0f, 0f, 25f)) as GameObject;
					nextFirePeriod = 3f;
				}

				// SSL Mega Fusion (Fire).
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Fusion"){
					// The Mega Fusion shot spawns 0.2 units left of the ship and is not parented,
					// so it travels independently.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(esssXpos + -0.2f, esssYpos + 0f, esssZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 3f;
				}
			}
		}		
	}
}
