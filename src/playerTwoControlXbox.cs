/*
 * Moves player two's ship from the left stick through a CharacterController and clamps it to
 * bounds that scale with the screen's aspect ratio. It publishes the position and a movement value
 * to ScoreCount. When health reaches zero with lives left, it spawns an explosion and particles
 * and parks the ship off to the side. After 1.5 seconds it resets stats and takes a life, and
 * after 5 seconds it returns the ship to the screen. The object destroys itself when colony-mode
 * player two is inactive or no lives remain.
 */
using UnityEngine;

public class playerTwoControlXbox : MonoBehaviour {

    public GameObject playerTwoShip;

    Vector3 playerTwoVector;

    CharacterController playerTwoCharacterController;

    public float playerTwoX;
    public float playerTwoY;
    public float playerTwoZ;

    /// <summary>
    /// Full stick tilt gives 10 units per second on each axis.
    /// </summary>
    float playerTwoMovement = 10;

    /// <summary>
    /// revivalTimer delays the stat reset after a death, and returnTimer delays the return to the
    /// screen. statsReset makes the reset run once per death.
    /// </summary>
    float revivalTimer = 1.5f;
    float returnTimer = 5;
    bool statsReset;

    float posXLimit;
    float negXLimit;
    float windowH;
    float windowW;

    // Use this for initialization
    void Start() {

        playerTwoCharacterController = GetComponent<CharacterController>();

        playerTwoX = transform.position.x;

        windowW = Screen.width;
        windowH = Screen.height;
    }

    // Update is called once per frame
    void Update() {
        playerTwoX = transform.position.x;
        playerTwoY = transform.position.y;
        playerTwoZ = transform.position.z;

        ScoreCount.PlayerTwoXpos = transform.position.x;
        ScoreCount.PlayerTwoYpos = transform.position.y;
        ScoreCount.PlayerTwoZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        // X bounds follow the aspect ratio. At 16:9, 1.778 / 0.5805 ≈ 3.06, plus 0.4 gives a range
        // of about −3.46 to 3.46.
        negXLimit = ((windowW / windowH) / -0.5805f - .4f);
        posXLimit = ((windowW / windowH) / 0.5805f + .4f);

        if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerTwoOnScreen) {

            // Moves with the vector set on the previous frame, since the stick is read only after
            // this call.
            playerTwoCharacterController.Move(playerTwoVector * Time.deltaTime);

            playerTwoVector.x = Input.GetAxis("LeftJoystickP2X") * playerTwoMovement;
            playerTwoVector.y = Input.GetAxis("LeftJoystickP2Y") * playerTwoMovement;

            // Truncated sum of both scaled axes. X 0.5 with Y 0.3 gives 8, X 0.5 with Y −0.5 gives
            // 0, and X −0.8 gives −8, which playerTwoControl treats as neither idle nor moving.
            ScoreCount.PlayerTwoMovement = (int)((Input.GetAxis("LeftJoystickP2X") * playerTwoMovement) + (Input.GetAxis("LeftJoystickP2Y") * playerTwoMovement));

            Vector3 constrainShip = transform.position;

            constrainShip.x = Mathf.Clamp(constrainShip.x, negXLimit, posXLimit);

            constrainShip.y = Mathf.Clamp(constrainShip.y, -0.5f, 2.75f);
            constrainShip.z = Mathf.Clamp(constrainShip.z, 0.9f, 1.1f);

            transform.position = constrainShip;
        }

        revivalTimer -= Time.deltaTime;
        returnTimer -= Time.deltaTime;

        // Parking the ship at x = −20 works because the clamp above runs only while the ship is on
        // screen.
        if (ScoreCount.PlayerTwoHealth <= 0 && ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0) {

            revivalTimer = 1.5f;
            returnTimer = 5;
            ScoreCount.PlayerTwoOnScreen = false;

            statsReset = false;

            GameObject playerTwoExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
                new Vector3(playerTwoX, playerTwoY, playerTwoZ), Quaternion.identity) as GameObject;

