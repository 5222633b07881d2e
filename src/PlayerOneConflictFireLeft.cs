/*
 * Spawns player one's left laser at this object's position when RightLaser is pressed, then
 * charges the cost through EnergyUsage. The shield flag at index 1 picks a basic shot costing 0.5
 * or a mega shot costing 1.0.
 */
using UnityEngine;

public class PlayerOneConflictFireLeft : MonoBehaviour {
	
	public GameObject basicGreenLaserLeft;
	private float leftTurretXpos = 0.0f;
	private float leftTurretYpos = 0.0f ;
	private float leftTurretZpos = 0.0f ;
	
	void Start () {
		
	}
	
	
	void Update () {	
		leftTurretXpos = transform.position.x;
		leftTurretYpos = transform.position.y ;
		leftTurretZpos = transform.position.z ;
		
		// Firing also needs debug controls and pause off, player one on screen, cylo count [0,1]
		// equal to 3 and a parent named PlayerOneConflictShip.
		if ((Input.GetButtonDown ("RightLaser")) && (ScoreCount.debugControls == false) && (ScoreCount.debugPause == false) && (ScoreCount.PlayerOneOnScreen == true) 
			&& (conflictModeCount.cyloPlayerCount[0,1] == 3) && (gameObject.transform.parent.name == "PlayerOneConflictShip") ) {
			if (ScoreCount.PlayerOneShieldBool [1] == false) {
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP1"), new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos),Quaternion.identity)as GameObject;
				EnergyUsage (0.5f);
			}
			
			if (ScoreCount.PlayerOneShieldBool [1] == true) {
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP1"), new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos),Quaternion.identity)as GameObject;
				EnergyUsage (1.0f);
			}	
		}
	}
	
	void EnergyUsage(float energy){
		// Switch 1 takes energy only, and switch 2 takes the same amount from health too, so a
		// mega shot costs 1.0 of each; any other switch value costs nothing.
		if (ScoreCount.PlayerOneEnergySwitch == 1) {
			ScoreCount.PlayerOneEnergy -= energy;
		}
		
		if (ScoreCount.PlayerOneEnergySwitch == 2) {			
			ScoreCount.PlayerOneEnergy -= energy;	
			ScoreCount.PlayerOneHealth -= energy;		
		}
	}
}
