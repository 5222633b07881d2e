using UnityEngine;

public class PlayerTenConflictControlXbox : MonoBehaviour
{
	//Movement of ship.
    Vector3 playerTenVector;
    //Speed of player ten's ship.
    float playerTenMovement = 10.0f;
    //Kinematic controller for player ten.
    CharacterController characterController;

    //Set new location variables.
    public static float playerTenConflictX;
    public static float playerTenConflictY;
    public static float playerTenConflictZ;

    //Limit variables.
    private bool statsReset;
    private float posXLimit;
    private float negXLimit;
    //Window size.
    private float windowH;
    private float windowW;

    //Timers.
    private float revivalTimer = 1.5f;
    private float returnTimer = 5.0f;

    //Home cyloID.
    private int homeCylo;
    private float homeCyloHealth;

    // Use this for initialization
    void Start()
    {
        characterController = GetComponent<CharacterController>();
        playerTenConflictX = transform.position.x;
        playerTenConflictY = transform.position.y;
        playerTenConflictZ = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;

        // cyloPlayerCount[9, 0] holds a 1-based base number, so 0 means no home base and gives
        // homeCylo = -1, which every later base lookup checks for.
        homeCylo = conflictModeCount.cyloPlayerCount[9, 0] - 1;
        if (homeCylo != -1)
        {
            homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
        }
    }

