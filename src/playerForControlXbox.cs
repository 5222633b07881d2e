/*
 * Moves the fourth player's ship from the left stick and runs its death and respawn cycle, sharing
 * state with other scripts through ScoreCount. Each Update publishes the position and, while the
 * player is on screen and not paused, moves a CharacterController. It then clamps the position to
 * a box whose horizontal limit follows the window's aspect ratio. On death it spawns an explosion
 * and parks the ship off screen; after 1.5 s it spends a life and resets stats, and after 5 s it
 * brings the ship back. The object destroys itself once the mode is off or no lives remain.
 */
using UnityEngine;

public class playerForControlXbox : MonoBehaviour {

    public GameObject playerForShip;

    private Vector3 playerForVector;

    private CharacterController playerForCharacterController;

    public float playerForX;
    public float playerForY;
    public float playerForZ;

    /// <summary>
    /// Scales stick input to speed: full deflection gives 10 units per second on each axis.
    /// </summary>
    private float playerForMovement = 10f;

    /// <summary>
    /// revivalTimer delays the stat reset after death, and returnTimer delays the return to the
    /// screen. Both count down every frame and are set again on death.
    /// </summary>
    private float revivalTimer = 1.5f;
    private float returnTimer = 5;

    /// <summary>
    /// Makes sure a life is spent and stats are reset only once per death.
    /// </summary>
    private bool statsReset = false;

    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;

    // Use this for initialization
    void Start () {
        playerForCharacterController = GetComponent<CharacterController>();
        playerForX = transform.position.x;

        windowW = Screen.width;
        windowH = Screen.height;
    }
	
	// Update is called once per frame
	void Update ()
    {
        playerForX = transform.position.x;
        playerForY = transform.position.y;
        playerForZ = transform.position.z;

        ScoreCount.PlayerForXpos = transform.position.x;
        ScoreCount.PlayerForYpos = transform.position.y;
        ScoreCount.PlayerForZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        // The horizontal limit widens with the aspect ratio. At 16:9, 1.778 / 0.5805 is about
        // 3.06, and adding 0.4 lets x range over roughly ±3.46.
        negXLimit = ((windowW / windowH) / 0.5805f) * -1 + -0.4f;
        posXLimit = ((windowW / windowH) / 0.5805f) + 0.4f;


        if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.PlayerForOnScreen == true)
        {
            // Move applies the vector read on the previous frame, because the stick is sampled
            // after this call.
            playerForCharacterController.Move(playerForVector * Time.deltaTime);
            playerForVector.x = Input.GetAxis("LeftJoystickP4X") * playerForMovement;
            playerForVector.y = Input.GetAxis("LeftJoystickP4Y") * playerForMovement;
            // ScoreCount.PlayerForMovement holds the truncated sum of both axes. Stick (0.3, 0.2)
            // gives 5, while (0.5, -0.5) gives 0 and counts as idle in playerForControl. Small or
            // mixed inputs can also give 0 or negative values.
            ScoreCount.PlayerForMovement = (int)(Input.GetAxis("LeftJoystickP4X") * playerForMovement + Input.GetAxis("LeftJoystickP4Y") * playerForMovement);

            // Clamping only happens in this on-screen branch, so the off-screen parking spot at x
            // = -20 is left alone.
            Vector3 boundLimits = transform.position;
            boundLimits.x = Mathf.Clamp(boundLimits.x, negXLimit, posXLimit);
            boundLimits.y = Mathf.Clamp(boundLimits.y, -0.5f, 2.75f);
            boundLimits.z = Mathf.Clamp(boundLimits.z, 0.9f, 1.1f);
            transform.position = boundLimits;
        }

