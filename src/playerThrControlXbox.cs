/*
 * Moves player three's ship with that player's left stick through a CharacterController, clamps it
 * to the screen and a thin depth band, and publishes its position and a movement value to
 * ScoreCount. It also runs the death and respawn sequence. On zero health the ship explodes and is
 * parked off screen; after 1.5 seconds its stats are refilled at the cost of a life, and after 5
 * seconds it returns. The object destroys itself when player three's colony mode is off or no
 * lives remain.
 */
using UnityEngine;

public class playerThrControlXbox : MonoBehaviour {

    public GameObject playerThrShip;
    private Vector3 playerThrVector;
    private CharacterController playerThrCharacterController;

    public float playerThrX;
    public float playerThrY;
    public float playerThrZ;
    private bool statsReset;

    private float playerThrMovement = 10.0f;
    private float revivalTimer = 1.5f;

    private float posXLimit;
    private float negXLimit;
    private float windowH;
    private float windowW;

    private float returnTimer = 5;

    // Use this for initialization
    void Start () {
        playerThrCharacterController = GetComponent<CharacterController>();
        playerThrX = transform.position.x;
        windowW = Screen.width;
        windowH = Screen.height;
    }

    // Update is called once per frame
    void Update () {

        playerThrX = transform.position.x;
        playerThrY = transform.position.y;
        playerThrZ = transform.position.z;

        ScoreCount.PlayerThrXpos = transform.position.x;
        ScoreCount.PlayerThrYpos = transform.position.y;
        ScoreCount.PlayerThrZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;
        // Horizontal bounds follow the aspect ratio: at 16:9, 1.778 / 0.5805 ≈ 3.06, giving limits
        // of about -3.46 and 3.46.
        negXLimit = (windowW / windowH) / (-0.5805f) - 0.4f;
        posXLimit = (windowW / windowH) / (0.5805f) + 0.4f;

        if (!ScoreCount.debugControls && !ScoreCount.debugPause && ScoreCount.PlayerThrOnScreen)
        {
            // Move uses the vector from the previous frame before the stick is read, so motion
            // lags input by one frame. The movement value is the truncated sum of both axes times
            // 10: X 0.5 with Y -0.5 gives 0, and X -0.8 alone gives -8.
            playerThrCharacterController.Move(playerThrVector * Time.deltaTime);
            playerThrVector.x = Input.GetAxis("LeftJoystickP3X") * playerThrMovement;
            playerThrVector.y = Input.GetAxis("LeftJoystickP3Y") * playerThrMovement;
            ScoreCount.PlayerThrMovement = (int)(Input.GetAxis("LeftJoystickP3X") * playerThrMovement + Input.GetAxis("LeftJoystickP3Y") * playerThrMovement);

            Vector3 playerThrPosition = transform.position;
            playerThrPosition.x = Mathf.Clamp(playerThrPosition.x, negXLimit, posXLimit);
            playerThrPosition.y = Mathf.Clamp(playerThrPosition.y, -0.50f, 2.750f);
            playerThrPosition.z = Mathf.Clamp(playerThrPosition.z, 0.9f, 1.1f);
            transform.position = playerThrPosition;
        }

        

        revivalTimer -= Time.deltaTime;

        returnTimer -= Time.deltaTime;

        // On death both timers restart and the on-screen flag goes off. The explosion and
        // particles spawn at the position stored at the top of this Update, and then the ship is
        // parked at x -20. No life is spent at this point.
        if (ScoreCount.PlayerThrHealth <= 0 && ScoreCount.PlayerThrOnScreen && ScoreCount.PlayerThrLives > 0)
        {
            revivalTimer = 1.5f;
            returnTimer = 5;

            ScoreCount.PlayerThrOnScreen = false;
            statsReset = false;
   
			GameObject ExplosionLarge = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"), new Vector3(playerThrX, (playerThrY), playerThrZ), Quaternion.identity) as GameObject;
			ExplosionParticles ();

            transform.position = new Vector3(-20.0f, 1.0f, 1.0f);
        }

        if(ScoreCount.PlayerThrHealth <= 0 && ScoreCount.PlayerThrOnScreen && ScoreCount.PlayerThrLives == 1)
        {
            ScoreCount.PlayerThrLives = 0;

            if(!ScoreCount.debugPlayerTwoActive && !ScoreCount.debugPlayerOneActive && !ScoreCount.debugPlayerForActive)
            {
                returnTimer = 5;
            }
        }

        // Runs once per death, 1.5 seconds after it, guarded by statsReset. The clearing loops
        // index the count arrays by the bool arrays' lengths, so each pair must be the same
        // length. With 1 life left the decrement reaches 0, and the check at the end of this
        // Update destroys the object in that same frame.
        if (revivalTimer <= 0 && !ScoreCount.PlayerThrOnScreen && returnTimer > 0 && ScoreCount.PlayerThrLives > 0 && !statsReset)
        {
            ScoreCount.PlayerThrHealth = 100.0f;
            ScoreCount.PlayerThrEnergy = 100.0f;
            ScoreCount.PlayerThrLives--;

            for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
            {
                ScoreCount.PlayerThrWeaponBool[i] = false;
                ScoreCount.PlayerThrWeaponCount[i] = 0;
            }

            for (int i = 0; i < ScoreCount.PlayerThrShieldBool.Length; i++)
            {
                ScoreCount.PlayerThrShieldBool[i] = false;
                ScoreCount.PlayerThrShieldCount[i] = 0;
            }

            ScoreCount.PlayerThrWeaponBool[0] = true;

            ScoreCount.PlayerThrFlipRotation = 1;

            statsReset = true;

            transform.position = new Vector3(-3.0f, 1.0f, 1.0f);

            ScoreCount.colonyUCACometTimer = 0.0f;
            ScoreCount.colonyUCASolarFlareTimer = 0.0f;
            ScoreCount.colonyUCALifeTimer = 0.0f;
        }

        // 5 seconds after death the ship reappears at x -3 if lives remain.
        if(returnTimer <= 0 && !ScoreCount.PlayerThrOnScreen && ScoreCount.PlayerThrLives > 0)
        {
            ScoreCount.PlayerThrOnScreen = true;
            transform.position = new Vector3(-3.0f, 1.0f, 1.0f);

            revivalTimer = 5;
            returnTimer = 5;
        }

        if(!ScoreCount.colonyModePlayerThrActive || ScoreCount.PlayerThrLives <= 0)
        {
            Destroy(this.gameObject);
        }

    }

