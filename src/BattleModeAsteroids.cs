/*
 * Spawns the hazards and scripted events of a Unity battle scene from a single Update loop. Each
 * frame it advances its own clocks and three bonus clocks held in ScoreCount, places three
 * colonyUCA prefabs on long random intervals, and, while ScoreCount.battleArenaModeActive is set,
 * lets twenty asteroid slots fire according to the current ScoreCount.gameWave; a second block
 * does the same for colony warfare at wave 8. Every slot keeps an absolute due time on
 * difficultyTimer, a period set just before each check and a short cooldown counted down at the
 * end of Update, so a slot fires at most once per cooldown and moves its due time one period
 * forward each time. Once beginBattleArena is set, a static timeline on battleArenaTimer places a
 * few scripted asteroids and steps gameWave forward at fixed seconds. Start places the background
 * star prefabs once, and the last step shows an exit message once when exactly one of four players
 * still has lives.
 */
using UnityEngine;

public class BattleModeAsteroids : MonoBehaviour {

	/// <summary>
	/// Seconds of scaled frame time since this component began updating. It is never reset in this
	/// class, so it keeps counting across wave changes, and every slot's due time below is measured
	/// on it. Because it grows by Time.deltaTime, a time scale of 0 freezes every slot along with
	/// it.
	/// </summary>
	private float difficultyTimer;

	// Asteroid Names/Variables
	private GameObject d1slot001;
	/// <summary>
	/// Absolute point on difficultyTimer at which slot 001 may next fire, not a countdown. It
	/// starts at 0, so the slot fires as soon as its cooldown, which starts at 0.15, first runs
	/// out. Each firing adds one period, so a slot that lags difficultyTimer fires repeatedly, once
	/// per cooldown, until its due time passes the clock again. Slots 001 to 020 all keep their
	/// fields in this same layout.
	/// </summary>
	private float d1slot001SpawnTimer;
	/// <summary>
	/// Gap in seconds added to the due time when the slot fires. Every wave block writes a new
	/// value here just before its check, often a fresh Random.Range draw in every frame, and only
	/// the value drawn in the frame the slot actually fires ends up in the due time.
	/// </summary>
	private float d1slot001SpawnTimerPeriod = 3.0f;
	private float d1slot001Spawn;
	private float d1slot001Xpos;
	private float d1slot001Ypos;
	/// <summary>
	/// Short cooldown in seconds that must be at 0 or below before the slot can fire again. Firing
	/// sets it to 0.15 and the countdown at the end of Update lowers it by deltaTime each frame, so
	/// even a slot far behind its due time fires no faster than about once every 0.15 s.
	/// </summary>
	private float d1slot001Reset = 0.15f;
	private bool  d1slot001Bool;

	private GameObject d1slot002;
	private float d1slot002SpawnTimer;
	private float d1slot002SpawnTimerPeriod = 3.0f;
	private float d1slot002Spawn;
	private float d1slot002Xpos;
	private float d1slot002Ypos;
	private float d1slot002Reset = 0.15f;
	private bool  d1slot002Bool;

	private GameObject d1slot003;
	private float d1slot003SpawnTimer;
	private float d1slot003SpawnTimerPeriod = 7.0f;
	private float d1slot003Spawn;
	private float d1slot003Xpos;
	private float d1slot003Ypos;
	private float d1slot003Reset = 0.15f;
	private bool  d1slot003Bool;

	private GameObject d1slot004;
	private float d1slot004SpawnTimer;
	private float d1slot004SpawnTimerPeriod = 7.0f;
	private float d1slot004Spawn;
	private float d1slot004Xpos;
	private float d1slot004Ypos;
	private float d1slot004Reset = 0.15f;
	private bool  d1slot004Bool;

	private GameObject d1slot005;
	private float d1slot005SpawnTimer;
	private float d1slot005SpawnTimerPeriod = 7.0f;
	private float d1slot005Spawn;
	private float d1slot005Xpos;
	private float d1slot005Ypos;
	private float d1slot005Reset = 0.15f;
	private bool  d1slot005Bool;

	private GameObject d1slot006;
	private float d1slot006SpawnTimer;
	private float d1slot006SpawnTimerPeriod = 7.0f;
	private float d1slot006Spawn;
	private float d1slot006Xpos;
	private float d1slot006Ypos;
	private float d1slot006Reset = 0.15f;
	private bool  d1slot006Bool;

	private GameObject d1slot007;
	private float d1slot007SpawnTimer;
	private float d1slot007SpawnTimerPeriod = 7.0f;
	private float d1slot007Spawn;
	private float d1slot007Xpos;
	private float d1slot007Ypos;
	private float d1slot007Reset = 0.15f;
	private bool  d1slot007Bool;

	private GameObject d1slot008;
	private float d1slot008SpawnTimer;
	private float d1slot008SpawnTimerPeriod = 7.0f;
	private float d1slot008Spawn;
	private float d1slot008Xpos;
	private float d1slot008Ypos;
	private float d1slot008Reset = 0.15f;
	private bool  d1slot008Bool;

	private GameObject d1slot009;
	private float d1slot009SpawnTimer;
	private float d1slot009SpawnTimerPeriod = 7.0f;
	private float d1slot009Spawn;
	private float d1slot009Xpos;
	private float d1slot009Ypos;
	private float d1slot009Reset = 0.15f;
	private bool  d1slot009Bool;

	private GameObject d1slot010;
	private float d1slot010SpawnTimer;
	private float d1slot010SpawnTimerPeriod = 7.0f;
	private float d1slot010Spawn;
	private float d1slot010Xpos;
	private float d1slot010Ypos;
	private float d1slot010Reset = 0.15f;
	private bool  d1slot010Bool;

	private GameObject d1slot011;
	private float d1slot011SpawnTimer;
	private float d1slot011SpawnTimerPeriod = 7.0f;
	private float d1slot011Spawn;
	private float d1slot011Xpos;
	private float d1slot011Ypos;
	private float d1slot011Reset = 0.15f;
	private bool  d1slot011Bool;

	private GameObject d1slot012;
	private float d1slot012SpawnTimer;
	private float d1slot012SpawnTimerPeriod = 7.0f;
	private float d1slot012Spawn;
	private float d1slot012Xpos;
	private float d1slot012Ypos;
	private float d1slot012Reset = 0.15f;
	private bool  d1slot012Bool;

	private GameObject d1slot013;
	private float d1slot013SpawnTimer;
	private float d1slot013SpawnTimerPeriod = 7.0f;
	private float d1slot013Spawn;
	private float d1slot013Xpos;
	private float d1slot013Ypos;
	private float d1slot013Reset = 0.15f;
	private bool  d1slot013Bool;

	private GameObject d1slot014;
	private float d1slot014SpawnTimer;
	private float d1slot014SpawnTimerPeriod = 7.0f;
	private float d1slot014Spawn;
	private float d1slot014Xpos;
	private float d1slot014Ypos;
	private float d1slot014Reset = 0.15f;
	private bool  d1slot014Bool;

	private GameObject d1slot015;
	private float d1slot015SpawnTimer;
	private float d1slot015SpawnTimerPeriod = 7.0f;
	private float d1slot015Spawn;
	private float d1slot015Xpos;
	private float d1slot015Ypos;
	private float d1slot015Reset = 0.15f;
	private bool  d1slot015Bool;

	/// <summary>
	/// Slots 016 to 020 differ from the others in their cooldown countdown: while
	/// ScoreCount.gameWave is 3 or less, the end of Update forces their cooldown to 0 every frame,
	/// so in those waves nothing holds them back between firings.
	/// </summary>
	private GameObject d1slot016;
	private float d1slot016SpawnTimer;
	private float d1slot016SpawnTimerPeriod = 7.0f;
	private float d1slot016Spawn;
	private float d1slot016Xpos;
	private float d1slot016Ypos;
	private float d1slot016Reset = 0.15f;
	private bool  d1slot016Bool;

	private GameObject d1slot017;
	private float d1slot017SpawnTimer;
	private float d1slot017SpawnTimerPeriod = 7.0f;
	private float d1slot017Spawn;
	private float d1slot017Xpos;
	private float d1slot017Ypos;
	private float d1slot017Reset = 0.15f;
	private bool  d1slot017Bool;

	private GameObject d1slot018;
	private float d1slot018SpawnTimer;
	private float d1slot018SpawnTimerPeriod = 7.0f;
	private float d1slot018Spawn;
	private float d1slot018Xpos;
	private float d1slot018Ypos;
	private float d1slot018Reset = 0.15f;
	private bool  d1slot018Bool;

