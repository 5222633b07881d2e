/*
 * On each press of the "RightLaserPX" button, spawns a left-turret laser prefab at this object's
 * position for player ten and charges the cost to shared ScoreCount values. Three branches decide
 * whether a shot happens, each keyed to the parent ship's name and a different static mode value.
 * The parent names are distinct, so one press fires at most one shot. Inside a branch,
 * ScoreCount.PlayerTenShieldBool[1] picks between the basic laser, costing 0.5, and the mega
 * laser, costing 1.0.
 */
using UnityEngine;

public class PlayerTenConflictFireLeft : MonoBehaviour {

    public GameObject basicGreenLaserLeft;
    /// <summary>
    /// Refreshed at the start of every Update, so a shot always spawns at the turret's position in
    /// that frame.
    /// </summary>
    float leftTurretXpos,leftTurretYpos,leftTurretZpos;

    void Start () {
    }

    void Update ()
    {
        leftTurretXpos = transform.position.x;
        leftTurretYpos = transform.position.y;
        leftTurretZpos = transform.position.z;

        // Green ship branch: fires only while the green/red mode's first entry is 3 and neither
        // debug flag is set.
        if (Input.GetButtonDown("RightLaserPX") && ScoreCount.PlayerTenOnScreen
            && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3
            && transform.parent.gameObject.name == "PlayerTenConflictShipGreen"
            && !ScoreCount.debugControls && !ScoreCount.debugPause)
        {
            // The shield flag does not change between these two checks, so exactly one of the two
            // prefabs is spawned.
            if (!ScoreCount.PlayerTenShieldBool[1])
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }
            if (ScoreCount.PlayerTenShieldBool[1])
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(1.0f);
            }
        }
        // Blue ship branch, gated the same way but on the blue/violet mode's first entry.
        if (Input.GetButtonDown("RightLaserPX") && ScoreCount.PlayerTenOnScreen
            && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3
            && transform.parent.gameObject.name == "PlayerTenConflictShipBlue" 
            && !ScoreCount.debugControls && !ScoreCount.debugPause)
        {
            if (!ScoreCount.PlayerTenShieldBool[1])
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }
            if (ScoreCount.PlayerTenShieldBool[1])
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(1.0f);
            }
        }
        // Plain ship branch: needs cyloPlayerCount[9,1] to be 3, the same value that shows the
        // inactive target sprite.
        if (Input.GetButtonDown("RightLaserPX") && ScoreCount.PlayerTenOnScreen
            && conflictModeCount.cyloPlayerCount[9,1] == 3
            && transform.parent.gameObject.name == "PlayerTenConflictShip"
            && !ScoreCount.debugControls && !ScoreCount.debugPause)
        {
            // Values 1 and 2 at [9,0] fire the same shots; any other value means no shot and no
            // energy cost.
            if (conflictModeCount.cyloPlayerCount[9,0] == 1)
            {
                if (!ScoreCount.PlayerTenShieldBool[1])
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;                        
                    EnergyUsage(0.5f);
                }
                if (ScoreCount.PlayerTenShieldBool[1])
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;                        
                    EnergyUsage(1.0f);
                }
            }
            if (conflictModeCount.cyloPlayerCount[9,0] == 2)
            {
                if (!ScoreCount.PlayerTenShieldBool[1])
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;                        
                    EnergyUsage(0.5f);
                }
                if (ScoreCount.PlayerTenShieldBool[1])
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftPX"), new Vector3(leftTurretXpos,   leftTurretYpos,   leftTurretZpos), Quaternion.identity) as GameObject;                        
                    EnergyUsage(1.0f);
                }
            }
        }
    }

    /// <summary>
    /// How the cost is charged depends on PlayerTenEnergySwitch: 1 takes it from energy alone, 2
    /// takes it from energy and health, and any other value charges nothing. For example, a mega
    /// laser with switch 2 takes 1.0 from each.
    /// </summary>
    void EnergyUsage (float energy)
    {
        if (ScoreCount.PlayerTenEnergySwitch == 1)
        {
            ScoreCount.PlayerTenEnergy -= energy;
        }
        if (ScoreCount.PlayerTenEnergySwitch == 2)
        {
            ScoreCount.PlayerTenEnergy -= energy;
            ScoreCount.PlayerTenHealth -= energy;
        }
    }
}
