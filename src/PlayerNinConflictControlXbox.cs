/*
 * Drives the ship for player slot 8 in the shared conflictModeCount tables, read from the "P9"
 * joystick axes. Each frame it publishes the ship's position to static fields and to
 * cyloPlayerPos. While cyloPlayerCount[8,1] is 3 and the ship is on screen, it flies under
 * joystick control inside screen-scaled bounds; in any other state it glides toward its home
 * cylo's coordinates. On death the ship is parked off screen, then revivalTimer and returnTimer
 * stage the stat refill and the return to play, or drop the player when lives or the home cylo are
 * gone.
 */
using UnityEngine;

public class PlayerNinConflictControlXbox : MonoBehaviour
{
    /// <summary>
    /// Velocity in units per second: each joystick axis value multiplied by playerNinMovement.
    /// </summary>
    private Vector3 playerNinVector;
    private CharacterController characterController;

    /// <summary>
    /// Static copy of the ship's position, refreshed every Update; outside joystick control it also
    /// holds the MoveTowards progress toward the home cylo.
    /// </summary>
    public static float playerNinConflictX;
    public static float playerNinConflictY;
    public static float playerNinConflictZ;

    /// <summary>
    /// Set once the revival block has refilled stats, so that block runs only once per death;
    /// cleared again when the ship dies.
    /// </summary>
    private bool statsReset;

    /// <summary>
    /// Horizontal clamp bounds, recomputed every frame from the screen aspect ratio.
    /// </summary>
    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;
    /// <summary>
    /// Row of the home cylo in cyloStats, taken as cyloPlayerCount[8,0] minus one; -1 means there
    /// is none, and every cyloStats lookup is skipped in that case.
    /// </summary>
    private int homeCylo;
    private float homeCyloHealth;
    float playerNinMovement = 10.0f;
    /// <summary>
    /// Seconds after death before stats are refilled; returnTimer is the seconds before the ship
    /// re-enters play.
    /// </summary>
    float revivalTimer = 1.5f;
	float returnTimer = 5.0f;

    // Use this for initialization
    void Start()
    {

        characterController = GetComponent<CharacterController>();

        playerNinConflictX = transform.position.x;
        playerNinConflictY = transform.position.y;
        playerNinConflictZ = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        homeCylo = conflictModeCount.cyloPlayerCount[8, 0] - 1;
        if (homeCylo != -1)
        {
            homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
        }
    }

