/*
 * Each frame, when the RightLaserP7 button is pressed, spawns a left laser at this object's
 * position and charges player seven's energy. Three independent checks pair the parent ship's name
 * with a mode value. The green ship needs conflictCyloGreenRedPlayerModes[0] of 3, and the blue
 * ship needs conflictCyloBlueVioletPlayerModes[0] of 3. The plain ship needs cyloPlayerCount[6,1]
 * of 3 and cyloPlayerCount[6,0] of 1 or 2. A true PlayerSevShieldBool[1] picks the mega laser at
 * cost 1.0 instead of the basic one at 0.5, and EnergyUsage deducts the cost through static
 * ScoreCount fields.
 */
using UnityEngine;

public class PlayerSevConflictFireLeft : MonoBehaviour
{
	//Left
	public GameObject basicGreenLaserLeft;

	private float leftTurretXpos;
	private float leftTurretYpos;
	private float leftTurretZpos;

	void Start()
    {
    }

    void Update()
    {
	//Left
	leftTurretXpos = transform.position.x;
	leftTurretYpos = transform.position.y;
	leftTurretZpos = transform.position.z;
	
	// At most one of the three blocks can fire per press, because each needs a different parent
	// name, and either debug flag blocks all of them.
	if (Input.GetButtonDown("RightLaserP7")
		&& ScoreCount.PlayerSevOnScreen
		&& conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3
		&& transform.parent.gameObject.name == "PlayerSevConflictShipGreen" 
		&& ScoreCount.debugControls == false
		&& ScoreCount.debugPause == false
	){
	// The two shield checks are complementary, so one prefab spawns per press: the mega laser with
	// the shield, the basic one without.
	if(ScoreCount.PlayerSevShieldBool[1] == false)
		{	
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
	     EnergyUsage(0.5f);	
		}
		if(ScoreCount.PlayerSevShieldBool[1])
		{	
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
		EnergyUsage(1.0f);
		}
	}
	
	if (Input.GetButtonDown("RightLaserP7")
		&& ScoreCount.PlayerSevOnScreen
		&& conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3
		&& transform.parent.gameObject.name == "PlayerSevConflictShipBlue" 
		&& ScoreCount.debugControls == false
		&& ScoreCount.debugPause == false
	){
		if(ScoreCount.PlayerSevShieldBool[1] == false)
		{	
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
	     EnergyUsage(0.5f);	
		}
		if(ScoreCount.PlayerSevShieldBool[1])
		{	
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
		EnergyUsage(1.0f);
		}
	}
	
	if (Input.GetButtonDown("RightLaserP7")
		&& ScoreCount.PlayerSevOnScreen
		&& conflictModeCount.cyloPlayerCount[6,1] == 3
		&& transform.parent.gameObject.name == "PlayerSevConflictShip" 
		&& ScoreCount.debugControls == false
		&& ScoreCount.debugPause == false
	){
		// Values 1 and 2 run identical code, and any other value fires nothing even when
		// cyloPlayerCount[6,1] is 3.
		if(conflictModeCount.cyloPlayerCount[6,0] == 1)
		{	
		if(ScoreCount.PlayerSevShieldBool[1] == false)
		{
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
	    EnergyUsage(0.5f);
		}
		if(ScoreCount.PlayerSevShieldBool[1])
		{
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
		EnergyUsage(1.0f);
		}
		}
    	if(conflictModeCount.cyloPlayerCount[6,0] == 2)
		{	
		if(ScoreCount.PlayerSevShieldBool[1] == false)
		{
     	basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
	    EnergyUsage(0.5f);
		}
		if(ScoreCount.PlayerSevShieldBool[1])
		{	
		basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP7"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
		EnergyUsage(1.0f);
		}
		}
	}
	
	}
	
	/// <summary>
	/// Deducts energy only when the switch is 1 or 2, and switch 2 also takes the same amount from
	/// health, so a mega shot there costs 1.0 energy and 1.0 health. Any other switch value charges
	/// nothing.
	/// </summary>
	void EnergyUsage(float energy)
		{
		if(ScoreCount.PlayerSevEnergySwitch == 1)
			{
			ScoreCount.PlayerSevEnergy -= energy;
			}
			
	    if(ScoreCount.PlayerSevEnergySwitch == 2)
			{
			ScoreCount.PlayerSevEnergy -= energy;
			ScoreCount.PlayerSevHealth -= energy;
			}
		}
}
