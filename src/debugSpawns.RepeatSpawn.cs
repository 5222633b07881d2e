/*
 * Counts spawnPeriod down by frame time, spawning and resetting it at zero.
 */
using UnityEngine;

public partial class debugSpawns : MonoBehaviour {

	void RepeatSpawn(){

		spawnPeriod -= Time.deltaTime;
		
		if (spawnPeriod <= 0.0f) {

			EntityRepeatSpawn ();
				
				// Any overshoot below zero is discarded rather than carried over.
				spawnPeriod = nextSpawnPeriod;
			}
		}
			
	}
