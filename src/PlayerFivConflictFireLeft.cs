/*
 * Spawns player five's left-turret laser whenever the RightLaserP5 button is pressed, and charges
 * the cost of the shot. Three separate checks decide whether to fire, each tied to a parent ship
 * name and a mode value read from static tables in other scripts. In every branch, shield flag
 * index 1 picks the prefab: a mega laser costing 1 when set, a basic laser costing 0.5 when not.
 * The cost goes through EnergyUsage into the shared static ScoreCount fields.
 */
using UnityEngine;

public class PlayerFivConflictFireLeft : MonoBehaviour {

	/// <summary>
	/// Holds only the most recently spawned laser, since every shot overwrites it.
	/// </summary>
	public GameObject basicGreenLaserLeft; 
	
	/// <summary>
	/// Refreshed at the top of every Update so a shot spawns exactly where the turret is in that
	/// frame.
	/// </summary>
	private float leftTurretXpos; 
	private float leftTurretYpos; 
	private float leftTurretZpos; 
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		
		
		leftTurretXpos = this.transform.position.x;
		leftTurretYpos = this.transform.position.y;
		leftTurretZpos = this.transform.position.z;
		
		
		
		// Green ship branch: it fires only when the green/red mode entry at index 0 is 3 and the
		// parent object has exactly this name.
		if(Input.GetButtonDown("RightLaserP5") &&
		   ScoreCount.PlayerFivOnScreen &&
		   conflictCyloGreenRed.conflictCyloGreenRedPlayerModes[0] == 3 &&
		   transform.parent.gameObject.name == "PlayerFivConflictShipGreen" &&
		   !ScoreCount.debugControls &&
		   !ScoreCount.debugPause){
			
			// The shield flag is only read here, so exactly one of these two ifs runs per press.
			if(!ScoreCount.PlayerFivShieldBool [1]){
				
				
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (.5f);
			
			
			
			}
			
			if(ScoreCount.PlayerFivShieldBool[1]){
				
				
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (1f);
				
				
				
			}
			
		}
		
		
		// Blue ship branch, with the same rules checked against the blue/violet mode table.
		if(Input.GetButtonDown("RightLaserP5") &&
		   ScoreCount.PlayerFivOnScreen &&
		   conflictCyloBlueViolet.conflictCyloBlueVioletPlayerModes[0] == 3 &&
		   transform.parent.gameObject.name == "PlayerFivConflictShipBlue" &&
		   !ScoreCount.debugControls &&
		   !ScoreCount.debugPause){
			
			if(!ScoreCount.PlayerFivShieldBool [1]){
				
				
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (.5f);
				
				
				
			}
			
			if(ScoreCount.PlayerFivShieldBool[1]){
				
				
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
				EnergyUsage (1f);
				
				
				
			}
			
		}
		
		
		// Plain ship branch, gated on entry [4,1] being 3, which is also one of the values that
		// PlayerFivConflictCyloTarget shows with its inactive sprite.
		if(Input.GetButtonDown("RightLaserP5") &&
		   ScoreCount.PlayerFivOnScreen &&
		   conflictModeCount.cyloPlayerCount[4,1] == 3 && 
		   transform.parent.gameObject.name == "PlayerFivConflictShip" &&
		   !ScoreCount.debugControls &&
		   !ScoreCount.debugPause){
			
			// Entries 1 and 2 at [4,0] fire the same prefabs, and any other value fires nothing.
			if(conflictModeCount.cyloPlayerCount[4,0] == 1){
				
				if(!ScoreCount.PlayerFivShieldBool [1]){
					
					
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (.5f);

				}
				
				if(ScoreCount.PlayerFivShieldBool[1]){
					
					
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1f);
					
					
					
				}
				
			}
			
			
			if(conflictModeCount.cyloPlayerCount[4,0] == 2){
				
				
				if(!ScoreCount.PlayerFivShieldBool [1]){
					
					
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (.5f);
					
					
					
				}
				
				if(ScoreCount.PlayerFivShieldBool[1]){
					
					
					basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/conflictWeaponry/conflictBasicMegaLaserLeftP5"), new Vector3(leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					EnergyUsage (1f);
					
					
					
				}
				
			}

			
		}
		
	}
	
	/// <summary>
	/// With switch 1 the cost comes from energy only, and with switch 2 from both energy and
	/// health, so a mega shot takes 1 from each. Any other switch value makes the shot free.
	/// </summary>
	void EnergyUsage(float energy){
		
		if (ScoreCount.PlayerFivEnergySwitch == 1) {
			ScoreCount.PlayerFivEnergy -= energy;
		}
		
		if (ScoreCount.PlayerFivEnergySwitch == 2) {
			ScoreCount.PlayerFivEnergy -= energy;
			ScoreCount.PlayerFivHealth -= energy;
		}
		
	}
}
