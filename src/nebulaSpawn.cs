/*
 * Spawns a nebula prefab past the positive X limit at intervals, cycling through the few, some and
 * many variants. The interval is set by the nebula detail level in ScoreCount.
 */
using UnityEngine;

public class nebulaSpawn : MonoBehaviour {
	
	private float nebulaSpawnPeriod;
	private float nextnebulaSpawnPeriod;
	private float nextnebula;
	private GameObject spawnednebula;
	
	private float nebulaSpawnX;
	private float nebulaSpawnY;
	private float nebulaSpawnZ;
	
	// Use this for initialization
	void Start () {
	
		nebulaSpawnX = Random.Range(ScoreCount.gPosXLimit + 22, ScoreCount.gPosXLimit + 24);
		nebulaSpawnY = Random.Range(-12.25f, 14.3f);
		nebulaSpawnZ = Random.Range(0f, 9f);		
	}
	
	// Update is called once per frame
	void Update () {	
		// The countdown, the next interval and nextnebula all start at 0. The first frame spawns
		// nothing, and because the copied interval is still 0, the second frame spawns nebulaFew
		// at once.
		nebulaSpawnPeriod -= Time.deltaTime;
		
		if(nebulaSpawnPeriod <= 0f) {
			nebulaSpawnX = Random.Range(ScoreCount.gPosXLimit + 27, ScoreCount.gPosXLimit + 29);
			nebulaSpawnY = Random.Range(-12.25f, 14.3f);
			nebulaSpawnZ = Random.Range(0f, 9f);
			if(nextnebula == 1) {
				spawnednebula = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaFew"),
				                            new Vector3(nebulaSpawnX, nebulaSpawnY, nebulaSpawnZ),
				                            Quaternion.identity) as GameObject;
			}
			if(nextnebula == 2) {
				spawnednebula = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaSome"),
				                            new Vector3(nebulaSpawnX, nebulaSpawnY, nebulaSpawnZ),
				                            Quaternion.identity) as GameObject;
			}
			if(nextnebula == 3) {
				spawnednebula = Instantiate(Resources.Load("Prefabs/2D/Background/nebulaMany"),
				                            new Vector3(nebulaSpawnX, nebulaSpawnY, nebulaSpawnZ),
				                            Quaternion.identity) as GameObject;
			}
			nebulaSpawnPeriod = nextnebulaSpawnPeriod;
			// Higher detail levels give shorter whole-second gaps; for example, level 3 gives 15
			// to 30 seconds. Any other level keeps the previous interval, which is 0 until one of
			// these branches assigns it.
			if (ScoreCount.debugNebulae == 1) {
				nextnebulaSpawnPeriod = (int) Random.Range(60f, 90f);
			}
			if (ScoreCount.debugNebulae == 2) {
				nextnebulaSpawnPeriod = (int) Random.Range(30f, 45f);
			}
			if (ScoreCount.debugNebulae == 3) {
				nextnebulaSpawnPeriod = (int) Random.Range(15f, 30f);
			}
			nextnebula++;
		}		
		// Wraps the variant cycle so the spawn after nebulaMany is nebulaFew.
		if (nextnebula > 3) {
			nextnebula = 1;
		}	
	}
}