    // Update is called once per frame
    void Update()
    {
        //If cylo's health runs out, destroy stuff to become multiple players.
        if (conflictModeCount.cyloPlayerCount[9, 0] == 0 && conflictModeCount.conflictModeBegin)
        {
            // Destroy takes effect at the end of the frame, so the rest of this Update still runs
            // once.
            Destroy(gameObject);
        }

        homeCylo = conflictModeCount.cyloPlayerCount[9, 0] - 1;

        //Get new ship values.
        playerTenConflictX = transform.position.x;
        playerTenConflictY = transform.position.y;
        playerTenConflictZ = transform.position.z;

        //Set player ten ship to cyloArray.
        conflictModeCount.cyloPlayerPos[9, 0] = transform.position.x;
        conflictModeCount.cyloPlayerPos[9, 1] = transform.position.y;
        conflictModeCount.cyloPlayerPos[9, 2] = transform.position.z;

        //Check home cyloID health.
        if (homeCylo != -1)
        {
            homeCyloHealth = conflictModeCount.cyloStats[homeCylo, 0];
        }

        //Get window size.
        windowW = Screen.width;
        windowH = Screen.height;
        //Set limit based on view screen.
        negXLimit = windowW / windowH / -0.5805f - 0.4f;
        posXLimit = windowW / windowH / 0.5805f + 0.4f;

        //Check to see if player ten can move.
        if (conflictModeCount.cyloPlayerCount[9, 1] == 3 && name == "PlayerTenConflictShip" && ScoreCount.PlayerTenOnScreen)
        {
            // Move applies the vector read in the previous frame, so input takes effect one frame
            // late.
            characterController.Move(playerTenVector * Time.deltaTime);
            playerTenVector.x = Input.GetAxis("LeftJoystickPXX") * playerTenMovement;
            playerTenVector.y = Input.GetAxis("LeftJoystickPXY") * playerTenMovement;

            Vector3 pos = transform.position;
            // Clamp after moving so the controller can never leave the visible band. Z is held
            // near 1 to keep the ship on its plane.
            pos.x = Mathf.Clamp(pos.x, negXLimit, posXLimit);
            pos.y = Mathf.Clamp(pos.y, -0.5f, 2.75f);
            pos.z = Mathf.Clamp(pos.z, 0.9f, 1.1f);
            transform.position = pos;
        }

        //Bring player ten back to its cylo if player ten's not moving.
        if (conflictModeCount.cyloPlayerCount[9, 1] != 3 && name == "PlayerTenConflictShip" && homeCylo != -1)
        {
            if (playerTenConflictX != conflictModeCount.cyloStats[homeCylo, 1]
                || playerTenConflictY != conflictModeCount.cyloStats[homeCylo, 2]
                || playerTenConflictZ != conflictModeCount.cyloStats[homeCylo, 3])
            {
                // MoveTowards never overshoots and lands exactly on the target at 5 units per
                // second per axis, so the inequality test above turns false once docked.
                playerTenConflictX = Mathf.MoveTowards(playerTenConflictX, conflictModeCount.cyloStats[homeCylo, 1], 5f * Time.deltaTime);
                playerTenConflictY = Mathf.MoveTowards(playerTenConflictY, conflictModeCount.cyloStats[homeCylo, 2], 5f * Time.deltaTime);
                playerTenConflictZ = Mathf.MoveTowards(playerTenConflictZ, conflictModeCount.cyloStats[homeCylo, 3], 5f * Time.deltaTime);

                //Set position.
                transform.position = new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ);
            }

            transform.position = new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ);
        }

        //Timers.
        revivalTimer -= Time.deltaTime;
        returnTimer -= Time.deltaTime;

        //Explode happy ship.
        if (conflictModeCount.cyloPlayerHealth[9] <= 0.0f
            && ScoreCount.PlayerTenOnScreen && ScoreCount.PlayerTenLives > 0)
        {
            revivalTimer = 1.5f;
            returnTimer = 5.0f;
            ScoreCount.PlayerTenOnScreen = false; //Turn off player ten.
            statsReset = false;

            GameObject largeExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
                new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ), Quaternion.identity) as GameObject;

            ExplosionParticles(); //Explosion.
            // x = -20 lies outside any clamp range, which parks the ship out of view while it
            // waits.
            transform.position = new Vector3(-20.0f, 1.0f, 1.0f); //Get player ten out of the way.
        }

        //Remove player ten from its cylo when its last life is lost.
        if (conflictModeCount.cyloPlayerHealth[9] <= 0.0f && !ScoreCount.PlayerTenOnScreen
            && ScoreCount.PlayerTenLives == 1 && homeCylo != -1)
        {
            ScoreCount.PlayerTenLives = 0;
            // cyloPlayerCount[9, 3] is a 1-based slot in the base's player list. Writing 0 frees
            // that slot.
            conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[9, 3] - 1] = 0;
            if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
            {
                returnTimer = 5.0f; //Seconds until return.
            }
        }

        //Determine if player ten respawns or is dead.
        if (revivalTimer <= 0.0f && !ScoreCount.PlayerTenOnScreen && returnTimer > 0.0f
            && ScoreCount.PlayerTenLives > 0 && homeCyloHealth <= 0.0f && homeCylo != -1)
        {
            ScoreCount.PlayerTenLives = 0;
            conflictModeCount.cyloPlayersOut[homeCylo, conflictModeCount.cyloPlayerCount[9, 3] - 1] = 0;
            if (!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerThrActive && !ScoreCount.debugPlayerForActive)
            {
                returnTimer = 5.0f; //Seconds until return.
            }
        }

        //Reset player ten's stats before it respawns at its cylo.
        if (revivalTimer <= 0.0f && !ScoreCount.PlayerTenOnScreen && returnTimer > 0.0f
            && ScoreCount.PlayerTenLives > 0 && homeCyloHealth > 0.0f && !statsReset)
        {
            conflictModeCount.cyloPlayerHealth[9] = 100f;
            ScoreCount.PlayerTenEnergy = 100f; //Restore energy.
            ScoreCount.PlayerTenLives--; //Remove a life.
            //Reset all weapons.
            for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
            {
                ScoreCount.PlayerTenWeaponBool[i] = false;
                ScoreCount.PlayerTenWeaponCount[i] = 0;
            }
            //Reset all shields.
            for (int i = 0; i < ScoreCount.PlayerTenShieldBool.Length; i++)
            {
                ScoreCount.PlayerTenShieldBool[i] = false;
                ScoreCount.PlayerTenShieldCount[i] = 0;
            }
            // The weapon array needs at least one entry, because slot 0 is re-armed after the
            // clear.
            ScoreCount.PlayerTenWeaponBool[0] = true; //Put player back in plasma mode.
            ScoreCount.PlayerTenFlipRotation = 1; //Re-enable flip rotation.
            statsReset = true;

            conflictModeCount.cyloPlayerCount[9, 1] = 1;

            ScoreCount.colonyUCACometTimer = 0.0f;
            ScoreCount.colonyUCASolarFlareTimer = 0.0f;
            ScoreCount.colonyUCALifeTimer = 0.0f;
        }

        //Bring player ten back onto the screen after five seconds.
        if (returnTimer <= 0.0f && !ScoreCount.PlayerTenOnScreen && ScoreCount.PlayerTenLives > 0 && homeCyloHealth > 0.0f)
        {
            ScoreCount.PlayerTenOnScreen = true; //Turn player ten back on.
            conflictModeCount.cyloPlayerCount[9, 1] = 1;
            revivalTimer = 5.0f; //Seconds until respawn.
            returnTimer = 5.0f;
        }
    }

    private void ExplosionParticles()
    {
        // Spawns debugParticles × 5 particles. Random.Range with ints excludes the upper bound, so
        // the colour is 0 to 3 and exactly one prefab is chosen each time.
        for (int count = 0; count < ScoreCount.debugParticles; ++count)
        {
            for (int playerTenExpCounter = 0; playerTenExpCounter < 5; ++playerTenExpCounter)
            {
                int particleChoice = Random.Range(0, 4);

                if (particleChoice == 0)
                {
                    GameObject checkParticleCreate = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"),
                        new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ), Quaternion.identity) as GameObject;
                }

                if (particleChoice == 1)
                {
                    GameObject checkParticleCreate = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),
                        new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ), Quaternion.identity) as GameObject;
                }

                if (particleChoice == 2)
                {
                    GameObject checkParticleCreate = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"),
                        new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ), Quaternion.identity) as GameObject;
                }

                if (particleChoice == 3)
                {
                    GameObject checkParticleCreate = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"),
                        new Vector3(playerTenConflictX, playerTenConflictY, playerTenConflictZ), Quaternion.identity) as GameObject;
                }
            }
        }
    }
}
