/*
 * Each frame, the component reads its world position and the screen aspect ratio. Once its x lies
 * left of a limit derived from that ratio, it counts down a cooldown and, when the cooldown runs
 * out, spawns projectile prefabs loaded from Resources. Three ancestor tags pick the prefabs,
 * their count, offsets and angles, and the cooldown refill: the great-grandparent must be "FS",
 * the grandparent "Small" or "Mega" selects size, and the parent names the weapon kind. Update
 * caches the position first in each frame, because FireLeft and DetermineClosestPlayer both read
 * that cached copy. Pause flags, player positions and on-screen flags come from static fields on
 * ScoreCount.
 */
using UnityEngine;

public class EnemyFSFireLeft : MonoBehaviour {

	/// <summary>
	/// Holds the most recent projectile spawned by a single-shot branch. Multi-shot branches assign
	/// it several times in a row, so only the last spawned object stays referenced.
	/// </summary>
	public GameObject redLaserLeft;

	private float nextFire = 0;
	/// <summary>
	/// Seconds left until the next shot. Start sets it by size, FireLeft subtracts frame time and
	/// refills it after each shot (0.75 for Small, 1.25 for Mega). Because it starts full, the
	/// first shot comes one whole period after the enemy enters the inner firing zone.
	/// </summary>
	private float nextFirePeriod = 0.75f;

	/// <summary>
	/// Decides whether Update may call FireLeft. It is recomputed at the end of every Update from
	/// the ScoreCount pause flags.
	/// </summary>
	private bool fsFiring = true;

	//transform pos
	private float esfsXpos;
	/// <summary>
	/// These three fields are a copy of the world position, refreshed at the top of Update. Every
	/// spawn point is an offset from them, and the closest-player search measures from them.
	/// </summary>
	private float esfsYpos;
	private float esfsZpos;

	//player number
	private int targetPlayer;

	//Hyper & Kamik triggers
	private bool hyperGlowActive;
	/// <summary>
	/// Each flag is set once its glow has been spawned and is never cleared in this component. So
	/// each glow prefab appears at most once per component lifetime, even though the hyper nova
	/// keeps firing.
	/// </summary>
	private bool kamikGlowActive;

	//Screen
	private float posXLimit;
	/// <summary>
	/// Screen size in pixels, read every Update. Only the width-to-height ratio is used, to place
	/// the horizontal firing limit.
	/// </summary>
	private float windowW;
	private float windowH;
		
	/// <summary>
	/// Chooses the cooldown from the grandparent's size tag when the great-grandparent is tagged
	/// FS; any other combination keeps the initializer value of 0.75. Every tag check in this
	/// component walks three parents up, so the transform needs at least three ancestors.
	/// </summary>
	void Start () {
		
		//if parent enemy is small, laser cooldown = 0.75
		if (transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small") {
			nextFirePeriod = 0.75f;
		}
		//if parent enemy is mega, laser cooldown = 1.25
		if (transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega") {
			nextFirePeriod = 1.25f;
		}
		// Update reassigns this every frame, so the value set here matters only before the first
		// Update.
		windowW = Screen.width;
	}
	
	/// <summary>
	/// Refreshes the cached position and the firing limit, calls FireLeft while inside the limit
	/// and not paused, then recomputes the pause gate last. As a result, a pause or resume raised
	/// this frame only takes effect on the next frame.
	/// </summary>
	void Update () {
		
		//maintain enemy laser position
		esfsXpos = (transform.position.x);
		esfsYpos = (transform.position.y);
		esfsZpos = (transform.position.z);

		windowW = Screen.width;
		windowH = Screen.height;

		// The limit grows with aspect ratio. At 1920x1080 the ratio is about 1.778; divided by
		// 0.5805 that gives about 3.063, plus 1.5 gives about 4.563. At 1280x1024 the ratio 1.25
		// gives about 2.153 + 1.5 = 3.653. Both sizes are floats here, so the division keeps its
		// fraction.
		posXLimit = (windowW / windowH) / 0.5805f + 1.5f;


		// This is the outer gate only. FireLeft applies a second limit half a unit further left,
		// so with a limit of 4.563 the cooldown runs only while x < 4.063, and between the two
		// limits nothing counts down.
		if (esfsXpos < posXLimit && fsFiring == true) {
			FireLeft();
		}

		//pause firing
		if (ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true) {
			// The two conditions below are exact opposites, so exactly one assignment runs each
			// frame. Any set pause flag disables firing, and both flags clear re-enable it.
			fsFiring = false;
		}
		//resume firing
		if (ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false) {
			fsFiring = true;
		}
	}

