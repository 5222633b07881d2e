/*
 * Spawns a planet prefab past the positive X limit, cycling through the few, some and many
 * variants every 30 to 45 whole seconds.
 */
using UnityEngine;

public class planetSpawn : MonoBehaviour {
	
	private float planetSpawnPeriod;
	private float nextPlanetSpawnPeriod;
	private float nextPlanet;
	private GameObject spawnedPlanet;
	
	private float planetSpawnX;
	private float planetSpawnY;
	private float planetSpawnZ;
	
	// Use this for initialization
	void Start () {
	
		planetSpawnX = Random.Range(ScoreCount.gPosXLimit + 22, ScoreCount.gPosXLimit + 24);
		planetSpawnY = Random.Range(-12.25f, 14.3f);
		planetSpawnZ = Random.Range(5f, 9f);		
	}
	
	// Update is called once per frame
	void Update () {	
		// The countdown, the next interval and nextPlanet all start at 0. The first frame spawns
		// nothing, and because the copied interval is still 0, the second frame spawns planetFew.
		planetSpawnPeriod -= Time.deltaTime;
		
		if(planetSpawnPeriod <= 0f) {
			// Each spawn picks a fresh position: X lands 25 to 27 units past the positive limit,
			// and Z between 5 and 9.
			planetSpawnX = Random.Range(ScoreCount.gPosXLimit + 25, ScoreCount.gPosXLimit + 27);
			planetSpawnY = Random.Range(-12.25f, 14.3f);
			planetSpawnZ = Random.Range(5f, 9f);
			if(nextPlanet == 1) {
				spawnedPlanet = Instantiate(Resources.Load("Prefabs/2D/Background/planetFew"),
				                            new Vector3(planetSpawnX, planetSpawnY, planetSpawnZ),
				                            Quaternion.identity) as GameObject;
			}
			if(nextPlanet == 2) {
				spawnedPlanet = Instantiate(Resources.Load("Prefabs/2D/Background/planetSome"),
				                            new Vector3(planetSpawnX, planetSpawnY, planetSpawnZ),
				                            Quaternion.identity) as GameObject;
			}
			if(nextPlanet == 3) {
				spawnedPlanet = Instantiate(Resources.Load("Prefabs/2D/Background/planetMany"),
				                            new Vector3(planetSpawnX, planetSpawnY, planetSpawnZ),
				                            Quaternion.identity) as GameObject;
			}
			planetSpawnPeriod = nextPlanetSpawnPeriod;
			nextPlanetSpawnPeriod = (int) Random.Range(30f, 45f);
			nextPlanet++;
		}		
		// Wraps back to the first variant after planetMany.
		if (nextPlanet > 3) {
			nextPlanet = 1;
		}	
	}
}
