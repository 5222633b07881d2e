/*
 * Fires player one's left turret on the frame the RightLaser button goes down. The ship must be on
 * screen and the arena begun, with nothing paused, ended or in debug controls. The power shield
 * flag chooses between the basic laser and the mega laser, and the mega laser costs twice the
 * energy.
 */
using UnityEngine;

public class PlayerOneBattleFireLeft : MonoBehaviour

{
    public GameObject basicGreenLaserLeft;

    public float leftTurretXpos;
    public float leftTurretYpos;
    public float leftTurretZpos;

    void Start()
    {

    }

    void Update()
    {
        leftTurretXpos = transform.position.x;
        leftTurretYpos = transform.position.y;
        leftTurretZpos = transform.position.z;

        if (Input.GetButtonDown("RightLaser") && ScoreCount.PlayerOneOnScreen == true
            && BattleModeAsteroids.beginBattleArena == true && ScoreCount.battleModeEnded == false
            && ScoreCount.debugControls == false && ScoreCount.debugPause == false
            && ScoreCount.battleModePaused == false)
        {
            if (ScoreCount.PlayerOneShieldBool[1] == false)
            {
                basicGreenLaserLeft = Instantiate(Resources.Load
                               ("Prefabs/2D/Weaponry/basicLaserGreenLeft"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                BattleModeCount.playerOneBattleItems[0] = 1;
                EnergyUsage(0.5f);
                
            }

            if (ScoreCount.PlayerOneShieldBool[1] == true)
            {
                basicGreenLaserLeft = Instantiate(Resources.Load
                               ("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP1"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                BattleModeCount.playerOneBattleItems[0] = 1;
                BattleModeCount.playerOneBattleItems[13] = 1;
                EnergyUsage(1f);
            }
        }

    }

    /// <summary>
    /// The cost depends on PlayerOneEnergySwitch: 1 takes it from energy, 2 takes it from both
    /// energy and health, and any other value costs nothing. Nothing here keeps energy or health
    /// from going below zero.
    /// </summary>
    void EnergyUsage(float energy)
    {
        if (ScoreCount.PlayerOneEnergySwitch == 1)
        {
            ScoreCount.PlayerOneEnergy -= energy;
        }

        if (ScoreCount.PlayerOneEnergySwitch == 2)
        {
            ScoreCount.PlayerOneEnergy -= energy;
            ScoreCount.PlayerOneHealth -= energy;
        }
    }
}
