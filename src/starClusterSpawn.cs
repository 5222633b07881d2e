/*
 * Spawns star cluster prefabs on a repeating timer, cycling through Few, Some and Many. Each one
 * appears at a random point to the right of ScoreCount.gPosXLimit.
 */
using UnityEngine;

public class starClusterSpawn : MonoBehaviour {

	// Private floats
	private float starClusterSpawnXpos;
	private float starClusterSpawnYpos;
	private float starClusterSpawnZpos;
	private float starClusterSpawnPeriod;
	private float nextStarClusterSpawnPeriod;
	private float nextStarCluster;
	
	// Private objects
	private GameObject spawnedStarCluster;
		
	void Start () {
		starClusterSpawnXpos = Random.Range (ScoreCount.gPosXLimit + 22, ScoreCount.gPosXLimit + 24);
		starClusterSpawnYpos = Random.Range (-12.25f, 14.30f);
		starClusterSpawnZpos = Random.Range (10f, 20f);
		nextStarClusterSpawnPeriod = Random.Range (75f, 150f);
	}
	
	void Update () {
		// The timer and nextStarCluster both start at 0, so the first Update spawns nothing. It
		// only arms the timer with the period rolled in Start and sets the cycle to 1. For
		// example, if Start rolls 100.4, the first Few cluster appears about 100 seconds later.
		starClusterSpawnPeriod -= Time.deltaTime;
		if (starClusterSpawnPeriod <= 0) {
			
			// Spawn position
			starClusterSpawnXpos = Random.Range (ScoreCount.gPosXLimit + 35, ScoreCount.gPosXLimit + 37);
			starClusterSpawnYpos = Random.Range (-12.25f, 14.30f);
			starClusterSpawnZpos = Random.Range (10f, 20f);

			// Sequence
			if (nextStarCluster == 1) {spawnedStarCluster = Instantiate(Resources.Load("Prefabs/2D/Background/starClusterFew"), new Vector3(starClusterSpawnXpos, starClusterSpawnYpos, starClusterSpawnZpos), Quaternion.identity) as GameObject;}
			if (nextStarCluster == 2) {spawnedStarCluster = Instantiate(Resources.Load("Prefabs/2D/Background/starClusterSome"), new Vector3(starClusterSpawnXpos, starClusterSpawnYpos, starClusterSpawnZpos), Quaternion.identity) as GameObject;}
			if (nextStarCluster == 3) {spawnedStarCluster = Instantiate(Resources.Load("Prefabs/2D/Background/starClusterMany"), new Vector3(starClusterSpawnXpos, starClusterSpawnYpos, starClusterSpawnZpos), Quaternion.identity) as GameObject;}
			
			// Reset the star cluster spawn timer to the next random spawn period
			starClusterSpawnPeriod = nextStarClusterSpawnPeriod;
			
			// Randomize the next spawn period within a range
			nextStarClusterSpawnPeriod = (int)Random.Range (75f, 150f);
			nextStarCluster++;
		}
		// Wraps 4 back to 1, so the sequence repeats.
		if (nextStarCluster > 3) {nextStarCluster = 1;}
	}
}
