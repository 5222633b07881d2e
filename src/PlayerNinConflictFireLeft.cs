/*
 * Spawns a left laser for player nine at this object's position when the RightLaserP9 button is
 * pressed. Firing also needs the player on screen and debug controls and pause off. Three input
 * blocks each pair a mode value with a distinct parent ship name, so at most one of them fires in
 * a frame. In each block, shield flag index 1 picks a normal laser costing 0.5 or a mega laser
 * costing 1. EnergyUsage then charges that cost to the shared ScoreCount player values.
 */
using UnityEngine;

public class PlayerNinConflictFireLeft : MonoBehaviour {

	public GameObject basicGreenLaserLeft;
	private float leftTurretXpos;
	private float leftTurretYpos;
	private float leftTurretZpos;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// The position is read every frame before input is checked, so a laser spawns where the
		// turret is now and not where it was at Start.
		leftTurretXpos = transform.position.x;
		leftTurretYpos = transform.position.y;
		leftTurretZpos = transform.position.z;

		#region PlayerNin ConflictFrugalGreen Input

		if (Input.GetButtonDown("RightLaserP9") && ScoreCount.PlayerNinOnScreen &&
		    conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 &&
		    transform.parent.gameObject.name =="PlayerNinConflictShipGreen" &&
		    !ScoreCount.debugControls && !ScoreCount.debugPause)
		{

			// With shield flag index 1 unset the normal laser fires at 0.5 cost, and with it set
			// the mega laser fires at 1.
			if (!ScoreCount.PlayerNinShieldBool[1])
			{
			// Each spawn overwrites basicGreenLaserLeft, so the field only refers to the most
			// recently fired laser.
			basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9") ,
			            new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
			            , Quaternion.identity) as GameObject;
				EnergyUsage(0.5f);
			}
			if (ScoreCount.PlayerNinShieldBool[1])
			{
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP9") ,
				                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
				                                  , Quaternion.identity) as GameObject;
				EnergyUsage(1f);
			}
		}
		#endregion


		#region PlayerNin ConflictCyloBlue Input

		if (Input.GetButtonDown("RightLaserP9") && ScoreCount.PlayerNinOnScreen &&
		    conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 &&
		    transform.parent.gameObject.name =="PlayerNinConflictShipBlue" &&
		    !ScoreCount.debugControls && !ScoreCount.debugPause)
		{
			

			if (!ScoreCount.PlayerNinShieldBool[1])
			{
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9") ,
				                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
				                                  , Quaternion.identity) as GameObject;
				EnergyUsage(0.5f);
			}
			if (ScoreCount.PlayerNinShieldBool[1])
			{
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP9") ,
				                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
				                                  , Quaternion.identity) as GameObject;
				EnergyUsage(1f);
			}
		}
		#endregion
		
		
		#region PlayerNin ConflictCylonX Input
		
		// This block is gated by player slot 8's mode value being 3 and by the plain ship name,
		// not by the green or blue mode arrays.
		if (Input.GetButtonDown("RightLaserP9") && ScoreCount.PlayerNinOnScreen &&
		    conflictModeCount.cyloPlayerCount[8,1] == 3 &&
		    transform.parent.gameObject.name =="PlayerNinConflictShip" &&
		    !ScoreCount.debugControls && !ScoreCount.debugPause)
		{
			
			// Values 1 and 2 of cyloPlayerCount[8,0] fire the same prefabs at the same costs; any
			// other value fires nothing.
			if (conflictModeCount.cyloPlayerCount[8,0] == 1){
				if (!ScoreCount.PlayerNinShieldBool[1])
				{
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9") ,
					                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
					                                  , Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				if (ScoreCount.PlayerNinShieldBool[1])
				{
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP9") ,
					                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
					                                  , Quaternion.identity) as GameObject;
					EnergyUsage(1f);
				}
			}
			if (conflictModeCount.cyloPlayerCount[8,0] == 2){
				if (!ScoreCount.PlayerNinShieldBool[1])
				{
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP9") ,
					                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
					                                  , Quaternion.identity) as GameObject;
					EnergyUsage(0.5f);
				}
				if (ScoreCount.PlayerNinShieldBool[1])
				{
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP9") ,
					                                  new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos)
					                                  , Quaternion.identity) as GameObject;
					EnergyUsage(1f);
				}
			}
		}
		#endregion

	}

	/// <summary>
	/// Switch value 1 takes the cost from energy only, and value 2 takes it from both energy and
	/// health; a mega shot under value 2 removes 1 from each. Any other switch value charges
	/// nothing, and nothing here stops either value from going below zero.
	/// </summary>
	void EnergyUsage(float energy){
		if (ScoreCount.PlayerNinEnergySwitch == 1)
		{
			ScoreCount.PlayerNinEnergy -= energy;
		}
		if (ScoreCount.PlayerNinEnergySwitch == 2)
		{
			ScoreCount.PlayerNinEnergy -= energy;
			ScoreCount.PlayerNinHealth -= energy;
		}
	}
}
