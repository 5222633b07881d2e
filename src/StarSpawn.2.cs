/*
 * Fills and refreshes a star background from prefabs loaded by path from Resources. Start scatters
 * 50 stars, or 150 sprites in mode 2. Each frame, Update then runs two separate countdowns: one
 * adds a single star on the right every three to five seconds, and the other spawns a burst of
 * four shooting stars at the four corners. twoDthreeD selects cubes (3) or sprites (2), and any
 * other value spawns nothing.
 */
using UnityEngine;

public class StarSpawn : MonoBehaviour {

    public GameObject whiteStar, shootingStarOne, shootingStarTwo, shootingStarThree, shootingStarFour;
    /// <summary>
    /// i is Start's loop counter, kept as a field; twoDthreeD is read on every spawn, so changing
    /// it at runtime switches the prefab family for later spawns.
    /// </summary>
    public int i, twoDthreeD = 3;
    float nextStarSpawn;
    float shootingStarInterval;
    public float nextShootingStar, starSpawnPeriod = 10f, shootingstarSpawnPeriod = 5f;
    public int starXpos, starYpos, starZpos, shootingStarLeftAXpos, shootingStarTopAYpos, shootingStarRightAXpos, shootingStarBottomAYpos, shootingStarAZpos;

	// Use this for initialization
	void Start ()
    {
        // Stores the starting shooting-star period, because shootingstarSpawnPeriod is counted
        // down and needs a value to restart from.
        shootingStarInterval = shootingstarSpawnPeriod;
        for(i = 0; i < 50; i++)
        {
            // Integer Random.Range excludes its maximum, so x falls in -266..265 and y in
            // -149..149, roughly centered on the origin.
            starXpos = Random.Range(1, 533) - 267;
            starYpos = Random.Range(1, 300) - 150;
            if(twoDthreeD == 3)
            {
                whiteStar = Instantiate(Resources.Load("Prefabs/Background/StarCube"), new Vector3(starXpos, starYpos, 100), Quaternion.identity) as GameObject;
            }
            // Mode 2 places three sprites per pass at depths 100, 80 and 60, each at new
            // coordinates, which gives 150 sprites over the 50 passes.
            if (twoDthreeD == 2)
            {
                whiteStar = Instantiate(Resources.Load("Prefabs/Background/StarSprite"), new Vector3(starXpos, starYpos, 100), Quaternion.identity) as GameObject;
                starXpos = Random.Range(1, 533) - 267;
                starYpos = Random.Range(1, 300) - 150;
                whiteStar = Instantiate(Resources.Load("Prefabs/Background/StarSprite"), new Vector3(starXpos, starYpos, 80), Quaternion.identity) as GameObject;
                starXpos = Random.Range(1, 533) - 267;
                starYpos = Random.Range(1, 300) - 150;
                whiteStar = Instantiate(Resources.Load("Prefabs/Background/StarSprite"), new Vector3(starXpos, starYpos, 60), Quaternion.identity) as GameObject;
            }
        }
	}
	
	// Update is called once per frame
	void Update () {
        StarMaker();
        ShootingStarMaker();
	}

    void StarMaker()
    {
        // StarMaker spawns a star only once starSpawnPeriod has run down; each spawn rerolls the
        // period.
        starSpawnPeriod -= Time.deltaTime;
        if (starSpawnPeriod <= 0)
        {
            print("Star Spawn");
        }
        // With a mode other than 2 or 3 the period is never reset, so once it runs out it stays
        // negative and the log line repeats every frame.
        if (starSpawnPeriod > 0)
        {
            return;
        }
        // New stars appear at x 500..532, to the right of the field Start fills (up to 265); mode
        // 3 uses depth 88..121.
        starXpos = Random.Range(500, 533);
        starYpos = Random.Range(1, 300) - 150;
        starZpos = Random.Range(88, 122);
        if (twoDthreeD == 3)
        {
            whiteStar = Instantiate(Resources.Load("Prefabs/Background/StarCube"), new Vector3(starXpos, starYpos, starZpos), Quaternion.identity) as GameObject;
            starSpawnPeriod = Random.Range(3f, 5f);
        }
        // Mode 2 rolls a new position with depth 60..99; the float Range reset means the next wait
        // is 3 to 5 seconds.
        if(twoDthreeD == 2)
        {
            starXpos = Random.Range(500, 533);
            starYpos = Random.Range(1, 300) - 150;
            starZpos = Random.Range(60, 100);
            whiteStar = Instantiate(Resources.Load("Prefabs/Background/StarSprite"), new Vector3(starXpos, starYpos, starZpos), Quaternion.identity) as GameObject;
            starSpawnPeriod = Random.Range(3f, 5f);
        }
    }

    void ShootingStarMaker()
    {
        shootingstarSpawnPeriod -= Time.deltaTime;
        // Once the timer reaches zero a burst of four spawns and the timer restarts at its
        // initial period.
        if (twoDthreeD == 3 && shootingstarSpawnPeriod <= 0)
        {
            ShootingStar();
            // The four spawns pair both x values with both y values, so each corner of the
            // rectangle gets one shooting star.
            shootingStarOne = Instantiate(Resources.Load("Prefabs/Background/ShootingStarCube"), new Vector3(shootingStarLeftAXpos, shootingStarTopAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
            shootingStarTwo = Instantiate(Resources.Load("Prefabs/Background/ShootingStarCube"), new Vector3(shootingStarRightAXpos, shootingStarBottomAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
            shootingStarThree = Instantiate(Resources.Load("Prefabs/Background/ShootingStarCube"), new Vector3(shootingStarLeftAXpos, shootingStarBottomAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
            shootingStarFour = Instantiate(Resources.Load("Prefabs/Background/ShootingStarCube"), new Vector3(shootingStarRightAXpos, shootingStarTopAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
        }
       
        if (twoDthreeD == 2 && shootingstarSpawnPeriod <= 0)
        {
            ShootingStar();
            shootingStarOne = Instantiate(Resources.Load("Prefabs/Background/ShootingStarSprite"), new Vector3(shootingStarLeftAXpos, shootingStarTopAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
            shootingStarTwo = Instantiate(Resources.Load("Prefabs/Background/ShootingStarSprite"), new Vector3(shootingStarRightAXpos, shootingStarBottomAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
            shootingStarThree = Instantiate(Resources.Load("Prefabs/Background/ShootingStarSprite"), new Vector3(shootingStarLeftAXpos, shootingStarBottomAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
            shootingStarFour = Instantiate(Resources.Load("Prefabs/Background/ShootingStarSprite"), new Vector3(shootingStarRightAXpos, shootingStarTopAYpos, shootingStarAZpos), Quaternion.identity) as GameObject;
        }
        // The reset comes after both mode checks, so the timer restarts even when neither mode
        // spawned anything.
        if (shootingstarSpawnPeriod <= 0)
        {
            shootingstarSpawnPeriod = shootingStarInterval;
        }
    }

    void ShootingStar()
    {
        // Maximums are exclusive: x is -250..-201 or 500..549, y is -250..-201 or 300..349, and
        // depth is 105..109.
        shootingStarLeftAXpos = Random.Range(-250, -200);
        shootingStarTopAYpos = Random.Range(-250, -200);
        shootingStarRightAXpos = Random.Range(500, 550);
        shootingStarBottomAYpos = Random.Range(300, 350);
        shootingStarAZpos = Random.Range(105, 110);
    }
}
