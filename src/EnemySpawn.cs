/*
 * Spawns enemy ships and asteroids from prefabs on randomized timers while level is 0, placing
 * each off to the right at a random height and at depth 10. Each spawn slot pairs a period with a
 * next-spawn deadline. Every frame, Update redraws the period. When Time.time passes the deadline,
 * the deadline moves forward by that period and a new position is rolled. For any level other than
 * 0, Update does nothing.
 */
using UnityEngine;

public class EnemySpawn : MonoBehaviour {

	/// <summary>
	/// Selects the spawn pattern; only the value 0 has a branch in Update.
	/// </summary>
	public int level;
	int esssXpos;
	int esssYpos;
	GameObject esssDark;
	public float esssDarkSpawnTimerPeriod = 3f;
	/// <summary>
	/// Deadline in seconds for the next ESSSDark spawn; it starts at 0, so the first spawn fires on
	/// the first Update in which Time.time is above 0.
	/// </summary>
	float esssDarkSpawnTimer;
	float esssDarkSpawn;
	
	GameObject slot002;
	public float slot002SpawnTimerPeriod = 3f;
	float slot002SpawnTimer;
	float slot002Spawn;
	int slot002Xpos;
	int slot002Ypos;
	
	GameObject slot003;
	public float slot003SpawnTimerPeriod = 7f;
	float slot003SpawnTimer;
	float slot003Spawn;
	int slot003Xpos;
	int slot003Ypos;
	
	GameObject slot004;
	public float slot004SpawnTimerPeriod = 7f;
	float slot004SpawnTimer;
	float slot004Spawn;
	int slot004Xpos;
	int slot004Ypos;
	
	GameObject slot005;
	public float slot005SpawnTimerPeriod = 7f;
	float slot005SpawnTimer;
	float slot005Spawn;
	int slot005Xpos;
	int slot005Ypos;
	
	GameObject slot006;
	public float slot006SpawnTimerPeriod = 7f;
	float slot006SpawnTimer;
	float slot006Spawn;
	int slot006Xpos;
	int slot006Ypos;
	
	GameObject slot007;
	public float slot007SpawnTimerPeriod = 7f;
	float slot007SpawnTimer;
	float slot007Spawn;
	int slot007Xpos;
	int slot007Ypos;
	
	GameObject slot008;
	public float slot008SpawnTimerPeriod = 7f;
	float slot008SpawnTimer;
	float slot008Spawn;
	int slot008Xpos;
	int slot008Ypos;
	
	GameObject slot009;
	public float slot009SpawnTimerPeriod = 7f;
	float slot009SpawnTimer;
	float slot009Spawn;
	int slot009Xpos;
	int slot009Ypos;
	
	GameObject slot010;
	public float slot010SpawnTimerPeriod = 7f;
	float slot010SpawnTimer;
	float slot010Spawn;
	int slot010Xpos;
	int slot010Ypos;
	
	GameObject slot011;
	public float slot011SpawnTimerPeriod = 7f;
	float slot011SpawnTimer;
	float slot011Spawn;
	int slot011Xpos;
	int slot011Ypos;
	
	GameObject slot0012;
	public float slot0012SpawnTimerPeriod = 7f;
	float slot0012SpawnTimer;
	float slot0012Spawn;
	int slot0012Xpos;
	int slot0012Ypos;
	
	GameObject slot013;
	public float slot013SpawnTimerPeriod = 7f;
	float slot013SpawnTimer;
	float slot013Spawn;
	int slot013Xpos;
	int slot013Ypos;
	
	GameObject slot014;
	public float slot014SpawnTimerPeriod = 7f;
	float slot014SpawnTimer;
	float slot014Spawn;
	int slot014Xpos;
	int slot014Ypos;
	
	GameObject slot015;
	public float slot015SpawnTimerPeriod = 7f;
	float slot015SpawnTimer;
	float slot015Spawn;
	int slot015Xpos;
	int slot015Ypos;
	
	GameObject slot016;
	public float slot016SpawnTimerPeriod = 7f;
	float slot016SpawnTimer;
	float slot016Spawn;
	int slot016Xpos;
	int slot016Ypos;
	
	GameObject slot017;
	public float slot017SpawnTimerPeriod = 7f;
	float slot017SpawnTimer;
	float slot017Spawn;
	int slot017Xpos;
	int slot017Ypos;
	
