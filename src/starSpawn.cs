/*
 * Spawns background star prefabs loaded from Resources in three ways: a timed stream of star
 * patches placed just past the right edge, a one-time fill across the whole playfield, and
 * periodic bursts of shooting stars. The stream and the fill share the prefab selector nextStar
 * and the spawn timers. The play area's x limits and the fill's level and done flags are static
 * fields on ScoreCount. Each frame, Update runs the stream timer, wraps the selector, runs the
 * fill check and then the shooting-star timer, in that order.
 */
using UnityEngine;

public class starSpawn : MonoBehaviour {
    /// <summary>
    /// Seconds left until the next stream spawn; it starts at zero, so the first Update spawns at
    /// once.
    /// </summary>
    private float starSpawnPeriod;
    /// <summary>
    /// Wait queued for the spawn after next: each spawn moves it into starSpawnPeriod and draws a
    /// new one, so every wait was drawn one spawn earlier.
    /// </summary>
    private float nextStarSpawnPeriod;
    /// <summary>
    /// Picks the prefab, 1 backgroundStarFew, 2 backgroundStarSome, 3 backgroundStarMany; it starts
    /// at 0, so the first timed spawn creates nothing and only advances it to 1.
    /// </summary>
    private float nextStar;
    private GameObject spawnedStar;
    private float starSpawnX, starSpawnY, starSpawnZ;

	private GameObject shootingStar;
	/// <summary>
	/// Starts at zero, so the first burst fires on the first frame and the second waits the 25 to
	/// 65 seconds drawn in Start.
	/// </summary>
	private float shootingStarPeriod;
	private float nextShootingStarPeriod;
	private float shootingStarSpawnX, shootingStarSpawnY, shootingStarSpawnZ;

	void Start () {
		starSpawnX = Random.Range (ScoreCount.gPosXLimit+22, ScoreCount.gPosXLimit+25);
		starSpawnY = Random.Range (-12.25f, 14.3f);
		starSpawnZ = Random.Range (10f, 20f);
		nextShootingStarPeriod = Random.Range (25f, 65f);

	}