	/// <summary>
	/// Checks players 1 to 4 in order and keeps the nearest on-screen one whose distance is under
	/// 100. If no player qualifies, targetPlayer keeps its previous value. That is 0 before
	/// the first match, and 0 fires no homing shot.
	/// </summary>
	void DetermineClosestPlayer () {
		//initial targetHighRange as 100
		float  targetHighRange = 100;
		// The loop index only selects which player's block runs, so the four checks run once each,
		// in order 1 to 4. Each comparison is strict, so a tie keeps the earlier player. Example:
		// enemy at (4,0), player one at (0,0) gives 4, player two at (4,3) gives 3, so player two
		// wins. If player three were also at distance 3, it would not replace player two.
		for (int i = 0; i < 4; i++) {

			if (i == 0) {
				//calculate player one distance		
				float playerOneDist = (Mathf.Sqrt (Mathf.Pow ((esfsXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow ((esfsYpos - ScoreCount.PlayerOneYpos), 2)));
				// Distance uses only x and y; z plays no part in targeting.
				if (playerOneDist < targetHighRange && ScoreCount.PlayerOneOnScreen == true) {
					targetHighRange = playerOneDist;
					targetPlayer = 1;
				}
			}
			if (i == 1) {
				//calculate player two distance
				float playerTwoDist = (Mathf.Sqrt (Mathf.Pow ((esfsXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow ((esfsYpos - ScoreCount.PlayerTwoYpos), 2)));
				if (playerTwoDist < targetHighRange && ScoreCount.PlayerTwoOnScreen == true) {
					targetHighRange = playerTwoDist;
					targetPlayer = 2;
				}
			}
			if (i == 2) {
				//calculate player three distance
				float playerThrDist = (Mathf.Sqrt (Mathf.Pow ((esfsXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow ((esfsYpos - ScoreCount.PlayerThrYpos), 2)));
				if (playerThrDist < targetHighRange && ScoreCount.PlayerThrOnScreen == true) {
					targetHighRange = playerThrDist;
					targetPlayer = 3;
				}
			}
			if (i == 3) {
				//calculate player four distance
				float playerForDist = (Mathf.Sqrt (Mathf.Pow ((esfsXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow ((esfsYpos - ScoreCount.PlayerForYpos), 2)));
				if (playerForDist < targetHighRange && ScoreCount.PlayerForOnScreen == true) {
					targetHighRange = playerForDist;
					targetPlayer = 4;
				}
			}
		}
	}
	
	
	/// <summary>
	/// Every branch repeats the same cooldown and tag test. The parent has one tag and each firing
	/// branch refills the cooldown, so at most one branch fires per call. If no branch matches the
	/// tags, nothing spawns and the cooldown keeps falling below zero on each later frame.
	/// </summary>
	void FireLeft () {
		//enemies fire if camera is at or past enemy mid position
		if (esfsXpos < posXLimit - 0.5f) {
			// With frames of about 0.016 seconds, a 0.75 refill reaches zero after about 47 frames
			// and a 1.25 refill after about 79.
			nextFirePeriod -= Time.deltaTime;
			//enemy type = dark, laser = red		
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Dark") {
				// Unparented spawns like this one stay in world space where they were created and
				// do not follow the enemy afterwards.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserRed"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 0.75f;
			}
			//enemy type = blue, laser = blue
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Blue") {
				// Negative x offsets in these branches move the spawn point left of the enemy;
				// positive ones move it right.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyAcute"), new Vector3 (esfsXpos-0.25f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 0.75f;
			}
			//enemy type = redyel, laser = fire
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "RedYel") {
				var enemyFlamesLarge = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (esfsXpos-0.425f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				// Parenting to this transform makes the flames move with the enemy, unlike the
				// unparented lasers.
				enemyFlamesLarge.transform.parent = (transform);
				nextFirePeriod = 0.75f;
			}
			//enemy type = brown, laser = gamma
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Brown") {
				// The gamma spawn sits 5.175 units left of the enemy and, being parented, keeps
				// that offset as the enemy moves.
				var enemyGammaLarge = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (esfsXpos-5.175f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				enemyGammaLarge.transform.parent = (transform);
				nextFirePeriod = 0.75f;
			}
			//enemy type = yellow, laser = homing
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Yellow") {
				// The target is chosen again at each shot attempt, and targetPlayer can still name
				// a player found on an earlier call. If no target was ever set, or the named
				// player is off screen, none of the four blocks below runs and the cooldown is not
				// refilled. The attempt then repeats every later frame until a player qualifies.
				DetermineClosestPlayer();
				if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen == true) {
					// Each player has a separate homing prefab, selected by the number that
					// matches targetPlayer.
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					nextFirePeriod = 0.75f;
				}
			}
			//enemy type = icicle, laser = shard
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Icicle") {
				// Three shards leave one point, rotated -40, 0 and +40 degrees about z, forming a
				// fan.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyShard"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-40)) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyShard"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyShard"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,40)) as GameObject;
				nextFirePeriod = 0.75f;
			}
			//enemy type = xenon, laser = xenon
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Xenon") {
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 0.75f;
			}
			//enemy type = hydro, laser = hydro
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Hydro") {
				// Five instances spawn at the same point and rotation. This code gives them no
				// differing position or angle.
				for (int i = 0; i < 5; i++) {
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				}
				nextFirePeriod = 0.75f;
			}
			//enemy type = micro, laser = micro
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Micro") {
				// The micro nova spawns 0.2 units right of the enemy and is parented so it moves
				// with it.
				var enemyMicroNovaLarge = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMicroNova"), new Vector3 (esfsXpos+0.2f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				enemyMicroNovaLarge.transform.parent = (transform);
				nextFirePeriod = 0.75f;
			}
			//enemy type = hyper, laser = hyper
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Hyper") {
				var enemyHyperNovaLarge = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHyperNova"), new Vector3 (esfsXpos+0.2f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				enemyHyperNovaLarge.transform.parent = (transform);
				nextFirePeriod = 0.75f;
				// The glow is added only on the first hyper shot; the nova itself spawns on every
				// shot.
				if (hyperGlowActive == false) {
					var enemyHyperGlowSmall = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHyperGlow"), new Vector3 (esfsXpos+0.2f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					enemyHyperGlowSmall.transform.parent = (transform);
					hyperGlowActive = true;
				}
			}
			//enemy type = kamik, laser = kamik
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Kamik") {
				// Kamik spawns no projectile. The branch only refills the cooldown and, on its
				// first pass, attaches a glow.
				nextFirePeriod = 0.75f;
				if (kamikGlowActive == false) {
					var enemyKamikGlowSmall = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyKamikGlow"), new Vector3 (esfsXpos+0.2f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					enemyKamikGlowSmall.transform.parent = (transform);
					kamikGlowActive = true;
				}
			}
			//enemy type = yelred, laser = burst
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "YelRed") {
				// A single burst straight ahead; the Mega version below fires three.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 0.75f;
			}
			//enemy type = fusion, laser = fusion
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Small" && transform.parent.tag == "Fusion") {
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFusionFire"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 0.75f;
			}
			//enemy type = dark, laser = red
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Dark") {
				// Mega branches refill with 1.25, the same period Start chose for Mega enemies.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 1.25f;
			}
			//enemy type = blue, laser = mega acute
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Blue") {
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 1.25f;
			}
			//enemy type = redyel, laser = fire
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "RedYel") {
				// Three flames fan out at -30, 0 and +30 degrees. The outer two sit 0.15 units
				// above and below and 0.1 units less far left than the middle one, and all three
				// are parented to the enemy.
				var enemyFlames1 = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (esfsXpos-0.4f, esfsYpos + 0.15f, esfsZpos), Quaternion.Euler(0,0,-30)) as GameObject;
				var enemyFlames2 = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (esfsXpos-0.5f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				var enemyFlames3 = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (esfsXpos-0.4f, esfsYpos - 0.15f, esfsZpos), Quaternion.Euler(0,0,30)) as GameObject;
				enemyFlames1.transform.parent = (transform);
				enemyFlames2.transform.parent = (transform);
				enemyFlames3.transform.parent = (transform);
				nextFirePeriod = 1.25f;
			}
			//enemy type = brown, laser = gamma
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Brown") {
				// All three gamma beams share one point 0.35 units right of the enemy and differ
				// only in rotation: -45, 0 and +45 degrees.
				var enemyGamma1 = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-45)) as GameObject;
				var enemyGamma2 = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				var enemyGamma3 = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.Euler(0,0,45)) as GameObject;
				enemyGamma1.transform.parent = (transform);
				enemyGamma2.transform.parent = (transform);
				enemyGamma3.transform.parent = (transform);
				nextFirePeriod = 1.25f;
			}
			//enemy type = yellow, laser = triple homing
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Yellow") {
				// Targeting works as in the small yellow branch, but each volley spawns three
				// homing shots at -45, 0 and +45 degrees. With no qualifying target, the cooldown
				// again stays expired and the attempt repeats next frame.
				DetermineClosestPlayer();
				if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-45)) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,45)) as GameObject;
					nextFirePeriod = 1.25f;
				}
				if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-45)) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,45)) as GameObject;
					nextFirePeriod = 1.25f;
				}
				if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-45)) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,45)) as GameObject;
					nextFirePeriod = 1.25f;
				}
				if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen == true) {
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-45)) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,45)) as GameObject;
					nextFirePeriod = 1.25f;
				}
			}
			//enemy type = icicle, laser = shard
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Icicle") {
				// The Mega shard fan uses the same -40, 0 and +40 degree angles as the small
				// icicle, with a larger prefab.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-40)) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,40)) as GameObject;
				nextFirePeriod = 1.25f;
			}
			//enemy type = xenon, laser = xenon
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Xenon") {
				// The xenon fan is wider than the others, at -60, 0 and +60 degrees.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-60)) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,60)) as GameObject;
				nextFirePeriod = 1.25f;
			}
			//enemy type = hydro, laser = hydro
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Hydro") {
				// Mega hydro spawns one bomb prefab instead of the small hydro's five-instance
				// volley.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 1.25f;
			}
			//enemy type = micro, laser = micro
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Micro") {
				// The Mega micro nova sits 0.35 units right, further out than the small version's
				// 0.2.
				var enemyMicroNovaMega = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				enemyMicroNovaMega.transform.parent = (transform);
				nextFirePeriod = 1.25f;
			}
			//enemy type = hyper, laser = hyper
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Hyper") {
				// The nova spawns on every shot and is parented to the enemy; the glow below
				// appears only once.
				var enemyHyperNovaMega = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				enemyHyperNovaMega.transform.parent = (transform);
				nextFirePeriod = 1.25f;
				// The same hyperGlowActive flag guards this glow, so the small and Mega glows
				// share one once-only limit per component.
				if (hyperGlowActive == false) {
					var enemyHyperGlowmega = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaHyperGlow"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					enemyHyperGlowmega.transform.parent = (transform);
					hyperGlowActive = true;
				}
			}
			//enemy type = kamik, laser = kamik
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Kamik") {
				// As in the small kamik branch, no projectile spawns; only the cooldown refill and
				// a first-time glow happen.
				nextFirePeriod = 1.25f;
				if (kamikGlowActive == false) {
					var enemyKamikGlowMega = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaKamikGlow"), new Vector3 (esfsXpos+0.35f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
					enemyKamikGlowMega.transform.parent = (transform);
					kamikGlowActive = true;
				}
			}
			//enemy type = yelred, laser = burst
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "YelRed") {
				// Three bursts fan at -25, 0 and +25 degrees from the enemy's position.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,-25)) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (esfsXpos, esfsYpos, esfsZpos), Quaternion.Euler(0,0,25)) as GameObject;
				nextFirePeriod = 1.25f;
			}
			//enemy type = fusion, laser = fusion
			if (nextFirePeriod <= 0 && transform.parent.parent.parent.tag == "FS" && transform.parent.parent.tag == "Mega" && transform.parent.tag == "Fusion") {
				// The Mega fusion shot spawns 0.2 units left of the enemy; the small fusion shot
				// spawns at the enemy's own position.
				redLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3 (esfsXpos-0.2f, esfsYpos, esfsZpos), Quaternion.identity) as GameObject;
				nextFirePeriod = 1.25f;
			}
		}
	}
}