    void Update()
    {

        // With no home cylo once the mode has begun, the object is removed; Destroy takes effect
        // after this frame, so the rest of Update still runs once.
        if (conflictModeCount.cyloPlayerCount[8, 0] == 0 && conflictModeCount.conflictModeBegin == true)
        {
            Destroy(gameObject);
        }

        homeCylo = conflictModeCount.cyloPlayerCount[8, 0] - 1;

        playerNinConflictX = transform.position.x;
        playerNinConflictY = transform.position.y;
        playerNinConflictZ = transform.position.z;

        // Writes the position into the shared slot-8 row so other scripts can read it.
        conflictModeCount.cyloPlayerPos[8, 0] = transform.position.x;
        conflictModeCount.cyloPlayerPos[8, 1] = transform.position.y;
        conflictModeCount.cyloPlayerPos[8, 2] = transform.position.z;

        if (homeCylo != -1)
        {
            homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
        }

        windowW = Screen.width;
        windowH = Screen.height;
        // Example: a 1920x1080 screen gives 1.778 / 0.5805 ≈ 3.06, so x is clamped to about
        // -3.46..3.46; wider screens widen the range.
        negXLimit = (windowW / windowH / -0.5805f) - 0.4f;
        posXLimit = (windowW / windowH / 0.5805f) + 0.4f;

        if (conflictModeCount.cyloPlayerCount[8, 1] == 3 && name == "PlayerNinConflictShip" && ScoreCount.PlayerNinOnScreen == true)
        {

            // Move uses the vector read in the previous frame, so input takes effect one frame
            // late; the clamp below then overrides any step past the bounds.
            characterController.Move(playerNinVector * Time.deltaTime);

            playerNinVector.x = Input.GetAxis("LeftJoystickP9X") * playerNinMovement;
            playerNinVector.y = Input.GetAxis("LeftJoystickP9Y") * playerNinMovement;

            Vector3 temp = transform.position;

            temp.x = Mathf.Clamp(temp.x, negXLimit, posXLimit);
            temp.y = Mathf.Clamp(temp.y, -0.5f, 2.75f);
            temp.z = Mathf.Clamp(temp.z, 0.9f, 1.1f);

            transform.position = temp;
        }

        if (conflictModeCount.cyloPlayerCount[8, 1] != 3 && name == "PlayerNinConflictShip")
        {
            if (homeCylo != -1)
            {
                // Each axis moves at up to 5 units per second and MoveTowards never overshoots, so
                // starting from x = -20 the ship needs about four seconds to reach a home at x =
                // 0.
                if (playerNinConflictX != conflictModeCount.cyloStats[homeCylo, 1]
                    || playerNinConflictY != conflictModeCount.cyloStats[homeCylo, 2]
                    || playerNinConflictZ != conflictModeCount.cyloStats[homeCylo, 3])
                {
                    playerNinConflictX = Mathf.MoveTowards(playerNinConflictX, conflictModeCount.cyloStats[homeCylo, 1], 5.0f * Time.deltaTime);
                    playerNinConflictY = Mathf.MoveTowards(playerNinConflictY, conflictModeCount.cyloStats[homeCylo, 2], 5.0f * Time.deltaTime);
                    playerNinConflictZ = Mathf.MoveTowards(playerNinConflictZ, conflictModeCount.cyloStats[homeCylo, 3], 5.0f * Time.deltaTime);

                    transform.position = new Vector3(playerNinConflictX, playerNinConflictY, playerNinConflictZ);
                }

                // Also pins the ship to the stored coordinates once it has arrived.
                transform.position = new Vector3(playerNinConflictX, playerNinConflictY, playerNinConflictZ);
            }

        }

        // Used for death and respawn time beyond screen
        revivalTimer -= Time.deltaTime;
        // Both timers keep running down while the ship is alive; each branch below resets them
        // before relying on them.
        returnTimer -= Time.deltaTime;

        if (conflictModeCount.cyloPlayerHealth[8] <= 0.0f && ScoreCount.PlayerNinOnScreen == true
            && ScoreCount.PlayerNinLives > 0)
        {
            // Death restarts both clocks: revival after 1.5 s, return after 5 s.
            revivalTimer = 1.5f;
            returnTimer = 5.0f;
            ScoreCount.PlayerNinOnScreen = false;

            statsReset = false;

            GameObject largeExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerNinConflictX,
                                                                                                                                playerNinConflictY,
                                                                                                                                playerNinConflictZ), Quaternion.identity) as GameObject;

            ExplosionParticles();

