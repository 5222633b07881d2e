/*
 * Runs the blue-violet cylo, which owns row 1 of conflictModeCount.cyloStats: column 0 is read as
 * its health, and columns 1 to 3 receive its position every frame for other scripts such as the
 * name tags. A player whose cyloPlayerCount row has 2 in both column 0 and column 1 steers it
 * vertically with their own left stick. After steering, the position is clamped to the screen
 * width and to a fixed height and depth band. When health reaches zero, the cylo explodes once,
 * hides its sprite, drops every player aboard to one life in mode 3, and is moved to x -100.
 */
using UnityEngine;

public class conflictCyloBlueViolet : MonoBehaviour {

    Vector3 cBVVector;
    CharacterController characterController;
    float posXLimit;
    float negXLimit;
    float windowH;
    float windowW;

    public Sprite cCyloBVBlue;
    public Sprite cCyloBVNone;
    /// <summary>
    /// This field is static, so all instances share it. Start fills it with the renderer on the
    /// first child below this object.
    /// </summary>
    static SpriteRenderer cCyloBVSprite;
    Transform[] cCyloBVGroup;

    public static int[] conflictCyloBlueVioletPlayers = new int[] { 2, 4, 6, 8, 10 };
    public static int[] conflictCyloBlueVioletPlayerModes = new int[] { 1, 1, 1, 1, 1 };
    /// <summary>
    /// Starts at 2000, but Start and every Update overwrite it from cyloStats[1, 0], so damage only
    /// counts once it is written there.
    /// </summary>
    public static float conflictCyloBlueVioletHealth = 2000f;
    /// <summary>
    /// Scales stick deflection to vertical speed. Full deflection gives 0.25 units per second once
    /// Move multiplies it by Time.deltaTime.
    /// </summary>
    float cBVMove = 0.25f;

    public static float [] conflictCyloBlueVioletPos = new float [3];
    
    /// <summary>
    /// Latches the destruction so the explosion and the life reduction happen in only one frame.
    /// </summary>
    bool cCyloBVOnScreen = true;
    
    void Start()
    {
        characterController = GetComponent<CharacterController>();
        conflictCyloBlueVioletHealth = conflictModeCount.cyloStats[1,0];
        ScoreCount.battleConflictModeActive = true;
        conflictCyloBlueVioletPos[0] = transform.position.x;
        conflictCyloBlueVioletPos[1] = transform.position.y;
        conflictCyloBlueVioletPos[2] = transform.position.z;

        cCyloBVGroup = gameObject.GetComponentsInChildren<Transform>();
        // Entry 0 of GetComponentsInChildren is this object's own transform, so entry 1 is the
        // first child, which carries the visible sprite.
        cCyloBVSprite = cCyloBVGroup[1].GetComponent<SpriteRenderer>();
    }
        
    void Update()
    {
        conflictCyloBlueVioletPos[0] = transform.position.x;
        conflictCyloBlueVioletPos[1] = transform.position.y;
        conflictCyloBlueVioletPos[2] = transform.position.z;

        // The x limits follow the aspect ratio each frame. For example, 1920 by 1080 gives 1.778 /
        // 0.5805 ≈ 3.06, so the range is about -3.46 to 3.46.
        windowW = Screen.width;
        windowH = Screen.height;
        negXLimit = (((windowW / windowH) / -0.5805f) - 0.4f);
        posXLimit = (((windowW / windowH) / 0.5805f) + 0.4f);
        // Stored before the health check. After the cylo is moved to -100, the next frame
        // publishes that off-screen position here.
        conflictModeCount.cyloStats[1, 1] = conflictCyloBlueVioletPos[0];
        conflictModeCount.cyloStats[1, 2] = conflictCyloBlueVioletPos[1];
        conflictModeCount.cyloStats[1, 3] = conflictCyloBlueVioletPos[2];

        conflictCyloBlueVioletHealth = conflictModeCount.cyloStats[1, 0];
        // Because the position was stored above, the explosion appears where the cylo last stood,
        // not at -100.
        if (conflictCyloBlueVioletHealth <= 0 && cCyloBVOnScreen == true)
        {
            conflictCyloBlueVioletHealth = 0;
            GameObject destructLarge = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(conflictCyloBlueVioletPos[0], 
                                                                                                                            conflictCyloBlueVioletPos[1], 
                                                                                                                            conflictCyloBlueVioletPos[2]), 
                                                                                                                            Quaternion.Euler(0, 0, 0)) as GameObject;
            cCyloBVSprite.sprite = cCyloBVNone;
            ReduceActivePlayersLives();
            cCyloBVOnScreen = false;
            // The cylo is moved out of view rather than destroyed, so this Update keeps running
            // and publishing its position.
            transform.position = new Vector3(-100f, 0, 0);
        }

