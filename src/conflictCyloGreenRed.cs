/*
 * Runs the green-red cylo, which owns row 0 of conflictModeCount.cyloStats: column 0 is its
 * health, and columns 1 to 3 receive its position each frame so tags can sit above it. A player
 * steers it when their cyloPlayerCount row has 1 in column 0 (aboard this cylo) and 2 in column 1.
 * Each steering block applies that player's left-stick y and then clamps the position. At zero
 * health the cylo explodes once, blanks its sprite, drops its crew to one life in mode 3, and
 * parks at x -100.
 */
using UnityEngine;

public class conflictCyloGreenRed : MonoBehaviour
{

    Vector3 cGRVector;
    CharacterController characterController;
    float posXLimit;
    float negXLimit;
    float windowH;
    float windowW;

    public Sprite cCyloGRBlue;
    public Sprite cCyloGRNone;
    /// <summary>
    /// This field is static and shared by every instance. It is set in Start to the renderer on the
    /// first child transform.
    /// </summary>
    static SpriteRenderer cCyloGRSprite;
    Transform[] cCyloGRGroup;

    /// <summary>
    /// Overwritten from cyloStats[0, 0] in Start and every Update, so the 2000 only matters before
    /// Start runs.
    /// </summary>
    public static float conflictCyloGreenRedHealth = 2000f;
    public static int[] conflictCyloGreenRedPlayers = new int[] { 1, 3, 5, 7, 9 };
    public static int[] conflictCyloGreenRedPlayerModes = new int[] { 1, 1, 1, 1, 1 };
    /// <summary>
    /// Stick-to-speed factor. Full deflection moves the cylo 0.25 units per second after
    /// Time.deltaTime is applied.
    /// </summary>
    float cGRMove = 0.25f;

    public static float[] conflictCyloGreenRedPos = new float[3];
    
    /// <summary>
    /// Cleared on destruction so the explosion, sprite change and life cut run just once.
    /// </summary>
    bool cCyloGROnScreen = true;
    
    void Start()
    {
        characterController = GetComponent<CharacterController>();
        conflictCyloGreenRedHealth = conflictModeCount.cyloStats[0, 0];
        // The limits are only derived in Update, which reads the window size again before using
        // it.
        windowW = Screen.width;
        windowH = Screen.height;
        conflictCyloGreenRedPos[0] = transform.position.x;
        conflictCyloGreenRedPos[1] = transform.position.y;
        conflictCyloGreenRedPos[2] = transform.position.z;

        cCyloGRGroup = gameObject.GetComponentsInChildren<Transform>();
        // Entry 0 is this object's own transform, so entry 1 is the first child with the sprite.
        cCyloGRSprite = cCyloGRGroup[1].GetComponent<SpriteRenderer>();
    }

    
    void Update()
    {
        conflictCyloGreenRedPos[0] = transform.position.x;
        conflictCyloGreenRedPos[1] = transform.position.y;
        conflictCyloGreenRedPos[2] = transform.position.z;
       
        // The x range scales with aspect ratio. For example, 1280 by 720 gives 1.778 / 0.5805 ≈
        // 3.06, plus 0.4, so x stays within about ±3.46.
        windowW = Screen.width;
        windowH = Screen.height;
        negXLimit = (((windowW / windowH) / -0.5805f) - 0.4f);
        posXLimit = (((windowW / windowH) / 0.5805f) + 0.4f);
        // Written before the health check, so after destruction the frame that follows publishes
        // (-100, 0, 0).
        conflictModeCount.cyloStats[0, 1] = conflictCyloGreenRedPos[0];
        conflictModeCount.cyloStats[0, 2] = conflictCyloGreenRedPos[1];
        conflictModeCount.cyloStats[0, 3] = conflictCyloGreenRedPos[2];

        conflictCyloGreenRedHealth = conflictModeCount.cyloStats[0,0];
        // The explosion uses the position stored above, which is the cylo's last place before it
        // is moved away.
        if (conflictCyloGreenRedHealth <= 0 && cCyloGROnScreen == true)
        {
            conflictCyloGreenRedHealth = 0;
            GameObject destructLarge = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(conflictCyloGreenRedPos[0],
                                                                                                                            conflictCyloGreenRedPos[1], 
                                                                                                                            conflictCyloGreenRedPos[2]), 
                                                                                                                            Quaternion.Euler(0, 0, 0)) as GameObject;
            cCyloGRSprite.sprite = cCyloGRNone;
            ReduceActivePlayersLives();
            cCyloGROnScreen = false;
            // Parking off-screen keeps the object alive, so this Update goes on writing row 0 of
            // cyloStats.
            transform.position = new Vector3(-100f, 0, 0);
        }

