/*
 * Fires player two's left-turret laser on each RightLaserP2 press while player two is on screen,
 * the arena has begun and no end, debug or pause flag is set. It spawns the mega laser when shield
 * slot 1 is on and the basic one otherwise, marks the item as used in BattleModeCount and charges
 * the shot through EnergyUsage.
 */
using UnityEngine;

public class PlayerTwoBattleFireLeft : MonoBehaviour 
{
	public GameObject playerTwoBasicGreenLaserLeft;
	public float playerTwoLeftTurretXpos;
	public float playerTwoLeftTurretYpos;
	public float playerTwoLeftTurretZpos;

	// Use this for initialization
	void Start () 
	{	
	
	}
	
	// Update is called once per frame
	void Update () 
	{
	playerTwoLeftTurretXpos = transform.position.x;
	playerTwoLeftTurretYpos = transform.position.y;
	playerTwoLeftTurretZpos = transform.position.z;

		if (Input.GetButtonDown ("RightLaserP2") && ScoreCount.PlayerTwoOnScreen && BattleModeAsteroids.beginBattleArena && 
		    !ScoreCount.battleModeEnded && !ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModePaused)
		{
			// Neither branch changes slot 1, so exactly one laser spawns per press.
			if (ScoreCount.PlayerTwoShieldBool[1] == false)
			{
				playerTwoBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenLeftP2"), 
				                                 new Vector3 (playerTwoLeftTurretXpos, playerTwoLeftTurretYpos, playerTwoLeftTurretZpos), 
				                                 Quaternion.identity)as GameObject;
				
				BattleModeCount.playerTwoBattleItems[0] = 1;
				EnergyUsage (0.5f);
			}
			
			if (ScoreCount.PlayerTwoShieldBool[1])
			{
				playerTwoBasicGreenLaserLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP2"), 
				                                 new Vector3 (playerTwoLeftTurretXpos, playerTwoLeftTurretYpos, playerTwoLeftTurretZpos), 
				                                 Quaternion.identity)as GameObject;
				
				BattleModeCount.playerTwoBattleItems[0] = 1;
				BattleModeCount.playerTwoBattleItems[13] = 1;
				EnergyUsage (1);
			}
		}
	}

	/// <summary>
	/// Switch 1 takes the cost from energy, switch 2 takes it from both energy and health, and any
	/// other value costs nothing; for example, a mega shot on switch 2 takes 1 from each.
	/// </summary>
	void EnergyUsage (float energy)
	{
		if (ScoreCount.PlayerTwoEnergySwitch == 1)
		{
			ScoreCount.PlayerTwoEnergy -= energy;
		}
		
		if (ScoreCount.PlayerTwoEnergySwitch == 2)
		{
			ScoreCount.PlayerTwoEnergy -= energy;
			ScoreCount.PlayerTwoHealth -= energy;
		}
	}
}
