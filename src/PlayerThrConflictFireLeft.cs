/*
 * Spawns player three's left-turret laser at this object's position when RightLaserP3 is pressed,
 * then charges the shot against player three's energy. Update picks one of three ship setups from
 * the parent object's name and a mode value held in shared static state. A shield flag then
 * chooses between a normal shot and a mega shot. EnergyUsage applies the cost according to the
 * energy switch, and in burn mode it also takes health.
 */
using UnityEngine;

public class PlayerThrConflictFireLeft : MonoBehaviour
{
    /// <summary>
    /// Every shot overwrites this, so it ends up holding only the most recently spawned laser
    /// instance.
    /// </summary>
    public GameObject basicGreenLaserLeft;
    private float leftTurretXpos;
    private float leftTurretYpos;
    private float leftTurretZpos;
	
	void Start()
	{
		
	}
	
	// Update is called once per frame
	void Update() 
	{
		
		// The position is sampled each frame before the checks, so the laser spawns where the
		// turret is on the frame of the press.
		leftTurretXpos = transform.position.x;
		leftTurretYpos = transform.position.y;
		leftTurretZpos = transform.position.z;
		
	//--------------------------------------Conflict Mode Fire----------------------------------//
    
    //---------------------- Conflict - Player 3 - Green Ship------------------//
		if (Input.GetButtonDown ("RightLaserP3") && ScoreCount.PlayerThrOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 
			&& gameObject.transform.parent.gameObject.name == "PlayerThrConflictShipGreen" // P3
			&& ScoreCount.debugControls == false
			&& ScoreCount.debugPause == false)
		{
            // Shield index 1 picks the shot. False spawns the basic laser for 0.5 energy, and true
            // spawns the mega laser for 1. GetButtonDown is true only on the frame the button goes
            // down, so holding it fires once.
            if (ScoreCount.PlayerThrShieldBool[1] == false)
            {
            basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"), 
                new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
            EnergyUsage (0.5f);
            }

            if (ScoreCount.PlayerThrShieldBool[1] == true)
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP3"),
                    new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(1f); 
            }
		}

        //---------------------- Conflict - Player 3 - Blue Ship------------------//
        if (Input.GetButtonDown("RightLaserP3") && ScoreCount.PlayerThrOnScreen && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3
            && gameObject.transform.parent.gameObject.name == "PlayerThrConflictShipBlue" // P3
            && ScoreCount.debugControls == false
            && ScoreCount.debugPause == false)
        {
            // The shot rules match the green ship's. The three blocks test for different parent
            // names, so only one block can fire for a given turret.
            if (ScoreCount.PlayerThrShieldBool[1] == false)
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"),
                    new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }

            if (ScoreCount.PlayerThrShieldBool[1] == true)
            {
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP3"),
                    new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(1f);
            }
        }
        
        //---------------------- Cylo - Player 3 ------------------//
        if (Input.GetButtonDown("RightLaserP3") && ScoreCount.PlayerThrOnScreen && conflictModeCount.cyloPlayerCount[2,1] == 3
            && gameObject.transform.parent.gameObject.name == "PlayerThrConflictShip" // P3
            && ScoreCount.debugControls == false
            && ScoreCount.debugPause == false)
        {
            // Cylo ships reach this point only when entry [2,1] equals 3. Entry [2,0] must then be
            // 1 or 2; both values give identical shots, and any other value fires nothing.
            if (conflictModeCount.cyloPlayerCount[2, 0] == 1)
            {
                if (ScoreCount.PlayerThrShieldBool[1] == false)
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"),
                        new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);
                }

                if (ScoreCount.PlayerThrShieldBool[1] == true)
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP3"),
                        new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(1f);
                }
            }

            if (conflictModeCount.cyloPlayerCount[2, 0] == 2)
            {
                if (ScoreCount.PlayerThrShieldBool[1] == false)
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP3"),
                        new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);
                }

                if (ScoreCount.PlayerThrShieldBool[1] == true)
                {
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP3"),
                        new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(1f);
                }
            }
        }
	}

	/// <summary>
	/// Switch 1 subtracts the cost from energy only, while switch 2 also subtracts it from health.
	/// For example, a mega shot in burn mode costs 1 energy and 1 health. Any other switch value
	/// costs nothing.
	/// </summary>
	void EnergyUsage(float energy)
	{
        if (ScoreCount.PlayerThrEnergySwitch == 1) // normal
        {
        ScoreCount.PlayerThrEnergy -= energy;
        }

        if (ScoreCount.PlayerThrEnergySwitch == 2) // burn. take damage when firing shield
        {
            ScoreCount.PlayerThrEnergy -= energy;
            ScoreCount.PlayerThrHealth -= energy;  
        }
	}
}
