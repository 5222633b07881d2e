/*
 * Fires player three's left turret on a RightLaserP3 press while the player is on screen and
 * neither debug controls nor pause is on. It spawns a basic green laser at this object's position,
 * or the mega laser while shield slot 1 is on, and then charges the shot's cost.
 */
using UnityEngine;

public class playerThrFireLeft : MonoBehaviour {

    public GameObject playerThrBasicGreenLaserLeft;

    public float playerThrLeftTurretXpos;
    public float playerThrLeftTurretYpos;
    public float playerThrLeftTurretZpos;

    // Use this for initialization
    void Start () {
	
	}

    // Update is called once per frame
    void Update () {

        playerThrLeftTurretXpos = transform.position.x;
        playerThrLeftTurretYpos = transform.position.y;
        playerThrLeftTurretZpos = transform.position.z;

        if (Input.GetButtonDown("RightLaserP3") && ScoreCount.PlayerThrOnScreen && !ScoreCount.debugControls && !ScoreCount.debugPause)
        {
            // The two branches test opposite values of the same flag, so exactly one shot spawns
            // per press, costing 0.5 or 2.5.
            if (!ScoreCount.PlayerThrShieldBool[1])
            {
                playerThrBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenLeftP3"), new Vector3(playerThrLeftTurretXpos,playerThrLeftTurretYpos,playerThrLeftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }

            if (ScoreCount.PlayerThrShieldBool[1])
            {
                playerThrBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP3"), new Vector3(playerThrLeftTurretXpos, playerThrLeftTurretYpos, playerThrLeftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(2.5f);
            }
        }
    }

    /// <summary>
    /// Switch 1 takes the cost from energy, switch 2 takes it from energy and health alike, and any
    /// other value takes nothing. Energy is not checked before the shot spawns.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerThrEnergySwitch == 1)
        {
            ScoreCount.PlayerThrEnergy -= energy;
        }

        if (ScoreCount.PlayerThrEnergySwitch == 2)
        {
            ScoreCount.PlayerThrEnergy -= energy;
            ScoreCount.PlayerThrHealth -= energy;
        }
    }
}
