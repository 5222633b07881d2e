/*
 * Spawns one background galaxy prefab at a time just past the positive X limit, cycling through
 * the few, some and many variants. A countdown decides when to spawn. nextGalaxy picks which
 * variant and wraps back to 1 after 3.
 */
using UnityEngine;

public class galaxySpawn : MonoBehaviour {
	
	private float galaxySpawnXpos;
	private float galaxySpawnYpos;
	private float galaxySpawnZpos;
	private float galaxySpawnPeriod;
	private float nextGalaxySpawnPeriod;
	private float nextGalaxy;
	private GameObject spawnedGalaxy;
	
	// Use this for initialization
	void Start () {
		galaxySpawnXpos = Random.Range(ScoreCount.gPosXLimit + 22, ScoreCount.gPosXLimit + 24);
		galaxySpawnYpos = Random.Range(-12.25f, 14.3f);
		galaxySpawnZpos = Random.Range(15f, 20f);
		nextGalaxySpawnPeriod = Random.Range(150f, 225f);
	}
	
	// Update is called once per frame
	void Update () {
		// The countdown and nextGalaxy both start at 0, so the first frame matches no variant and
		// spawns nothing. It then waits the 150 to 225 seconds picked in Start before the first
		// galaxy appears.
		galaxySpawnPeriod -= Time.deltaTime;
		
		if (galaxySpawnPeriod <= 0f) {
		// Each spawn picks a fresh position 35 to 37 units past the positive X limit.
		galaxySpawnXpos = Random.Range(ScoreCount.gPosXLimit + 35, ScoreCount.gPosXLimit + 37);
		galaxySpawnYpos = Random.Range(-12.25f, 14.3f);
		galaxySpawnZpos = Random.Range(10f, 20f);
			if (nextGalaxy == 1) {
				spawnedGalaxy = Instantiate(Resources.Load("Prefabs/2D/Background/galaxyFew"),
				                            new Vector3(galaxySpawnXpos, galaxySpawnYpos, galaxySpawnZpos),
				                            Quaternion.identity) as GameObject;
			}
			if (nextGalaxy == 2) {
				spawnedGalaxy = Instantiate(Resources.Load("Prefabs/2D/Background/galaxySome"),
				                            new Vector3(galaxySpawnXpos, galaxySpawnYpos, galaxySpawnZpos),
				                            Quaternion.identity) as GameObject;
			}
			if (nextGalaxy == 3) {
				spawnedGalaxy = Instantiate(Resources.Load("Prefabs/2D/Background/galaxyMany"),
				                            new Vector3(galaxySpawnXpos, galaxySpawnYpos, galaxySpawnZpos),
				                            Quaternion.identity) as GameObject;
			}
			galaxySpawnPeriod = nextGalaxySpawnPeriod;
			// Later intervals are truncated to whole seconds, from 150 to 225.
			nextGalaxySpawnPeriod = (int) Random.Range(150f, 225f);
			nextGalaxy++;		
		}	 
		if (nextGalaxy > 3) {
			nextGalaxy = 1;
		}      
	}
}
