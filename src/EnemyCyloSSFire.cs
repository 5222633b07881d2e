/*
 * Drives the firing of one enemy ship, once per frame. Update refreshes the ship's position and an
 * x limit derived from the screen's aspect ratio. It then calls FireLaser while the ship is left
 * of that limit and neither pause flag is set. FireLaser counts one shared timer down. In a narrow
 * strip just left of the limit it releases the colour's small-ship prefab every 2 seconds; further
 * left it runs a six-step volley chosen by the parent's tag, aiming each step with
 * DetermineClosestPlayer followed by DeterminePlayerAngle. The currentTurret counter and the timer
 * carry the volley's progress between frames. The silver variant hands each step to
 * GenerateSilverBonus with a randomly drawn pattern number.
 */
using UnityEngine;

public class EnemyCyloSSFire : MonoBehaviour {
	/// <summary>
	/// Receives the GameObject produced by the "as GameObject" cast on each unparented spawn. Every
	/// spawn overwrites it, so it only ever holds the most recent object. Spawns that are parented
	/// in place are not stored here.
	/// </summary>
	GameObject redLaserLeft;
	
	/// <summary>
	/// Countdown in seconds until the next shot or volley step. It starts at 2.0, and FireLaser
	/// subtracts Time.deltaTime on each frame it runs. Every shot assigns a fresh value (0.125,
	/// 0.25, 2.0 or 3.0) rather than adding to the current one, so overshoot below zero is dropped:
	/// a timer that reached -0.01 and is reset to 0.125 waits the full 0.125 again.
	/// </summary>
	private float nextFirePeriod = 2.0f;
	private float nextFire;
	
	/// <summary>
	/// Cached copy of transform.position, refreshed at the start of every Update. All spawns in one
	/// frame therefore share one origin, and z is passed to every spawned object unchanged.
	/// </summary>
	private float ssXpos;
	private float ssYpos;
	private float ssZpos;
	
	/// <summary>
	/// Index 1 to 4 of the player being aimed at; only DetermineClosestPlayer writes it. It stays 0
	/// until a first pick succeeds, and a failed pick leaves the previous value in place, so
	/// DeterminePlayerAngle and the homing branches may act on an older target.
	/// </summary>
	private int targetPlayer;
	
	/// <summary>
	/// Runs 1 to 6 and wraps back to 1 after 6. Steps 1 to 5 fire from x offsets -0.4, -0.2, 0,
	/// +0.2 and +0.4 around the ship, and step 6 releases a small ship and sets the 2 second rest.
	/// The block matching this ship's tag advances the counter once per step.
	/// </summary>
	private int currentTurret = 1; //used to activate multiple turret lasers in sequence
	
	/// <summary>
	/// Set true the first time a glow prefab is spawned in the Hyper or Kamik volley, and nothing
	/// in this class clears it, so each instance spawns that glow at most once.
	/// </summary>
	private bool hyperGlowActive = false;
	private bool kamikGlowActive = false;
	
	/// <summary>
	/// One flag per turret position of the Kamik volley. Each turns true when that position's nova
	/// is spawned and stays true, so each of the five positions spawns its nova at most once per
	/// instance.
	/// </summary>
	private bool kamikNovaTOneActive = false;
	private bool kamikNovaTTwoActive = false;
	private bool kamikNovaTThrActive = false;
	private bool kamikNovaTForActive = false;
	private bool kamikNovaTFivActive = false;
	
	private float ssCyloPlayerOneDistance;
	private float ssCyloPlayerTwoDistance;
	private float ssCyloPlayerThrDistance;
	private float ssCyloPlayerForDistance;
	
	/// <summary>
	/// Ship position minus the target player's position on each axis. DeterminePlayerAngle fills
	/// these and uses them only as the arguments to Mathf.Atan2.
	/// </summary>
	private float ssCyloPlayerXDistance;
	private float ssCyloPlayerYDistance;
	
