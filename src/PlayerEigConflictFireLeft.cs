/*
 * Fires a laser from this turret's position on a fresh "RightLaserP8" press and charges the cost
 * against the ScoreCount statics. Three gates decide whether to fire. Each gate checks the parent
 * object's name, a shared mode table and the on-screen and debug flags. Inside a gate,
 * PlayerEigShieldBool[1] chooses between a basic shot and a mega shot. EnergyUsage then deducts
 * that shot's cost.
 */
using UnityEngine;

public class PlayerEigConflictFireLeft : MonoBehaviour
    
{
    /// <summary>
    /// Each shot overwrites this field with the newly spawned laser instance.
    /// </summary>
    public GameObject basicGreenLaserLeft;
    float leftTurretXpos;
    float leftTurretYpos;
    float leftTurretZpos;
        
    // Use this for initialization
    void Start ()
        {

        }

    // Update is called once per frame 
    void Update ()
        {
            // The turret's world position is read every frame so the laser spawns exactly here.
            // The laser always gets no rotation, whatever this turret's rotation is.
            leftTurretXpos = transform.position.x;
            leftTurretYpos = transform.position.y;
            leftTurretZpos = transform.position.z;

            // The green gate needs the ship on screen, the first green/red mode entry at 3, a
            // parent named PlayerEigConflictShipGreen, and both debug flags off. The parent's name
            // is read only after the earlier conditions pass, so at that point the object must
            // have a parent.
            if (Input.GetButtonDown("RightLaserP8") && ScoreCount.PlayerEigOnScreen == true && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerEigConflictShipGreen" && ScoreCount.debugControls == false && ScoreCount.debugPause == false)
                {
                    // With the shield flag off, this fires the basic laser for 0.5 energy; with it
                    // on, it fires the mega laser for 1.0. EnergyUsage never changes the flag, so
                    // only one shot of the pair runs.
                    if (ScoreCount.PlayerEigShieldBool[1] == false)
                        {
                            basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(0.5f);
                        }

                    if (ScoreCount.PlayerEigShieldBool[1] == true)
                        {
                            basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(1.0f);
                        }
                }

            // This gate works like the green one but reads the blue/violet mode table and needs a
            // parent named PlayerEigConflictShipBlue. Because the parent names differ, one press
            // fires through at most one gate.
            if (Input.GetButtonDown("RightLaserP8") && ScoreCount.PlayerEigOnScreen == true && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerEigConflictShipBlue" && ScoreCount.debugControls == false && ScoreCount.debugPause == false)
                {
                    if (ScoreCount.PlayerEigShieldBool[1] == false)
                        {
                            basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(0.5f);
                        }

                    if (ScoreCount.PlayerEigShieldBool[1] == true)
                        {
                            basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                            EnergyUsage(1.0f);
                        }
                }

            //Eig Versions

            if (Input.GetButtonDown("RightLaserP8") && ScoreCount.PlayerEigOnScreen == true && conflictModeCount.cyloPlayerCount[7, 1] == 3 && transform.parent.gameObject.name == "PlayerEigConflictShip" && ScoreCount.debugControls == false && ScoreCount.debugPause == false)
                {
                    // This gate needs cyloPlayerCount[7, 1] at 3 and a parent named
                    // PlayerEigConflictShip. Column 0 at 1 or 2 gives identical shots, and any
                    // other value fires nothing.
                    if (conflictModeCount.cyloPlayerCount[7, 0] == 1)
                        {
                            if (ScoreCount.PlayerEigShieldBool[1] == false)
                                {
                                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                                    EnergyUsage(0.5f);
                                }

                            if (ScoreCount.PlayerEigShieldBool[1] == true)
                                {
                                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                                    EnergyUsage(1.0f);
                                }
                        }

                    if (conflictModeCount.cyloPlayerCount[7, 0] == 2)
                        {
                            if (ScoreCount.PlayerEigShieldBool[1] == false)
                                {
                                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                                    EnergyUsage(0.5f);
                                }

                            if (ScoreCount.PlayerEigShieldBool[1] == true)
                                {
                                    basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP8"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
                                    EnergyUsage(1.0f);
                                }
                        }


                }
        }

    /// <summary>
    /// The cost is applied according to PlayerEigEnergySwitch. At 1 only energy drops, and at 2
    /// energy and health both drop by the same amount. Any other value charges nothing. For
    /// example, a mega shot with the switch at 2 takes 1.0 from energy and 1.0 from health.
    /// </summary>
    void EnergyUsage(float energy)
        {
            if (ScoreCount.PlayerEigEnergySwitch == 1)
                {
                    ScoreCount.PlayerEigEnergy -= energy;
                }

            if (ScoreCount.PlayerEigEnergySwitch == 2)
                {
                    ScoreCount.PlayerEigEnergy -= energy;
                    ScoreCount.PlayerEigHealth -= energy;
                }
        }
}
