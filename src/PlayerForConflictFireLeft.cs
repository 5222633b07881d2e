/*
 * Spawns player four's left-turret laser shots and charges a cost for each one. Every frame Update
 * copies the turret's world position, then checks three gates. Each gate needs the "RightLaserP4"
 * press, ScoreCount flags and a parent object with a given name, and each reads its own static
 * mode value from conflictCyloGreenRed, conflictCyloBlueViolet or conflictModeCount. Because the
 * three parent names differ, only one gate can match for a given turret. Each shot is followed by
 * EnergyUsage, which uses ScoreCount.PlayerForEnergySwitch to decide what is deducted.
 */
using UnityEngine;

public class PlayerForConflictFireLeft : MonoBehaviour
{
    //shots
    public GameObject basicGreenLaserLeft;

    //positions
    private float leftTurretXpos;
    private float leftTurretYpos;
    private float leftTurretZpos;

    void Start ()
    {

    }
    
    /// <summary>
    /// Input.GetButtonDown is true only in the frame the button goes down, so holding the button
    /// fires a single shot per press, not one per frame.
    /// </summary>
    void Update ()
    {
        //positions
        leftTurretXpos = transform.position.x;
        // The position is read fresh each frame, so a shot appears wherever the turret is when the
        // button is pressed.
        leftTurretYpos = transform.position.y;
        leftTurretZpos = transform.position.z;

        //FOR GREEN AT 01

        if (Input.GetButtonDown("RightLaserP4") && ScoreCount.PlayerForOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerForConflictShipGreen" && !ScoreCount.debugControls && !ScoreCount.debugPause){  
            // The shield flag at index 1 picks the shot. When it is false, the basic laser is
            // spawned and costs 0.5. When it is true, the mega laser is spawned and costs 1.
            // Neither branch changes the flag, so exactly one of the two runs per press.
            if (ScoreCount.PlayerForShieldBool[1] == false){            
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }

            if(ScoreCount.PlayerForShieldBool[1] == true){
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;                
                EnergyUsage(1f);
            }
        }

        //FOR BLUE AT 02

        if (Input.GetButtonDown("RightLaserP4") && ScoreCount.PlayerForOnScreen && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerForConflictShipBlue" && !ScoreCount.debugControls && !ScoreCount.debugPause){  
            // This gate spawns the same shots at the same costs as the green gate, but it needs
            // the parent named "PlayerForConflictShipBlue" and blue-violet mode index 0 equal to
            // 3.
            if (ScoreCount.PlayerForShieldBool[1] == false){            
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                EnergyUsage(0.5f);
            }

            if(ScoreCount.PlayerForShieldBool[1] == true){
                basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;                
                EnergyUsage(1f);
            }
        }

        //Player4 cylo

        if (Input.GetButtonDown("RightLaserP4") && ScoreCount.PlayerForOnScreen && conflictModeCount.cyloPlayerCount[3,1] == 3 && transform.parent.gameObject.name == "PlayerForConflictShip" && !ScoreCount.debugControls && !ScoreCount.debugPause){

            //weakest
            if (conflictModeCount.cyloPlayerCount[3,0] == 1)
            {
                // The strength level in cyloPlayerCount[3,0] is checked only after
                // cyloPlayerCount[3,1] equals 3.
                if (ScoreCount.PlayerForShieldBool[1] == false){            
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);
                }

                if(ScoreCount.PlayerForShieldBool[1] == true){
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;                
                    EnergyUsage(1f);
                }
            }

            //weaker
            if (conflictModeCount.cyloPlayerCount[3,0] == 2)
            {
                // Level 2 loads the same prefabs and costs as level 1. A level other than 1 or 2
                // spawns nothing, even when the outer gate passes.
                if (ScoreCount.PlayerForShieldBool[1] == false){            
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                    EnergyUsage(0.5f);
                }

                if(ScoreCount.PlayerForShieldBool[1] == true){
                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP4"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;                
                    EnergyUsage(1f);
                }
            }
        }
    }

    /// <summary>
    /// Switch 1 subtracts the cost from energy only. Switch 2 subtracts it from both energy and
    /// health, so a mega shot takes 1 from each. Any other switch value deducts nothing.
    /// </summary>
    void EnergyUsage(float energy)
    {
        //energy-only cast option
        if (ScoreCount.PlayerForEnergySwitch == 1){
            ScoreCount.PlayerForEnergy -= energy;
        }
        
        //energy-health cast option
        if (ScoreCount.PlayerForEnergySwitch == 2){
            ScoreCount.PlayerForEnergy -= energy;
            ScoreCount.PlayerForHealth -= energy;
        }
    }
}