	/// <summary>
	/// Aim angle in degrees, between -180 and 180 as Atan2 returns it after conversion. Aimed
	/// projectiles use it as their z rotation. It keeps its last value, initially 0, whenever
	/// targetPlayer matches no player.
	/// </summary>
	private float ssCyloFireAngle;
	private float ssCyloFireFlip;
	
	/// <summary>
	/// True while neither ScoreCount pause flag is set; Update copies the flags into it each frame,
	/// and FireLaser is only called while it is true. It starts true, so a ship can fire on its
	/// very first frame.
	/// </summary>
	private bool ssFiring = true;
	
	/// <summary>
	/// Right-hand x bound for firing, recomputed every frame from the screen's aspect ratio.
	/// FireLaser splits the area left of it at posXLimit - 0.5 into two different behaviours.
	/// </summary>
	private float posXLimit;
	private float windowW;
	private float windowH;
	
	private int enemySilverMegaFireBonus = 3;
	
	/// <summary>
	/// Takes an initial snapshot of position and screen width. Update overwrites these fields, and
	/// also sets windowH and posXLimit, before FireLaser can run, so firing does not depend on any
	/// value set here.
	/// </summary>
	void Start () {
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;
		
		windowW = Screen.width;
	}
	
	/// <summary>
	/// The order within a frame matters. Position and limit are refreshed first, then FireLaser may
	/// run, and only afterward is ssFiring updated from the pause flags. A pause that starts this
	/// frame therefore stops firing from the next frame on, and a resume likewise takes one frame
	/// to take effect.
	/// </summary>
	void Update () {
		// The position is re-read every frame because the ship moves, and every spawn and distance
		// below uses these cached values.
		ssXpos = transform.position.x;
		ssYpos = transform.position.y;
		ssZpos = transform.position.z;
		
		windowW = Screen.width;
		windowH = Screen.height;
		// Turns the aspect ratio into a world x bound. At 1920 by 1080 the ratio 1.7778 / 0.5085
		// gives about 3.496, plus 1.5 gives about 4.996. At 1024 by 768 the ratio 1.3333 gives
		// about 2.622 + 1.5 = 4.122. A wider screen therefore pushes the limit further right.
		posXLimit = (windowW / windowH)/0.5085f + 1.5f;
		
		// Ships at or right of the limit do not call FireLaser at all, so their timer does not
		// count down either.
		if (ssXpos < posXLimit && ssFiring)
		{
			FireLaser();
		}
		
		// This test and the next are exact complements, so exactly one of them runs each frame.
		// ssFiring ends up as the negation of (colonyModePaused or debugPause).
		if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
		{
			ssFiring = false;
		}
		if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
		{
			ssFiring = true;
		}
	}
	