	// Update is called once per frame
	void Update () {
        starSpawnPeriod -= Time.deltaTime;
            
        // Stream stars appear 32 to 35 units past the positive x limit, out of view, at a random
        // height and depth.
        if (starSpawnPeriod <= 0)
            {
			// randomly spawn stars a little beyond the screen
            starSpawnX = Random.Range(ScoreCount.gPosXLimit+32, ScoreCount.gPosXLimit+35);
            starSpawnY = Random.Range(-12.25f, 14.3f);
            starSpawnZ = Random.Range(10f, 20f);
            
            // three types - i did this realizing I could not do the nice-to-have of running speed of the stars change depending on star depth
            if (nextStar == 1) { 
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarFew"),
                                             new Vector3(starSpawnX, starSpawnY, starSpawnZ),
                                             Quaternion.identity) as GameObject;
            }
            if (nextStar == 2)
            {
                spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarSome"),
                                            new Vector3(starSpawnX, starSpawnY, starSpawnZ),
                                            Quaternion.identity) as GameObject;
            }
            if (nextStar == 3)
            {
                spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarMany"),
                                            new Vector3(starSpawnX, starSpawnY, starSpawnZ),
                                            Quaternion.identity) as GameObject;
            }
            starSpawnPeriod = nextStarSpawnPeriod;
            // The cast truncates the draw, so 2.7 gives a 2 second wait and any draw under 1 gives
            // 0, which fires the next spawn on the following frame.
            nextStarSpawnPeriod = (int)Random.Range(0.5f, 3);
            nextStar++;
            }
            
        // This wrap runs every frame, outside the spawn block, so nextStar is between 1 and 3
        // whenever InitialStars runs.
        if (nextStar > 3)
            {
            nextStar = 1;
            }

        // Called every frame; the flags on ScoreCount limit each fill to one run while they stay
        // set.
        InitialStars();

		shootingStarPeriod -= Time.deltaTime;

		// Each burst places four shooting stars, one per side: above the top band, right of the
		// positive limit, below the bottom band, and left of the negative limit; the top and
		// bottom ones may sit anywhere from 25 units left to 25 units right of the limits.
		if (shootingStarPeriod <= 0) {
			shootingStarSpawnX = Random.Range (ScoreCount.gNegXLimit - 25, ScoreCount.gPosXLimit + 25);
			shootingStarSpawnY = Random.Range (14.3f, 16f);
			shootingStarSpawnZ = Random.Range (10f, 20f);
			shootingStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundShootingStar"),
										  new Vector3 (shootingStarSpawnX, shootingStarSpawnY, shootingStarSpawnZ),
										  Quaternion.identity) as GameObject;

			shootingStarSpawnX = Random.Range (ScoreCount.gPosXLimit + 25, ScoreCount.gPosXLimit + 27);
			shootingStarSpawnY = Random.Range (-12.25f, 14.3f);
			shootingStarSpawnZ = Random.Range (10f, 20f);
			shootingStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundShootingStar"),
										  new Vector3 (shootingStarSpawnX, shootingStarSpawnY, shootingStarSpawnZ),
										  Quaternion.identity) as GameObject; 

			shootingStarSpawnX = Random.Range (ScoreCount.gNegXLimit - 25, ScoreCount.gPosXLimit + 25);
			shootingStarSpawnY = Random.Range (-14.3f, -12.25f);
			shootingStarSpawnZ = Random.Range (10f, 20f);
			shootingStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundShootingStar"),
										  new Vector3 (shootingStarSpawnX, shootingStarSpawnY, shootingStarSpawnZ),
										  Quaternion.identity) as GameObject;

			shootingStarSpawnX = Random.Range (ScoreCount.gNegXLimit - 27, ScoreCount.gNegXLimit - 25);
			shootingStarSpawnY = Random.Range (-12.25f, 14.3f);
			shootingStarSpawnZ = Random.Range (10f, 20f);
			shootingStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundShootingStar"),
										  new Vector3 (shootingStarSpawnX, shootingStarSpawnY, shootingStarSpawnZ),
										  Quaternion.identity) as GameObject;

			// Uses the same one-step lag as the stream timer, drawing the wait for the burst after
			// next.
			shootingStarPeriod = nextShootingStarPeriod;
			nextShootingStarPeriod = Random.Range (25f, 65f);
		}
	}

    /// <summary>
    /// Fills the width between the x limits, 22 units past each, with 20, 50 or 200 stars, chosen
    /// by ScoreCount.debugStars values 1, 2 or 3.
    /// </summary>
    void InitialStars ()
        {
		if (ScoreCount.debugStars == 1 && ScoreCount.starsFew == false) {
			for (int i = 0; i < 20; i++) {
				starSpawnX = Random.Range (ScoreCount.gNegXLimit - 22, ScoreCount.gPosXLimit + 22);
				starSpawnY = Random.Range (-12.25f, 14.3f);
				starSpawnZ = Random.Range (10f, 20f);
				spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarFew"),
							                  new Vector3 (starSpawnX, starSpawnY, starSpawnZ),
							                  Quaternion.identity) as GameObject; 
			}
			// Set only after the loop so this level's fill runs once while the flag stays true.
			ScoreCount.starsFew = true;
                }
		if (ScoreCount.debugStars == 2 && ScoreCount.starsSome == false) {
			for (int i = 0; i < 50; i++) {
				starSpawnX = Random.Range (ScoreCount.gNegXLimit-22, ScoreCount.gPosXLimit+22);
				starSpawnY = Random.Range (-12.25f, 14.3f);
				starSpawnZ = Random.Range (10f, 20f);
				if (nextStar == 1) {
					spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarFew"),
								                  new Vector3 (starSpawnX, starSpawnY, starSpawnZ),
								                  Quaternion.identity) as GameObject;
				}
				if (nextStar == -1) {
					spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarSome"),
								                  new Vector3 (starSpawnX, starSpawnY, starSpawnZ),
								                  Quaternion.identity) as GameObject;
				}
                // These writes change the stream timer used by Update; the integer overload of
                // Random.Range excludes its max, so the drawn wait is 1 to 4 seconds.
                starSpawnPeriod = nextStarSpawnPeriod;
                nextStarSpawnPeriod = Random.Range(1, 5);
			    // Negation flips between 1 and -1, alternating backgroundStarFew and
			    // backgroundStarSome; 50 flips is even, so nextStar ends at its starting value.
			    nextStar = (nextStar * -1);
			}
			ScoreCount.starsSome = true;
                }
		if (ScoreCount.debugStars == 3 && ScoreCount.starsMany == false) {
			for (int i = 0; i < 200; i++) {
				starSpawnX = Random.Range (ScoreCount.gNegXLimit - 22, ScoreCount.gPosXLimit + 22);
				starSpawnY = Random.Range (-12.25f, 14.3f);
				starSpawnZ = Random.Range (10f, 20f);
				if (nextStar == 1) { 
					spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarFew"),
								                  new Vector3 (starSpawnX, starSpawnY, starSpawnZ),
								                  Quaternion.identity) as GameObject;
				}
				if (nextStar == 2) {
					spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarSome"),
								                  new Vector3 (starSpawnX, starSpawnY, starSpawnZ),
								                  Quaternion.identity) as GameObject;
				}
				if (nextStar == 3) {
					spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarMany"),
								                  new Vector3 (starSpawnX, starSpawnY, starSpawnZ),
								                  Quaternion.identity) as GameObject;
				}                
			        starSpawnPeriod = nextStarSpawnPeriod;
			        nextStarSpawnPeriod = Random.Range(1, 5);
				// With 200 steps through a cycle of three, 200 = 66 × 3 + 2, so the selector
				// finishes two steps past where it started.
				nextStar++; 
				if (nextStar > 3) {
					nextStar = 1;
				}
			}
			ScoreCount.starsMany = true;
                }
        }
}