        //sensor activation mods:
        if (conflictModeCount.cyloPlayerCount[0, 0] == 1 && conflictModeCount.cyloPlayerCount[0, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            // Move applies the vector set on the previous assignment, so the fresh stick value is
            // used on the next call. x and z stay zero, so motion is only vertical, and each
            // steering player in the same frame moves the cylo again.
            cGRVector.y = Input.GetAxis("LeftJoystickY") * cGRMove;
            MoveCylo();
        }
        // Row 1 pairs with LeftJoystickP2Y. Later rows follow the same pattern up to row 9 with
        // LeftJoystickPXY.
        if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && conflictModeCount.cyloPlayerCount[1, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP2Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[2, 0] == 1 && conflictModeCount.cyloPlayerCount[2, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP3Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && conflictModeCount.cyloPlayerCount[3, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP4Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && conflictModeCount.cyloPlayerCount[4, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP5Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && conflictModeCount.cyloPlayerCount[5, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP6Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[6, 0] == 1 && conflictModeCount.cyloPlayerCount[6, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP7Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && conflictModeCount.cyloPlayerCount[7, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP8Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && conflictModeCount.cyloPlayerCount[8, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickP9Y") * cGRMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[9, 0] == 1 && conflictModeCount.cyloPlayerCount[9, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cGRVector * Time.deltaTime);
            cGRVector.y = Input.GetAxis("LeftJoystickPXY") * cGRMove;
            MoveCylo();
        }
    }

    /// <summary>
    /// Keeps x within the aspect-based limits, y within -0.5 to 2.75 and z within 0.9 to 1.1.
    /// Nothing clamps the cylo while no one is steering.
    /// </summary>
    private void MoveCylo()
    {
        Vector3 pos = transform.position;
        pos.x = Mathf.Clamp(pos.x, negXLimit, posXLimit);
        pos.y = Mathf.Clamp(pos.y, -0.5f, 2.75f);
        pos.z = Mathf.Clamp(pos.z, 0.9f, 1.1f);
        transform.position = pos;
    }

    private void ReduceActivePlayersLives() //applies to players aboard this cylo -- if it is destroyed, they drop to their last life
    {
        // Players at zero lives are skipped. Anyone else aboard goes to 1 life, so 3 lives becomes
        // 1, and to mode 3, which stops their steering.
        if (conflictModeCount.cyloPlayerCount[0, 0] == 1 && ScoreCount.PlayerOneLives >= 1)
        {
            ScoreCount.PlayerOneLives = 1;
            conflictModeCount.cyloPlayerCount[0, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[1, 0] == 1 && ScoreCount.PlayerTwoLives >= 1)
        {
            ScoreCount.PlayerTwoLives = 1;
            conflictModeCount.cyloPlayerCount[1, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[2, 0] == 1 && ScoreCount.PlayerThrLives >= 1)
        {
            ScoreCount.PlayerThrLives = 1;
            conflictModeCount.cyloPlayerCount[2, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[3, 0] == 1 && ScoreCount.PlayerForLives >= 1)
        {
            ScoreCount.PlayerForLives = 1;
            conflictModeCount.cyloPlayerCount[3, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[4, 0] == 1 && ScoreCount.PlayerFivLives >= 1)
        {
            ScoreCount.PlayerFivLives = 1;
            conflictModeCount.cyloPlayerCount[4, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[5, 0] == 1 && ScoreCount.PlayerSixLives >= 1)
        {
            ScoreCount.PlayerSixLives = 1;
            conflictModeCount.cyloPlayerCount[5, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[6, 0] == 1 && ScoreCount.PlayerSevLives >= 1)
        {
            ScoreCount.PlayerSevLives = 1;
            conflictModeCount.cyloPlayerCount[6, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[7, 0] == 1 && ScoreCount.PlayerEigLives >= 1)
        {
            ScoreCount.PlayerEigLives = 1;
            conflictModeCount.cyloPlayerCount[7, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[8, 0] == 1 && ScoreCount.PlayerNinLives >= 1)
        {
            ScoreCount.PlayerNinLives = 1;
            conflictModeCount.cyloPlayerCount[8, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[9, 0] == 1 && ScoreCount.PlayerTenLives >= 1)
        {
            ScoreCount.PlayerTenLives = 1;
            conflictModeCount.cyloPlayerCount[9, 1] = 3;
        }
    }
}
