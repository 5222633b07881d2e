/*
 * Fires player two's left turret: on a "RightLaserP2" press, Update checks the parent ship's name,
 * a mode value and ScoreCount's on-screen and debug flags, then spawns a laser prefab at this
 * object's position. The shield state picks the prefab and its cost, a basic laser for 0.5 or a
 * mega laser for 1, and EnergyUsage takes that cost from ScoreCount's shared player two energy
 * and, in one switch mode, from health too.
 */
using UnityEngine;

public class PlayerTwoConflictFireLeft : MonoBehaviour {

	public GameObject basicGreenLaserLeft;
	float leftTurretXpos;
	float leftTurretYpos;
	float leftTurretZpos;

	void Start () {
	
	}

	void Update () {

		// The spawn point is re-read every frame so shots start where the turret is now, and shots
		// get no rotation.
		leftTurretXpos = transform.position.x;
		leftTurretYpos = transform.position.y;
		leftTurretZpos = transform.position.z;


		// GetButtonDown is true only on the frame of the press, so each press gives one shot; the
		// green ship also needs conflictCyloGreenRedPlayerModes[0] to equal 3.
		if (Input.GetButtonDown("RightLaserP2") && ScoreCount.PlayerTwoOnScreen && conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerTwoConflictShipGreen" && ScoreCount.debugControls == false && ScoreCount.debugPause == false) {
			
			// if shield is off
			if (ScoreCount.PlayerTwoShieldBool[1] == false) {
				basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				// With the shield off a basic laser costs 0.5; the two shield checks exclude each
				// other, so only one prefab spawns.
				EnergyUsage (0.5f);
			}
			// if shield is on
			if (ScoreCount.PlayerTwoShieldBool[1] == true) {
				basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP2"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (1);
			}

		}
		// Blue ship version, gated by conflictCyloBlueVioletPlayerModes[0]; the three parent names
		// differ, so at most one of these blocks fires per press.
		if (Input.GetButtonDown("RightLaserP2") && ScoreCount.PlayerTwoOnScreen && conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 && transform.parent.gameObject.name == "PlayerTwoConflictShipBlue" && ScoreCount.debugControls == false && ScoreCount.debugPause == false) {

			// if shield is off
			if (ScoreCount.PlayerTwoShieldBool[1] == false) {
				basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (0.5f);
			}
			// if shield is on
			if (ScoreCount.PlayerTwoShieldBool[1] == true) {
				basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP2"), new Vector3 (leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (1);
			}
			
		}
		// The plain ship is gated by conflictModeCount.cyloPlayerCount[1,1] being 3 rather than by
		// a per-colour mode array.
		if (Input.GetButtonDown("RightLaserP2") && ScoreCount.PlayerTwoOnScreen && conflictModeCount.cyloPlayerCount[1,1] == 3 && transform.parent.gameObject.name == "PlayerTwoConflictShip" && ScoreCount.debugControls == false && ScoreCount.debugPause == false) {
			
			// if cylo mode is off
			if (conflictModeCount.cyloPlayerCount[1,0] == 1) {
				// if shield is off
				if (ScoreCount.PlayerTwoShieldBool[1] == false) {
					basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (0.5f);
				}
				// if shield is on
				if (ScoreCount.PlayerTwoShieldBool[1] == true) {
					basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP2"), new Vector3 (leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1);
				}
			}

			// if cylo mode is on
			if (conflictModeCount.cyloPlayerCount[1,0] == 2) {
				// if shield is off
				if (ScoreCount.PlayerTwoShieldBool[1] == false) {
					basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP2"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (0.5f);
				}
				// if shield is on
				if (ScoreCount.PlayerTwoShieldBool[1] == true) {
					basicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP2"), new Vector3 (leftTurretXpos,leftTurretYpos,leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1);
				}
			}
		}
		
	}

	/// <summary>
	/// Switch 1 takes the cost from energy only; switch 2 takes it from energy and health alike, so
	/// a mega shot turns 10 energy and 10 health into 9 and 9; any other switch value costs
	/// nothing, and neither total is clamped at zero.
	/// </summary>
	void EnergyUsage (float energy) {

		if (ScoreCount.PlayerTwoEnergySwitch == 1) {
			ScoreCount.PlayerTwoEnergy -= energy;
		}
		
		if (ScoreCount.PlayerTwoEnergySwitch == 2) {
			ScoreCount.PlayerTwoEnergy -= energy;
			ScoreCount.PlayerTwoHealth -= energy;
		}
	}
}