            ExplosionParticles();

            transform.position = new Vector3(-20,1,1);

        }

        if (ScoreCount.PlayerTwoHealth <= 0 && ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives == 1) {
            ScoreCount.PlayerTwoLives = 0;
            if (!ScoreCount.debugPlayerOneActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive) {
                returnTimer = 5;
            }
        }

        // After 1.5 seconds off screen, restores full health and energy, takes a life, clears
        // every weapon and shield slot except weapon 0, and resets rotation and colony timers.
        // Losing the last life here takes lives from 1 to 0, and the check at the end of the same
        // Update then destroys the object.
        if (revivalTimer <= 0 && !ScoreCount.PlayerTwoOnScreen && returnTimer > 0 && ScoreCount.PlayerTwoLives > 0 && !statsReset) {

            ScoreCount.PlayerTwoHealth = 100;
            ScoreCount.PlayerTwoEnergy = 100;

            ScoreCount.PlayerTwoLives -= 1;

            for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++) {
                ScoreCount.PlayerTwoWeaponBool[i] = false;
                ScoreCount.PlayerTwoWeaponCount[i] = 0;
            }

            for (int i = 0; i < ScoreCount.PlayerTwoShieldBool.Length; i++) {
                ScoreCount.PlayerTwoShieldBool[i] = false;
                ScoreCount.PlayerTwoShieldCount[i] = 0;
            }

            ScoreCount.PlayerTwoWeaponBool[0] = true;

            ScoreCount.PlayerTwoFlipRotation = 1;

            statsReset = true;

            transform.position = new Vector3(-3, 1, 1);

            ScoreCount.colonyUCACometTimer = 0;
            ScoreCount.colonyUCASolarFlareTimer = 0;
            ScoreCount.colonyUCALifeTimer = 0;
        }

        // Five seconds after the death, the ship reappears at the start point, and both timers are
        // reloaded to 5.
        if (returnTimer <= 0 && !ScoreCount.PlayerTwoOnScreen && ScoreCount.PlayerTwoLives > 0) {
            ScoreCount.PlayerTwoOnScreen = true;
            transform.position = new Vector3(-3, 1, 1);
            revivalTimer = 5;
            returnTimer = 5;
        }

        if (!ScoreCount.colonyModePlayerTwoActive || ScoreCount.PlayerTwoLives <= 0) {
            Destroy(this.gameObject);
        }
    }



    void MoveplayerTwo() {

        if (playerTwoX > -3.1f) {
            playerTwoVector.x = Input.GetAxis("LeftJoystickP2X") * playerTwoMovement;
        }

        if (playerTwoX < -3.1f) {
            playerTwoShip.transform.position = new Vector3(-2.95f, playerTwoY, playerTwoZ);
            print(playerTwoX);
        }
    }

    /// <summary>
    /// Spawns debugParticles × 5 particles at the ship's last position, so a setting of 4 gives 20.
    /// Random.Range with ints excludes its maximum, so each colour choice is 0–3 and exactly one
    /// prefab is spawned per pass.
    /// </summary>
    void ExplosionParticles() {

        for (int i = 0; i < ScoreCount.debugParticles; i++) {
            for (int j = 0; j < 5; j++) {

                int colourChoice = Random.Range(00, 4);

                if (colourChoice == 0) {
                    GameObject particleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),
                        new Vector3(playerTwoX, playerTwoY, playerTwoZ), Quaternion.identity) as GameObject;
                }
                if (colourChoice == 1) {
                    GameObject particleBlue = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleBlue"),
                        new Vector3(playerTwoX, playerTwoY, playerTwoZ), Quaternion.identity) as GameObject;
                }
                if (colourChoice == 2) {
                    GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),
                        new Vector3(playerTwoX, playerTwoY, playerTwoZ), Quaternion.identity) as GameObject;
                }
                if (colourChoice == 3) {
                    GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),
                        new Vector3(playerTwoX, playerTwoY, playerTwoZ), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