        //sensor activation mods:
        if (conflictModeCount.cyloPlayerCount[0, 0] == 2 && conflictModeCount.cyloPlayerCount[0, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            // Each block needs the player aboard this cylo (column 0 is 2) and in mode 2. Move
            // uses the vector from the previous assignment, so a new stick value takes effect on
            // the next call. Only y is ever set, so the cylo moves only vertically. With several
            // steering players, each block moves it again in the same frame.
            cBVVector.y = Input.GetAxis("LeftJoystickY") * cBVMove;
            MoveCylo();
        }
        // Row 1 is player two with axis LeftJoystickP2Y. The blocks below continue the same way up
        // to row 9 and LeftJoystickPXY.
        if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && conflictModeCount.cyloPlayerCount[1, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP2Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[2, 0] == 2 && conflictModeCount.cyloPlayerCount[2, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP3Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && conflictModeCount.cyloPlayerCount[3, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP4Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && conflictModeCount.cyloPlayerCount[4, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP5Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && conflictModeCount.cyloPlayerCount[5, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP6Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[6, 0] == 2 && conflictModeCount.cyloPlayerCount[6, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP7Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && conflictModeCount.cyloPlayerCount[7, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP8Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && conflictModeCount.cyloPlayerCount[8, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickP9Y") * cBVMove;
            MoveCylo();
        }
        if (conflictModeCount.cyloPlayerCount[9, 0] == 2 && conflictModeCount.cyloPlayerCount[9, 1] == 2)
        {
            // input for sensor activation:
            characterController.Move(cBVVector * Time.deltaTime);
            cBVVector.y = Input.GetAxis("LeftJoystickPXY") * cBVMove;
            MoveCylo();
        }
    }

    /// <summary>
    /// Clamps x to the aspect-based limits, y to -0.5 through 2.75 and z to 0.9 through 1.1. It
    /// runs only inside the steering blocks, so no clamping is applied while nobody steers.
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
        // Only players with at least one life are changed, so one already at zero stays there. For
        // example, 4 lives becomes 1. Mode 3 also ends steering and, for player ten, makes the
        // name tag follow the small ship.
        if (conflictModeCount.cyloPlayerCount[0, 0] == 2 && ScoreCount.PlayerOneLives >= 1)
        {
            ScoreCount.PlayerOneLives = 1;
            conflictModeCount.cyloPlayerCount[0, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[1, 0] == 2 && ScoreCount.PlayerTwoLives >= 1)
        {
            ScoreCount.PlayerTwoLives = 1;
            conflictModeCount.cyloPlayerCount[1, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[2, 0] == 2 && ScoreCount.PlayerThrLives >= 1)
        {
            ScoreCount.PlayerThrLives = 1;
            conflictModeCount.cyloPlayerCount[2, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[3, 0] == 2 && ScoreCount.PlayerForLives >= 1)
        {
            ScoreCount.PlayerForLives = 1;
            conflictModeCount.cyloPlayerCount[3, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[4, 0] == 2 && ScoreCount.PlayerFivLives >= 1)
        {
            ScoreCount.PlayerFivLives = 1;
            conflictModeCount.cyloPlayerCount[4, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[5, 0] == 2 && ScoreCount.PlayerSixLives >= 1)
        {
            ScoreCount.PlayerSixLives = 1;
            conflictModeCount.cyloPlayerCount[5, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[6, 0] == 2 && ScoreCount.PlayerSevLives >= 1)
        {
            ScoreCount.PlayerSevLives = 1;
            conflictModeCount.cyloPlayerCount[6, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[7, 0] == 2 && ScoreCount.PlayerEigLives >= 1)
        {
            ScoreCount.PlayerEigLives = 1;
            conflictModeCount.cyloPlayerCount[7, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[8, 0] == 2 && ScoreCount.PlayerNinLives >= 1)
        {
            ScoreCount.PlayerNinLives = 1;
            conflictModeCount.cyloPlayerCount[8, 1] = 3;
        }

        if (conflictModeCount.cyloPlayerCount[9, 0] == 2 && ScoreCount.PlayerTenLives >= 1)
        {
            ScoreCount.PlayerTenLives = 1;
            conflictModeCount.cyloPlayerCount[9, 1] = 3;
        }
    }
}