	GameObject slot018;
	public float slot018SpawnTimerPeriod = 7f;
	float slot018SpawnTimer;
	float slot018Spawn;
	int slot018Xpos;
	int slot018Ypos;
	
	GameObject slot019;
	public float slot019SpawnTimerPeriod = 7f;
	float slot019SpawnTimer;
	float slot019Spawn;
	int slot019Xpos;
	int slot019Ypos;
	
	GameObject slot020;
	public float slot020SpawnTimerPeriod = 7f;
	float slot020SpawnTimer;
	float slot020Spawn;
	int slot020Xpos;
	int slot020Ypos;
	
	void Start () {
	
	}
	
	void Update () {
		
		if (level == 0) {
			
			// Because the period is redrawn every frame, the gap after a spawn is whatever value
			// between 1 and 4 seconds was drawn on the frame that spawn fired.
			esssDarkSpawnTimerPeriod = Random.Range (1f, 4f);
			
			if (Time.time > esssDarkSpawnTimer) {
				// Stepping from the old deadline rather than from Time.time keeps the schedule
				// fixed, so a clock running several periods ahead fires one spawn per frame until
				// it catches up. Example: deadline 0, frame at 0.02 s, period 2.5, so a ship
				// spawns and the next deadline is 2.5.
				esssDarkSpawnTimer = esssDarkSpawnTimer + esssDarkSpawnTimerPeriod;
				// Integer Random.Range excludes its maximum, so x falls in 15..19 and y in -4..6.
				esssXpos = Random.Range (15, 20);
				esssYpos = Random.Range (-4, 7);
				// Resources.Load finds the prefab by its path under a Resources folder; the field
				// keeps only the most recent instance.
				esssDark = Instantiate (Resources.Load ("Prefabs/Ships/2DShips/ESSSDark"), new Vector3 (esssXpos, esssYpos, 10f), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
			}
			
			slot002SpawnTimerPeriod = Random.Range (2f, 6f);
			
			if (Time.time > slot002SpawnTimer) {
				slot002SpawnTimer = slot002SpawnTimer + slot002SpawnTimerPeriod;
				esssXpos = Random.Range (15, 20);
				esssYpos = Random.Range (-4, 7);
				// Uses the same deadline scheme with a 2 to 6 second period, and takes its
				// coordinates in the esss position fields.
				slot002 = Instantiate (Resources.Load ("Prefabs/Ships/2DShips/ESFSDark"), new Vector3 (esssXpos, esssYpos, 10f), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
			}
			
			slot003SpawnTimerPeriod = Random.Range (5f, 10f);
		
			if (Time.time > slot003SpawnTimer) {
				slot003SpawnTimer = slot003SpawnTimer + slot003SpawnTimerPeriod;
				slot003Xpos = Random.Range (15, 20);
				slot003Ypos = Random.Range (-4, 7);
				// Green asteroid, spawned on a 5 to 10 second period at the same x and y ranges.
				slot003 = Instantiate (Resources.Load ("Prefabs/Asteroids/ADSGreen"), new Vector3 (slot003Xpos, slot003Ypos, 10f), Quaternion.Euler (0f, 0f, 0f)) as GameObject;
			}
		
			slot004SpawnTimerPeriod = Random.Range (7f, 11f);
		
			if (Time.time > slot004SpawnTimer) {
				slot004SpawnTimer = slot004SpawnTimer + slot004SpawnTimerPeriod;
				slot004Xpos = Random.Range (15, 20);
				slot004Ypos = Random.Range (-4, 7);
			}
			
			slot005SpawnTimerPeriod = Random.Range (10f, 15f);
			
			if (Time.time > slot005SpawnTimer) {
				slot005SpawnTimer = slot005SpawnTimer + slot005SpawnTimerPeriod;
				// x falls in 90..99 and y in -15..22.
				slot005Xpos = Random.Range (90, 100);
				slot005Ypos = Random.Range (-15, 23);
			}
			
			slot006SpawnTimerPeriod = Random.Range (7f, 11f);
			
			if (Time.time > slot006SpawnTimer) {
				slot006SpawnTimer = slot006SpawnTimer + slot006SpawnTimerPeriod;
				slot006Xpos = Random.Range (90, 100);
				slot006Ypos = Random.Range (-15, 23);
			}
				
		}
	}

}
