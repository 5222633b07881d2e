/*
 * Moves an enemy shard leftward across the screen and removes it once it passes a left limit
 * derived from the screen's aspect ratio. When it touches a player ship, it finds which of four
 * players was hit from the tags on that ship's hierarchy. It then changes that player's shield or
 * health in the static ScoreCount state. Each player's result depends on the ScoreCount shield
 * flags at index 0 to 3.
 */
using UnityEngine; 

public class EnemyShards : MonoBehaviour {

    public float enemyShardsXpos;

    private float enemyShardsYpos;

    private float enemyShardsZpos;

    private int plNum;

    public float enemyShardsMovement = 0.00004f;

    private float windowW;
    private float windowH;
    private float negXLimit;
	
	void Start () {
        // A shard whose local x scale is above 1 is destroyed as soon as it starts.
        if (transform.localScale.x > 1) {
            Destroy(gameObject);
        }
	}
	
	void Update () {
        // The position is read before this frame's move, so the left-edge test below uses last
        // frame's x.
        enemyShardsXpos = transform.position.x;
        enemyShardsYpos = transform.position.y;
        enemyShardsZpos = transform.position.z;

        // The step is applied per frame: 0.00004 / 6.25 gives 0.0000064 units along the shard's
        // negative right axis.
        transform.position += -transform.right * enemyShardsMovement / 6.25f;
        transform.Rotate(0f, 0f, 0f);


        windowW = Screen.width;
        windowH = Screen.height;
        // The limit comes from the aspect ratio. For 1920x1080, 1.7778 / -0.5805 is about -3.0625,
        // and subtracting 1.5 gives about -4.5625. Wider screens push the limit further left.
        negXLimit = (windowW / windowH / -0.5805f) - 1.5f;

        if(enemyShardsXpos < negXLimit) {
            Destroy(gameObject);
        }
	}

    void OnTriggerEnter(Collider other) {
        // Every transform under the other collider is scanned for a player tag. When several
        // match, the last one visited sets plNum. If none match, plNum keeps the value from an
        // earlier contact.
        Transform[] ts = other.GetComponentsInChildren<Transform>();
        foreach (Transform t in ts)
        {
            if (t.transform.gameObject.tag == "playerOne") {
                plNum = 1;
            }
            if (t.transform.gameObject.tag == "playerTwo") {
                plNum = 2;
            }
            if (t.transform.gameObject.tag == "playerThr") {
                plNum = 3;
            }
            if (t.transform.gameObject.tag == "playerFor") {
                plNum = 4;
            }
        }

        // This applies only to an object tagged playerShip whose health switch for player one is
        // on. Destroy is deferred to the end of the frame, so the damage logic below still runs.
        if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch == true) {
            Destroy(gameObject);
            // While shield flag 2 is set, the hit has no effect on shield or health.
            if (ScoreCount.PlayerOneShieldBool[2] == false) {
                // With flag 0 set, the hit removes 25 from the first shield counter instead of
                // from health.
                if(ScoreCount.PlayerOneShieldBool[0] == true) {
                    ScoreCount.PlayerOneShieldCount[0] -= 25;
                }
                // Health changes only when flags 0, 1 and 2 are all clear.
                if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false) {
                    if (ScoreCount.PlayerOneShieldBool[3] == false) {
                        ScoreCount.PlayerOneHealth -= 25;
                        // A hurt glow prefab is spawned at the player position stored in
                        // ScoreCount.
                        GameObject playerOneHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
                    }
                    // With flag 3 set, the hit adds 25 health instead of removing it.
                    if (ScoreCount.PlayerOneShieldBool[3] == true) {
                        ScoreCount.PlayerOneHealth += 25;
                    }
                }
            }
        }

        // Same rules as player one, using player two's ScoreCount fields and glow prefab.
        if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch == true)
        {
            Destroy(gameObject);
            if (ScoreCount.PlayerTwoShieldBool[2] == false)
            {
                if (ScoreCount.PlayerTwoShieldBool[0] == true)
                {
                    ScoreCount.PlayerTwoShieldCount[0] -= 25;
                }
                if (ScoreCount.PlayerTwoShieldBool[0] == false && ScoreCount.PlayerTwoShieldBool[1] == false && ScoreCount.PlayerTwoShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerTwoShieldBool[3] == false)
                    {
                        ScoreCount.PlayerTwoHealth -= 25;
                        GameObject playerTwoHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;
                    }
                    if (ScoreCount.PlayerTwoShieldBool[3] == true)
                    {
                        ScoreCount.PlayerTwoHealth += 25;
                    }
                }
            }
        }

        // Same rules, using player three's ScoreCount fields.
        if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch == true)
        {
            Destroy(gameObject);
            if (ScoreCount.PlayerThrShieldBool[2] == false)
            {
                if (ScoreCount.PlayerThrShieldBool[0] == true)
                {
                    ScoreCount.PlayerThrShieldCount[0] -= 25;
                }
                if (ScoreCount.PlayerThrShieldBool[0] == false && ScoreCount.PlayerThrShieldBool[1] == false && ScoreCount.PlayerThrShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerThrShieldBool[3] == false)
                    {
                        ScoreCount.PlayerThrHealth -= 25;
                        GameObject playerThrHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;
                    }
                    if (ScoreCount.PlayerThrShieldBool[3] == true)
                    {
                        ScoreCount.PlayerThrHealth += 25;
                    }
                }
            }
        }

        // Same rules, using player four's ScoreCount fields.
        if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch == true)
        {
            Destroy(gameObject);
            if (ScoreCount.PlayerForShieldBool[2] == false)
            {
                if (ScoreCount.PlayerForShieldBool[0] == true)
                {
                    ScoreCount.PlayerForShieldCount[0] -= 25;
                }
                if (ScoreCount.PlayerForShieldBool[0] == false && ScoreCount.PlayerForShieldBool[1] == false && ScoreCount.PlayerForShieldBool[2] == false)
                {
                    if (ScoreCount.PlayerForShieldBool[3] == false)
                    {
                        ScoreCount.PlayerForHealth -= 25;
                        GameObject playerForHurt = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
                    }
                    if (ScoreCount.PlayerForShieldBool[3] == true)
                    {
                        ScoreCount.PlayerForHealth += 25;
                    }
                }
            }
        }
    }
}
