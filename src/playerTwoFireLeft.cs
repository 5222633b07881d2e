/*
 * On a press of "RightLaserP2" while player two is on screen and debug is off, spawns a
 * left-facing laser prefab at this turret's position and charges energy for it. With shield slot 1
 * on, it fires the mega laser instead, at five times the cost.
 */
using UnityEngine;

public class playerTwoFireLeft : MonoBehaviour {

    public GameObject playerTwoBasicGreenLaserLeft;

    public float playerTwoLeftTurretXpos;
    public float playerTwoLeftTurretYpos;
    public float playerTwoLeftTurretZpos;

    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {
        playerTwoLeftTurretXpos = transform.position.x;
        playerTwoLeftTurretYpos = transform.position.y;
        playerTwoLeftTurretZpos = transform.position.z;

        if (Input.GetButtonDown("RightLaserP2") && ScoreCount.PlayerTwoOnScreen) {
            if (ScoreCount.debugControls || ScoreCount.debugPause) { return; }
            if (!ScoreCount.PlayerTwoShieldBool[1]) {
                playerTwoBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenLeftP2"),
                    new Vector3(playerTwoLeftTurretXpos, playerTwoLeftTurretYpos, playerTwoLeftTurretZpos), Quaternion.identity) as GameObject;

                EnergyUsage(0.5f);
            }

            if (ScoreCount.PlayerTwoShieldBool[1]) {
                playerTwoBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP2"),
                    new Vector3(playerTwoLeftTurretXpos, playerTwoLeftTurretYpos, playerTwoLeftTurretZpos), Quaternion.identity) as GameObject;

                EnergyUsage(2.5f);    
            }
        }
    }

    /// <summary>
    /// Switch 1 takes the cost from energy only, and switch 2 takes it from both energy and health:
    /// a 2.5 shot takes 2.5 off each. Any other switch value makes the shot free.
    /// </summary>
    void EnergyUsage(float energy) {
        if (ScoreCount.PlayerTwoEnergySwitch == 1) {
            ScoreCount.PlayerTwoEnergy -= energy;
        }
        if (ScoreCount.PlayerTwoEnergySwitch == 2) {
            ScoreCount.PlayerTwoEnergy -= energy;
            ScoreCount.PlayerTwoHealth -= energy;
        }
    }
}
