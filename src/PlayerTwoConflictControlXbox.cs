/*
 * Drives player two's ship in conflict mode from the left stick of an Xbox pad and handles its
 * death, revival and return to play. Every frame the ship's position is copied into this class's
 * static fields and into row 1 of conflictModeCount.cyloPlayerPos. When state cyloPlayerCount[1,
 * 1] is 3 the stick moves the ship inside clamped bounds; otherwise the ship glides toward its
 * home cylo's coordinates in cyloStats. The death, elimination, revival and return blocks run in
 * that order in Update and pass control through ScoreCount.PlayerTwoOnScreen, PlayerTwoLives,
 * statsReset and the two timers.
 */
using UnityEngine;

public class PlayerTwoConflictControlXbox : MonoBehaviour {
    /// <summary>
    /// Velocity kept between frames: Move uses the value read on the previous frame, then new stick
    /// input overwrites it.
    /// </summary>
    Vector3 playerTwoVector;
    private CharacterController characterController;
    /// <summary>
    /// Mirror of the ship's position for other classes; the glide branch also uses these as its
    /// working position.
    /// </summary>
    public static float playerTwoConflictX;
    public static float playerTwoConflictY;
    public static float playerTwoConflictZ;
    /// <summary>
    /// Units per second at full stick deflection.
    /// </summary>
    private float playerTwoMovement = 10.0f;
    /// <summary>
    /// Set once a death's revival has refilled the stats, so that block runs once per death.
    /// </summary>
    private bool statsReset;
    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;
    /// <summary>
    /// Both timers count down every frame and are reset to their starting values on death and on
    /// return.
    /// </summary>
    private float revivalTimer = 1.5f;
    private float returnTimer = 5.0f;
    /// <summary>
    /// Zero-based index into cyloStats and cyloPlayersOut, taken from cyloPlayerCount[1, 0] - 1; -1
    /// means no home cylo and guards every index.
    /// </summary>
    private int homeCylo;
    private float homeCyloHealth;

	void Start () {
        characterController = GetComponent<CharacterController>();

        playerTwoConflictX = transform.position.x;
        playerTwoConflictY = transform.position.y;
        playerTwoConflictZ = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        homeCylo = conflictModeCount.cyloPlayerCount[1, 0] - 1;
        if (homeCylo != -1) {
            homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
        }
	}