	/// <summary>
	/// Sets targetPlayer to the closest on-screen player, checked in order one to four, whose computed
	/// distance is below 100. When no player passes, targetPlayer keeps its previous
	/// value, which is 0 before the first pick. DeterminePlayerAngle then leaves the angle
	/// unchanged, and the homing shots spawn nothing.
	/// </summary>
	void DetermineClosestPlayer ()
	{
		// d serves both as the range cap and as the best distance found so far. A player must be
		// strictly closer than the current best to replace it, so on an exact tie the
		// lower-numbered player keeps the target.
		float d = 100.0f;
		// The loop index only selects which of the four hard-coded branches runs, so within one
		// call the players are always tested in the order one, two, three, four.
		for (int i = 0; i < 4; i++)
		{
			float dist;
			if (i == 0)
			{
				// Planar distance from the ship to player one using x and y only; z is ignored.
				// Example: a ship at (3, 1) and a player at (0, -3) give sqrt(9 + 16) = 5, which
				// beats the starting 100. The distance is computed even for an off-screen player,
				// but the on-screen flag in the condition keeps that player from being chosen.
				dist = Mathf.Sqrt(Mathf.Pow((ssXpos - ScoreCount.PlayerOneXpos),2) + Mathf.Pow((ssYpos - ScoreCount.PlayerOneYpos),2));
				if (dist < d && ScoreCount.PlayerOneOnScreen)
				{
					d = dist;
					targetPlayer = 1;
				}
			}
			if (i == 1)
			{
				// Same test for player two, who only takes the target when strictly closer than
				// whichever earlier player currently holds d.
				dist = Mathf.Sqrt(Mathf.Pow((ssXpos - ScoreCount.PlayerTwoXpos),2) + Mathf.Pow((ssYpos - ScoreCount.PlayerTwoYpos),2));
				if (dist < d && ScoreCount.PlayerTwoOnScreen)
				{
					d = dist;
					targetPlayer = 2;
				}
			}
			if (i == 2)
			{
				// Player three is compared against the best of players one and two, and only if it
				// is on screen.
				dist = Mathf.Sqrt(Mathf.Pow((ssXpos - ScoreCount.PlayerThrXpos),2) + Mathf.Pow((ssYpos - ScoreCount.PlayerThrYpos),2));
				if (dist < d && ScoreCount.PlayerThrOnScreen)
				{
					d = dist;
					targetPlayer = 3;
				}
			}
			if (i == 3)
			{
				// Player four is tested last, so it becomes the target only when strictly closer
				// than every on-screen player before it.
				dist = Mathf.Sqrt(Mathf.Pow((ssXpos - ScoreCount.PlayerForXpos),2) + Mathf.Pow((ssYpos - ScoreCount.PlayerForYpos),2));
				if (dist < d && ScoreCount.PlayerForOnScreen)
				{
					d = dist;
					targetPlayer = 4;
				}
			}
		}
	}
	
	/// <summary>
	/// Turns the target chosen by DetermineClosestPlayer into ssCyloFireAngle, so it has to run
	/// after that method for the angle to match the current target; FireLaser calls the two in that
	/// order. Since targetPlayer holds a single value, at most one branch runs. For 0 or any value
	/// outside 1 to 4, the distance fields and the angle all keep their previous values.
	/// </summary>
	void DeterminePlayerAngle ()
	{
		if (targetPlayer == 1)
		{
			// The vector runs from the player to the ship, as ship minus player. With the ship at
			// (4, 0) and player one at (0, 0), dx = 4 and dy = 0, so Atan2 gives 0 degrees. A
			// player directly below the ship at (4, -3) gives dy = 3, dx = 0 and 90 degrees.
			ssCyloPlayerXDistance = ssXpos - ScoreCount.PlayerOneXpos;
			ssCyloPlayerYDistance = ssYpos - ScoreCount.PlayerOneYpos;
			// Atan2 takes y first, then x. Multiplying by 180 / PI converts radians to degrees,
			// which is what Quaternion.Euler expects for the spawned rotations.
			ssCyloFireAngle  = Mathf.Atan2(ssCyloPlayerYDistance,ssCyloPlayerXDistance) * 180 / Mathf.PI;
		}
		if (targetPlayer == 2)
		{
			// Same computation against player two's cached position in ScoreCount.
			ssCyloPlayerXDistance = ssXpos - ScoreCount.PlayerTwoXpos;
			ssCyloPlayerYDistance = ssYpos - ScoreCount.PlayerTwoYpos;
			ssCyloFireAngle  = Mathf.Atan2(ssCyloPlayerYDistance,ssCyloPlayerXDistance) * 180 / Mathf.PI;
		}
		if (targetPlayer == 3)
		{
			// Same computation against player three's position.
			ssCyloPlayerXDistance = ssXpos - ScoreCount.PlayerThrXpos;
			ssCyloPlayerYDistance = ssYpos - ScoreCount.PlayerThrYpos;
			ssCyloFireAngle  = Mathf.Atan2(ssCyloPlayerYDistance,ssCyloPlayerXDistance) * 180 / Mathf.PI;
		}
		if (targetPlayer == 4)
		{
			// Same computation against player four's position.
			ssCyloPlayerXDistance = ssXpos - ScoreCount.PlayerForXpos;
			ssCyloPlayerYDistance = ssYpos - ScoreCount.PlayerForYpos;
			ssCyloFireAngle  = Mathf.Atan2(ssCyloPlayerYDistance,ssCyloPlayerXDistance) * 180 / Mathf.PI;
		}
	}
	