            // Parks the ship off screen; the explosion used the coordinates stored earlier in this
            // frame.
            transform.position = new Vector3(-20.0f, 1, 1);
        }

        // Runs in the same frame as the death branch above, which has already cleared
        // PlayerNinOnScreen. A player dying on their last life therefore drops straight to zero
        // lives and is never revived. With more lives, the count only drops at revival, for
        // example 3 to 2 to 1.
        if (conflictModeCount.cyloPlayerHealth[8] <= 0.0f && ScoreCount.PlayerNinOnScreen == false
            && ScoreCount.PlayerNinLives == 1 && homeCylo != -1)
        {
            ScoreCount.PlayerNinLives = 0;
            // Clears this player's entry in the home cylo's cyloPlayersOut row, at the column
            // given by cyloPlayerCount[8,3] minus one.
            conflictModeCount.cyloPlayersOut[homeCylo, (conflictModeCount.cyloPlayerCount[8, 3] - 1)] = 0;

            if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false
                && ScoreCount.debugPlayerForActive == false)
            {
                // returnTimer restarts only when none of the three debug players is active.
                returnTimer = 5.0f;
            }
        }

        // After the revival delay, a destroyed home cylo ends the player instead of reviving them;
        // this branch and the next are exclusive on homeCyloHealth.
        if (revivalTimer <= 0.0f && ScoreCount.PlayerNinOnScreen == false && returnTimer > 0.0f
            && ScoreCount.PlayerNinLives > 0 && homeCyloHealth <= 0.0f && homeCylo != -1)
        {
            ScoreCount.PlayerNinLives = 0;
            conflictModeCount.cyloPlayersOut[homeCylo, (conflictModeCount.cyloPlayerCount[8, 3] - 1)] = 0;

            if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false
                && ScoreCount.debugPlayerForActive == false)
            {
                returnTimer = 5.0f;
            }
        }

        if (revivalTimer <= 0.0f && ScoreCount.PlayerNinOnScreen == false && returnTimer > 0.0f
            && ScoreCount.PlayerNinLives > 0 && homeCyloHealth > 0.0f && statsReset == false)
        {
            // Runs 1.5 s after death, and only once per death because of statsReset.
            conflictModeCount.cyloPlayerHealth[8] = 100.0f;
            ScoreCount.PlayerNinEnergy = 100.0f;

            ScoreCount.PlayerNinLives--;

            // Indexes the count arrays with the bool arrays' lengths, so each count array must be
            // at least as long as its bool array.
            for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
            {
                ScoreCount.PlayerNinWeaponBool[i] = false;
                ScoreCount.PlayerNinWeaponCount[i] = 0;
            }

            for (int i = 0; i < ScoreCount.PlayerNinShieldBool.Length; i++)
            {
                ScoreCount.PlayerNinShieldBool[i] = false;
                ScoreCount.PlayerNinShieldCount[i] = 0;
            }

            // Only weapon 0 stays enabled after the reset.
            ScoreCount.PlayerNinWeaponBool[0] = true;

            ScoreCount.PlayerNinFlipRotation = 1;

            statsReset = true;

            // State 1 is not 3, so from here the ship glides toward its home cylo while still off
            // screen.
            conflictModeCount.cyloPlayerCount[8, 1] = 1;

            ScoreCount.colonyUCACometTimer = 0.0f;
            ScoreCount.colonyUCASolarFlareTimer = 0.0f;
            ScoreCount.colonyUCALifeTimer = 0.0f;
        }

        // Fires 5 s after death, 3.5 s after revival; joystick control still needs
        // cyloPlayerCount[8,1] to equal 3.
        if (returnTimer <= 0.0f && ScoreCount.PlayerNinOnScreen == false && ScoreCount.PlayerNinLives > 0 && homeCyloHealth > 0.0f)
        {
            ScoreCount.PlayerNinOnScreen = true;
            conflictModeCount.cyloPlayerCount[8, 1] = 1;
            revivalTimer = 5.0f;
            returnTimer = 5.0f;
        }
    }

    /// <summary>
    /// Spawns debugParticles times five particles at the stored position, each one of four colours
    /// chosen at random, since integer Random.Range excludes its upper bound; for example,
    /// debugParticles of 2 gives 10 particles, and zero or less gives none.
    /// </summary>
    void ExplosionParticles()
    {
        for (int i = 0; i < ScoreCount.debugParticles; i++)
        {

            for (int j = 0; j < 5; j++)
            {

                int rngParticle = Random.Range(0, 4);
                if (rngParticle == 0)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),
                        new Vector3(playerNinConflictX, playerNinConflictY, playerNinConflictZ),
                        Quaternion.identity) as GameObject;
                }

                if (rngParticle == 1)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),
                        new Vector3(playerNinConflictX, playerNinConflictY, playerNinConflictZ),
                        Quaternion.identity) as GameObject;
                }

                if (rngParticle == 2)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),
                        new Vector3(playerNinConflictX, playerNinConflictY, playerNinConflictZ),
                        Quaternion.identity) as GameObject;
                }

                if (rngParticle == 3)
                {
                    GameObject explosionParticle = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),
                        new Vector3(playerNinConflictX, playerNinConflictY, playerNinConflictZ),
                        Quaternion.identity) as GameObject;
                }

            }
        }

    }
}
