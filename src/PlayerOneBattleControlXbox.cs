/*
 * Moves player one's ship from the left joystick through a CharacterController and keeps it inside
 * a box whose horizontal edges follow the window's aspect ratio. Each frame it publishes the
 * position to static fields here and in BattleModeCount. When health reaches zero it spawns an
 * explosion and particles and parks the ship off screen. Two countdowns then drive the respawn:
 * the first resets health, energy, weapons and shields and spends a life, and the second brings
 * the ship back on screen. The object destroys itself once player one is inactive or out of lives.
 */
using UnityEngine;

public class PlayerOneBattleControlXbox : MonoBehaviour
{

    //Movement
    
    Vector3 playerOneVector;
    CharacterController characterController;
    private float playerOneMovement = 10;

    //turret objects
    public static float playerOneBattleX;
    /// <summary>
    /// Cached at the start of each Update, before moving, and used as the spawn point for the death
    /// explosion and particles.
    /// </summary>
    public static float playerOneBattleY;
    public static float playerOneBattleZ;

    //player revivla timer
    float revivalTimer = 1.5f;
    
    //return timer
    float returnTimer = 5f;

    //stat reset flag
    bool statsReset = false;


    //limits
    float posXLimit;
    /// <summary>
    /// Recomputed every frame from the current window size, so resizing the window moves the
    /// horizontal limits.
    /// </summary>
    float negXLimit;
    

    //screen height and width measurements
    float windowH;
    float windowW;

    //structure collider

    Collider colliderTest;
    

    // Use this for initialization
    void Start()
    {
        characterController = GetComponent<CharacterController>();
        playerOneBattleX = transform.position.x;
        playerOneBattleY = transform.position.y;
        playerOneBattleZ = transform.position.z;
        windowW = Screen.width;
        windowH = Screen.height;

        Transform[] t = GetComponentsInChildren<Transform>();
    }

    // Update is called once per frame
    void Update()