	/// <summary>
	/// Update calls this only while ssXpos &lt; posXLimit and firing is enabled. The first position
	/// test therefore covers just the strip between posXLimit - 0.5 and posXLimit, and the second
	/// covers everything further left. With a limit of 4.996 the strip is 4.496 &lt; x &lt; 4.996.
	/// A ship exactly at posXLimit - 0.5 passes neither test, so its timer is held for that frame.
	/// </summary>
	void FireLaser () {
		// In the narrow strip the ship does no aiming; it only releases its colour's small ship
		// each time the 2 second timer runs out.
		if (ssXpos > posXLimit - 0.5f)
		{
			// Both blocks decrement this same timer. A ship crossing from the strip into the left
			// area keeps whatever time was left, so its first volley step can follow soon after.
			nextFirePeriod -= Time.deltaTime;
			// Black and White Ships (can only fight against BBxA)
			if (nextFirePeriod <= 0)
			{
				// Dani (Does not Fire)
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Dark")
				{
					// Every branch here needs the great-grandparent tagged SS and the grandparent
					// tagged Cylo, and the parent's tag picks the small-ship prefab. Walking
					// transform.parent three levels assumes all three ancestors exist; a missing
					// one makes the access throw NullReferenceException. Because a GameObject has
					// one tag, at most one branch matches per call. If none matches, the timer
					// stays at or below zero and the check repeats every frame.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					// Assigned rather than added, so the strip releases at most one ship per 2
					// seconds of timer. Resources.Load looks the path up under a Resources folder
					// at runtime; a path that does not exist returns null, and Instantiate then
					// throws.
					nextFirePeriod = 2.0f;
				}
				// Beth
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Blue")
				{
					// Parent tag Blue releases the blue small ship at the ship's own position with
					// no rotation.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Az
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "RedYel")
				{
					// Parent tag RedYel releases the redyel small ship in the same way.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Cal
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Brown")
				{
					// Parent tag Brown releases the brown small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Dar
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "White")
				{
					// Parent tag White releases the white small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Ekz
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Yellow")
				{
					// Parent tag Yellow releases the yellow small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Fae
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Icicle")
				{
					// Parent tag Icicle releases the icicle small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Gwyn
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Xenon")
				{
					// Parent tag Xenon releases the xenon small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Hal
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hydro")
				{
					// Parent tag Hydro releases the hydro small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Ilm
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Micro")
				{
					// Parent tag Micro releases the micro small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Ire
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hyper")
				{
					// Parent tag Hyper releases the hyper small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Jor
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Kamik")
				{
					// Parent tag Kamik releases the kamik small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Kyu
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Fusion")
				{
					// Parent tag Fusion releases the fusion small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Lee
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "YelRed")
				{
					// Parent tag YelRed releases the yelred small ship.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
				// Mol
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Silver")
				{
					// Parent tag Silver releases the silver small ship; in the strip no bonus
					// pattern is drawn.
					redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
					nextFirePeriod = 2.0f;
				}
			}
		}
		// Black and White, and Color Ships
		//Dani, Beth, Az, Cal, Dar, Ekz, Fae, Gwyn, Hal, Ilm, Jor, Kyu, Lee, Ire, Mol
		if (ssXpos < posXLimit - 0.5f)
		{
			// Further left, the ship runs its six-step volley. The check uses <= 0, so a step
			// fires on the first frame the countdown reaches or passes zero.
			nextFirePeriod -= Time.deltaTime;
			if (nextFirePeriod <= 0)
			{
				// DetermineClosestPlayer has to run first so that DeterminePlayerAngle aims at the
				// player picked for this step rather than the previous one. Both run once per
				// step, before any colour block, so each step re-aims at the players' current
				// positions, even for colours that never use the angle.
				DetermineClosestPlayer ();
				DeterminePlayerAngle ();
				
				//4 Cylo Faces
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Dark")
				{
					if (currentTurret == 1)
					{
						// Step 1 of the Dark volley. A full cycle of steps 1 to 6 takes 0.125 × 4
						// + 0.25 + 2.0 = 2.75 seconds of timer, not counting frame overshoot: four
						// quick gaps, a slightly longer gap after the fifth shot, then the 2
						// second rest after the small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						// Each later step moves the spawn point 0.2 to the right, so the five
						// shots sweep from 0.4 left to 0.4 right of the ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						// The centre turret fires from the ship's own x.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						// The gap after the fifth shot is 0.25 seconds instead of 0.125, before
						// the small ship of step 6.
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Step 6 fires nothing aimed. It releases the dark small ship with no
						// rotation and starts the 2 second rest.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					// Advances after whichever step ran. Reaching 7 wraps back to 1, so the
					// counter stays within 1 to 6 as long as it starts there.
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Beth
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Blue")
				{
					// The Blue volley uses the same five offsets and timings as Dark but spawns
					// enemyMegaAcute along the aim angle.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						// Fourth shot from 0.2 right of the ship, still rotated to the aim
						// computed this step.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Blue step 6 releases its small ship and sets the 2 second rest.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					// Same wrap from 7 back to 1 as in the Dark block.
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Az
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "RedYel")
				{
					// RedYel steps each spawn three enemyFlames fanned at aim -30, aim and aim +30
					// degrees, from x positions 0.1 apart. Step 1 uses -0.5, -0.4 and -0.3, and
					// step 5 uses +0.3, +0.4 and +0.5. The flames become children of this
					// transform, so they move with the ship afterward; Unity's parent setter keeps
					// their current world position.
					if (currentTurret == 1)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.5f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 30)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.3f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 30)) as GameObject).transform.parent = transform;
						// Steps 1, 3 and 5 also release a redyel small ship beside the flames,
						// while steps 2 and 4 do not. With step 6, each cycle releases four of
						// them.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					// Step 2 fans from -0.3, -0.2 and -0.1.
					if (currentTurret == 2)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.3f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 30)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.1f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 30)) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					// Step 3's fan is centred on the ship, from -0.1 to +0.1.
					if (currentTurret == 3)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos-0.1f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 30)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.1f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 30)) as GameObject).transform.parent = transform;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					// Step 4 fans from +0.1 to +0.3, with no small ship.
					if (currentTurret == 4)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.1f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 30)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.3f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 30)) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.3f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 30)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+0.5f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 30)) as GameObject).transform.parent = transform;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						// Same longer 0.25 second gap after the fifth step.
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					// Same wrap from 7 back to 1.
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Cal
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Brown")
				{
					// Brown steps spawn three enemyGamma from one shared point at aim -45, aim and
					// aim +45, all parented to this transform. Only the shared point moves between
					// steps, from -0.4 to +0.4 in 0.2 increments.
					if (currentTurret == 1)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject).transform.parent = transform;
						// Step 2 fires the same three-way gamma spread from 0.2 left of the ship.
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject).transform.parent = transform;
						// The fifth gamma spread is followed by the 0.25 second gap.
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Brown step 6 releases its small ship and starts the 2 second rest.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Dar
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "White")
				{
					// White ignores the aim computed above. Every one of the six steps releases a
					// white small ship from the ship's own position with no rotation, so one cycle
					// releases six ships with the same 2.75 second timing as the aimed volleys.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						// The gap before the sixth white ship is 0.25 seconds, as in the other
						// volleys.
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					// Same wrap from 7 back to 1.
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Ekz
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Yellow")
				{
					// Yellow steps spawn homing lasers whose prefab, P1 to P4, is chosen by
					// targetPlayer, so each shot is bound to the player picked for this step. The
					// two side shots take aim -45 and aim +45, while the middle shot uses
					// Quaternion.identity, a zero rotation that does not depend on the aim.
					if (currentTurret == 1)
					{
						// Both the target index and that player's on-screen flag must hold. When
						// the pick finds no on-screen player in range it keeps an older target,
						// which may now be off screen, and then no branch spawns anything; the
						// step and the turret counter still advance.
						if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						nextFirePeriod = 0.125f;
					}
					// Step 2 repeats step 1's target test from x offset -0.2.
					if (currentTurret == 2)
					{
						if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						nextFirePeriod = 0.125f;
					}
					// Step 3 fires from the ship's own x.
					if (currentTurret == 3)
					{
						if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						nextFirePeriod = 0.125f;
					}
					// Step 4 fires from 0.2 right of the ship.
					if (currentTurret == 4)
					{
						if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						nextFirePeriod = 0.125f;
					}
					// Step 5 fires from 0.4 right of the ship.
					if (currentTurret == 5)
					{
						if (targetPlayer == 1 && ScoreCount.PlayerOneOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 3 && ScoreCount.PlayerThrOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						if (targetPlayer == 4 && ScoreCount.PlayerForOnScreen)
						{
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
							redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
							nextFirePeriod = 3.0f;
						}
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Yellow step 6 releases its small ship with no rotation and sets the 2
						// second rest.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Fae
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Xenon")
				{
					// Parent tag Xenon: three enemyXenonPrimary per step at aim -60, zero rotation
					// and aim +60. As in the Yellow block, the middle shot is not rotated toward
					// the target. These shots are not parented, so they do not inherit the ship's
					// later movement.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						// Centre step of the Xenon volley, fired from the ship's own x.
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Xenon step 6 releases the xenon small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Gwyn
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Icicle")
				{
					// Parent tag Icicle: three enemyMegaShard per step at aim -60, aim and aim
					// +60. Here all three are rotated from the aim, unlike the Xenon block.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						// Centre step of the Icicle volley.
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Icicle step 6 releases the icicle small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Hal
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hydro")
				{
					// Parent tag Hydro: one enemyHydroBomb per step along the aim, unparented,
					// from the usual five offsets.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						// The last bomb is followed by the 0.25 second gap.
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Hydro step 6 releases its small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Ilm
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Micro")
				{
					// Parent tag Micro: one enemyMegaMicroNova per step with zero rotation,
					// parented to this transform, so the aim angle computed above has no effect on
					// this volley.
					if (currentTurret == 1)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Micro step 6 releases the micro small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Ire
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Hyper")
				{
					// Parent tag Hyper: one enemyMegaHyperNova per step, with zero rotation and
					// parented like the Micro novas. Step 1 also spawns enemyCyloHyperGlow centred
					// on the ship the first time only.
					if (currentTurret == 1)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						// The flag is set right after the spawn and never cleared here, so later
						// cycles skip the glow.
						if (!hyperGlowActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloHyperGlow"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							hyperGlowActive = true;
						}
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Hyper step 6 releases its small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Jor
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Kamik")
				{
					// Parent tag Kamik: each of the five positions spawns one parented
					// enemyMegaKamikNova the first time that step comes round, and its own flag
					// then blocks further spawns. After the first full cycle, steps 1 to 5 spawn
					// nothing but still set their timer values, so the ship then only releases a
					// kamik small ship every 2.75 seconds.
					if (currentTurret == 1)
					{
						if (!kamikNovaTOneActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							kamikNovaTOneActive = true;
						}
						// This glow is guarded by hyperGlowActive, the same flag the Hyper block
						// sets, and is spawned at the ship's centre on the first pass through step
						// 1.
						if (!hyperGlowActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyCyloKamikGlow"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							hyperGlowActive = true;
						}
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						// The nova for position 2 is spawned once, from 0.2 left of the ship.
						if (!kamikNovaTTwoActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							kamikNovaTTwoActive = true;
						}
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						if (!kamikNovaTThrActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							kamikNovaTThrActive = true;
						}
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						if (!kamikNovaTForActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							kamikNovaTForActive = true;
						}
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						// The nova for position 5 is spawned once, and the step sets the 0.25
						// second gap either way.
						if (!kamikNovaTFivActive)
						{
							(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
							kamikNovaTFivActive = true;
						}
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Kamik step 6 keeps releasing the kamik small ship on every cycle.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Kyu
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Fusion")
				{
					// Parent tag Fusion: one enemyMegaFusionFire per step along the aim, from the
					// usual five offsets.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Fusion step 6 releases its small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Lee
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "YelRed")
				{
					// Parent tag YelRed: three enemyBurst per step at aim -25, aim and aim +25, a
					// narrower fan than the other three-shot volleys.
					if (currentTurret == 1)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos-0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 25)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+0.4f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 25)) as GameObject;
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// YelRed step 6 releases the yelred small ship.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
				// Mol
				if (transform.parent.transform.parent.transform.parent.tag == "SS" && transform.parent.transform.parent.tag == "Cylo" && transform.parent.tag == "Silver")
				{
					// Random.Range with int arguments excludes the upper bound, so molSilverExtra
					// is 0 to 12. GenerateSilverBonus has patterns for 0 to 11 only, so a roll of
					// 12, about 1 chance in 13, spawns nothing for that step. A new value is drawn
					// on every call that reaches this block, including step 6, where it goes
					// unused.
					int molSilverExtra = Random.Range(0,13);
					if (currentTurret == 1)
					{
						// The offset argument matches the other volleys' x offsets, so on step 1
						// the chosen pattern is centred 0.4 left of the ship.
						GenerateSilverBonus (molSilverExtra,-0.4f);
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 2)
					{
						GenerateSilverBonus (molSilverExtra,-0.2f);
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 3)
					{
						GenerateSilverBonus (molSilverExtra, 0.0f);
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 4)
					{
						GenerateSilverBonus (molSilverExtra, 0.2f);
						nextFirePeriod = 0.125f;
					}
					if (currentTurret == 5)
					{
						// The fifth pattern is followed by the 0.25 second gap.
						GenerateSilverBonus (molSilverExtra, 0.4f);
						nextFirePeriod = 0.25f;
					}
					if (currentTurret == 6)
					{
						// Silver step 6 releases its small ship and starts the 2 second rest.
						redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(ssXpos, ssYpos, ssZpos), Quaternion.Euler(0,0,0)) as GameObject;
						nextFirePeriod = 2.0f;
					}
					// Same wrap from 7 back to 1, shared with every other volley.
					currentTurret += 1;
					if (currentTurret == 7) {currentTurret = 1;}
				}
			}
		}
	}
	
	/// <summary>
	/// Spawns one of twelve patterns, chosen by bonus from 0 to 11, centred at the ship's x plus
	/// offset. It uses ssCyloFireAngle as FireLaser already computed it and never recomputes the
	/// angle itself. Since bonus has one value, at most one of the independent ifs runs, and any
	/// value outside 0 to 11 spawns nothing.
	/// </summary>
	void GenerateSilverBonus (int bonus, float offset)
	{
		if (bonus == 0) //PRIMARY
		{
			// Bonus 0 is a single enemySilverFireBasic along the aim.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFireBasic"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
		}
		
		//Bonus 1: ACUTE; Create 3 Projectiles
		if (bonus == 1)
		{
			// One enemyMegaAcute along the aim with two plain enemyAcute at aim ±60, so the centre
			// shot uses a different prefab from its flanks.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
		}
		
		//Bonus 2: SHARD; Create 3 Projectiles
		if (bonus == 2)
		{
			// Three enemyMegaShard at aim -40, aim and aim +40, a narrower spread than the Icicle
			// volley's ±60.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 40)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 40)) as GameObject;
		}
		
		//Bonus 3: BURST; Create 8 Projectiles
		if (bonus == 3)
		{
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+offset-0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
			// Bonus 3 alternates four parented enemyFlames with four unparented enemyBurst. The
			// flames sit 0.2 from the centre (left, below, right, above) at aim +0, +90, +180 and
			// +270. The bursts sit at diagonal offsets of 0.1 at aim +45, +135, +225 and -45, so
			// one shot leaves every 45 degrees around the point.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.1f, ssYpos+0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+offset, ssYpos-0.2f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 90)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset+0.1f, ssYpos+0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 135)) as GameObject;
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+offset+0.2f, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 180)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset+0.1f, ssYpos-0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 225)) as GameObject;
			
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(ssXpos+offset, ssYpos+0.2f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 270)) as GameObject).transform.parent = transform;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.1f, ssYpos-0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
		}
		
		//Bonus 4: GAMMA; Create 3 Projectiles
		if (bonus == 4)
		{
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject).transform.parent = transform;
		}
		
		//Bonus 5: XENON; Create 3 Projectiles
		if (bonus == 5)
		{
			// Xenon shots at aim -60, aim and aim +60. Unlike the Xenon volley in FireLaser, the
			// middle shot here is rotated to the aim.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
		}
		
		//Bonus 6: HOMING; Create 3 Projectiles
		if (bonus == 6)
		{
			// Repeats the player pick FireLaser made before calling this method, but does not
			// update ssCyloFireAngle, so the aim still comes from FireLaser's DeterminePlayerAngle
			// call. There is no on-screen check here: a previous target kept by a failed pick
			// still receives shots, and a targetPlayer of 0 spawns nothing.
			DetermineClosestPlayer ();
			if (targetPlayer == 1)
			{
				// Three homing lasers bound to player one, at aim -45, aim and aim +45. Unlike the
				// Yellow volley, the middle shot follows the aim.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
			}
			if (targetPlayer == 2)
			{
				// Same three-way homing spread bound to player two.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
			}
			if (targetPlayer == 3)
			{
				// Same spread bound to player three.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
			}
			if (targetPlayer == 4)
			{
				// Same spread bound to player four.
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
			}
		}
		
		//Bonus 7: BOMB; Create 15 Projectiles PENTA BOMB!!!!!!!;
		if (bonus == 7)
		{
			// Five passes of three spawn 15 enemyHydroBomb objects in the same frame, all from the
			// same point at aim -15, aim and aim +15. Each of the three directions therefore gets
			// five coincident bombs.
			for(int i = 0; i < 5; i++)
			{
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 15)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
				redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 15)) as GameObject;
			}
		}
		
		// Bonus 8 is one enemyMegaMicroNova with zero rotation, parented to this transform as in
		// the Micro volley.
		if (bonus == 8)
		{
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.identity) as GameObject).transform.parent = transform;
		}
		
		//Bonus 9: FLAMEWHEEL; Create 8 Projectiles
		if (bonus == 9)
		{
			// Eight enemyBurst shots whose angles run from aim +135 down to aim -180 in 45 degree
			// steps, each placed 0.1 to 0.2 from the centre. The -0.0f and +0.0f offsets are zero
			// and leave that axis on the centre.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset+0.1f, ssYpos+0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 135)) as GameObject;
			
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.0f, ssYpos+0.2f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 90)) as GameObject;
			
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.1f, ssYpos+0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 45)) as GameObject;
			
			// This burst sits 0.2 left of the centre and travels along the aim itself.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.2f, ssYpos-0.0f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 0)) as GameObject;
			
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.1f, ssYpos-0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 45)) as GameObject;
			
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.0f, ssYpos-0.2f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 90)) as GameObject;
			
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset-0.1f, ssYpos-0.1f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 135)) as GameObject;
			// Aim -180 points the same way as aim +180, opposite the aim, which completes the
			// eight directions.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(ssXpos+offset+0.2f, ssYpos+0.0f, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 180)) as GameObject;
		}
		
		//Bonus 10: FUSION; Create 3 Projectiles
		if (bonus == 10)
		{
			// Three enemyMegaFusionFire at aim, aim +60 and aim -60, unparented, all from the same
			// point.
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 60)) as GameObject;
			redLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 60)) as GameObject;
		}
		
		//Bonus 11: FLAMEWHEEL; Create 3 Projectiles
		if (bonus == 11)
		{
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle - 80)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle)) as GameObject).transform.parent = transform;
			(Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3(ssXpos+offset, ssYpos, ssZpos), Quaternion.Euler(0,0,ssCyloFireAngle + 80)) as GameObject).transform.parent = transform;
		}
	}
}
