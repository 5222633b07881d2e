/*
 * Fires player 4's left turret. On a button press during an active, unpaused battle it spawns a
 * laser prefab at the turret's position and charges the cost through EnergyUsage.
 */
using UnityEngine;

public class PlayerForBattleFireLeft : MonoBehaviour {

	/// <summary>
	/// Cached from the transform each frame and used as the laser's spawn point.
	/// </summary>
	public float playerForLeftTurretXpos;
	public float playerForLeftTurretYpos;
	public float playerForLeftTurretZpos;
	public GameObject playerForBasicGreenLaserLeft;

	void Start () 
	{
	
	}
	
	void Update ()
	{
		playerForLeftTurretXpos = transform.position.x;
		playerForLeftTurretYpos = transform.position.y;
		playerForLeftTurretZpos = transform.position.z;
		
		if (Input.GetButtonDown ("RightLaserP4") && ScoreCount.PlayerForOnScreen && BattleModeAsteroids.beginBattleArena && !ScoreCount.battleModeEnded && !ScoreCount.debugControls && !ScoreCount.debugPause && !ScoreCount.battleModePaused){
			// The two checks test opposite values of shield slot 1, so exactly one laser spawns
			// per press. With the shield active, the mega laser costs 1.0 instead of 0.5 and also
			// sets battle item 13.
			if (!ScoreCount.PlayerForShieldBool[1]){
				playerForBasicGreenLaserLeft = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserGreenLeftP4"), new Vector3 (
				playerForLeftTurretXpos, playerForLeftTurretYpos, playerForLeftTurretZpos), Quaternion.identity);
				BattleModeCount.playerForBattleItems[0] = 1;
				EnergyUsage(0.5f);
			}
			if (ScoreCount.PlayerForShieldBool[1]){
				playerForBasicGreenLaserLeft = (GameObject) Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicMegaLaserGreenLeftP4"), new Vector3 (
				playerForLeftTurretXpos, playerForLeftTurretYpos, playerForLeftTurretZpos), Quaternion.identity);
				BattleModeCount.playerForBattleItems[0] = 1;
				BattleModeCount.playerForBattleItems[13] = 1;
				EnergyUsage(1.0f);
			}
		}
	}
	
	/// <summary>
	/// Switch 1 takes the cost from energy only, and switch 2 takes it from both energy and health.
	/// Any other value, such as 0, makes the shot free. Nothing here clamps the result.
	/// </summary>
	private void EnergyUsage(float energy){
		if (ScoreCount.PlayerForEnergySwitch == 1){
			ScoreCount.PlayerForEnergy -= energy;
		}
		if (ScoreCount.PlayerForEnergySwitch == 2){
			ScoreCount.PlayerForEnergy -= energy;
			ScoreCount.PlayerForHealth -= energy;
		}
	}
}