    {
        //get data ingame
        playerOneBattleX = transform.position.x;
        playerOneBattleY = transform.position.y;
        playerOneBattleZ = transform.position.z;

        BattleModeCount.playerOneBattleXpos = transform.position.x;
        BattleModeCount.playerOneBattleYpos = transform.position.y;
        BattleModeCount.playerOneBattleZpos = transform.position.z;


        //////////////Boundaries////////////////

        windowW = Screen.width;
        windowH = Screen.height;
        

        // The limit scales with aspect ratio: at 1920 by 1080 the ratio is about 1.778, divided by
        // 0.5805 that gives about 3.06, so the ship stays between about -3.46 and 3.46.
        negXLimit = windowW / windowH / -0.5805f - 0.4f;
        posXLimit = windowW / windowH / 0.5805f + 0.4f;

        //////////////Movement///////////////////

        if (ScoreCount.debugControls == false && ScoreCount.debugPause == false && ScoreCount.battleModeEnded == false
            && ScoreCount.PlayerOneOnScreen == true)
        {
            // Move uses the vector read on the previous frame; the joystick is sampled after it,
            // so input takes effect one frame later.
            characterController.Move(playerOneVector * Time.deltaTime);

            playerOneVector.x = Input.GetAxis("LeftJoystickX") * playerOneMovement;
            playerOneVector.y = Input.GetAxis("LeftJoystickY") * playerOneMovement;

            // The clamp is applied to the transform right after the move; it pins y to -0.5 to
            // 2.75 and z to 0.9 to 1.1.
            Vector3 playerOnePos1 = transform.position;
            playerOnePos1.x = Mathf.Clamp(playerOnePos1.x, negXLimit, posXLimit);
            playerOnePos1.y = Mathf.Clamp(playerOnePos1.y, -0.5f, 2.75f);
            playerOnePos1.z = Mathf.Clamp(playerOnePos1.z, 0.9f, 1.1f);
            transform.position = playerOnePos1;
        }

        //playerObject death and restart
        revivalTimer -= Time.deltaTime;
        returnTimer -= Time.deltaTime;

        // Death needs a life left. The explosion uses the position cached at the top of this
        // frame, and the ship waits at x -20 until it respawns.
        if (ScoreCount.PlayerOneHealth <= 0f && ScoreCount.PlayerOneOnScreen == true && ScoreCount.PlayerOneLives > 0)
        {
            revivalTimer = 1.5f;
            returnTimer = 5f;
            ScoreCount.PlayerOneOnScreen = false;
            statsReset = false;
            GameObject spawnDeploymentSpawnOne = Instantiate(Resources.Load
                               ("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerOneBattleX, playerOneBattleY, playerOneBattleZ), Quaternion.identity) as GameObject;
            ExplosionParticles();
            transform.position = new Vector3(-20f, 1f, 1f);
        }

        if (ScoreCount.PlayerOneHealth <= 0f && ScoreCount.PlayerOneOnScreen == true 
            && ScoreCount.PlayerOneLives == 1)
        {
            ScoreCount.PlayerOneLives = 0;
            if (ScoreCount.debugPlayerTwoActive == false && ScoreCount.debugPlayerThrActive == false && ScoreCount.debugPlayerForActive == false)
            {
                returnTimer = 5f;
            }
            
        }

        // About 1.5 seconds after death, while still off screen, statsReset makes this reset run
        // only once. It spends a life, restores health and energy to 100, clears every weapon and
        // shield slot and re-enables weapon 0. Each loop indexes the count array by the length of
        // the bool array, so each count array must be at least as long.
        if (revivalTimer <= 0 && ScoreCount.PlayerOneOnScreen == false 
            && returnTimer >0 && ScoreCount.PlayerOneLives > 0 && statsReset == false)
        {
            ScoreCount.PlayerOneHealth = 100f;
            ScoreCount.PlayerOneEnergy = 100f;
            ScoreCount.PlayerOneLives -= 1;
            BattleModeCount.playerOneBattleDeaths += 1;
            for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
            {
                ScoreCount.PlayerOneWeaponBool[i] = false;
                ScoreCount.PlayerOneWeaponCount[i] = 0;
            }

            for (int i2 = 0; i2 < ScoreCount.PlayerOneShieldBool.Length; i2++)
            {
                ScoreCount.PlayerOneShieldBool[i2] = false;
                ScoreCount.PlayerOneShieldCount[i2] = 0;
            }

            ScoreCount.PlayerOneWeaponBool[0] = true;
            ScoreCount.PlayerOneFlipRotation = 1;
            statsReset = true;
            transform.position = new Vector3(-3f, 1f, 1f);
            ScoreCount.colonyUCACometTimer = 0f;
            ScoreCount.colonyUCASolarFlareTimer = 0f;
            ScoreCount.colonyUCALifeTimer = 0f;
        }

        // Five seconds after death the ship returns at (-3, 1, 1). If the reset above spent the
        // last life, this is skipped, and the check below destroys the object that frame: a ship
        // with 1 life dies, and 1.5 seconds later lives reach 0.
        if (returnTimer <= 0 && ScoreCount.PlayerOneOnScreen == false
            && ScoreCount.PlayerOneLives > 0)
        {
            ScoreCount.PlayerOneOnScreen = true;
            transform.position = new Vector3(-3f, 1f, 1f);
            revivalTimer = 5f;
            returnTimer = 5f;
        }

        if (ScoreCount.colonyModePlayerOneActive == false ||
            ScoreCount.PlayerOneLives <= 0)
        {
            Destroy(gameObject);
        }

    }

    void ExplosionParticles()
    {
        // Spawns five particles for each unit of ScoreCount.debugParticles, each a random one of
        // four colour prefabs. Random.Range with int bounds excludes 4, so the values are 0 to 3;
        // zero or a negative setting spawns none.
        for (int i = 0; i < ScoreCount.debugParticles; i += 1)
        {
            for (var i2 = 0; i2 < 5; i2 += 1)
            {
                int randomColourExplosion = Random.Range(0, 4);

                if (randomColourExplosion == 0)
                {
                    GameObject spawnDeploymentSpawnOne = Instantiate(Resources.Load
                                   ("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerOneBattleX, playerOneBattleY, playerOneBattleZ), Quaternion.identity) as GameObject;
                }
                if (randomColourExplosion == 1)
                {
                    GameObject spawnDeploymentSpawnTwo = Instantiate(Resources.Load
                                   ("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(playerOneBattleX, playerOneBattleY, playerOneBattleZ), Quaternion.identity) as GameObject;
                }

                if (randomColourExplosion == 2)
                {
                    GameObject spawnDeploymentSpawnThree = Instantiate(Resources.Load
                                   ("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerOneBattleX, playerOneBattleY, playerOneBattleZ), Quaternion.identity) as GameObject;
                }

                if (randomColourExplosion == 3)
                {
                    GameObject spawnDeploymentSpawnFour = Instantiate(Resources.Load
                                   ("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerOneBattleX, playerOneBattleY, playerOneBattleZ), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