	private GameObject d1slot019;
	private float d1slot019SpawnTimer;
	private float d1slot019SpawnTimerPeriod = 7.0f;
	private float d1slot019Spawn;
	private float d1slot019Xpos;
	private float d1slot019Ypos;
	private float d1slot019Reset = 0.15f;
	private bool  d1slot019Bool;

	private GameObject d1slot020;
	private float d1slot020SpawnTimer;
	private float d1slot020SpawnTimerPeriod = 7.0f;
	private float d1slot020Spawn;
	private float d1slot020Xpos;
	private float d1slot020Ypos;
	private float d1slot020Reset = 0.15f;
	private bool  d1slot020Bool;

	// UCA Bonus
	private GameObject colonyUCAComet;
	/// <summary>
	/// Threshold on ScoreCount.colonyUCACometTimer at which the next comet prefab appears. Start
	/// sets the first threshold between 705 and 795 seconds; each spawn raises it by the period
	/// drawn in that frame, so spawns are spaced on ScoreCount's clock rather than on
	/// difficultyTimer.
	/// </summary>
	private float d1ColonyUCACometTimer;
	/// <summary>
	/// Cooldown for the comet spawn. It starts at 0.15, so no comet can appear in the first frames,
	/// and after a spawn it is set back to 0.15 and counted down only while it is above 0.
	/// </summary>
	private float colonyUCACometReset = 0.15f;
	private float colonyUCACometXpos;
	private float colonyUCACometYpos;
	/// <summary>
	/// Interval added to the comet threshold after a spawn; Update draws it between 705 and 795 in
	/// every frame before the threshold check.
	/// </summary>
	private float colonyUCACometTimerPeriod = 300f;
	
	private GameObject colonyUCASolarFlare;
	/// <summary>
	/// Threshold on ScoreCount.colonyUCASolarFlareTimer for the next solar flare prefab; Start
	/// picks the first between 1380 and 1560 seconds, and each spawn adds a fresh draw from the
	/// same range.
	/// </summary>
	private float d1ColonyUCASolarFlareTimer;
	private float colonyUCASolarFlareReset = 0.15f;
	private float colonyUCASolarFlareXpos;
	private float colonyUCASolarFlareYpos;
	private float colonyUCASolarFlareTimerPeriod = 700f;
	
	private GameObject colonyUCALife;
	/// <summary>
	/// Threshold on ScoreCount.colonyUCALifeTimer for the next life prefab. Start picks the first
	/// between 10350 and 10550 seconds and each spawn adds another 10350 to 10550, so at a time
	/// scale of 1 the first one waits about 2.9 hours on that clock.
	/// </summary>
	private float d1ColonyUCALifeTimer;
	private float colonyUCALifeReset = 0.15f;
	private float colonyUCALifeXpos;
	private float colonyUCALifeYpos;
	private float colonyUCALifeTimerPeriod = 2400f;

	// Battle Arena timeline
	public static float battleArenaTimer;
	/// <summary>
	/// One-shot flags for the timeline steps at the end of Update, one per step: a step runs in the
	/// first frame battleArenaTimer is past its mark while its flag is false, then sets the flag so
	/// it does not run again unless other code clears it. These flags and battleArenaTimer are
	/// static, so every instance of this component and any other code share them, and nothing in
	/// this class resets them.
	/// </summary>
	public static bool battleArenaRelease001;
	public static bool battleArenaRelease002;
	public static bool battleArenaRelease003;
	public static bool battleArenaRelease004;
	public static bool battleArenaRelease005;
	public static bool battleArenaRelease006;
	public static bool battleArenaRelease007;
	public static bool battleArenaRelease008;
	public static bool battleArenaRelease009;
	public static bool battleArenaRelease010;
	public static bool battleArenaRelease011;
	public static bool battleArenaRelease012;
	public static bool battleArenaRelease013;
	public static bool battleArenaRelease014;
	public static bool battleArenaRelease015;
	public static bool battleArenaRelease016;
	public static bool battleArenaRelease017;
	public static bool battleArenaRelease018;
	public static bool battleArenaRelease019;
	public static bool battleArenaRelease020;
	public static bool battleArenaRelease021;
	public static bool battleArenaRelease022;
	public static bool battleArenaRelease023;
	public static bool battleArenaRelease024;
	public static bool battleArenaRelease025;

	// Background stuffs
	private float nextStar;
	/// <summary>
	/// Background star state used by InitiateStars: nextStar cycles through 1, 2 and 3 to pick
	/// which of three star prefabs to place, and spawnedStar holds the most recent instance.
	/// </summary>
	private GameObject spawnedStar;
	private float starSpawnPeriod = 0f;
	private float nextStarSpawnPeriod;
	/// <summary>
	/// Position of the star being placed, rewritten on every pass of the InitiateStars loop. Z is
	/// drawn from 10 to 20, a greater Z than the asteroids and text, which are all placed at Z 1.
	/// </summary>
	private float starSpawnX;
	private float starSpawnY;
	private float starSpawnZ;

	/// <summary>
	/// Runs once before the first Update: it fixes the first threshold for each of the three
	/// colonyUCA prefabs and places the background stars. The thresholds are set here because the
	/// gates in Update compare against them from the first frame, and a threshold of 0 would be
	/// passed almost at once by a clock that only grows.
	/// </summary>
	void Start(){
		// Comet: first appearance once ScoreCount.colonyUCACometTimer exceeds 705 to 795 seconds,
		// for example 750 s, which is 12.5 minutes of that clock.
		d1ColonyUCACometTimer = Random.Range(705.0f,795.0f);
		// Solar flare: first threshold 1380 to 1560 seconds, about 23 to 26 minutes of its clock.
		d1ColonyUCASolarFlareTimer = Random.Range(1380.0f,1560.0f);
		// Life: first threshold 10350 to 10550 seconds, close to three hours of its clock.
		d1ColonyUCALifeTimer = Random.Range(10350.0f,10550.0f);
		// Star placement happens once here; nothing in this class moves or removes the stars
		// afterward.
		InitiateStars();
	}

	/// <summary>
	/// Output of SpawnLocation: X and Y for the next scripted timeline asteroid. They keep the last
	/// values drawn until SpawnLocation runs again, so each timeline Instantiate follows its own
	/// SpawnLocation call to land somewhere new.
	/// </summary>
	private float entitySpawnXpos;
	private float entitySpawnYpos;
	/// <summary>
	/// Current screen size in pixels, read again in every frame so the spawn band in posXLimitMin
	/// and posXLimitMax follows window resizes.
	/// </summary>
	private float windowW;
	private float windowH;
	/// <summary>
	/// Left and right edge of the X band used by SpawnLocation, derived each frame from the aspect
	/// ratio; a wider screen pushes the band further right. Update shows the worked numbers.
	/// </summary>
	private float posXLimitMin;
	private float posXLimitMax;
	/// <summary>
	/// Set once the exit message has been placed, so the four checks at the end of Update place it
	/// only once per component; nothing in this class clears it.
	/// </summary>
	private bool exitMessageSpawned;

	// Random spawn location to the right of the screen
	void SpawnLocation(){
		// Reads posXLimitMin and posXLimitMax as Update last computed them. The timeline is the
		// only caller and runs after that computation in the same frame, so the band matches the
		// current screen. The float overload of Random.Range includes both ends, so X lies in
		// [min, max] and Y in [-0.5, 2.75].
		entitySpawnXpos = Random.Range(posXLimitMin, posXLimitMax);
		entitySpawnYpos = Random.Range(-0.5f, 2.75f);
	}

