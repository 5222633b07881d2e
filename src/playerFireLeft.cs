/*
 * Spawns player one's left-turret laser at this object's position when the RightLaser button is
 * pressed, picks a basic or mega prefab from a shared shield flag, and charges the shot's cost to
 * the static ScoreCount totals through EnergyUsage.
 */
using UnityEngine;

public class playerFireLeft : MonoBehaviour 
{
	public GameObject basicGreenLaserLeft;//player one - left turret

	public float leftTurretXpos;
	public float leftTurretYpos;
	public float leftTurretZpos;
	
	void Start (){}
		
	void Update ()
	{
		// Position is copied into the public fields every frame, so each shot spawns at this
		// frame's location.
		leftTurretXpos = transform.position.x;
		leftTurretYpos = transform.position.y;
		leftTurretZpos = transform.position.z;
		
		//////////////////////LEFT TURRET//////////////////////
		if (Input.GetButtonDown("RightLaser") && ScoreCount.PlayerOneOnScreen == true && ScoreCount.debugControls == false && ScoreCount.debugPause == false)
		{
			if(ScoreCount.PlayerOneShieldBool[1] == false)
			{
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenLeft"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					
				EnergyUsage(0.5f);
			}
			
			// The first branch leaves the flag unchanged, so one press spawns one laser, either
			// basic or mega.
			if(ScoreCount.PlayerOneShieldBool[1] == true)
			{
				basicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP1"), new Vector3 (leftTurretXpos, leftTurretYpos, leftTurretZpos), Quaternion.identity) as GameObject;
					
				EnergyUsage(2.5f);
			}
		}
	}
	
	void EnergyUsage(float energy)
	{
		// Switch 1 charges energy alone, and switch 2 charges health by the same amount, so a mega
		// shot there costs 2.5 of each; any other switch value costs nothing.
		if(ScoreCount.PlayerOneEnergySwitch == 1)
		{
			ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - energy;
		}
				
		if(ScoreCount.PlayerOneEnergySwitch == 2)
		{
			ScoreCount.PlayerOneEnergy = ScoreCount.PlayerOneEnergy - energy;
			ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - energy;
		}
	}
}
