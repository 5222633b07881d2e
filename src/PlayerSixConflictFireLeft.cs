/*
 * Fires player six's left laser from this object's position on a RightLaserP6 press and charges
 * the shot's cost. Three gated blocks cover the green, blue and plain conflict ships. Each block
 * needs a different parent name, so at most one block fires per frame. The shield flag
 * PlayerSixShieldBool[1] picks the regular laser at 0.5 cost or the mega laser at 1.
 */
using UnityEngine;

public class PlayerSixConflictFireLeft : MonoBehaviour {
	/// <summary>
	/// Overwritten on every shot, so it only refers to the most recently spawned laser.
	/// </summary>
	public GameObject basicGreenLaserLeft;
	float leftTurretXpos;
	float leftTurretYpos;
	float leftTurretZpos;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Read every frame so the laser spawns at the turret's current position.
		leftTurretXpos = transform.position.x;
		leftTurretYpos = transform.position.y;
		leftTurretZpos = transform.position.z;

		// GetButtonDown is true only on the frame of the press, so holding the button gives one
		// shot.
		if (Input.GetButtonDown("RightLaserP6") && ScoreCount.PlayerSixOnScreen == true
			 && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 
			 && transform.parent.gameObject.name == "PlayerSixConflictShipGreen" 
			 && ScoreCount.debugControls == false && ScoreCount.debugPause == false){

			// Nothing between these two checks changes the shield flag, so exactly one of the two
			// lasers spawns per shot.
			if (ScoreCount.PlayerSixShieldBool[1] == false){
				basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), 
					new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;

				EnergyUsage(0.5f);
			}

			if (ScoreCount.PlayerSixShieldBool[1] == true){
				basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP6"), 
					new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;

				EnergyUsage(1f);
			}
		}

		if (Input.GetButtonDown("RightLaserP6") && ScoreCount.PlayerSixOnScreen == true
			 && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 
			 && transform.parent.gameObject.name == "PlayerSixConflictShipBlue" 
			 && ScoreCount.debugControls == false && ScoreCount.debugPause == false){

			if (ScoreCount.PlayerSixShieldBool[1] == false){
				basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), 
					new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;

				EnergyUsage(0.5f);
			}

			if (ScoreCount.PlayerSixShieldBool[1] == true){
				basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP6"),
					new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;

				EnergyUsage(1f);
			}
		}

		// The plain ship is gated on cyloPlayerCount[5, 1] being 3, not on a colour mode array.
		if (Input.GetButtonDown("RightLaserP6") && ScoreCount.PlayerSixOnScreen == true
			 && conflictModeCount.cyloPlayerCount[5, 1] == 3 
			 && transform.parent.gameObject.name == "PlayerSixConflictShip" 
			 && ScoreCount.debugControls == false && ScoreCount.debugPause == false){

			// Only values 1 and 2 of cyloPlayerCount[5, 0] fire; any other value spawns nothing
			// and costs nothing.
			if (conflictModeCount.cyloPlayerCount[5, 0] == 1){
				if (ScoreCount.PlayerSixShieldBool[1] == false){
					basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), 
						new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
					
					EnergyUsage(0.5f);
				}

				if (ScoreCount.PlayerSixShieldBool[1] == true){
					basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP6"), 
						new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
					
					EnergyUsage(1f);
				}
			}

			if (conflictModeCount.cyloPlayerCount[5, 0] == 2){
				if (ScoreCount.PlayerSixShieldBool[1] == false){
					basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP6"), 
						new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
				
					EnergyUsage(0.5f);
				}
				
				if (ScoreCount.PlayerSixShieldBool[1] == true){
					basicGreenLaserLeft = Instantiate(Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP6"), 
						new Vector3(leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
				
					EnergyUsage(1f);
				}
			}
		}
	}
	
	/// <summary>
	/// Switch 1 takes the cost from energy only, and switch 2 also takes it from health. For
	/// example, a mega shot under switch 2 removes 1 energy and 1 health. Any other switch value
	/// charges nothing.
	/// </summary>
	void EnergyUsage(float energy){
		if (ScoreCount.PlayerSixEnergySwitch == 1){
			ScoreCount.PlayerSixEnergy -= energy;
		}
		
		if (ScoreCount.PlayerSixEnergySwitch == 2){
			ScoreCount.PlayerSixEnergy -= energy;
			ScoreCount.PlayerSixHealth -= energy;
		}
	}
}
