/*
 * Controls the firing of one enemy ship, with its variant read from the tags of its parent and the
 * two ancestors above that. Each frame, Update caches the ship's position and an x limit based on
 * the screen's aspect ratio. It calls FireLaser while the ship is left of that limit and play is
 * not paused. FireLaser counts down nextFirePeriod with Time.deltaTime. In a half-unit strip just
 * inside the limit, it only spawns the variant's small-ship prefab. Further left, it calls
 * DetermineClosestPlayer and then DeterminePlayerAngle, and steps a six-step turret cycle whose
 * index, countdown, target and aim angle persist in fields across frames.
 */
using UnityEngine;

/// <summary>
/// Every firing check reads the tags of transform.parent, its parent and the next one up, so an
/// object carrying this component needs a chain of at least three ancestors. The third ancestor
/// must be tagged FA and the second Cylo before anything is spawned.
/// </summary>
public class EnemyCyloFAFire : MonoBehaviour {

	/// <summary>
	/// Holds a reference to the most recent object spawned through it. Each new spawn replaces the
	/// previous reference. Earlier spawns stay in the scene, because losing the reference does not
	/// remove the object.
	/// </summary>
	private GameObject redLaserLeft;
	private float nextFire;
	/// <summary>
	/// Seconds left until the next firing step. FireLaser subtracts Time.deltaTime on each frame it
	/// runs and acts once the value reaches zero or below, then writes the delay for the following
	/// step. Frames in which FireLaser is not called, because the ship is out of range or play is
	/// paused, do not count down. The starting 0.75 therefore means the first step comes about 0.75
	/// seconds of in-range, unpaused time after the ship appears.
	/// </summary>
	private float nextFirePeriod = 0.75f;
	/// <summary>
	/// Copy of the world x position, refreshed at the top of each Update. Every spawn position and
	/// distance computed in one frame uses the same value, and step offsets are added to it.
	/// </summary>
	private float faXpos;
	private float faYpos;
	private float faZpos;
	
	/// <summary>
	/// Step of the six-step firing cycle, kept between 1 and 6. Steps 1 to 5 fire from x offsets
	/// -0.4, -0.2, 0, +0.2 and +0.4, and step 6 spawns the variant's small-ship prefab with a
	/// longer pause. Only the far-field branch of FireLaser advances it, so the step is kept
	/// unchanged while the ship sits in the near strip.
	/// </summary>
	private int currentTurret = 1;

	/// <summary>
	/// Player number 1 to 4 chosen by DetermineClosestPlayer. It starts at 0, which matches none of
	/// the aiming or homing cases. Until a player is first found, the angle stays at its default of
	/// 0 degrees and spawns that depend on the player are skipped.
	/// </summary>
	private int targetPlayer;

	/// <summary>
	/// Gate for Update's call to FireLaser. It is recomputed from the two ScoreCount pause flags
	/// only after that call, so a pause or resume changes firing from the following frame.
	/// </summary>
	private bool faFiring = true;

	/// <summary>
	/// Set the first time a glow is spawned in step 1 of the Hyper or Kamik branch. This class
	/// never sets it back to false, so each instance spawns at most one glow during its lifetime.
	/// </summary>
	private bool hyperGlowActive;

	private bool kamikGlowActive;
	/// <summary>
	/// One flag for each of turret steps 1 to 5 in the Kamik branch. Each is set when its step
	/// spawns a nova and is never cleared by this class, so each of those steps spawns its nova at
	/// most once per instance.
	/// </summary>
	private bool kamikNovaTOneActive;
	private bool kamikNovaTTwoActive;
	private bool kamikNovaTThrActive;
	private bool kamikNovaTForActive;
	private bool kamikNovaTFivActive;

	private float faCyloPlayerOneDistance;
	private float faCyloPlayerTwoDistance;
	private float faCyloPlayerThrDistance;
	private float faCyloPlayerForDistance;
	/// <summary>
	/// Ship position minus target position on the x axis, written by DeterminePlayerAngle just
	/// before Atan2 reads it. The y field below holds the matching y difference.
	/// </summary>
	private float faCyloPlayerXDistance;
	private float faCyloPlayerYDistance;
	/// <summary>
	/// Aim angle in degrees about the z axis, written by DeterminePlayerAngle. Weapon spawns use it
	/// as their base rotation and add fixed spreads such as ±25, ±30, ±45, ±60 or ±80 degrees. It
	/// keeps its last value whenever no valid target updates it.
	/// </summary>
	private float faCyloFireAngle;
	private float faCyloFireFlip;