	/// <summary>
	/// Runs once per frame in a fixed order that matters: clocks first, then the screen-dependent
	/// spawn band, the three colonyUCA gates, the arena wave slots, the colony warfare wave-8
	/// slots, the cooldown countdowns, the arena timeline and last the exit check. Because the wave
	/// slots run before the timeline, a gameWave change made by the timeline first affects spawning
	/// in the next frame; because cooldowns are counted down after the slots, a slot that fires
	/// already has one deltaTime taken off before its next check.
	/// </summary>
	void Update () {

		// Spawn Timer
		difficultyTimer += Time.deltaTime;

		// Bonus Timers
		ScoreCount.colonyUCACometTimer += Time.deltaTime;
		// ScoreCount holds these bonus clocks but this Update advances them in every frame,
		// whether or not arena mode is on; the colonyUCA gates below compare them with thresholds
		// kept in this class.
		ScoreCount.colonyUCASolarFlareTimer += Time.deltaTime;
		ScoreCount.colonyUCALifeTimer += Time.deltaTime;

		// Window size
		windowW = Screen.width;
		windowH = Screen.height;
		// Aspect ratio divided by a constant, plus 2, gives the X band in world units where
		// SpawnLocation places scripted asteroids. At 16:9 the ratio is 1.778, so min is 1.778 /
		// 0.2133 + 2 ≈ 10.33 and max is 1.778 / 0.1641 + 2 ≈ 12.83; at 4:3 the band is about 8.25
		// to 10.13.
		posXLimitMin = (((windowW / windowH) / 0.2133f) + 2.0f);
		// The smaller divisor makes max larger than min for any positive aspect ratio, so
		// Random.Range in SpawnLocation gets its bounds in order.
		posXLimitMax = (((windowW / windowH) / 0.1641f) +2.0f);

		// UCA Comet Spawn Rate
		colonyUCACometTimerPeriod = Random.Range(705.0f,795.0f);
		// Fires when ScoreCount's comet clock has passed the threshold and the cooldown has run
		// down. The threshold then moves up by one period, so a clock far ahead produces several
		// comets, one per cooldown, until the threshold passes it: with the clock at 2000 s, a
		// threshold of 750 s and periods near 750, two comets appear about 0.15 s apart and the
		// threshold ends near 2250.
		if(ScoreCount.colonyUCACometTimer > d1ColonyUCACometTimer && colonyUCACometReset <= 0){
			// Adds this frame's draw to the old threshold rather than setting it from the current
			// clock, so the long-run spacing stays at the average period even when a spawn comes a
			// frame or two late.
			d1ColonyUCACometTimer += colonyUCACometTimerPeriod;
			// Comets, flares and life prefabs spawn in the band X 8 to 11, Y -0.5 to 2.75 at Z 1,
			// a fixed band that does not follow the screen width computed above.
			colonyUCACometXpos = Random.Range(8.0f,11.0f);
			colonyUCACometYpos = Random.Range(-0.5f,2.75f);
			colonyUCACometReset = 0.15f;
			// Resources.Load finds the prefab by its path under a Resources folder, without
			// extension; if nothing is found it returns null and Instantiate throws, which ends
			// the rest of this Update for that frame.
			colonyUCAComet = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_comet"), new Vector3(colonyUCACometXpos, colonyUCACometYpos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
		}
		// Counts the cooldown down only while it is positive, so it stops at or just below 0 and
		// the gate above stays open until the next spawn re-arms it.
		if(colonyUCACometReset > 0){
			colonyUCACometReset -= Time.deltaTime;
		}

		// UCA Solar Flare Spawn Rate
		colonyUCASolarFlareTimerPeriod = Random.Range(1380.0f,1560.0f);
		// Same gate as the comet, on ScoreCount.colonyUCASolarFlareTimer, with a 1380 to 1560 s
		// period drawn every frame and the same cooldown handling.
		if(ScoreCount.colonyUCASolarFlareTimer > d1ColonyUCASolarFlareTimer && colonyUCASolarFlareReset <= 0){
			d1ColonyUCASolarFlareTimer += colonyUCASolarFlareTimerPeriod;
			colonyUCASolarFlareXpos = Random.Range(8.0f,11.0f);
			colonyUCASolarFlareYpos = Random.Range(-0.5f,2.75f);
			colonyUCASolarFlareReset = 0.15f;
			// Placed in the same fixed band and depth as the comet; only the prefab path differs.
			colonyUCASolarFlare = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_solar"), new Vector3(colonyUCASolarFlareXpos, colonyUCASolarFlareYpos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
		}
		if(colonyUCASolarFlareReset > 0){
			colonyUCASolarFlareReset -= Time.deltaTime;
		}
		
		// UCA Life Spawn Rate
		colonyUCALifeTimerPeriod = Random.Range(10350.0f,10550.0f);
		// Same gate again on ScoreCount.colonyUCALifeTimer, with a 10350 to 10550 s period.
		if(ScoreCount.colonyUCALifeTimer > d1ColonyUCALifeTimer && colonyUCALifeReset <= 0){
			d1ColonyUCALifeTimer += colonyUCALifeTimerPeriod;
			colonyUCALifeXpos = Random.Range(8.0f,11.0f);
			colonyUCALifeYpos = Random.Range(-0.5f,2.75f);
			colonyUCALifeReset = 0.15f;
			colonyUCALife = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_life"), new Vector3(colonyUCALifeXpos, colonyUCALifeYpos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
		}
		if(colonyUCALifeReset > 0){
			colonyUCALifeReset -= Time.deltaTime;
		}

		// Everything from here to the colony warfare block runs only in arena mode. The wave
		// blocks are separate ifs on ScoreCount.gameWave and none of them changes gameWave, so at
		// most one runs per frame; a slot left out of the running block keeps its due time frozen
		// while difficultyTimer moves on.
		if(ScoreCount.battleArenaModeActive == true){
			// Asteroid Spawn Timer - 1st tier
			if(ScoreCount.gameWave == 0){

				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = 5.0f;
				// The shared slot gate: the slot fires when difficultyTimer has passed its due
				// time and its cooldown is at 0 or below. In wave 0 every slot only moves its due
				// time on by 5 s; the timeline switches to wave 1 after 5 s of battleArenaTimer,
				// and this stepping keeps each due time within a few seconds of difficultyTimer by
				// then.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					// Moving the due time by one period, not to difficultyTimer plus a period,
					// makes a slot that fell behind catch up in steps: due at 10 with
					// difficultyTimer at 40 and a period of 5, it fires at 40 and then about every
					// 0.15 s, six more times, until the due time reaches 45.
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					// Arms the 0.15 s cooldown that the countdown at the end of Update runs down;
					// without it a lagging slot would fire once per frame while catching up.
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				// Slot 016's cooldown is forced to 0 at the end of every frame while gameWave is 3
				// or less, so in waves 0 to 3 slots 016 to 020 catch up once per frame instead of
				// once per 0.15 s.
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				// Slot 020 follows the same 5 s stepping; like 016 to 019 it has no effective
				// cooldown in this wave.
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 1){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(7.0f,11.0f);
				// Wave 1, from 5 s to 53 s of battleArenaTimer when the timeline drives it: slots
				// 001, 003, 005 and 006 instantiate asteroids, with periods of 7–11, 5–10, 10–15
				// and 12–17 s, while the other slots only move their due times forward.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					// Every wave-slot spawn uses the same form: a prefab path under Resources, a
					// position drawn when the slot fires in the fixed band X 8–11, Y -0.5–2.75 at
					// Z 1, and a rotation of Euler(0, 0, 0), which equals Quaternion.identity.
					d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(2.0f,6.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					// Slot 003 places the same prefab path in waves 1 and 2, but each wave block
					// sets its own period, here 5 to 10 s.
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				// Slot 005 spawns on a 10 to 15 s period in this wave; in wave 2 its prefab path
				// moves to slot 006.
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);
					d1slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(12.0f,17.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					// With a 12 to 17 s period over the 48 s of wave 1, slot 006 spawns about
					// three or four times.
					d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = 5.0f;
				// Slots 007 to 020 place nothing in wave 1, but they still move their due times
				// forward 5 s at a time, so they stay close to difficultyTimer and do not start
				// with a burst of catch-up firings in a later wave that gives them a prefab, as
				// wave 2 does for slot 008.
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 2){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(2.0f,6.0f);
				// Wave 2, from 53 s to 103 s on the timeline: slots 003, 004, 006 and 008
				// instantiate, with periods of 5–12, 10–15, 10–15 and 12–17 s; slot 001 now only
				// advances, and several prefab paths move to other slots compared with wave 1.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(5.0f,12.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// Slot 004 places the prefab path that slot 001 placed in wave 1, so that
					// asteroid keeps appearing while slot 001 places nothing.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = 11.0f;
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				// Slot 006 takes over the path slot 005 used in wave 1, with a 10 to 15 s period.
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = Random.Range(15.0f,20.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = Random.Range(12.0f,17.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					// Slot 008 gets its first spawning role here; it was stepped 5 s at a time
					// through waves 0 and 1, so its first firing comes within about 5 s of the
					// wave starting.
					d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = Random.Range(4.0f,15.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = Random.Range(15.0f,22.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = Random.Range(7.0f,11.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}
			
			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 3){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(7.0f,10.0f);
				// Wave 3, from 103 s to 140 s on the timeline: slots 001, 002, 003 and 004
				// instantiate, with periods of 7–10, 9–13, 15–19 and a fixed 18 s, while slots 015
				// to 020 go back to 5 s stepping.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(9.0f,13.0f);
				// Slot 002 places an asteroid for the first time here, on a 9 to 13 s period.
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(15.0f,19.0f);
				// Slot 003 switches to a third prefab path and a longer 15 to 19 s period, so over
				// 37 s it fires two or three times.
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = 18.0f;
				// A fixed 18 s period lets slot 004 spawn at most three times in the 37 s this
				// wave lasts on the timeline: at the start, 18 s later and 36 s later.
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(2.0f,6.0f);
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(3.0f,7.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = 9.0f;
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = 15.0f;
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = Random.Range(7.0f,18.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = Random.Range(15.0f,22.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = Random.Range(25.0f,35.0f);
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = Random.Range(45.0f,60.0f);
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Xpos = Random.Range(8.0f,11.0f);
					d1slot013Ypos = Random.Range(-0.5f,2.75f);
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = Random.Range(15.0f,20.0f);
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 4){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(25.0f,30.0f);
				// Wave 4, from 140 s to 180 s on the timeline, has six spawning slots, 001 to 006;
				// slots 005 and 006 use two prefab paths not seen in earlier waves and have the
				// shortest periods here, 3–7 and 7–11 s.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(29.0f,43.0f);
				// Slots 001 to 003 now run on long periods, 25–30, 29–43 and 23–37 s, so over 40 s
				// each fires only once or twice.
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(23.0f,37.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(3.0f,7.0f);
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);
					// At a 3 to 7 s period this slot gives roughly 6 to 13 spawns over the 40 s of
					// wave 4, the most of any slot in this wave.
					d1slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(7.0f,11.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					// Slot 006 places the second new prefab path of this wave, on a 7 to 11 s
					// period.
					d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = Random.Range(4.0f,8.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = Random.Range(19.0f,29.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = Random.Range(2.0f,12.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = Random.Range(7.0f,14.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = Random.Range(4.0f,9.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = Random.Range(9.0f,18.0f);
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 5){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(25.0f,30.0f);
				// Wave 5, from 180 s to 220 s: only slots 001, 002 and 003 instantiate. Slots 004
				// and 007 are not run in this wave, so their due times stay where wave 4 left them
				// and they enter wave 6 roughly 25 to 40 s behind difficultyTimer.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(5.0f,13.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					// Slot 002 takes the path slot 005 used in wave 4, on a 5 to 13 s period.
					d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(11.0f,19.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(2.0f,6.0f);
				// Slot 005 only advances in this wave, on a 2 to 6 s period, which keeps its due
				// time close to difficultyTimer for wave 7.
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = Random.Range(4.0f,10.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = Random.Range(9.0f,12.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = 30.0f;
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = 45.0f;
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 6){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(25.0f,30.0f);
				// Wave 6, from 220 s to 270 s: slots 001, 002 and 003 instantiate the same paths
				// as in wave 5, with slot 002's period shortened to 2–9 s and slot 003's to 7–17
				// s; slots 004 and 007 catch up from wave 5 here, in quick steps, without placing
				// anything.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(2.0f,9.0f);
				// At 2 to 9 s this is the busiest slot of wave 6, roughly 6 to 25 spawns over 50
				// s.
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(7.0f,17.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,9.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(25.0f,47.0f);
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(7.0f,17.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = Random.Range(39.0f,59.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = Random.Range(33.0f,53.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = Random.Range(17.0f,19.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					print ("I'm stuck");
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 7){
				
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				// Wave 7, from 270 s to 290 s: slots 004, 005, 006 and 009 instantiate; go by the
				// field names in each block here, whatever its label reads. Slots 001–003, 007,
				// 008 and 010 are not run, so their due times stay put until a later wave reaches
				// them.
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// Slot 004 spawns again after only advancing in waves 5 and 6, on a 5 to 10 s
					// period, two to four times in this short wave.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(7.0f,11.0f);
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);
					// Slot 005 places the path that slot 003 placed in waves 5 and 6.
					d1slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(10.0f,15.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot009SpawnTimerPeriod = Random.Range(12.0f,17.0f);
				// Slot 009 places an asteroid for the first time in the arena waves, on a 12 to 17
				// s period, so within the 20 s of wave 7 it fires once or twice.
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot009Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot011SpawnTimerPeriod = 5.0f;
				// Slots 011 to 020 return to 5 s stepping in this wave.
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot014SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 125
				d1slot015SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 14- 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}
			
			// Asteroid Spawn Timer
			if(ScoreCount.gameWave == 8){
				
				// Asteroid 01 - 20 * 8
				d1slot001SpawnTimerPeriod = Random.Range(2.0f,8.0f);
				// Wave 8: slots 004, 006, 008 and 010 instantiate, with periods of 5–10, 4–15,
				// 13–18 and 15–19 s. The timeline in this class goes from wave 7 to wave 9, so in
				// arena mode this block runs only if other code sets gameWave to 8; the colony
				// warfare block after the arena section repeats the same slots.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 20 * 16
				d1slot002SpawnTimerPeriod = Random.Range(2.0f,6.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 20 * 24
				d1slot003SpawnTimerPeriod = Random.Range(4.0f,7.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 20 * 32
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// Slot 004 places one of the two paths first seen in wave 4.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 06 - 20 * 40
				d1slot006SpawnTimerPeriod = Random.Range(4.0f,15.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 20 * 48
				d1slot007SpawnTimerPeriod = Random.Range(8.0f,15.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 20 * 56
				d1slot008SpawnTimerPeriod = Random.Range(13.0f,18.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					// Slot 008 places the path slot 006 placed in wave 7.
					d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 20 * 64
				d1slot009SpawnTimerPeriod = Random.Range(7.0f,12.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 20 * 80
				d1slot010SpawnTimerPeriod = Random.Range(15.0f,19.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					// Slot 010 places an asteroid for the first time, on a 15 to 19 s period.
					d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 20 * 88
				d1slot011SpawnTimerPeriod = Random.Range(20.0f,35.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 20 * 96
				d1slot012SpawnTimerPeriod = 30.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					int numLoop = Random.Range(2,4);
					int asteroidName = Random.Range(1,14);
					int Xpos = Random.Range(1,5);
					int Ypos = Random.Range(1,6);
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 20 * 104
				d1slot013SpawnTimerPeriod = 15.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Xpos = Random.Range(8.0f,11.0f);
					d1slot013Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName1 = Random.Range(1,12);
					int Xpos1 = Random.Range(1,5);
					int Ypos1 = Random.Range(1,6);
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 20 * 112
				d1slot014SpawnTimerPeriod = 60.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName2 = Random.Range(1,12);
					int Xpos2 = Random.Range(1,5);
					int Ypos2 = Random.Range(1,6);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 20 * 120
				d1slot015SpawnTimerPeriod = Random.Range(2.0f,7.0f);
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Xpos = Random.Range(8.0f,11.0f);
					d1slot015Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName3 = Random.Range(1,6);
					int Xpos3 = Random.Range(1,3);
					int Ypos3 = Random.Range(1,6);
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 20 * 128
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 20 * 136
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 20 * 144
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 20 * 157
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 20 * 176
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer - Speed rush 1st tier
			if(ScoreCount.gameWave == 9){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				// Wave 9, from 290 s to 900 s, the longest stretch of the timeline: slots 001,
				// 002, 003 and 004 instantiate, with slot 004 held back by the difficultyTimer
				// test below. Slots 001 to 003 were not run during wave 7, so when this wave opens
				// their due times may lag difficultyTimer and they can fire more than once in
				// quick succession, once per cooldown, until they catch up.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(7.0f,11.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					// Slot 002 spawns every 7 to 11 s, about 55 to 87 times over the 610 s of this
					// wave.
					d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(12.0f,17.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					// Slot 003 places the path first seen in wave 4 on slot 006, every 12 to 17 s.
					d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(8.0f,13.0f);
				// The difficultyTimer > 360 test holds xenon back until 360 seconds after this
				// component started, independent of when the arena began. If both clocks started
				// together, that is 70 seconds into wave 9. While held back, the slot's due time
				// keeps pace with difficultyTimer, so once the test opens the slot keeps its
				// normal gap.
				if(difficultyTimer <= 360f && difficultyTimer > d1slot004SpawnTimer){
					// For example, with difficultyTimer at 300 and the due time at 296, the due
					// time is set to 300; later frames repeat this, and in the first frame past
					// 360 the gate opens, slot 004 fires and its due time becomes about 360 plus
					// the 8 to 13 s period.
					d1slot004SpawnTimer = difficultyTimer;
				}
				if(difficultyTimer > d1slot004SpawnTimer && difficultyTimer > 360f && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_xenon"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}				// Asteroid 05 - 7 * 26
				d1slot005SpawnTimerPeriod = Random.Range(2.0f,7.0f);
				if(difficultyTimer > d1slot005SpawnTimer && d1slot005Reset <= 0){
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
					d1slot005Xpos = Random.Range(8.0f,11.0f);
					d1slot005Ypos = Random.Range(-0.5f,2.75f);

					d1slot005Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot006SpawnTimerPeriod = Random.Range(2.0f,8.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot007SpawnTimerPeriod = Random.Range(5.0f,14.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot008SpawnTimerPeriod = Random.Range(4.0f,7.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot009SpawnTimerPeriod = Random.Range(1.0f,5.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot010SpawnTimerPeriod = Random.Range(30.0f,40.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot011SpawnTimerPeriod = Random.Range(25.0f,40.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 14 - 19 * 115				
				d1slot014SpawnTimerPeriod = 45.0f;
				// Slot 014 steps on a fixed 45 s period in this wave, placing nothing.
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 19 * 125
				d1slot015SpawnTimerPeriod = Random.Range(39.0f,45.0f);
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Xpos = Random.Range(8.0f,11.0f);
					d1slot015Ypos = Random.Range(-0.5f,2.75f);
					d1slot015Reset = 0.15f;
				}
				// Asteroid 12 - 19 * 95
				d1slot012SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 19 * 105
				d1slot013SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Reset = 0.15f;
				}
				// Asteroid 19 - 19 * 165
				d1slot019SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot019SpawnTimer && d1slot019Reset <= 0){
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;
					d1slot019Reset = 0.15f;
				}
				// Asteroid 20 - 19 * 175
				d1slot020SpawnTimerPeriod = 5.0f;
				if(difficultyTimer > d1slot020SpawnTimer && d1slot020Reset <= 0){
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;
					d1slot020Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer - Speed rush 1st tier
			if(ScoreCount.gameWave == 10){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(2.0f,10.0f);
				// Wave 10, from 900 s to 1100 s: slots 004, 008 and 010 instantiate, and slots
				// 005, 019 and 020 are not run. Slots 016 and 017 advance on 1 to 3 s periods;
				// with gameWave above 3 their 0.15 s cooldown now applies, which matters only
				// while they catch up.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(3.0f,8.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(7.0f,12.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// Slot 004 places the same path as in wave 8, on a 5 to 10 s period; over the
					// 200 s of this wave that is roughly 20 to 40 spawns.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}				// Asteroid 05 - 7 * 26
				d1slot006SpawnTimerPeriod = Random.Range(6.0f,15.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot007SpawnTimerPeriod = Random.Range(9.0f,15.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot008SpawnTimerPeriod = Random.Range(13.0f,18.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					// Slot 008 keeps the path and the 13 to 18 s period it had in wave 8.
					d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot009SpawnTimerPeriod = Random.Range(9.0f,15.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot010SpawnTimerPeriod = Random.Range(15.0f,19.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					// Slot 010 likewise keeps its wave-8 path and 15 to 19 s period.
					d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot011SpawnTimerPeriod = Random.Range(25.0f,40.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot012SpawnTimerPeriod = Random.Range(35.0f,42.0f);
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					d1slot012Reset = 0.15f;
				}

				// Asteroid 04 - 19 * 105
				d1slot013SpawnTimerPeriod = Random.Range(15.0f,22.0f);
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Xpos = Random.Range(8.0f,11.0f);
					d1slot013Ypos = Random.Range(-0.5f,2.75f);
					d1slot013Reset = 0.15f;
				}
				// Asteroid 05 - 19 * 115
				d1slot014SpawnTimerPeriod = Random.Range(8.0f,15.0f);
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 06 - 19 * 125
				d1slot015SpawnTimerPeriod = Random.Range(2.0f,7.0f);
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Xpos = Random.Range(8.0f,11.0f);
					d1slot015Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName3 = Random.Range(1,6);
					int Xpos3 = Random.Range(1,3);
					int Ypos3 = Random.Range(1,6);
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = Random.Range(1.0f,3.0f);
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Xpos = Random.Range(8.0f,11.0f);
					d1slot016Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName4 = Random.Range(1,6);
					int Xpos4 = Random.Range(1,3);
					int Ypos4 = Random.Range(1,6);
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = Random.Range(1.0f,3.0f);
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Xpos = Random.Range(8.0f,11.0f);
					d1slot017Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName5 = Random.Range(1,6);
					int Xpos5 = Random.Range(1,3);
					int Ypos5 = Random.Range(1,6);
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = Random.Range(2.0f,5.0f);
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Xpos = Random.Range(8.0f,11.0f);
					d1slot018Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName6 = Random.Range(1,6);
					int Xpos6 = Random.Range(1,3);
					int Ypos6 = Random.Range(1,6);
					d1slot018Reset = 0.15f;
				}
			}

			// Asteroid Spawn Timer - Speed rush 1st tier
			if(ScoreCount.gameWave == 11){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(3.0f,8.0f);
				// Wave 11, from 1100 s to 1400 s: the same three slots spawn as in wave 10, 004,
				// 008 and 010, with the same periods; the slots that place nothing get slightly
				// different periods.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(6.0f,11.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(7.0f,11.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// Slot 004 spawns every 5 to 10 s, roughly 30 to 60 times over the 300 s of
					// this wave.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}				// Asteroid 05 - 7 * 26
				d1slot006SpawnTimerPeriod = Random.Range(15.0f,18.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot007SpawnTimerPeriod = Random.Range(16.0f,20.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot008SpawnTimerPeriod = Random.Range(13.0f,18.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					// Slot 008: same path, 13 to 18 s period.
					d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot009SpawnTimerPeriod = Random.Range(9.0f,13.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot010SpawnTimerPeriod = Random.Range(15.0f,19.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					// Slot 010: same path, 15 to 19 s period.
					d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot011SpawnTimerPeriod = Random.Range(30.0f,37.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot012SpawnTimerPeriod = Random.Range(40.0f,50.0f);
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					d1slot012Reset = 0.15f;
				}

				// Asteroid 04 - 19 * 105
				d1slot013SpawnTimerPeriod = Random.Range(14.0f,17.0f);
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Xpos = Random.Range(8.0f,11.0f);
					d1slot013Ypos = Random.Range(-0.5f,2.75f);
					d1slot013Reset = 0.15f;
				}
				// Asteroid 05 - 19 * 115
				d1slot014SpawnTimerPeriod = Random.Range(7.0f,14.0f);
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 06 - 19 * 125
				d1slot015SpawnTimerPeriod = Random.Range(2.0f,7.0f);
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Xpos = Random.Range(8.0f,11.0f);
					d1slot015Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName3 = Random.Range(1,6);
					int Xpos3 = Random.Range(1,3);
					int Ypos3 = Random.Range(1,6);
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = Random.Range(1.0f,3.0f);
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Xpos = Random.Range(8.0f,11.0f);
					d1slot016Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName4 = Random.Range(1,6);
					int Xpos4 = Random.Range(1,3);
					int Ypos4 = Random.Range(1,6);
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = Random.Range(1.0f,3.0f);
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Xpos = Random.Range(8.0f,11.0f);
					d1slot017Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName5 = Random.Range(1,6);
					int Xpos5 = Random.Range(1,3);
					int Ypos5 = Random.Range(1,6);
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = Random.Range(2.0f,5.0f);
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Xpos = Random.Range(8.0f,11.0f);
					d1slot018Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName6 = Random.Range(1,6);
					int Xpos6 = Random.Range(1,3);
					int Ypos6 = Random.Range(1,6);
					d1slot018Reset = 0.15f;
				}
			}
			
			// Asteroid Spawn Timer - Speed rush 1st tier
			if(ScoreCount.gameWave == 12){
				
				// Asteroid 01 - 1 * 1
				d1slot001SpawnTimerPeriod = Random.Range(2.0f,5.0f);
				// Wave 12, from 1400 s onward with no later timeline step, so it lasts until arena
				// mode ends or other code changes gameWave: slots 004, 008 and 010 spawn, with
				// periods of 6–12, 13–18 and 19–23 s.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 1 * 1
				d1slot002SpawnTimerPeriod = Random.Range(4.0f,8.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 7 * 10
				d1slot003SpawnTimerPeriod = Random.Range(7.0f,10.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 7 * 17
				d1slot004SpawnTimerPeriod = Random.Range(6.0f,12.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// Slot 004's period widens to 6 to 12 s here, slightly slower than in waves 10
					// and 11.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}				// Asteroid 05 - 7 * 26
				d1slot006SpawnTimerPeriod = Random.Range(20.0f,24.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006Reset = 0.15f;
				}
				// Asteroid 06 - 7 * 35
				d1slot007SpawnTimerPeriod = Random.Range(15.0f,18.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 07 - 19 * 45
				d1slot008SpawnTimerPeriod = Random.Range(13.0f,18.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 08 - 19 * 55
				d1slot009SpawnTimerPeriod = Random.Range(3.0f,7.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 09 - 19 * 65
				d1slot010SpawnTimerPeriod = Random.Range(19.0f,23.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					// Slot 010's period rises to 19 to 23 s, the longest of the three spawning
					// slots in this wave.
					d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 10 - 19 * 75
				d1slot011SpawnTimerPeriod = Random.Range(27.0f,35.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 11 - 19 * 85
				d1slot012SpawnTimerPeriod = Random.Range(43.0f,49.0f);
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					d1slot012Reset = 0.15f;
				}
				
				// Asteroid 04 - 19 * 105
				d1slot013SpawnTimerPeriod = Random.Range(11.0f,14.0f);
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Xpos = Random.Range(8.0f,11.0f);
					d1slot013Ypos = Random.Range(-0.5f,2.75f);
					d1slot013Reset = 0.15f;
				}
				// Asteroid 05 - 19 * 115
				d1slot014SpawnTimerPeriod = Random.Range(9.0f,14.0f);
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 06 - 19 * 125
				d1slot015SpawnTimerPeriod = Random.Range(2.0f,7.0f);
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Xpos = Random.Range(8.0f,11.0f);
					d1slot015Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName3 = Random.Range(1,6);
					int Xpos3 = Random.Range(1,3);
					int Ypos3 = Random.Range(1,6);
					d1slot015Reset = 0.15f;
				}
				// Asteroid 16 - 19 * 135
				d1slot016SpawnTimerPeriod = Random.Range(1.0f,3.0f);
				if(difficultyTimer > d1slot016SpawnTimer && d1slot016Reset <= 0){
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
					d1slot016Xpos = Random.Range(8.0f,11.0f);
					d1slot016Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName4 = Random.Range(1,6);
					int Xpos4 = Random.Range(1,3);
					int Ypos4 = Random.Range(1,6);
					d1slot016Reset = 0.15f;
				}
				// Asteroid 17 - 19 * 145
				d1slot017SpawnTimerPeriod = Random.Range(1.0f,3.0f);
				if(difficultyTimer > d1slot017SpawnTimer && d1slot017Reset <= 0){
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
					d1slot017Xpos = Random.Range(8.0f,11.0f);
					d1slot017Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName5 = Random.Range(1,6);
					int Xpos5 = Random.Range(1,3);
					int Ypos5 = Random.Range(1,6);
					d1slot017Reset = 0.15f;
				}
				// Asteroid 18 - 19 * 155
				d1slot018SpawnTimerPeriod = Random.Range(2.0f,5.0f);
				if(difficultyTimer > d1slot018SpawnTimer && d1slot018Reset <= 0){
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
					d1slot018Xpos = Random.Range(8.0f,11.0f);
					d1slot018Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName6 = Random.Range(1,6);
					int Xpos6 = Random.Range(1,3);
					int Ypos6 = Random.Range(1,6);
					d1slot018Reset = 0.15f;
				}
			}
		}

		// Colony Warfare - wave 8
		if(ScoreCount.colonyWarfareGameDifficulty == 1 && ScoreCount.colonyWarfareActive == true && ScoreCount.gameWave == 8){
				
				// Asteroid 01 - 20 * 8
				d1slot001SpawnTimerPeriod = Random.Range(2.0f,8.0f);
				// Colony warfare reuses the wave 8 slot settings, independent of the arena mode
				// flag, only for ScoreCount.colonyWarfareGameDifficulty 1 while colony warfare is
				// active. If arena mode were also on at wave 8, the arena block would run first in
				// the same frame; a slot it fired has its cooldown at 0.15 and its due time
				// already moved, so this block cannot fire that slot a second time.
				if(difficultyTimer > d1slot001SpawnTimer && d1slot001Reset <= 0){
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
					d1slot001Xpos = Random.Range(8.0f,11.0f);
					d1slot001Ypos = Random.Range(-0.5f,2.75f);
					d1slot001Reset = 0.15f;
				}
				// Asteroid 02 - 20 * 16
				d1slot002SpawnTimerPeriod = Random.Range(2.0f,6.0f);
				if(difficultyTimer > d1slot002SpawnTimer && d1slot002Reset <= 0){
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
					d1slot002Xpos = Random.Range(8.0f,11.0f);
					d1slot002Ypos = Random.Range(-0.5f,2.75f);
					d1slot002Reset = 0.15f;
				}
				// Asteroid 03 - 20 * 24
				d1slot003SpawnTimerPeriod = Random.Range(4.0f,7.0f);
				if(difficultyTimer > d1slot003SpawnTimer && d1slot003Reset <= 0){
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;
					d1slot003Xpos = Random.Range(8.0f,11.0f);
					d1slot003Ypos = Random.Range(-0.5f,2.75f);
					d1slot003Reset = 0.15f;
				}
				// Asteroid 04 - 20 * 32
				d1slot004SpawnTimerPeriod = Random.Range(5.0f,10.0f);
				if(difficultyTimer > d1slot004SpawnTimer && d1slot004Reset <= 0){
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Xpos = Random.Range(8.0f,11.0f);
					d1slot004Ypos = Random.Range(-0.5f,2.75f);
					// The four spawning slots and their paths match the arena wave 8 block: 004,
					// 006, 008 and 010.
					d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				// Asteroid 06 - 20 * 40
				d1slot006SpawnTimerPeriod = Random.Range(4.0f,15.0f);
				if(difficultyTimer > d1slot006SpawnTimer && d1slot006Reset <= 0){
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
					d1slot006Xpos = Random.Range(8.0f,11.0f);
					d1slot006Ypos = Random.Range(-0.5f,2.75f);
					d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				// Asteroid 07 - 20 * 48
				d1slot007SpawnTimerPeriod = Random.Range(8.0f,15.0f);
				if(difficultyTimer > d1slot007SpawnTimer && d1slot007Reset <= 0){
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Xpos = Random.Range(8.0f,11.0f);
					d1slot007Ypos = Random.Range(-0.5f,2.75f);
					d1slot007Reset = 0.15f;
				}
				// Asteroid 08 - 20 * 56
				d1slot008SpawnTimerPeriod = Random.Range(13.0f,18.0f);
				if(difficultyTimer > d1slot008SpawnTimer && d1slot008Reset <= 0){
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
					d1slot008Xpos = Random.Range(8.0f,11.0f);
					d1slot008Ypos = Random.Range(-0.5f,2.75f);
					d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				// Asteroid 09 - 20 * 64
				d1slot009SpawnTimerPeriod = Random.Range(7.0f,12.0f);
				if(difficultyTimer > d1slot009SpawnTimer && d1slot009Reset <= 0){
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
					d1slot009Xpos = Random.Range(8.0f,11.0f);
					d1slot009Ypos = Random.Range(-0.5f,2.75f);
					d1slot009Reset = 0.15f;
				}
				// Asteroid 10 - 20 * 80
				d1slot010SpawnTimerPeriod = Random.Range(15.0f,19.0f);
				if(difficultyTimer > d1slot010SpawnTimer && d1slot010Reset <= 0){
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
					d1slot010Xpos = Random.Range(8.0f,11.0f);
					d1slot010Ypos = Random.Range(-0.5f,2.75f);
					d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1f), Quaternion.Euler(0f,0f,0f)) as GameObject;
					d1slot010Reset = 0.15f;
				}
				// Asteroid 11 - 20 * 88
				d1slot011SpawnTimerPeriod = Random.Range(20.0f,35.0f);
				if(difficultyTimer > d1slot011SpawnTimer && d1slot011Reset <= 0){
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
					d1slot011Xpos = Random.Range(8.0f,11.0f);
					d1slot011Ypos = Random.Range(-0.5f,2.75f);
					d1slot011Reset = 0.15f;
				}
				// Asteroid 12 - 20 * 96
				d1slot012SpawnTimerPeriod = 30.0f;
				if(difficultyTimer > d1slot012SpawnTimer && d1slot012Reset <= 0){
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
					d1slot012Xpos = Random.Range(8.0f,11.0f);
					d1slot012Ypos = Random.Range(-0.5f,2.75f);
					int numLoop = Random.Range(2,4);
					int asteroidName = Random.Range(1,14);
					int Xpos = Random.Range(1,5);
					int Ypos = Random.Range(1,6);
					d1slot012Reset = 0.15f;
				}
				// Asteroid 13 - 20 * 104
				d1slot013SpawnTimerPeriod = 15.0f;
				if(difficultyTimer > d1slot013SpawnTimer && d1slot013Reset <= 0){
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
					d1slot013Xpos = Random.Range(8.0f,11.0f);
					d1slot013Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName1 = Random.Range(1,12);
					int Xpos1 = Random.Range(1,5);
					int Ypos1 = Random.Range(1,6);
					d1slot013Reset = 0.15f;
				}
				// Asteroid 14 - 20 * 112
				d1slot014SpawnTimerPeriod = 60.0f;
				if(difficultyTimer > d1slot014SpawnTimer && d1slot014Reset <= 0){
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
					d1slot014Xpos = Random.Range(8.0f,11.0f);
					d1slot014Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName2 = Random.Range(1,12);
					int Xpos2 = Random.Range(1,5);
					int Ypos2 = Random.Range(1,6);
					d1slot014Reset = 0.15f;
				}
				// Asteroid 15 - 20 * 120
				d1slot015SpawnTimerPeriod = Random.Range(2.0f,7.0f);
				if(difficultyTimer > d1slot015SpawnTimer && d1slot015Reset <= 0){
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
					d1slot015Xpos = Random.Range(8.0f,11.0f);
					d1slot015Ypos = Random.Range(-0.5f,2.75f);
					int asteroidName3 = Random.Range(1,6);
					int Xpos3 = Random.Range(1,3);
					int Ypos3 = Random.Range(1,6);
					d1slot015Reset = 0.15f;
				}
			}

	// asteroid spawn reset countdown
		
		// d1slot001
		if(d1slot001Reset > -0.05f){
			// Cooldown countdown, run in every frame after all spawn checks. A cooldown set to
			// 0.15 loses one deltaTime per frame; at 60 fps it reaches about 0 after nine frames
			// counting the firing frame, opening the slot gate at the next frame's check, about
			// 0.15 s after firing.
			d1slot001Reset -= Time.deltaTime;
		}else{
			// Once the cooldown has gone past -0.05 it is snapped back to 0, so an idle slot's
			// value stays between about -0.05 minus one frame and 0 instead of falling further,
			// and the gate's test of 0 or below still passes.
			d1slot001Reset = 0;
		}
		
		// d1slot002
		if(d1slot002Reset > -0.05f){
			d1slot002Reset -= Time.deltaTime;
		}else{
			d1slot002Reset = 0;
		}
		
		// d1slot003
		if(d1slot003Reset > -0.05f){
			d1slot003Reset -= Time.deltaTime;
		}else{
			d1slot003Reset = 0;
		}
		
		// d1slot004
		if(d1slot004Reset > -0.05f){
			d1slot004Reset -= Time.deltaTime;
		}else{
			d1slot004Reset = 0;
		}
		
		// d1slot005
		if(d1slot005Reset > -0.05f){
			d1slot005Reset -= Time.deltaTime;
		}else{
			d1slot005Reset = 0;
		}
		
		// d1slot006
		if(d1slot006Reset > -0.05f){
			d1slot006Reset -= Time.deltaTime;
		}else{
			d1slot006Reset = 0;
		}
		
		// d1slot007
		if(d1slot007Reset > -0.05f){
			d1slot007Reset -= Time.deltaTime;
		}else{
			d1slot007Reset = 0;
		}
		
		// d1slot008
		if(d1slot008Reset > -0.05f){
			d1slot008Reset -= Time.deltaTime;
		}else{
			d1slot008Reset = 0;
		}
		
		// d1slot009
		if(d1slot009Reset > -0.05f){
			d1slot009Reset -= Time.deltaTime;
		}else{
			d1slot009Reset = 0;
		}
		
		// d1slot010
		if(d1slot010Reset > -0.05f){
			d1slot010Reset -= Time.deltaTime;
		}else{
			d1slot010Reset = 0;
		}
		
		// d1slot011
		if(d1slot011Reset > -0.05f){
			d1slot011Reset -= Time.deltaTime;
		}else{
			d1slot011Reset = 0;
		}
		
		// d1slot012
		if(d1slot012Reset > -0.05f){
			d1slot012Reset -= Time.deltaTime;
		}else{
			d1slot012Reset = 0;
		}
		
		// d1slot013
		if(d1slot013Reset > -0.05f){
			d1slot013Reset -= Time.deltaTime;
		}else{
			d1slot013Reset = 0;
		}
		
		// d1slot014
		if(d1slot014Reset > -0.05f){
			d1slot014Reset -= Time.deltaTime;
		}else{
			d1slot014Reset = 0;
		}
		
		// d1slot015
		if(d1slot015Reset > -0.05f){
			d1slot015Reset -= Time.deltaTime;
		}else{
			d1slot015Reset = 0;
		}
		
		// d1slot016
		if(d1slot016Reset > -0.05f && ScoreCount.gameWave > 3){
			// Slots 016 to 020 also need gameWave above 3 for their cooldown to count down; in
			// waves 0 to 3 the else branch sets it to 0 every frame, including the frame a slot
			// fired, so in those waves these slots have no cooldown at all.
			d1slot016Reset -= Time.deltaTime;
		}else{
			d1slot016Reset = 0;
		}
		
		// d1slot017
		if(d1slot017Reset > -0.05f && ScoreCount.gameWave > 3){
			d1slot017Reset -= Time.deltaTime;
		}else{
			d1slot017Reset = 0;
		}
		
		// d1slot018
		if(d1slot018Reset > -0.05f && ScoreCount.gameWave > 3){
			d1slot018Reset -= Time.deltaTime;
		}else{
			d1slot018Reset = 0;
		}
		
		// d1slot019
		if(d1slot019Reset > -0.05f && ScoreCount.gameWave > 3){
			d1slot019Reset -= Time.deltaTime;
		}else{
			d1slot019Reset = 0;
		}
		
		// d1slot020
		if(d1slot020Reset > -0.05f && ScoreCount.gameWave > 3){
			d1slot020Reset -= Time.deltaTime;
		}else{
			d1slot020Reset = 0;
		}

		// Battle Arena timeline
		if(ScoreCount.battleArenaModeActive == true && beginBattleArena == true){
			// The timeline clock advances only while both arena mode and beginBattleArena are set,
			// so clearing either one pauses the timeline; it is static and not reset in this
			// class.
			battleArenaTimer += Time.deltaTime;

			// At 1 s a text prefab is placed at (0, 1.4, 1). Like every step below, it runs in the
			// first frame battleArenaTimer is past its mark while the flag is false.
			if(battleArenaTimer > 1f && battleArenaRelease001 == false){
				GameObject introTextSpawn = Instantiate(Resources.Load("Prefabs/TextItems/battleIntroTitle"), new Vector3(0f, 1.4f, 1f), Quaternion.identity) as GameObject;
				battleArenaRelease001 = true;
			}
			if(battleArenaTimer > 2f && battleArenaRelease002 == false){
				// Scripted spawns use SpawnLocation, whose X band depends on the screen width,
				// unlike the wave slots, which use X 8 to 11. At 16:9 this places the asteroid at
				// an X between about 10.3 and 12.8.
				SpawnLocation();
				GameObject asteroidSpawn = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1f), Quaternion.identity) as GameObject;
				battleArenaRelease002 = true;
			}
			if(battleArenaTimer > 5f && battleArenaRelease003 == false){
				// At 5 s the timeline switches to wave 1, ending the stretch of wave 0 in which
				// slots only step their due times; the wave slots see this from the next frame.
				ScoreCount.gameWave = 1;
				battleArenaRelease003 = true;
			}
			if(battleArenaTimer > 10f && battleArenaRelease004 == false){
				// Two scripted asteroids at 10 s, each after its own SpawnLocation draw so they
				// land at different points.
				SpawnLocation();
				GameObject asteroidSpawn = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1f), Quaternion.identity) as GameObject;
				SpawnLocation();
				asteroidSpawn = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1f), Quaternion.identity) as GameObject;
				battleArenaRelease004 = true;
			}
			if(battleArenaTimer > 13f && battleArenaRelease005 == false){
				// Three at 13 s, one from a different prefab path, again each with a fresh
				// position.
				SpawnLocation();
				GameObject asteroidSpawn = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1f), Quaternion.identity) as GameObject;
				SpawnLocation();
				asteroidSpawn = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1f), Quaternion.identity) as GameObject;
				SpawnLocation();
				asteroidSpawn = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(entitySpawnXpos, entitySpawnYpos, 1f), Quaternion.identity) as GameObject;
				battleArenaRelease005 = true;
			}
			if(battleArenaTimer > 15f && battleArenaRelease006 == false){
				battleArenaRelease006 = true;
			}
			if(battleArenaTimer > 16f && battleArenaRelease007 == false){
				battleArenaRelease007 = true;
			}
			if(battleArenaTimer > 17f && battleArenaRelease008 == false){
				// At 17 s wave 1 is set again; if nothing else changed gameWave since 5 s, this
				// leaves it as it was.
				ScoreCount.gameWave = 1;
				battleArenaRelease008 = true;
			}
			if(battleArenaTimer > 50f && battleArenaRelease009 == false){
				battleArenaRelease009 = true;
			}
			if(battleArenaTimer > 51f && battleArenaRelease010 == false){
				battleArenaRelease010 = true;
			}
			if(battleArenaTimer > 53f && battleArenaRelease011 == false){
				// Wave 2 begins at 53 s, after 48 s of wave 1.
				ScoreCount.gameWave = 2;
				battleArenaRelease011 = true;
			}
			if(battleArenaTimer > 95f && battleArenaRelease012 == false){
				battleArenaRelease012 = true;
			}
			if(battleArenaTimer > 103f && battleArenaRelease013 == false){
				// Wave 3 at 103 s, after 50 s of wave 2.
				ScoreCount.gameWave = 3;
				battleArenaRelease013 = true;
			}
			if(battleArenaTimer > 140f && battleArenaRelease014 == false){
				// Wave 4 at 140 s. If one long frame carried battleArenaTimer past both 103 s and
				// 140 s, both steps would run in that frame in this order and the slots would next
				// see wave 4, with wave 3 skipped.
				ScoreCount.gameWave = 4;
				battleArenaRelease014 = true;
			}
			if(battleArenaTimer > 180f && battleArenaRelease015 == false){
				// Wave 5 at 180 s, 40 s after wave 4.
				ScoreCount.gameWave = 5;
				battleArenaRelease015 = true;
			}
			if(battleArenaTimer > 220f && battleArenaRelease016 == false){
				// Wave 6 at 220 s, 40 s after wave 5.
				ScoreCount.gameWave = 6;
				battleArenaRelease016 = true;
			}
			if(battleArenaTimer > 270f && battleArenaRelease017 == false){
				// Wave 7 at 270 s, 50 s after wave 6.
				ScoreCount.gameWave = 7;
				battleArenaRelease017 = true;
			}
			if(battleArenaTimer > 277f && battleArenaRelease018 == false){
				battleArenaRelease018 = true;
			}
			if(battleArenaTimer > 290f && battleArenaRelease019 == false){
				// Wave 7 lasts 20 s before this step sets wave 9; no step in this timeline sets
				// wave 8.
				ScoreCount.gameWave = 9;
				battleArenaRelease019 = true;
			}
			if(battleArenaTimer > 900f && battleArenaRelease020 == false){
				// Wave 10 at 900 s, after 610 s of wave 9; the xenon test inside wave 9 is
				// measured on difficultyTimer, not on this clock.
				ScoreCount.gameWave = 10;
				battleArenaRelease020 = true;
			}
			if(battleArenaTimer > 1100f && battleArenaRelease021 == false){
				// Wave 11 at 1100 s, after 200 s of wave 10.
				ScoreCount.gameWave = 11;
				battleArenaRelease021 = true;
			}
			if(battleArenaTimer > 1400f && battleArenaRelease022 == false){
				// The last step: wave 12 from 1400 s, after 300 s of wave 11, with nothing later
				// on this timeline.
				ScoreCount.gameWave = 12;
				battleArenaRelease022 = true;
			}
		}

		// Only player one left
		if(!exitMessageSpawned && ScoreCount.PlayerOneLives > 0 && ScoreCount.PlayerTwoLives == 0 && ScoreCount.PlayerThrLives == 0 && ScoreCount.PlayerForLives == 0){
			// Exactly one player must have lives above 0 and the other three exactly 0; if all
			// four are at 0, none of these checks match. The first match places the exit text at
			// (0, 1, 1) and sets exitMessageSpawned, so the later checks skip.
			GameObject textExitSpawn = Instantiate(Resources.Load("Prefabs/textItems/battleModeGameExit"), new Vector3(0f, 1f, 1f),Quaternion.identity) as GameObject;
			exitMessageSpawned = true;
		}

		// Only player two left
		if(!exitMessageSpawned && ScoreCount.PlayerOneLives == 0 && ScoreCount.PlayerTwoLives > 0 && ScoreCount.PlayerThrLives == 0 && ScoreCount.PlayerForLives == 0){
			// Same test with player two as the only one left.
			GameObject textExitSpawn = Instantiate(Resources.Load("Prefabs/textItems/battleModeGameExit"), new Vector3(0f, 1f, 1f),Quaternion.identity) as GameObject;
			exitMessageSpawned = true;
		}

		// Only player three left
		if(!exitMessageSpawned && ScoreCount.PlayerOneLives == 0 && ScoreCount.PlayerTwoLives == 0 && ScoreCount.PlayerThrLives > 0 && ScoreCount.PlayerForLives == 0){
			// Same test with player three as the only one left.
			GameObject textExitSpawn = Instantiate(Resources.Load("Prefabs/textItems/battleModeGameExit"), new Vector3(0f, 1f, 1f),Quaternion.identity) as GameObject;
			exitMessageSpawned = true;
		}

		// Only player four left
		if(!exitMessageSpawned && ScoreCount.PlayerOneLives == 0 && ScoreCount.PlayerTwoLives == 0 && ScoreCount.PlayerThrLives == 0 && ScoreCount.PlayerForLives > 0){
			// Same test with player four as the only one left.
			GameObject textExitSpawn = Instantiate(Resources.Load("Prefabs/textItems/battleModeGameExit"), new Vector3(0f, 1f, 1f),Quaternion.identity) as GameObject;
			exitMessageSpawned = true;
		}
	}

	/// <summary>
	/// Static start switch for the timeline, false by default, so the timeline does nothing until
	/// other code sets it; being static, it applies to every instance of this component at once.
	/// </summary>
	public static bool beginBattleArena = false;
	
	// Back Ground Star System
	void InitiateStars(){
		// Fifty passes, each drawing a fresh random position and placing at most one star prefab.
		for(int i = 0; i < 50; i ++){			
			// The int overload of Random.Range excludes its upper bound, so X is a whole number
			// from -25 to 24, while Y and Z come from the float overload with both ends included.
			starSpawnX = Random.Range(-25,25);
			starSpawnY = Random.Range(-12.25f,14.3f);
			starSpawnZ = Random.Range(10.0f,20.0f);

			// nextStar starts at its default 0, which matches none of the three branches, so the
			// first pass places nothing and only advances it. The other 49 passes cycle 1, 2, 3,
			// placing 17, 16 and 16 of the three prefabs.
			if(nextStar == 1){
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarFew"), new Vector3(starSpawnX, starSpawnY, starSpawnZ),Quaternion.identity) as GameObject;
			}
			if(nextStar == 2){
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarSome"), new Vector3(starSpawnX, starSpawnY, starSpawnZ),Quaternion.identity) as GameObject;
			}
			if(nextStar == 3){
				spawnedStar = Instantiate(Resources.Load("Prefabs/2D/Background/backgroundStarMany"), new Vector3(starSpawnX, starSpawnY, starSpawnZ),Quaternion.identity) as GameObject;
			}
			// Wraps back to 1 after 3 so the three star prefabs alternate evenly across passes.
			nextStar ++;
			if(nextStar > 3){
				nextStar = 1;
			}
		}
	}
}
