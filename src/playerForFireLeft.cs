/*
 * Fires the fourth player's left-turret shot. On each press of RightLaserP4, while the player is
 * on screen and neither debug controls nor debug pause is on, it spawns a laser prefab at this
 * object's position and charges the cost through EnergyUsage. While shield slot 1 is on, it spawns
 * the mega laser prefab instead, at five times the cost.
 */
using UnityEngine;

public class playerForFireLeft : MonoBehaviour {

    public GameObject playerForBasicGreenLaserLeft;

    public float playerForLeftTurretXpos;
    public float playerForLeftTurretYpos;
    public float playerForLeftTurretZpos;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        playerForLeftTurretXpos = transform.position.x;
        playerForLeftTurretYpos = transform.position.y;
        playerForLeftTurretZpos = transform.position.z;

        if (Input.GetButtonDown("RightLaserP4") && ScoreCount.PlayerForOnScreen && ScoreCount.debugControls == false && ScoreCount.debugPause == false)
        {
            if (ScoreCount.PlayerForShieldBool[1] == false)
            {
                playerForBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenLeftP4"), new Vector3(playerForLeftTurretXpos, playerForLeftTurretYpos, playerForLeftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }
            if (ScoreCount.PlayerForShieldBool[1] == true)
            {
                playerForBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP4"), new Vector3(playerForLeftTurretXpos, playerForLeftTurretYpos, playerForLeftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(2.5f);
            }
        }
    }

    /// <summary>
    /// Mode 1 deducts the cost from energy, mode 2 deducts it from both energy and health, and any
    /// other mode deducts nothing. For example, a mega shot in mode 2 takes 2.5 from each.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerForEnergySwitch == 1)
        {
            ScoreCount.PlayerForEnergy -= energy;
        }
        if (ScoreCount.PlayerForEnergySwitch == 2)
        {
            ScoreCount.PlayerForEnergy -= energy;
            ScoreCount.PlayerForHealth -= energy;
        }
    }
}