	/// <summary>
	/// Right-hand x bound, recomputed every frame from the screen's aspect ratio. The ship fires
	/// only while strictly left of it, and the strip from half a unit left of it up to the bound
	/// uses the lighter small-ship-only behaviour in FireLaser.
	/// </summary>
	private float posXLimit;
	
	/// <summary>
	/// Screen width in pixels. Only its ratio with windowH matters, in the posXLimit formula, so
	/// the absolute resolution has no effect.
	/// </summary>
	private float windowW;
	private float windowH;

	private int enemySilverMegaFireBonus = 3;

	// Use this for initialization
	void Start () {
		// Seeds the cached position before the first Update runs. Update overwrites these fields
		// at once and is the first place windowH gets a value.
		faXpos = transform.position.x;
		faYpos = transform.position.y;
		faZpos = transform.position.z;
		windowW = Screen.width;
	}
	
	// Update is called once per frame
	void Update () {
		// Refreshed before anything else in the frame, so the range checks, distances and spawn
		// points all use the ship's current position rather than last frame's.
		faXpos = transform.position.x;
		faYpos = transform.position.y;
		faZpos = transform.position.z;
		// Read again each frame, so resizing the window or changing resolution moves posXLimit
		// straight away.
		windowW = Screen.width;
		windowH = Screen.height;

		// The aspect ratio divided by 0.5805, plus 1.5. For a 1920 by 1080 screen, 1920 / 1080 is
		// about 1.778; divided by 0.5805 that gives about 3.06, so posXLimit is about 4.56. A 4:3
		// screen gives about 1.333 / 0.5805 + 1.5, roughly 3.80. Wider screens push the firing
		// limit further right.
		posXLimit = windowW / windowH / 0.5805f + 1.5f;

		// FireLaser runs only while the ship is strictly left of the limit. At or beyond the limit
		// no countdown happens, so nextFirePeriod and currentTurret keep the values they had when
		// the ship left range.
		if(faXpos < posXLimit && faFiring)
		{
			FireLaser ();
		}

		// The two checks together cover every combination of the flags, so faFiring ends each
		// frame false if either colonyModePaused or debugPause is set and true only when both are
		// clear. They run after the FireLaser call above, which is why the new value only applies
		// on the next frame.
		if(ScoreCount.colonyModePaused || ScoreCount.debugPause)
		{
			faFiring = false;
		}
		if(!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
		{
			faFiring = true;
		}
	}

	/// <summary>
	/// Sets targetPlayer by scanning players 1 to 4 in order. It picks the on-screen player with the
	/// smallest distance below 100, and on a tie the earlier player is kept. If no player's value is
	/// below 100, targetPlayer keeps whatever it held before.
	/// </summary>
	void DetermineClosestPlayer()
	{
		// The cap is lowered to each accepted distance. Every later player is therefore compared
		// against the best distance found so far, not against 100.
		float closest = 100;
		// For example, with all four players on screen at distances 7, 5, 5 and 9, player one sets
		// the best to 7 and player two lowers it to 5. Player three's 5 is not strictly below 5,
		// and player four's 9 is not either, so targetPlayer ends as 2.
		for(int i = 0; i < 4; i++)
		{
			float distance;
			// The loop index only selects which player's ScoreCount fields to read. The four
			// branches differ only in those fields and in the number written to targetPlayer.
			if(i == 0)
			{
				// The value is the Euclidean length of (faXpos - player x, faYpos - player y),
				// computed from the cached ship position and the static player coordinates.
				distance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerOneYpos, 2));
				// The distance is computed whether or not the player is on screen. An off-screen
				// player can never be chosen and never lowers the cap for the players after it.
				if(distance < closest && ScoreCount.PlayerOneOnScreen)
				{
					closest = distance;
					targetPlayer = 1;
				}
			}
			if(i == 1)
			{
				// Worked example of the shared formula: with the ship at (4, 1) and player two at
				// (1, 5), the differences are 3 and -4, so the distance is sqrt(9 + 16) = 5. Pow
				// squares away the sign, so the direction of the subtraction does not matter here.
				distance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerTwoYpos, 2));
				if(distance < closest && ScoreCount.PlayerTwoOnScreen)
				{
					closest = distance;
					targetPlayer = 2;
				}
			}
			if(i == 2)
			{
				distance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerThrYpos, 2));
				if(distance < closest && ScoreCount.PlayerThrOnScreen)
				{
					closest = distance;
					targetPlayer = 3;
				}
			}
			if(i == 3)
			{
				distance = Mathf.Sqrt(Mathf.Pow(faXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(faYpos - ScoreCount.PlayerForYpos, 2));
				if(distance < closest && ScoreCount.PlayerForOnScreen)
				{
					closest = distance;
					targetPlayer = 4;
				}
			}
		}
	}
	/// <summary>
	/// Turns the target picked by DetermineClosestPlayer into faCyloFireAngle, so each firing step
	/// calls it after that method. Any targetPlayer outside 1 to 4, including the starting 0,
	/// leaves both distance fields and the angle as they were. A target that has gone off screen is
	/// still aimed at using its current coordinates.
	/// </summary>
	void DeterminePlayerAngle()
	{
		if(targetPlayer == 1)
		{
			// The subtraction runs from player to ship. The resulting angle is therefore the
			// direction of the ship as seen from the player, within -180 to 180 degrees.
			faCyloPlayerXDistance = faXpos - ScoreCount.PlayerOneXpos;
			faCyloPlayerYDistance = faYpos - ScoreCount.PlayerOneYpos;
			// 57.29578 converts radians to degrees. For example, with the ship at (5, 3) and the
			// player at (2, 0), the differences are 3 and 3; Atan2(3, 3) is about 0.785 radians,
			// which becomes 45 degrees. A player level with the ship and to its left gives 0
			// degrees, and one level with it and to its right gives 180.
			faCyloFireAngle = Mathf.Atan2(faCyloPlayerYDistance, faCyloPlayerXDistance) * 57.29578f;
		}
		if(targetPlayer == 2)
		{
			// Same computation against player two's stored coordinates. The branches for players
			// three and four below follow the same pattern.
			faCyloPlayerXDistance = faXpos - ScoreCount.PlayerTwoXpos;
			faCyloPlayerYDistance = faYpos - ScoreCount.PlayerTwoYpos;
			faCyloFireAngle = Mathf.Atan2(faCyloPlayerYDistance, faCyloPlayerXDistance) * 57.29578f;
		}
		if(targetPlayer == 3)
		{
			faCyloPlayerXDistance = faXpos - ScoreCount.PlayerThrXpos;
			faCyloPlayerYDistance = faYpos - ScoreCount.PlayerThrYpos;
			faCyloFireAngle = Mathf.Atan2(faCyloPlayerYDistance, faCyloPlayerXDistance) * 57.29578f;
		}
		if(targetPlayer == 4)
		{
			faCyloPlayerXDistance = faXpos - ScoreCount.PlayerForXpos;
			faCyloPlayerYDistance = faYpos - ScoreCount.PlayerForYpos;
			faCyloFireAngle = Mathf.Atan2(faCyloPlayerYDistance, faCyloPlayerXDistance) * 57.29578f;
		}
	}
	
	/// <summary>
	/// Called from Update on each frame the ship is in range and firing is enabled. It splits the
	/// range at posXLimit - 0.5: right of that line it only spawns the small-ship prefab, and left
	/// of it it aims and steps the turret cycle. Both branches share one countdown. At most one
	/// branch runs per call, and neither runs when faXpos equals posXLimit - 0.5 exactly.
	/// </summary>
	void FireLaser()
	{
		// Near strip: because Update has already excluded x at or beyond posXLimit, only x between
		// posXLimit - 0.5 and posXLimit reaches here. With posXLimit at about 4.56, that is x from
		// about 4.06 up to 4.56.
		if(faXpos > posXLimit - 0.5f)
		{
			// The countdown is decremented only inside each branch. Since the two branch
			// conditions cannot both hold, it drops by at most one frame's time per call.
			nextFirePeriod -= Time.deltaTime;
			// The step fires at zero or below. The reset below assigns a fresh delay instead of
			// adding to the remainder, so time overshot by a long frame is dropped rather than
			// carried into the next interval.
			if (nextFirePeriod <= 0)
			{
				// Each check needs the third ancestor tagged FA and the second tagged Cylo, and
				// the parent's tag picks the prefab. A transform has one tag, so at most one of
				// these blocks matches. If none does, nextFirePeriod is not reset, and these
				// checks run again on every frame the ship is in this strip.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Dark")
				{
					// Spawns the variant's small-ship prefab, unrotated, at the ship's exact
					// position, without any weapon. Every variant in this strip waits the same
					// 0.75 seconds before the next spawn.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Blue")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "RedYel")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}	
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Brown")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "White")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Yellow")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Icicle")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Xenon")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}	
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hydro")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Micro")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				// Hyper and Kamik spawn only their small-ship prefab in this strip. Their glows
				// and novas come only from the far-field branch, so the guard flags are not
				// touched here.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hyper")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}	
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Kamik")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Fusion")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "YelRed")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}	
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Silver")
				{
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
					nextFirePeriod = 0.75f;
				}
			}
		}
		// Far field: x strictly below posXLimit - 0.5. A ship crossing in from the near strip
		// keeps its current countdown and currentTurret, so its cycle resumes at whatever step it
		// had reached.
		if(faXpos < posXLimit - 0.5f) 
		{
			nextFirePeriod -= Time.deltaTime;
			// When the countdown is due, one step of the variant's cycle fires and that step
			// writes its own delay, which sets the rhythm of the cycle.
			if (nextFirePeriod <= 0)
			{
				// Target selection must come first because DeterminePlayerAngle reads
				// targetPlayer. Both run only on frames where the countdown is due, so the aim is
				// fixed at the moment of firing and does not track the player between steps.
				DetermineClosestPlayer();
				DeterminePlayerAngle();
				// Dark: one aimed megaLaserRed per step from the five x offsets, then the
				// small-ship prefab. One full cycle lasts 4 × 0.0625 + 0.125 + 0.75 = 1.125
				// seconds.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Dark")
				{
					if(currentTurret == 1)
					{
						// The step offsets shift only x. Y and z stay at the ship's cached values,
						// so the five shots form a horizontal row across the ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						// Step 5 waits 0.125 rather than 0.0625, leaving a slightly longer gap
						// between the last shot and the small-ship step.
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						// Step 6 spawns the unrotated Dark small-ship prefab at the ship's centre,
						// then waits 0.75 seconds, the longest pause in the Dark cycle.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					// Advanced after the step fires and wrapped at 7, so currentTurret lies
					// between 1 and 6 between calls. For example, after step 6 it becomes 7 and is
					// reset to 1 before the next call. Every variant below repeats this same
					// increment and wrap.
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Blue: same offsets, delays and step-6 behaviour as Dark, but each shot uses the
				// enemyMegaAcute prefab.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Blue")
				{
					if(currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// RedYel: each step fires three enemyFlames in a fan at -30, 0 and +30 degrees
				// from the aim, spaced 0.1 apart in x, and parents them to this ship so they move
				// with it. Steps 1, 3 and 5 also spawn the redyel small-ship prefab; steps 2 and 4
				// do not.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "RedYel")
				{
					if(currentTurret == 1)
					{
						// Example at step 1: with the ship at x = 2, the three flames start at x
						// 1.5, 1.6 and 1.7. The fan slides right by 0.2 per step and reaches 2.3,
						// 2.4 and 2.5 at step 5.
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.5f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 30f)) as GameObject;
						// Assigning transform.parent keeps the flame's world position at spawn.
						// From then on, the flame moves along with the ship.
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.3f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 30f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						// The small-ship spawn is unrotated and sits at the ship's centre,
						// independent of the fan's offsets.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.3f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 30f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.1f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 30f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.1f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 30f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.1f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 30f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.1f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 30f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.3f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 30f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.3f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 30f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + 0.5f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 30f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					// Step 6 spawns one more redyel small-ship prefab and waits 0.75 seconds. The
					// RedYel cycle is 4 × 0.0625 + 0.125 + 0.75 = 1.125 seconds, the same as Dark.
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}				
				// Brown: each step fires three enemyGamma from a single point at -45, 0 and +45
				// degrees, all parented to the ship. Its delays are longer than Dark's: 4 × 0.125
				// + 0.25 + 2 = 2.75 seconds per cycle.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Brown")
				{
					if(currentTurret == 1)
					{
						// The three shots share the step's x offset and differ only in rotation,
						// so they spread out from one point.
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 2)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 3)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 4)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 5)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
						redLaserOne.transform.parent = this.transform;
						GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserTwo.transform.parent = this.transform;
						GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
						redLaserThr.transform.parent = this.transform;
						nextFirePeriod = 0.25f;
					}
					if(currentTurret == 6)
					{
						// Step 6 waits 2 seconds, about 73 percent of the 2.75 second Brown cycle.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 2;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// White fires no weapon prefab at all. Every step spawns the white small-ship
				// prefab at the ship's centre, so six of them appear per cycle, on the same 2.75
				// second timing as Brown.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "White")
				{
					if(currentTurret == 1)
					{
						// All six steps spawn the same object; only the delay differs. It is 0.125
						// for steps 1 to 4, 0.25 for step 5 and 2 for step 6.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 2;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Yellow: each step spawns three homing lasers, with the prefab chosen by
				// targetPlayer, and fires only if that player is still on screen. Without an
				// on-screen target, the step spawns nothing but the cycle still advances. A full
				// cycle lasts 4 × 0.125 + 0.25 + 0.75 = 1.5 seconds.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Yellow")
				{
					if(currentTurret == 1)
					{
						// The on-screen flag is checked again because DetermineClosestPlayer keeps
						// the previous target when no on-screen player is closer than 100.
						if(targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							// Each player number has its own homing prefab, so the laser is tied
							// to the player that was targeted when it was fired.
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							// The middle shot uses Quaternion.identity instead of the aim angle.
							// Only the two side shots at ±45 degrees depend on faCyloFireAngle.
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 2)
					{
						if(targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 3)
					{
						if(targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 4)
					{
						if(targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 5)
					{
						if(targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						if(targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
							nextFirePeriod = 3;
						}
						nextFirePeriod = 0.25f;
					}
					if(currentTurret == 6)
					{
						// Step 6 spawns the yellow small-ship prefab whether or not a target
						// exists. It is the one step of this variant that ignores targetPlayer.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Xenon: each step fires three enemyXenonPrimary, at aim -60 degrees, at identity
				// rotation, and at aim +60 degrees, so the middle shot does not follow the aim.
				// The cycle is 4 × 0.0625 + 0.125 + 0.75 = 1.125 seconds.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Xenon")
				{
					if(currentTurret == 1)
					{
						// All three shots share the step's x offset. Only the outer two are
						// rotated relative to the target.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Icicle: the same ±60 degree spread and timing as Xenon, using enemyMegaShard.
				// Here the middle shot is aimed along faCyloFireAngle.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Icicle")
				{
					if(currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60f)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 60f)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Hydro: one aimed enemyHydroBomb per step from the five offsets, then the hydro
				// small-ship prefab, on Dark's 1.125 second cycle.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hydro")
				{
					if(currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Micro: each step spawns one enemyMegaMicroNova with identity rotation, so the
				// aim angle has no effect. The nova is parented to the ship and keeps its spawn
				// offset while the ship moves.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Micro")
				{
					if(currentTurret == 1)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Hyper: the same layout as Micro using enemyMegaHyperNova. Step 1 also adds a
				// one-time glow.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hyper")
				{
					if(currentTurret == 1)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						// Thanks to this guard, only the first run of step 1 adds the glow. The
						// glow is centred on the ship and parented to it, so it stays with the
						// ship for as long as it exists.
						if(!hyperGlowActive)
						{
							GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloHyperGlow"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserTwo.transform.parent = this.transform;
							hyperGlowActive = true;
						}
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
						redLaserOne.transform.parent = this.transform;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Kamik: each step spawns a parented enemyMegaKamikNova at its offset, but each
				// step's own flag allows this only once per instance. After the first cycle, steps
				// 1 to 5 only wait out their delays, while step 6 keeps spawning the kamik
				// small-ship prefab every 1.125 seconds.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Kamik")
				{
					if(currentTurret == 1)
					{
						if(!kamikNovaTOneActive)
						{
							GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserOne.transform.parent = this.transform;
							kamikNovaTOneActive = true;
						}
						// The Kamik glow uses hyperGlowActive as its once-only guard, the same
						// flag the Hyper branch uses.
						if(!hyperGlowActive)
						{
							GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloKamikGlow"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserTwo.transform.parent = this.transform;
							hyperGlowActive = true;
						}
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						if(!kamikNovaTTwoActive)
						{
							GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserOne.transform.parent = this.transform;
							kamikNovaTTwoActive = true;
						}
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						if(!kamikNovaTThrActive)
						{
							GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserOne.transform.parent = this.transform;
							kamikNovaTThrActive = true;
						}
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						if(!kamikNovaTForActive)
						{
							GameObject redLaserOne= Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserOne.transform.parent = this.transform;
							kamikNovaTForActive = true;
						}
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						if(!kamikNovaTFivActive)
						{
							GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.identity) as GameObject;
							redLaserOne.transform.parent = this.transform;
							kamikNovaTFivActive = true;
						}
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Fusion: one aimed enemyMegaFusionFire per step from the five offsets. It uses
				// Brown's slower 2.75 second cycle, whose step 6 waits 2 seconds.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Fusion")
				{
					if(currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 2;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// YelRed: each step fires three aimed enemyBurst at -25, 0 and +25 degrees from
				// the step's offset, on Dark's 1.125 second cycle.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "YelRed")
				{
					if(currentTurret == 1)
					{
						// The spread constants here are integers. They are converted to float when
						// added to faCyloFireAngle, so they give the same angles as 25f would.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos - 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + 0.4f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
				// Silver: steps 1 to 5 pass the step's x offset and a randomly drawn pattern
				// number to GenerateSilverBonus. Step 6 spawns the silver small-ship prefab. The
				// cycle uses Dark's 1.125 second timing.
				if(transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Silver")
				{
					// The integer overload of Random.Range excludes its upper bound, so bonus is 0
					// to 12. GenerateSilverBonus has patterns only for 0 to 11, so a draw of 12
					// spawns nothing for that step while the delay and cycle still advance.
					int bonus = Random.Range(0,13);
					if(currentTurret == 1)
					{
						// Example: at step 1, with the ship at x = 3 and bonus 2, three
						// enemyMegaShard spawn at x 2.6, facing aim -40, aim and aim +40 degrees.
						GenerateSilverBonus(bonus, -0.4f);
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 2)
					{
						GenerateSilverBonus(bonus, -0.2f);
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 3)
					{
						GenerateSilverBonus(bonus, 0f);
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 4)
					{
						GenerateSilverBonus(bonus, 0.2f);
						nextFirePeriod = 0.0625f;
					}
					if(currentTurret == 5)
					{
						GenerateSilverBonus(bonus, 0.4f);
						nextFirePeriod = 0.125f;
					}
					if(currentTurret == 6)
					{
						// Step 6 spawns the silver small-ship prefab whatever pattern was drawn.
						// The 0.75 second wait closes the cycle.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
						nextFirePeriod = 0.75f;
					}
					currentTurret = currentTurret + 1;
					if(currentTurret == 7)
					{
						currentTurret = 1;
					}
				}
			}
		}
	}

	/// <summary>
	/// Spawns one of twelve patterns, selected by bonus 0 to 11, with x shifted by offset; any
	/// other value spawns nothing. It uses faCyloFireAngle as set by the caller's
	/// DeterminePlayerAngle. Most patterns reuse the prefabs of the other variants, sometimes with
	/// different spreads.
	/// </summary>
	void GenerateSilverBonus(int bonus, float offset)
	{
		if(bonus == 0)
		{
			// Pattern 0: a single aimed enemySilverFireBasic, the one prefab that appears only in
			// this pattern.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFireBasic"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
		}
		if(bonus == 1)
		{
			// Pattern 1: an aimed enemyMegaAcute, flanked by two enemyAcute at +60 and -60
			// degrees.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  - 60)) as GameObject;
		}
		if(bonus == 2)
		{
			// Pattern 2: three enemyMegaShard at aim -40, aim and aim +40 degrees, a narrower fan
			// than the Icicle branch's ±60.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 40)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 40)) as GameObject;
		}
		if(bonus == 3)
		{
			// Pattern 3 places four enemyFlames, parented to the ship, 0.2 left of, below, right
			// of and above the spawn point. It also places four unparented enemyBurst at the
			// diagonal points 0.1 away on each axis. Going round the ring, rotations advance from
			// the aim in 45 degree steps, covering all eight directions.
			GameObject redLaserOne =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + offset - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserOne.transform.parent = this.transform;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset - 0.1f,faYpos + 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45)) as GameObject;
			GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + offset, faYpos - 0.2f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 90)) as GameObject;
			redLaserTwo.transform.parent = this.transform;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset + 0.1f, faYpos + 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 135)) as GameObject;
			GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + offset + 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 180)) as GameObject;
			redLaserThr.transform.parent = this.transform;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset + 0.1f, faYpos - 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 225)) as GameObject;
			GameObject redLaserFor = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos + offset, faYpos + 0.2f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 270)) as GameObject;
			redLaserFor.transform.parent = this.transform;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset - 0.1f, faYpos - 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45)) as GameObject;
		}
		if(bonus == 4)
		{
			// Pattern 4: three enemyGamma from one point at -45, 0 and +45 degrees, parented to
			// the ship as in the Brown branch.
			GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45)) as GameObject;
			redLaserOne.transform.parent = this.transform;
			GameObject redLaserTwo = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserTwo.transform.parent = this.transform;
			GameObject redLaserThr = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 45)) as GameObject;
			redLaserThr.transform.parent = this.transform;
		}
		if(bonus == 5)
		{
			// Pattern 5: three enemyXenonPrimary at ±60 degrees. Unlike the Xenon branch, the
			// middle shot here is aimed rather than set to identity.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 60)) as GameObject;
		}
		if(bonus == 6)
		{
			// Pattern 6 runs DetermineClosestPlayer again to pick the homing prefab but does not
			// rerun DeterminePlayerAngle. Within the same frame it reads the same positions, so it
			// finds the target the angle was computed for. It does not recheck the on-screen flag
			// itself, and a targetPlayer of 0 spawns nothing.
			DetermineClosestPlayer();
			if(targetPlayer == 1)
			{
				// All three shots are rotated from the aim, with the middle one along
				// faCyloFireAngle, unlike the Yellow branch, whose middle homing shot uses
				// identity.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
			}
			if(targetPlayer == 2)
			{
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
			}
			if(targetPlayer == 3)
			{
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
			}
			if(targetPlayer == 4)
			{
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45f)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45f)) as GameObject;
			}
		}
		if(bonus == 7)
		{
			// Pattern 7: the loop runs five times, so fifteen enemyHydroBomb spawn. Five are
			// stacked at each of aim -15, aim and aim +15 degrees, all from the same point.
			for(int i = 0; i < 5; i++)
			{
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 15)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 15)) as GameObject;
			}
		}
		if(bonus == 8)
		{
			// Pattern 8: one parented enemyMegaMicroNova with identity rotation, as in the Micro
			// branch.
			GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.identity) as GameObject;
			redLaserOne.transform.parent = this.transform;
		}
		if(bonus == 9)
		{
			// Pattern 9: eight enemyBurst, each offset by up to 0.2 from the spawn point, turned
			// in 45 degree steps from aim +135 down to aim -180, so the shots face every
			// direction.
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset + 0.1f, faYpos + 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 135)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset, faYpos + 0.2f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 90)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset - 0.1f, faYpos + 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle + 45)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset - 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset - 0.1f, faYpos - 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 45)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset, faYpos - 0.2f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 90)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset - 0.1f, faYpos - 0.1f, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 135)) as GameObject;
			redLaserLeft =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos + offset+ 0.2f, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 180)) as GameObject;
		}
		if(bonus == 10)
		{
			// Pattern 10: three enemyMegaFusionFire at aim and at ±60 degrees, which is wider than
			// the Fusion branch's single aimed shot.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  - 60)) as GameObject;
		}
		if(bonus == 11)
		{
			// Pattern 11: three enemySilverFlameWheel at aim -80, aim and aim +80 degrees, each
			// parented to the ship so the wheels move with it.
			GameObject redLaserOne = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle - 80)) as GameObject;
			redLaserOne.transform.parent = this.transform;
			GameObject redLaserTwo =  Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle)) as GameObject;
			redLaserTwo.transform.parent = this.transform;
			GameObject redLaserThr= Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(faXpos + offset, faYpos, faZpos), Quaternion.Euler(0, 0, faCyloFireAngle  + 80)) as GameObject;
			redLaserThr.transform.parent = this.transform;
		}
	}
}