	/// <summary>
	/// Spawns debugParticles times 5 particles at the stored position, each one of four colours
	/// chosen by Random.Range(0, 4), whose upper bound is exclusive; debugParticles of 2 gives 10
	/// particles.
	/// </summary>
	private void ExplosionParticles(){
		for (int i = 0; i < ScoreCount.debugParticles; i++) {
			for (int j = 0; j < 5; j++) {
				int rand = Random.Range(0, 4);

				if (rand == 0) {
					GameObject particleGreen = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleGreen"), new Vector3(playerThrX, playerThrY, playerThrZ), Quaternion.identity) as GameObject;
				}

				if (rand == 1) {
					GameObject particleOrange = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"), new Vector3(playerThrX, playerThrY, playerThrZ), Quaternion.identity) as GameObject;
				}

				if (rand == 2) {
					GameObject particleCyan = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan"), new Vector3(playerThrX, playerThrY, playerThrZ), Quaternion.identity) as GameObject;
				}

				if (rand == 3) {
					GameObject particleYellow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleYellow"), new Vector3(playerThrX, playerThrY, playerThrZ), Quaternion.identity) as GameObject;
				}
			}
		}
	}

    void MoveplayerThr()
    {
        if(playerThrX > -3.1f)
        {
            playerThrVector.x = Input.GetAxis("LeftJoystickP3X") * playerThrMovement;
        }

        if (playerThrX < -3.1f)
        {
            playerThrShip.transform.position = new Vector3(-2.95f, playerThrY, playerThrZ);
            print(playerThrX);
        }
    }
}