    void Update() {
        // Destroy takes effect at the end of the frame, so the rest of Update still runs this
        // time.
        if (conflictModeCount.cyloPlayerCount[1, 0] == 0 && conflictModeCount.conflictModeBegin) {
            Destroy(this.gameObject);
        }

        homeCylo = conflictModeCount.cyloPlayerCount[1, 0] - 1;

        playerTwoConflictX = transform.position.x;
        playerTwoConflictY = transform.position.y;
        playerTwoConflictZ = transform.position.z;

        conflictModeCount.cyloPlayerPos[1, 0] = transform.position.x;
        conflictModeCount.cyloPlayerPos[1, 1] = transform.position.y;
        conflictModeCount.cyloPlayerPos[1, 2] = transform.position.z;

        if (homeCylo != -1) {
            homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
        }

        windowW = Screen.width;
        windowH = Screen.height;

        // Horizontal bounds scale with aspect ratio: at 1920x1080, 1.778 / 0.5805 ≈ 3.06, giving
        // limits of about ±3.46.
        negXLimit = (windowW / windowH) / -0.5805f - 0.4f;
        posXLimit = (windowW / windowH) / 0.5805f + 0.4f;

        if (conflictModeCount.cyloPlayerCount[1, 1] == 3 && this.name == "PlayerTwoConflictShip" && ScoreCount.PlayerTwoOnScreen) {
            characterController.Move(playerTwoVector * Time.deltaTime);
            playerTwoVector.x = Input.GetAxis("LeftJoystickP2X") * playerTwoMovement;
            playerTwoVector.y = Input.GetAxis("LeftJoystickP2Y") * playerTwoMovement;

            Vector3 pos = transform.position;
            // Clamping after Move keeps the ship inside the bounds even if the controller pushed
            // it past them.
            pos.x = Mathf.Clamp(pos.x, negXLimit, posXLimit);
            pos.y = Mathf.Clamp(pos.y, -0.5f, 2.75f);
            pos.z = Mathf.Clamp(pos.z, 0.9f, 1.1f);
            transform.position = pos;
        }

        if (conflictModeCount.cyloPlayerCount[1, 1] != 3 && this.name == "PlayerTwoConflictShip" && homeCylo != -1) {

            if (playerTwoConflictX != conflictModeCount.cyloStats[homeCylo, 1] || playerTwoConflictY != conflictModeCount.cyloStats[homeCylo, 2] || playerTwoConflictZ != conflictModeCount.cyloStats[homeCylo, 3]) {
                // Each axis moves at most 5 units per second, about 0.083 per frame at 60 fps,
                // starting from the position copied above.
                playerTwoConflictX = Mathf.MoveTowards(playerTwoConflictX, conflictModeCount.cyloStats[homeCylo, 1], 5.0f * Time.deltaTime);
                playerTwoConflictY = Mathf.MoveTowards(playerTwoConflictY, conflictModeCount.cyloStats[homeCylo, 2], 5.0f * Time.deltaTime);
                playerTwoConflictZ = Mathf.MoveTowards(playerTwoConflictZ, conflictModeCount.cyloStats[homeCylo, 3], 5.0f * Time.deltaTime);
                transform.position = new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ);
            }

            transform.position = new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ);
        }

            // These run unconditionally, so both timers can go well below zero while the ship is
            // in play.
            revivalTimer -= Time.deltaTime;
            returnTimer -= Time.deltaTime;

        // Needs PlayerTwoOnScreen, which is cleared here, so one death triggers this only once.
        if (conflictModeCount.cyloPlayerHealth[1] <= 0.0f && ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0) {
            revivalTimer = 1.5f;
            returnTimer = 5.0f;
            ScoreCount.PlayerTwoOnScreen = false;
            statsReset = false;
            GameObject largeExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ), Quaternion.identity) as GameObject;
            ExplosionParticles();
            // Parks the ship off screen until it returns.
            transform.position = new Vector3(-20.0f, 1.0f, 1.0f);
        }

        // This runs after the block above in the same frame, once that block has set
        // PlayerTwoOnScreen to false.
        if (conflictModeCount.cyloPlayerHealth[1] <= 0.0f && !ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives == 1 && homeCylo != -1) {
            ScoreCount.PlayerTwoLives = 0;
            // Clears this player's slot in the home cylo, chosen by cyloPlayerCount[1, 3] - 1.
            conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[1, 3] - 1] = 0;

            if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive) {
                returnTimer = 5.0f;
            }
        } 
        // After 1.5 s, a dead home cylo eliminates the player instead of reviving them; with lives
        // at 0 the revival and return blocks below do not run.
        if (revivalTimer <= 0.0f && !ScoreCount.PlayerTwoOnScreen && returnTimer > 0.0f && ScoreCount.PlayerTwoLives > 0 && homeCyloHealth <= 0.0f && homeCylo != -1) {
            ScoreCount.PlayerTwoLives = 0;
            conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[1, 3] - 1] = 0;

            if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive) {
                returnTimer = 5.0f;
            }
        }

        // Revival runs between 1.5 s and 5 s after death, since it needs revivalTimer spent but
        // returnTimer still positive; it costs one life, for example 3 becomes 2.
        if (revivalTimer <= 0.0f && !ScoreCount.PlayerTwoOnScreen && returnTimer > 0.0f && ScoreCount.PlayerTwoLives > 0 && homeCyloHealth > 0.0f && !statsReset) {
            conflictModeCount.cyloPlayerHealth[1] = 100.0f;
            ScoreCount.PlayerTwoEnergy = 100.0f;
            ScoreCount.PlayerTwoLives--;
            for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++) {
                ScoreCount.PlayerTwoWeaponBool[i] = false;
                ScoreCount.PlayerTwoWeaponCount[i] = 0;
            }
            for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i++) {
                ScoreCount.PlayerTwoShieldBool[i] = false;
                ScoreCount.PlayerTwoShieldCount[i] = 0;
            }
            // Only weapon 0 stays enabled after the reset.
            ScoreCount.PlayerTwoWeaponBool[0] = true;
            ScoreCount.PlayerTwoFlipRotation = 1;
            statsReset = true;

            // State 1 is not 3, so the glide branch moves the parked ship from x = -20 toward its
            // home cylo.
            conflictModeCount.cyloPlayerCount[1, 1] = 1;

            ScoreCount.colonyUCACometTimer = 0.0f;
            ScoreCount.colonyUCASolarFlareTimer = 0.0f;
            ScoreCount.colonyUCALifeTimer = 0.0f;
        }
            
        // At 5 s the ship is back on screen; the timers start again at 5 s.
        if (returnTimer <= 0.0f && !ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0 && homeCyloHealth > 0.0f) {
            ScoreCount.PlayerTwoOnScreen = true;
            conflictModeCount.cyloPlayerCount[1, 1] = 1;
            revivalTimer = 5.0f;
            returnTimer = 5.0f;
        }
    }

    void ExplosionParticles() {
        // Spawns debugParticles × 5 particles, for example 10 when debugParticles is 2, and none
        // when it is zero or less.
        for (int i = 0; i < ScoreCount.debugParticles; i++) {
            for (int j = 0; j < 5; j++) {
                // The integer overload excludes the upper bound, so this picks one of the four
                // colours 0 to 3.
                int particleChoice = Random.Range(0, 4);

                if (particleChoice == 0) {
                    GameObject green = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ), Quaternion.identity) as GameObject;
                }
                if (particleChoice == 1) {
                    GameObject orange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ), Quaternion.identity) as GameObject;
                }
                if (particleChoice == 2) {
                    GameObject cyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ), Quaternion.identity) as GameObject;
                }
                if (particleChoice == 3) {
                    GameObject yellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerTwoConflictX, playerTwoConflictY, playerTwoConflictZ), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
