using UnityEngine;

public partial class debugSpawns : MonoBehaviour {

	/// <summary>
	/// Static, so every debugSpawns instance shares one countdown.
	/// </summary>
	public static float spawnPeriod;

	void RepeatSpawn(){

		spawnPeriod -= Time.deltaTime;
		
		if (spawnPeriod <= 0.0f) {

			EntityRepeatSpawn ();
				
				// Reset only after spawning; overshoot below zero is dropped.
				spawnPeriod = nextSpawnPeriod;
			}
		}
			
	}
