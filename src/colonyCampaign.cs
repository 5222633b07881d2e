/*
 * Runs a timed colony campaign script. While ScoreCount.colonyCampaignActive and beginCampaign are
 * both true, Update adds Time.deltaTime to a static timer and compares it against a fixed list of
 * thresholds in seconds. Each threshold has its own static release flag, so its prefab spawns and
 * ScoreCount.gameWave change happen once and stay done while the flag holds. Several steps branch
 * on ScoreCount.colonyCampaignGameDifficulty (0, 1 or 2) to choose which prefabs to spawn and how
 * many. Random spawn points come from SpawnLocation, which reads X limits that Update recomputes
 * from the screen aspect ratio at the start of every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class colonyCampaign : MonoBehaviour {
	/// <summary>
	/// Seconds elapsed while the campaign runs; being static, it is shared by every instance and
	/// reachable by other code through the class name.
	/// </summary>
	public static float colonyCampaignTimer;
	/// <summary>
	/// One-shot flags, one per timed step; a step runs only while its flag is false and then sets
	/// it true. Start resets the timer but not these flags.
	/// </summary>
	public static bool colonyCampaignRelease001;
	public static bool colonyCampaignRelease002;
	public static bool colonyCampaignRelease003;
	public static bool colonyCampaignRelease004;
	public static bool colonyCampaignRelease005;
	public static bool colonyCampaignRelease006;
	public static bool colonyCampaignRelease007;
	public static bool colonyCampaignRelease008;
	public static bool colonyCampaignRelease009;
	public static bool colonyCampaignRelease010;
	public static bool colonyCampaignRelease011;
	public static bool colonyCampaignRelease012;
	public static bool colonyCampaignRelease013;
	public static bool colonyCampaignRelease014;
	public static bool colonyCampaignRelease015;
	public static bool colonyCampaignRelease016;
	public static bool colonyCampaignRelease017;
	public static bool colonyCampaignRelease018;
	public static bool colonyCampaignRelease019;
	public static bool colonyCampaignRelease020;
	public static bool colonyCampaignRelease021;
	public static bool colonyCampaignRelease022;
	public static bool colonyCampaignRelease023;
	public static bool colonyCampaignRelease024;
	public static bool colonyCampaignRelease025;
	
	/// <summary>
	/// Last random spawn point picked by SpawnLocation; each Instantiate reads it right after the
	/// SpawnLocation call that set it.
	/// </summary>
	private float entitySpawnXpos;
	private float entitySpawnYpos;
	
	/// <summary>
	/// Screen size in pixels, refreshed every frame to derive the spawn X range.
	/// </summary>
	private float windowW;
	private float windowH;
	
	/// <summary>
	/// Random X range for spawns, derived from the aspect ratio in Update.
	/// </summary>
	private float posXLimitMin;
	private float posXLimitMax;
	
	/// <summary>
	/// Second gate alongside ScoreCount.colonyCampaignActive; the timer advances only while both
	/// are true, and being static, one assignment affects every instance.
	/// </summary>
	public static bool beginCampaign = false;

	void Start() {
		// The timer is static, so a newly started instance restarts the countdown for all
		// instances.
		colonyCampaignTimer = 0;
	}
	
	/// <summary>
	/// Picks a new random point; float Random.Range includes both ends, so X lies in [posXLimitMin,
	/// posXLimitMax] and Y in [-0.5, 2.75]. It relies on Update having set the X limits, and it
	/// overwrites the previous point, so each spawn that needs its own position calls it first.
	/// </summary>
	void SpawnLocation() {
		entitySpawnXpos = (Random.Range (posXLimitMin, posXLimitMax));
		entitySpawnYpos = (Random.Range (-0.5f, 2.75f));
	}
	
	void Update() {
		windowW = Screen.width;
		windowH = Screen.height;
		
		// Worked example at 1920x1080: aspect 1.778, min 1.778/0.2133+2 ≈ 10.33, max
		// 1.778/0.1641+2 ≈ 12.83, so wider screens give larger X. These run before the campaign
		// block so this frame's spawns use the current screen size.
		posXLimitMin = ((((windowW/windowH)/0.2133f)+2f));
		posXLimitMax = ((((windowW/windowH)/0.1641f)+2f));
		
		// If either condition is false, the timer holds its value and no step fires.
		if (ScoreCount.colonyCampaignActive && beginCampaign) {
			// Time.deltaTime makes the timer count seconds independent of frame rate, scaled by
			// Time.timeScale.
			colonyCampaignTimer += Time.deltaTime;
			
			// Thresholds are independent strict comparisons, not an else chain: if one frame's
			// deltaTime carries the timer past several thresholds, all their steps run in this
			// frame in source order.
			if (colonyCampaignTimer > 1) {
				if (!colonyCampaignRelease001) {
					// First step places a text prefab at the fixed point (0, 1, 1) rather than a
					// random one; every spawn in this method uses z = 1.
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/TextItems/colonize(R)"), new Vector3(0, 1, 1), Quaternion.identity);
					colonyCampaignRelease001 = true;	
				}
			}
			if (colonyCampaignTimer > 2) {
				// Difficulty picks the group size: 0 gives one dark small ship, 1 gives three, 2
				// gives four, each followed by one green asteroid. With a difficulty outside 0 to
				// 2 no branch matches, the flag stays false, and this check repeats every frame
				// without spawning.
				if ((ScoreCount.colonyCampaignGameDifficulty == 0) && !colonyCampaignRelease002) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					// Calling SpawnLocation again before each Instantiate gives each entity its
					// own random point.
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease002 = true;	
				}
				if ((ScoreCount.colonyCampaignGameDifficulty == 1) && !colonyCampaignRelease002) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease002 = true;	
				}
				if ((ScoreCount.colonyCampaignGameDifficulty == 2) && !colonyCampaignRelease002) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease002 = true;	
				}
			}
			if (colonyCampaignTimer > 5) {
				if (!colonyCampaignRelease003) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease003 = true;	
				}
			}
			if (colonyCampaignTimer > 10) {
				if (!colonyCampaignRelease004) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					// Difficulty 2 adds one mega ship on top of the shared group of two ships and
					// two asteroids.
					if (ScoreCount.colonyCampaignGameDifficulty == 2) {
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					}
					colonyCampaignRelease004 = true;	
				}
			}
			if (colonyCampaignTimer > 13) {
				if (!colonyCampaignRelease005) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					SpawnLocation();
					enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease005 = true;	
				}
			}
			if (colonyCampaignTimer > 15) {
				if (!colonyCampaignRelease006) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease006 = true;
				}
			}
			if (colonyCampaignTimer > 16) {
				if (!colonyCampaignRelease007) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease007 = true;
				}
			}
			if (colonyCampaignTimer > 17) {
				if (!colonyCampaignRelease008) {
					// gameWave values written over time: 1 at 17 s, 0 at 50, 2 at 53, 0 at 95, 3
					// at 103, 4 at 140, 5 at 180, 6 at 220, 7 at 270, 0 at 277, 9 at 290, 10 at
					// 900, 11 at 1100, 12 at 1400.
					ScoreCount.gameWave = 1;
					colonyCampaignRelease008 = true;
				}
			}
			if (colonyCampaignTimer > 50) {
				if (!colonyCampaignRelease009) {
					ScoreCount.gameWave = 0;
					colonyCampaignRelease009 = true;
				}
			}
			if (colonyCampaignTimer > 51) {
				if (!colonyCampaignRelease010) {
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease010 = true;
				}
			}
			if (colonyCampaignTimer > 53) {
				if (!colonyCampaignRelease011) {
					ScoreCount.gameWave = 2;
					colonyCampaignRelease011 = true;
				}
			}
			if (colonyCampaignTimer > 95) {
				if (!colonyCampaignRelease012) {
					ScoreCount.gameWave = 0;
					// The inner flag checks are true on entry and each branch sets the flag, so at
					// most one difficulty branch runs; the final assignment below marks the step
					// done even when no branch matched.
					if ((ScoreCount.colonyCampaignGameDifficulty == 0) && !colonyCampaignRelease012) {
						SpawnLocation();
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						colonyCampaignRelease012 = true;	
					}
					if ((ScoreCount.colonyCampaignGameDifficulty == 1) && !colonyCampaignRelease012) {
						SpawnLocation();
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						colonyCampaignRelease012 = true;	
					}
					if ((ScoreCount.colonyCampaignGameDifficulty == 2) && !colonyCampaignRelease012) {
						SpawnLocation();
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						colonyCampaignRelease012 = true;	
					}
					colonyCampaignRelease012 = true;
				}
			}
			if (colonyCampaignTimer > 103) {
				if (!colonyCampaignRelease013) {
					ScoreCount.gameWave = 3;
					colonyCampaignRelease013 = true;
				}
			}
			if (colonyCampaignTimer > 140) {
				if (!colonyCampaignRelease014) {
					ScoreCount.gameWave = 4;
					colonyCampaignRelease014 = true;
				}
			}
			if (colonyCampaignTimer > 180) {
				if (!colonyCampaignRelease015) {
					ScoreCount.gameWave = 5;
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/CyloShips/SS/redyel"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease015 = true;	
				}
			}
			if (colonyCampaignTimer > 220) {
				if (!colonyCampaignRelease016) {
					ScoreCount.gameWave = 6;
					// Difficulty 0 gets only the wave change here. Difficulty 1 spawns six ships
					// at fixed points in a column at x = 20, y from 1 to 2.5 in steps of 0.3,
					// ignoring the aspect-based range.
					if ((ScoreCount.colonyCampaignGameDifficulty == 1) && !colonyCampaignRelease016) {
						colonyCampaignRelease016 = true;
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(20, 1, 1), Quaternion.identity);
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(20, 1.3f, 1), Quaternion.identity);
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(20, 1.6f, 1), Quaternion.identity);
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(20, 1.9f, 1), Quaternion.identity);
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(20, 2.2f, 1), Quaternion.identity);
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(20, 2.5f, 1), Quaternion.identity);
						colonyCampaignRelease016 = true;	
					}
					// Difficulty 2 spawns a single Cylo ship at a random point.
					if ((ScoreCount.colonyCampaignGameDifficulty == 2) && !colonyCampaignRelease016) {
						colonyCampaignRelease016 = true;
						SpawnLocation();
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/CyloShips/SA/dark"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						colonyCampaignRelease016 = true;
					}
					colonyCampaignRelease016 = true;
				}
			}
			if (colonyCampaignTimer > 270) {
				if (!colonyCampaignRelease017) {
					ScoreCount.gameWave = 7;
					// Difficulty 0 puts the dark mega ship 1 unit right of the white one at the
					// same random point; difficulty 2 gets only the wave change in this step.
					if ((ScoreCount.colonyCampaignGameDifficulty == 0) && !colonyCampaignRelease017) {
						colonyCampaignRelease017 = true;
						SpawnLocation();
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(entitySpawnXpos + 1, entitySpawnYpos, 1), Quaternion.identity);
						colonyCampaignRelease017 = true;
					}	
					// Difficulty 1 spawns three white mega ships, then three dark ones, each at a
					// fresh random point; the dark ones are shifted 1.5 in X, so they can land up
					// to 1.5 beyond posXLimitMax.
					if ((ScoreCount.colonyCampaignGameDifficulty == 1) && !colonyCampaignRelease017) {
						colonyCampaignRelease017 = true;
						SpawnLocation();
						GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(entitySpawnXpos + 1.5f, entitySpawnYpos, 1), Quaternion.identity);
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(entitySpawnXpos + 1.5f, entitySpawnYpos, 1), Quaternion.identity);
						SpawnLocation();
						enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(entitySpawnXpos + 1.5f, entitySpawnYpos, 1), Quaternion.identity);
						colonyCampaignRelease017 = true;
					}	
					colonyCampaignRelease017 = true;
				}
			}
			if (colonyCampaignTimer > 277) {
				if (!colonyCampaignRelease018) {
					ScoreCount.gameWave = 0;
					colonyCampaignRelease018 = true;
				}
			}
			if (colonyCampaignTimer > 290) {
				if (!colonyCampaignRelease019) {
					ScoreCount.gameWave = 9;
					colonyCampaignRelease019 = true;
				}
			}
			// Later steps at 900, 1100 and 1400 seconds fire only if both gates stay true that
			// long, because the timer grows only while they hold.
			if (colonyCampaignTimer > 900) {
				if (!colonyCampaignRelease020) {
					ScoreCount.gameWave = 10;
					colonyCampaignRelease020 = true;
				}
			}
			if (colonyCampaignTimer > 1100) {
				if (!colonyCampaignRelease021) {
					ScoreCount.gameWave = 11;
					colonyCampaignRelease021 = true;
				}
			}
			// Last timed step; once its flag is set, each frame of the campaign block only
			// advances the timer.
			if (colonyCampaignTimer > 1400) {
				if (!colonyCampaignRelease022) {
					ScoreCount.gameWave = 12;
					SpawnLocation();
					GameObject enemy = (GameObject)Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/brown"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1), Quaternion.identity);
					colonyCampaignRelease022 = true;
				}
			}
			
		}
	}
}
