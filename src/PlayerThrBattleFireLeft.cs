using UnityEngine;

/// <summary>
/// Fires player three's left turret on RightLaserP3 and charges energy through EnergyUsage.
/// </summary>
public class PlayerThrBattleFireLeft : MonoBehaviour
{
	public GameObject playerThrBasicGreenLaserLeft;		// prefab and spawn variable
	
	public float playerThrLeftTurretXpos;
	public float playerThrLeftTurretYpos;
	public float playerThrLeftTurretZpos;

	void Start () 
	{
	}
	
	void Update () 
	{
		playerThrLeftTurretXpos = this.transform.position.x;
		playerThrLeftTurretYpos = this.transform.position.y;
		playerThrLeftTurretZpos = this.transform.position.z;

		// check to see player three status and whether the battle arena has begun
		if (Input.GetButtonDown ("RightLaserP3") && ScoreCount.PlayerThrOnScreen && BattleModeAsteroids.beginBattleArena && !ScoreCount.battleModeEnded && !ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModePaused)
		{
			// Shield 1 swaps in the mega laser and doubles the energy cost from 0.5 to 1.0.
			if (!ScoreCount.PlayerThrShieldBool[1])
			{
				playerThrBasicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicLaserGreenLeftP3"), new Vector3 (playerThrLeftTurretXpos, playerThrLeftTurretYpos, playerThrLeftTurretZpos), Quaternion.identity) as GameObject;
				
				// Sets the item flag to 1 rather than incrementing it, so it records use, not a
				// count.
				BattleModeCount.playerThrBattleItems[0] = 1;				// add to the battle mode count
				EnergyUsage (0.5f);											// use some energy
			}
			else if (ScoreCount.PlayerThrShieldBool[1])
			{	
				playerThrBasicGreenLaserLeft = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP3"), new Vector3 (playerThrLeftTurretXpos, playerThrLeftTurretYpos, playerThrLeftTurretZpos), Quaternion.identity) as GameObject;
				
				BattleModeCount.playerThrBattleItems[0] = 1;				// add to the battle mode count
				BattleModeCount.playerThrBattleItems[13] = 1;				// add to the battle mode count as well for the big collectible
				EnergyUsage (1.0f);											// use some energy
			}
		}
	}

	// handle the energy usage for player three (base off the energy switch)
	private void EnergyUsage(float energy)
	{
		// Switch 0 costs nothing, switch 1 takes energy, and switch 2 takes the same amount from
		// both energy and health.
		if (ScoreCount.PlayerThrEnergySwitch == 1)
		{	
			ScoreCount.PlayerThrEnergy -= energy;
		}
		
		if (ScoreCount.PlayerThrEnergySwitch == 2)
		{
			ScoreCount.PlayerThrEnergy -= energy;
			ScoreCount.PlayerThrHealth -= energy;
		}
	}
}