        revivalTimer -= Time.deltaTime;
        returnTimer -= Time.deltaTime;
        // Fires only while lives remain. It restarts both timers and sets PlayerForOnScreen to
        // false, which stops this branch from firing again on later frames.
        if (ScoreCount.PlayerForHealth <= 0 && ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives > 0)
        {
            revivalTimer = 1.5f;
            returnTimer = 5;
            ScoreCount.PlayerForOnScreen = false;
            statsReset = false;
            GameObject clone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerForX, playerForY, playerForZ), Quaternion.identity) as GameObject;
            ExplosionParticles();
            transform.position = new Vector3(-20, 1, 1);
        }
        if (ScoreCount.PlayerForHealth <= 0 && ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives == 1)
        {
            ScoreCount.PlayerForLives = 0;
            if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false && ScoreCount.debugPlayerOneActive == false)
            {
                returnTimer = 5;
            }
        }

        // About 1.5 s after death, this spends a life, restores health and energy, clears every
        // weapon and shield, keeps only weapon 0, resets the flip value and moves the ship to its
        // start point. With one life left, lives drop to 0 here and the check at the end of Update
        // destroys the object in the same frame, so the ship never returns.
        if (revivalTimer <= 0 && !ScoreCount.PlayerForOnScreen && returnTimer > 0 && ScoreCount.PlayerForLives > 0 && statsReset == false)
        {
            ScoreCount.PlayerForHealth = 100;
            ScoreCount.PlayerForEnergy = 100;
            ScoreCount.PlayerForLives--;
            for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
            {
                ScoreCount.PlayerForWeaponBool[i] = false;
                ScoreCount.PlayerForWeaponCount[i] = 0;
            }
            for (int i = 0; i < ScoreCount.PlayerForShieldBool.Length; i++)
            {
                ScoreCount.PlayerForShieldBool[i] = false;
                ScoreCount.PlayerForShieldCount[i] = 0;
            }
            ScoreCount.PlayerForWeaponBool[0] = true;
            ScoreCount.PlayerForFlipRotation = 1;

            statsReset = true;
            transform.position = new Vector3(-3, 1, 1);

            ScoreCount.colonyUCACometTimer = 0;
            ScoreCount.colonyUCASolarFlareTimer = 0;
            ScoreCount.colonyUCALifeTimer = 0;
        }

        // About 5 s after death, the ship comes back on screen at the start point.
        if (returnTimer <= 0 && !ScoreCount.PlayerForOnScreen && ScoreCount.PlayerForLives > 0)
        {
            ScoreCount.PlayerForOnScreen = true;
            transform.position = new Vector3(-3, 1, 1);
            revivalTimer = 5f;
            returnTimer = 5;
        }

        // Runs last in Update, after any life was spent in this frame.
        if (ScoreCount.colonyModePlayerForActive == false || ScoreCount.PlayerForLives <= 0)
        {
            Destroy(gameObject);
        }
    }

    void MoveplayerFor()
    {
        if (playerForX > -3.1f)
        {
            playerForVector.x = Input.GetAxis("LeftJoystickP4X") * playerForMovement;
        }
        if (playerForX < -3.1f)
        {
            playerForShip.transform.position = new Vector3(-2.95f, playerForY, playerForZ);
            print(playerForX);
        }
    }

    /// <summary>
    /// Spawns debugParticles × 5 particles at the last ship position. Each one is one of four
    /// colours, because Random.Range(0, 4) returns 0–3. For example, debugParticles = 2 gives 10
    /// particles.
    /// </summary>
    void ExplosionParticles()
    {
        for (int i = 0; i < ScoreCount.debugParticles; i++)
        {
            for (int j = 0; j < 5; j++)
            {
                int rand = Random.Range(0, 4);
                if (rand == 0)
                {
                    GameObject clone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerForX, playerForY, playerForZ), Quaternion.identity) as GameObject;
                }
                if (rand == 1)
                {
                    GameObject clone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGrey_1"), new Vector3(playerForX, playerForY, playerForZ), Quaternion.identity) as GameObject;
                }
                if (rand == 2)
                {
                    GameObject clone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerForX, playerForY, playerForZ), Quaternion.identity) as GameObject;
                }
                if (rand == 3)
                {
                    GameObject clone = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerForX, playerForY, playerForZ), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
