/*
 * Drives all timed spawning for difficulty 0 from Unity's per-frame Update. Three colony events
 * (comet, solar flare, life) fire on long randomized intervals. They are measured on shared
 * ScoreCount timers that Start zeroes, and they run regardless of mode or wave. Twenty numbered
 * slots each hold a next-fire time on difficultyTimer. The branch for the current
 * ScoreCount.gameWave decides which prefab each slot loads and how far its next-fire time
 * advances, first for the campaign and then for colony-warfare wave 8. A per-slot reset countdown,
 * run last in every frame, blocks a slot for about 0.15 s after it fires.
 */
using UnityEngine;

/// <summary>
/// All state lives in individual fields: seven per numbered slot and six per colony event, with no
/// arrays or lists. A slot is tied together only by the number in its field names. Adding or
/// renumbering a slot therefore means touching its field group, every wave branch that should drive
/// it, and its countdown block near the end of Update. A slot left out of the countdown would keep
/// its reset at 0.15 after its first firing and never pass its gate again.
/// </summary>
public class difficultyNovice : MonoBehaviour
{
	/// <summary>
	/// Seconds of scaled time added up in Update since this component began updating. Nothing shown
	/// resets it, so it keeps rising across wave changes. Every slot's next-fire time is therefore
	/// an absolute point on this one clock, not a time within the current wave. Because
	/// Time.deltaTime is scaled, this clock and every slot schedule stand still whenever the time
	/// scale is zero.
	/// </summary>
	private float difficultyTimer;
	/// <summary>
	/// Gap in seconds added to the slot's next-fire time when it fires. Each wave branch that tests
	/// a slot assigns this first, so the initial 3.000 here (7.000 on slots 3 to 20) is replaced
	/// before any comparison can add it. A gap drawn on a frame where the slot does not fire is
	/// overwritten on the next frame and never used.
	/// </summary>
	private float d0slot001SpawnTimerPeriod = 3.000f;
	/// <summary>
	/// Reference to the latest object spawned by this slot. Each spawn replaces it, so earlier
	/// instances from the same slot can no longer be reached through this field.
	/// </summary>
	private GameObject d0slot001;
	/// <summary>
	/// Starts at 0.15 rather than 0, so even the slot's first spawn waits until the end-of-Update
	/// countdown has brought it to zero or below. At 60 fps that takes nine or ten frames after the
	/// component starts. Gates test reset &lt;= 0, so both exactly 0 and the small negative values
	/// the countdown leaves behind count as open.
	/// </summary>
	private float d0slot001Reset = 0.15F;//reset BETWEEN spawns
	/// <summary>
	/// Next-fire time on the difficultyTimer clock, defaulting to 0, so the slot's first test fires
	/// once the clock is positive and the reset has run out. A firing adds exactly one period
	/// instead of setting clock plus period. That keeps the long-run rate at one spawn per period,
	/// but a timer far behind the clock fires again in every reset window until it passes the
	/// clock. Example: with the timer at 40, the clock at 60 and a 5 s period, it fires once per
	/// window, moving to 45, 50, 55, 60 and 65.
	/// </summary>
	private float d0slot001SpawnTimer;
	private float d0slot001Spawn;
	/// <summary>
	/// Latest spawn position drawn for this slot. x comes from the per-frame
	/// posXLimitMin..posXLimitMax band and y from -0.5 to 2.75. Both are redrawn on every firing,
	/// so between spawns they only record the last one.
	/// </summary>
	private float d0slot001Xpos;
	private float d0slot001Ypos;

	private float d0slot002SpawnTimerPeriod = 3.000f;
	private GameObject d0slot002;
	private float d0slot002Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot002SpawnTimer;
	private float d0slot002Spawn;
	private float d0slot002Xpos;
	private float d0slot002Ypos;

	/// <summary>
	/// Slots 3 to 20 repeat slot 1's field group field for field. The only difference is the 7.000
	/// initial period, which, like every initial period, a wave branch overwrites before use.
	/// </summary>
	private float d0slot003SpawnTimerPeriod = 7.000f;
	private GameObject d0slot003;
	private float d0slot003Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot003SpawnTimer;
	private float d0slot003Spawn;
	private float d0slot003Xpos;
	private float d0slot003Ypos;

	private float d0slot004SpawnTimerPeriod = 7.000f;
	private GameObject d0slot004;
	private float d0slot004Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot004SpawnTimer;
	private float d0slot004Spawn;
	private float d0slot004Xpos;
	private float d0slot004Ypos;

	private float d0slot005SpawnTimerPeriod = 7.000f;
	private GameObject d0slot005;
	private float d0slot005Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot005SpawnTimer;
	private float d0slot005Spawn;
	private float d0slot005Xpos;
	private float d0slot005Ypos;

	private float d0slot006SpawnTimerPeriod = 7.000f;
	private GameObject d0slot006;
	private float d0slot006Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot006SpawnTimer;
	private float d0slot006Spawn;
	private float d0slot006Xpos;
	private float d0slot006Ypos;

	private float d0slot007SpawnTimerPeriod = 7.000f;
	private GameObject d0slot007;
	private float d0slot007Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot007SpawnTimer;
	private float d0slot007Spawn;
	private float d0slot007Xpos;
	private float d0slot007Ypos;

	private float d0slot008SpawnTimerPeriod = 7.000f;
	private GameObject d0slot008;
	private float d0slot008Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot008SpawnTimer;
	private float d0slot008Spawn;
	private float d0slot008Xpos;
	private float d0slot008Ypos;

	private float d0slot009SpawnTimerPeriod = 7.000f;
	private GameObject d0slot009;
	private float d0slot009Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot009SpawnTimer;
	private float d0slot009Spawn;
	private float d0slot009Xpos;
	private float d0slot009Ypos;

	private float d0slot010SpawnTimerPeriod = 7.000f;
	private GameObject d0slot010;
	private float d0slot010Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot010SpawnTimer;
	private float d0slot010Spawn;
	private float d0slot010Xpos;
	private float d0slot010Ypos;

	private float d0slot011SpawnTimerPeriod = 7.000f;
	private GameObject d0slot011;
	private float d0slot011Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot011SpawnTimer;
	private float d0slot011Spawn;
	private float d0slot011Xpos;
	private float d0slot011Ypos;

	private float d0slot012SpawnTimerPeriod = 7.000f;
	private GameObject d0slot012;
	private float d0slot012Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot012SpawnTimer;
	private float d0slot012Spawn;
	private float d0slot012Xpos;
	private float d0slot012Ypos;

	private float d0slot013SpawnTimerPeriod = 7.000f;
	private GameObject d0slot013;
	private float d0slot013Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot013SpawnTimer;
	private float d0slot013Spawn;
	private float d0slot013Xpos;
	private float d0slot013Ypos;

	private float d0slot014SpawnTimerPeriod = 7.000f;
	private GameObject d0slot014;
	private float d0slot014Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot014SpawnTimer;
	private float d0slot014Spawn;
	private float d0slot014Xpos;
	private float d0slot014Ypos;

	private float d0slot015SpawnTimerPeriod = 7.000f;
	private GameObject d0slot015;
	private float d0slot015Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot015SpawnTimer;
	private float d0slot015Spawn;
	private float d0slot015Xpos;
	private float d0slot015Ypos;

	private float d0slot016SpawnTimerPeriod = 7.000f;
	private GameObject d0slot016;
	private float d0slot016Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot016SpawnTimer;
	private float d0slot016Spawn;
	private float d0slot016Xpos;
	private float d0slot016Ypos;

	private float d0slot017SpawnTimerPeriod = 7.000f;
	private GameObject d0slot017;
	private float d0slot017Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot017SpawnTimer;
	private float d0slot017Spawn;
	private float d0slot017Xpos;
	private float d0slot017Ypos;

	private float d0slot018SpawnTimerPeriod = 7.000f;
	private GameObject d0slot018;
	private float d0slot018Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot018SpawnTimer;
	private float d0slot018Spawn;
	private float d0slot018Xpos;
	private float d0slot018Ypos;

	private float d0slot019SpawnTimerPeriod = 7.000f;
	private GameObject d0slot019;
	private float d0slot019Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot019SpawnTimer;
	private float d0slot019Spawn;
	private float d0slot019Xpos;
	private float d0slot019Ypos;

	private float d0slot020SpawnTimerPeriod = 7.000f;
	private GameObject d0slot020;
	private float d0slot020Reset = 0.15F;//reset BETWEEN spawns
	private float d0slot020SpawnTimer;
	private float d0slot020Spawn;
	private float d0slot020Xpos;
	private float d0slot020Ypos;

	/// <summary>
	/// Comet event state. Its gate compares ScoreCount.colonyUCACometTimer with
	/// d0ColonyUCACometTimer rather than with difficultyTimer. It runs ahead of and outside every
	/// difficulty, mode and wave check, so comets appear in any mode and on any wave while this
	/// component updates.
	/// </summary>
	private GameObject colonyUCAComet;
	private float colonyUCACometReset = 0.15F;//reset BETWEEN spawns
	/// <summary>
	/// Overwritten every frame in Update by a fresh draw between 705 and 795 before the gate is
	/// tested, so this initial 300 never reaches the threshold. Only the draw made on a firing
	/// frame affects scheduling.
	/// </summary>
	private float colonyUCACometTimerPeriod = 300.000f;
	/// <summary>
	/// Absolute point on ScoreCount.colonyUCACometTimer at which the next comet becomes due. Start
	/// seeds it between 705 and 795, and each comet adds one period. Example: seeded at 750, with a
	/// draw of 720 on the frame the first comet fires, the second comet is due once the shared
	/// timer exceeds 1470.
	/// </summary>
	private float d0ColonyUCACometTimer;
	/// <summary>
	/// Drawn per comet from the same x band and y range the slots use, so comets share the enemies'
	/// spawn area.
	/// </summary>
	private float colonyUCACometXpos;
	private float colonyUCACometYpos;

	/// <summary>
	/// Solar flare state, scheduled exactly like the comet but with its own shared timer, threshold
	/// and reset window.
	/// </summary>
	private GameObject colonyUCASolarFlare;
	private float colonyUCASolarFlareReset = 0.15F;//reset BETWEEN spawns
	/// <summary>
	/// Replaced every frame by a draw between 1380 and 1560, so the 700 set here is never added to
	/// the threshold.
	/// </summary>
	private float colonyUCASolarFlareTimerPeriod = 700.000f;
	/// <summary>
	/// Next solar flare threshold. Example: seeded at 1400, with a firing-frame draw of 1500, the
	/// second flare is due after 2900 s on ScoreCount.colonyUCASolarFlareTimer, roughly 48 minutes
	/// of scaled play.
	/// </summary>
	private float d0ColonyUCASolarFlareTimer;
	private float colonyUCASolarFlareXpos;
	private float colonyUCASolarFlareYpos;

	/// <summary>
	/// Life event state, on the same scheme as the other two events but with by far the longest
	/// interval.
	/// </summary>
	private GameObject colonyUCALife;
	private float colonyUCALifeReset = 0.15F;//reset BETWEEN spawns
	/// <summary>
	/// Replaced every frame by a draw between 10350 and 10550 before use, so the 2400 here has no
	/// effect on scheduling.
	/// </summary>
	private float colonyUCALifeTimerPeriod = 2400.000f;
	/// <summary>
	/// Next life event threshold. With Start seeding it between 10350 and 10550 s, the first life
	/// event needs close to 2.9 hours of scaled time on ScoreCount.colonyUCALifeTimer, and each
	/// later one about as long again.
	/// </summary>
	private float d0ColonyUCALifeTimer;
	private float colonyUCALifeXpos;
	private float colonyUCALifeYpos;

	/// <summary>
	/// Horizontal spawn band shared by every slot and every event. It is rebuilt near the start of
	/// each Update from the current screen aspect ratio, before any spawn reads it, so every
	/// position drawn in a frame uses that frame's band.
	/// </summary>
	private float posXLimitMin;
	private float posXLimitMax;

	/// <summary>
	/// Screen size in pixels stored as floats, so the division in Update is done in floating point.
	/// Dividing the integer width by the integer height would drop the fractional part of the
	/// aspect ratio.
	/// </summary>
	private float windowW;
	private float windowH;

	// Use this for initialization
	void Start ()
	{
		// Zeroes the three shared event timers, which are static fields on ScoreCount. Every time
		// this component starts, all three event countdowns begin again from zero, however far
		// they had run before.
		ScoreCount.colonyUCACometTimer =0;
		ScoreCount.colonyUCASolarFlareTimer = 0;
		ScoreCount.colonyUCALifeTimer = 0;
		// Seeds the first thresholds from the same ranges Update uses for later gaps, rather than
		// from time zero. The first comet comes at 705 to 795 s, the first flare at 1380 to 1560 s
		// and the first life event at 10350 to 10550 s on the shared timers.
		d0ColonyUCACometTimer = Random.Range (705f, 795f);
		d0ColonyUCASolarFlareTimer = Random.Range (1380f, 1560f);
		d0ColonyUCALifeTimer = Random.Range (10350f, 10550f);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Advanced before any gate is tested, so every comparison in this frame sees the updated
		// clock. Slot gates use a strict greater-than, so a slot whose next-fire time equals the
		// clock exactly waits one more frame.
		difficultyTimer += Time.deltaTime;

		// Read every frame, so resizing the window or rotating a device changes the spawn band for
		// the next spawn without any other call.
		windowW = Screen.width;
		windowH = Screen.height;

		// Both limits depend only on the width-to-height ratio. At 1920x1080 the ratio is 1.778,
		// giving a minimum of 1.778/0.2133+2 ≈ 10.33 and a maximum of 1.778/0.1641+2 ≈ 12.83. At
		// 4:3 (ratio 1.333) the band is about 8.25 to 10.13. Because 0.2133 is larger than 0.1641,
		// the minimum stays below the maximum for any positive ratio, and wider screens push the
		// whole band further out along x.
		posXLimitMin = windowW/windowH/0.2133f + 2.0f;
		posXLimitMax = windowW/windowH/ 0.1641f + 2.0f;

		// Advanced with the same scaled frame time as difficultyTimer but stored on ScoreCount.
		// Any other write to these statics shifts when events fire here.
		ScoreCount.colonyUCACometTimer += Time.deltaTime;
		ScoreCount.colonyUCASolarFlareTimer += Time.deltaTime;
		ScoreCount.colonyUCALifeTimer += Time.deltaTime;
		
		//Comet
		colonyUCACometTimerPeriod = Random.Range (705f, 795f);
		// Fires when the shared timer has passed the threshold and the comet's own reset window is
		// over. The threshold then moves by the period drawn just above in this frame, so each gap
		// between comets is one independent uniform draw from 705 to 795 s.
		if (ScoreCount.colonyUCACometTimer > d0ColonyUCACometTimer && colonyUCACometReset <= 0)
		{
			// Adding to the threshold, rather than setting it from the timer, keeps frame timing
			// from adding up. Example: a comet that fires at 750.02 against a threshold of 750
			// with a draw of 720 is next due at 1470, not 1470.02.
			d0ColonyUCACometTimer += colonyUCACometTimerPeriod;
			
			// Drawn from the band computed earlier in this frame. Float Random.Range includes both
			// ends, so x can equal either limit and y can be anywhere from -0.5 to 2.75.
			colonyUCACometXpos = Random.Range (posXLimitMin, posXLimitMax);
			colonyUCACometYpos = Random.Range (-0.5f, 2.75f);
			
			// Armed before instantiating. The countdown at the end of this same Update already
			// subtracts this frame's deltaTime, so the window covers slightly less than 0.15 s of
			// later frames.
			colonyUCACometReset = 0.15F;
			// Resources.Load looks the prefab up by its path under a Resources folder each time
			// this fires, with no caching here. Instantiate places a copy at the drawn x and y, at
			// z 1 with identity rotation. The 'as GameObject' cast gives null instead of throwing
			// if the copy is not a GameObject. If the path loads nothing, Instantiate throws, and
			// the rest of this Update, including every reset countdown, is skipped for that frame.
			colonyUCAComet = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_comet"), 
				                        new Vector3(colonyUCACometXpos, colonyUCACometYpos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
		}
	
		//Solar Flare
		colonyUCASolarFlareTimerPeriod = Random.Range (1380f, 1560f);
		// Same scheme as the comet, with gaps of 1380 to 1560 s and its own reset window. A flare
		// and a comet due in the same frame therefore both spawn.
		if (ScoreCount.colonyUCASolarFlareTimer > d0ColonyUCASolarFlareTimer && colonyUCASolarFlareReset <= 0)
		{
			d0ColonyUCASolarFlareTimer += colonyUCASolarFlareTimerPeriod;
			
			colonyUCASolarFlareXpos = Random.Range (posXLimitMin, posXLimitMax);
			colonyUCASolarFlareYpos = Random.Range (-0.5f, 2.75f);
			
			colonyUCASolarFlareReset = 0.15F;
			colonyUCASolarFlare = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_solar"),
				                                new Vector3(colonyUCASolarFlareXpos, colonyUCASolarFlareYpos, 1.0f), Quaternion.Euler(0, 0, 0)) as GameObject;
		}
	
		//Life
		colonyUCALifeTimerPeriod = Random.Range (10350f, 10550f);
		// Life event gate, the same in form as the other two. Its gaps exceed 10000 s, and because
		// Start re-zeroes the shared timer, a restarted component begins the whole wait again.
		if (ScoreCount.colonyUCALifeTimer > d0ColonyUCALifeTimer && colonyUCALifeReset <= 0)
		{
			d0ColonyUCALifeTimer += colonyUCALifeTimerPeriod;
			colonyUCALifeXpos = Random.Range (posXLimitMin, posXLimitMax);
			colonyUCALifeYpos = Random.Range (-0.5f, 2.75f);
			
			colonyUCALifeReset = 0.15F;
			colonyUCALife = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_life"),
				                            new Vector3(colonyUCALifeXpos, colonyUCALifeYpos, 1.0f), Quaternion.Euler(0, 0, 0)) as GameObject;
		}

		// Campaign spawning runs only at difficulty 0 with the campaign flag set. The wave
		// branches below are separate if statements on ScoreCount.gameWave, not an else-if chain.
		// gameWave is only read in this method, so exactly one branch runs per frame for waves 0
		// to 12. For any other value none runs, and no slot timer moves while the clock keeps
		// running.
		if ( ScoreCount.colonyCampaignGameDifficulty == 0 && ScoreCount.colonyCampaignActive == true )
		 {if (ScoreCount.gameWave ==0)
				{//---------
				// Wave 0 spawns nothing. Each slot only steps its next-fire time forward by 5 s
				// whenever the clock passes it. This keeps all twenty timers within about 5 s of
				// difficultyTimer, so slots that wave 1 turns into spawners start near the clock
				// instead of far behind it.
				d0slot001SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
					d0slot009Reset = 0.15F;
					}
				//--------- 
				d0slot010SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				// In waves 0 to 3 the end-of-Update countdown zeroes the reset of slots 16 to 20
				// every frame, so here they are held back only by their timers. Example: a slot 16
				// timer 20 s behind the clock steps 5 s per frame and catches up in about four
				// frames, not four reset windows.
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 0 campaign Tutorial end
			
		 	// Wave 1 turns slots 1 to 6 into spawners: adf_red every 7 to 11 s, SS/dark every 2 to
		 	// 6 s, ads_green and FS/dark every 5 to 10 s, ais_orange every 10 to 15 s and
		 	// aif_orange every 12 to 17 s. Slots 7 to 20 only advance. Slot 2 is the busiest at
		 	// one spawn per 4 s on average. Summing each slot's rate of one over its mean gap, the
		 	// six together average about 0.78 spawns per second.
		 	if (ScoreCount.gameWave ==1)
		 		{
				// Re-drawn every frame, but only the draw made on a frame that fires is added, so
				// each gap is a fresh uniform draw from 7 to 11 s. Example: with the timer at 100,
				// the clock at 100.01 and a draw of 8.6, an adf_red spawns and the next is due
				// once the clock passes 108.6.
				d0slot001SpawnTimerPeriod = Random.Range (7.000f, 11.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					// Position is drawn only when the slot fires, from this frame's band, so
					// successive spawns from one slot land independently anywhere in it.
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					// Spawned at z 1.0 with identity rotation. From here on the slot field refers
					// to this instance only.
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					// Armed after the spawn. At 60 fps the end-of-Update countdown needs nine or
					// ten frames to bring 0.15 to zero or below. So even a slot whose timer trails
					// the clock by many periods fires at most about six times per second while it
					// catches up.
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (2.000f, 6.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (12.000f, 17.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
					d0slot009Reset = 0.15F;
					}
				//--------- 
				d0slot010SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 1 campaign Complete
				
				// Wave 2: slots 1 to 8, 10 and 11 spawn. Slot 9 and slots 12 to 20 only advance
				// their timers.
				if (ScoreCount.gameWave ==2)
		 		{
				// In wave 2, slot 1 switches from adf_red to SS/dark every 2 to 6 s. A slot is
				// only a timer, period, reset and position. Its prefab and range can change from
				// wave to wave without affecting other slots, and its timer carries over from the
				// previous wave unchanged.
				d0slot001SpawnTimerPeriod = Random.Range (2.000f, 6.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (5.000f, 12.000f);
				if (difficultyTimer > d0slot003SpawnTimer)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = 15.000f;
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					// Spawns a pair of FS/dark at the same drawn x, one at y 2.0 and one at y 1.0,
					// rather than at the drawn y. The slot field ends up holding the second one.
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), 
				                        new Vector3(d0slot005Xpos, 2.000f, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), 
				                        new Vector3(d0slot005Xpos, 1.000f, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (20.000f, 28.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (12.000f, 17.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (15.000f, 22.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), 
				                        new Vector3(d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (7.000f, 11.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
					d0slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), 
				                        new Vector3(d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 2 campaign Complete
				
				// Wave 3 spawns on slots 1 to 14: asteroids on 1 to 4, dark small ships on 5 to 9,
				// white ones on 10 to 13 and SA/blue on 14. Slots 15 to 20 only advance. Slots 12
				// to 14 were 5 s fillers through wave 2, which left each timer at most 5 s ahead
				// of the clock. Their first wave 3 spawn therefore comes within about 5 s of the
				// wave starting.
				if (ScoreCount.gameWave ==3)
		 		{
				d0slot001SpawnTimerPeriod = Random.Range (7.000f, 10.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (9.000f, 13.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (15.000f, 19.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = 18.000f;
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (2.000f, 6.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (3.000f, 7.000f);
				// Slots 5 and 6 both spawn SS/dark, with gaps of 2 to 6 s and 3 to 7 s. Their mean
				// rates of 1/4 and 1/5 per second add to 0.45, so together they produce about one
				// SS/dark every 2.2 s.
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = 9.000f;
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = 13.000f;
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (7.000f, 18.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), 
				                        new Vector3(d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (15.000f, 22.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), 
				                        new Vector3(d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = Random.Range (25.000f, 35.000f);
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
			
					d0slot012Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot012Ypos = Random.Range (-0.5f, 2.75f);
					d0slot012 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), 
				                        new Vector3(d0slot012Xpos, d0slot012Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = Random.Range (45.000f, 60.000f);
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot013Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), 
				                        new Vector3(d0slot013Xpos, d0slot013Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = Random.Range (15.000f, 20.000f);
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot014Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), 
				                        new Vector3(d0slot014Xpos, d0slot014Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 3 campaign Complete
				
				// Wave 4 spawns on slots 1 to 12, and slots 13 to 20 only advance. Slots 1 to 3
				// carry three long-gap asteroids (23 to 43 s) and slot 4 carries ais_orange. Slots
				// 5 and 6 carry ice asteroids, slot 7 SS/dark and slot 8 MegaShips SS/dark, with
				// small ships on 9 to 12. Slots 9, 11 and 12 all spawn SA/blue, so that prefab
				// comes from three independent streams averaging about 0.37 per second together.
				if (ScoreCount.gameWave ==4)
		 		{
				d0slot001SpawnTimerPeriod = Random.Range (25.000f, 30.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (29.000f, 43.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (23.000f, 37.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (3.000f, 7.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (7.000f, 11.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_ice"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (4.000f, 8.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (19.000f, 29.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/dark"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (2.000f, 12.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (7.000f, 14.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (4.000f, 9.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = Random.Range (9.000f, 18.000f);
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
			
					d0slot012Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot012Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot012 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), 
				                     	new Vector3 (d0slot012Xpos, d0slot012Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 4 campaign Complete
				
				// Wave 5: slots 1, 2, 3, 5, 6, 8, 9 and 10 spawn. Slots 4, 7 and 11 to 20 only
				// advance their timers, so wave 6 starts them near the clock.
				if (ScoreCount.gameWave ==5)
		 		{
				// Slot 1 keeps the aif_orange 25 to 30 s schedule from wave 4, and its timer
				// carries straight over. The change of wave alone therefore does not bring an
				// extra spawn.
				d0slot001SpawnTimerPeriod = Random.Range (25.000f, 30.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (5.000f, 13.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (11.000f, 19.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (2.000f, 6.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (4.000f, 15.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/redyel"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (9.000f, 18.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/redyel"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = 30.000f;
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/yelred"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 5 campaign Complete
				
				if (ScoreCount.gameWave ==6)
		 		{
				// Wave 6 spawns on slots 1 to 7 and 9, and slots 10 to 20 only advance. Slot 8 is
				// not handled at all, so its timer stays where wave 5 left it while the clock runs
				// on. Wave 7's filler block for slot 8 then steps it back to the clock without
				// spawning, before wave 8 makes it a spawner again.
				d0slot001SpawnTimerPeriod = Random.Range (25.000f, 30.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (2.000f, 9.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (7.000f, 17.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 9.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (25.000f, 47.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (7.000f, 17.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (39.000f, 59.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (17.000f, 19.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 6 campaign Complete
				
				if (ScoreCount.gameWave ==7)
		 		{
				// Wave 7 spawns only on slots 4, 5, 6 and 9 (ads_green, adf_red, ais_orange and
				// aif_orange), and advances slots 8 and 10 to 20. Slots 1, 2, 3 and 7 are not
				// handled, so their timers stay put while the clock runs. In wave 8 each of them
				// then fires once per reset window until its timer passes the clock. Example: if
				// slot 1's timer is 50 s behind when wave 8 starts, its 2 to 8 s gaps (mean 5)
				// give about ten FA/dark in under two seconds.
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (7.000f, 11.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
			
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), 
				                        new Vector3(d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (12.000f, 17.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					}
				//---------
				d0slot008SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 7 campaign Complete
				
				if (ScoreCount.gameWave ==8)
		 		{
				// Wave 8 spawns on slots 1 to 4 and 6 to 11, and slots 12 to 20 only advance. Slot
				// 5 is not handled. Small ships dominate: slots 1 to 3 give FA/dark every 2 to 8
				// s, SA/dark every 2 to 6 s and SA/blue every 4 to 7 s. The colony-warfare block
				// after the campaign branches repeats these same slots, prefabs and ranges.
				d0slot001SpawnTimerPeriod = Random.Range (2.000f, 8.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (2.000f, 6.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (4.000f, 7.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (4.000f, 15.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (8.000f, 15.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (13.000f, 18.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (7.000f, 12.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (15.000f, 19.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 8 campaign Complete
				
				if (ScoreCount.gameWave ==9)
		 		{
				// Wave 9 is the densest so far: slots 1 to 11, 14 and 15 spawn, and slots 12, 13
				// and 16 to 20 only advance. Slot 9 alone averages one FA/dark every 3 s from its
				// 1 to 5 s range. Slots 5, 6 and 8 add SS/dark, FS/dark and SA/blue with average
				// gaps of 4.5, 5 and 5.5 s.
				d0slot001SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (7.000f, 11.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (12.000f, 17.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (8.000f, 13.000f);
				// Extra gate: this slot cannot fire before 360 s on difficultyTimer. Its timer
				// keeps pace with the clock while it waits, so past 360 s it resumes its normal
				// gap.
				if (difficultyTimer <= 360 && difficultyTimer > d0slot004SpawnTimer)
					{
					// Pulling the timer up to the clock, instead of adding periods, drops every
					// gap that would have passed before 360 s, so the gate opening brings no
					// backlog of ads_xenon spawns. The 360 is measured on difficultyTimer from
					// component start, not from the start of the wave. If wave 9 begins after 360
					// s, this gate is already open.
					d0slot004SpawnTimer = difficultyTimer;
					}
				// Example: at clock 359.98 the timer is pulled to 359.98. On the first frame past
				// 360, say 360.01, the clock exceeds the timer and the reset is clear, so an
				// ads_xenon spawns. The next one is due 8 to 13 s after 359.98.
				if (difficultyTimer > d0slot004SpawnTimer && difficultyTimer > 360 && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_xenon"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot005SpawnTimerPeriod = Random.Range (2.000f, 7.000f);
				if (difficultyTimer > d0slot005SpawnTimer && d0slot005Reset <= 0)
					{
					d0slot005SpawnTimer += d0slot005SpawnTimerPeriod;
					d0slot005Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot005Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), 
				                        new Vector3(d0slot005Xpos, d0slot005Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot005Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (2.000f, 8.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (5.000f, 14.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (4.000f, 7.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (1.000f, 5.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (30.000f, 40.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/white"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (25.000f, 40.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = 45.000f;
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot014Ypos = Random.Range (-0.5f, 2.75f);
						
					// Places three ships at fixed positions instead of drawn ones: FS/redyel at y
					// 2.5, FS/brown at y 1.5 and FS/redyel at y 0.5, all at x 30. That is well
					// beyond the drawn band, which is about 10.3 to 12.8 at 16:9. The slot field
					// ends up holding the last of the three.
					d0slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), 
				                        new Vector3(30.000f, 2.500f, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), 
				                        new Vector3(30.000f, 1.500f, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), 
				                        new Vector3(30.000f, 0.500f, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = Random.Range (39.000f, 45.000f);
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot015Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot015 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), 
				                        new Vector3(d0slot015Xpos, d0slot015Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Reset = 0.15F;
					}
				//---------
				d0slot019SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot019SpawnTimer && d0slot019Reset <= 0)
					{
					d0slot019SpawnTimer += d0slot019SpawnTimerPeriod;
					d0slot019Reset = 0.15F;
					}
				//---------
				d0slot020SpawnTimerPeriod = 5.000f;
				if (difficultyTimer > d0slot020SpawnTimer && d0slot020Reset <= 0)
					{
					d0slot020SpawnTimer += d0slot020SpawnTimerPeriod;
					d0slot020Reset = 0.15F;
					}
				}//novice wave 9 campaign Complete
				
				if (ScoreCount.gameWave ==10)
		 		{
				// Wave 10 handles slots 1 to 4 and 6 to 18. Slots 5, 19 and 20 are not touched, so
				// their timers stop moving from this wave on. New prefab families appear: hydro on
				// slots 1, 2 and 9, micro on 3 and 13, and icicle on 6 and 12. There are also
				// MegaShips SA/hydro every 30 to 32 s and MegaShips SS/icicle every 45 to 46 s.
				d0slot001SpawnTimerPeriod = Random.Range (3.000f, 10.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (4.000f, 8.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (9.000f, 12.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (9.000f, 15.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/icicle"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (11.000f, 13.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (13.000f, 18.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (12.000f, 16.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/hydro"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (15.000f, 19.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (30.000f, 32.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	// MegaShips SA/hydro on a nearly fixed 30 to 32 s gap. Combined with slot 12's
				 	// 45 to 46 s MegaShips SS/icicle, this wave fields one large ship about every
				 	// 18.5 s on average.
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/hydro"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = Random.Range (45.000f, 46.000f);
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
			
					d0slot012Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot012Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot012 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/icicle"), 
				                     	new Vector3 (d0slot012Xpos, d0slot012Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = Random.Range (18.000f, 24.000f);
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot013Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), 
				                        new Vector3(d0slot013Xpos, d0slot013Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = Random.Range (12.000f, 18.000f);
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot014Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), 
				                        new Vector3(d0slot014Xpos, d0slot014Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = Random.Range (2.000f, 7.000f);
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot015Ypos = Random.Range (-0.5f, 2.75f);
						
					// The values below are locals scoped to this block, so they are discarded when
					// the block ends.
					// The integer overload of Random.Range excludes its upper bound, so this
					// yields 1 to 5.
					int d0slot015RandomPatterns = Random.Range (1,6);
					int d0slot015RandomFactory = Random.Range (1,3);
					int d0slot015RandomSpawn = Random.Range (1,6);
					
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = Random.Range (1.000f, 3.000f);
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot016Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot016RandomPatterns = Random.Range (1,6);
					int d0slot016RandomFactory = Random.Range (1,3);
					int d0slot016RandomSpawn = Random.Range (1,6);
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = Random.Range (1.000f, 3.000f);
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot017Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot017RandomPatterns = Random.Range (1,6);
					int d0slot017RandomFactory = Random.Range (1,3);
					int d0slot017RandomSpawn = Random.Range (1,6);
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = Random.Range (2.000f, 5.000f);
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot018Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot018RandomPatterns = Random.Range (1,6);
					int d0slot018RandomFactory = Random.Range (1,3);
					int d0slot018RandomSpawn = Random.Range (1,6);
					d0slot018Reset = 0.15F;
					}
					//---------
				}//novice wave 10 campaign Complete
				
				if (ScoreCount.gameWave ==11)
		 		{
				// Wave 11 handles the same slot set as wave 10 (1 to 4 and 6 to 18) and introduces
				// xenon prefabs: SS/xenon every 4 to 8 s, SA/xenon every 8 to 11 s, FA/xenon every
				// 8 to 16 s and MegaShips SA/xenon every 35 to 42 s. Slot 4 keeps wave 10's
				// ads_ice 5 to 10 s schedule. Slots 8 and 10 keep their ais_orange and aif_orange
				// schedules unchanged.
				d0slot001SpawnTimerPeriod = Random.Range (4.000f, 8.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (8.000f, 11.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (8.000f, 13.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (16.000f, 20.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/micro"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (17.000f, 22.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (13.000f, 18.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (10.000f, 13.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (15.000f, 19.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (35.000f, 42.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	// MegaShips SA/xenon every 35 to 42 s. Together with slot 12's MegaShips
				 	// SS/micro every 50 to 55 s, large ships arrive about once every 22 s on
				 	// average in this wave.
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/xenon"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = Random.Range (50.000f, 55.000f);
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
			
					d0slot012Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot012Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot012 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/micro"), 
				                     	new Vector3 (d0slot012Xpos, d0slot012Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = Random.Range (14.000f, 17.000f);
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot013Ypos = Random.Range (-0.5f, 2.75f);
												
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = Random.Range (8.000f, 16.000f);
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot014Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), 
				                        new Vector3(d0slot014Xpos, d0slot014Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = Random.Range (2.000f, 7.000f);
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot015Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot015RandomPatterns = Random.Range (1,6);
					int d0slot015RandomFactory = Random.Range (1,3);
					int d0slot015RandomSpawn = Random.Range (1,6);
										
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = Random.Range (1.000f, 3.000f);
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot016Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot016RandomPatterns = Random.Range (1,6);
					int d0slot016RandomFactory = Random.Range (1,3);
					int d0slot016RandomSpawn = Random.Range (1,6);
					
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = Random.Range (1.000f, 3.000f);
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot017Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot017RandomPatterns = Random.Range (1,6);
					int d0slot017RandomFactory = Random.Range (1,3);
					int d0slot017RandomSpawn = Random.Range (1,6);
										
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = Random.Range (2.000f, 5.000f);
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot018Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot018RandomPatterns = Random.Range (1,6);
					int d0slot018RandomFactory = Random.Range (1,3);
					int d0slot018RandomSpawn = Random.Range (1,6);
										
					d0slot018Reset = 0.15F;
					}
				}//novice wave 11 campaign Complete
				
				if (ScoreCount.gameWave ==12)
		 		{
				// Wave 12 keeps the same slot set and brings hyper, kamik and brown prefabs:
				// SA/hyper every 8 to 12 s, FS/kamik every 22 to 26 s, FS/hyper every 18 to 21 s
				// and SS/brown every 4 to 7 s. Slot 1's SS/micro, at 2 to 7 s, is the busiest
				// stream here, averaging one every 4.5 s.
				d0slot001SpawnTimerPeriod = Random.Range (2.000f, 7.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (5.000f, 9.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (8.000f, 12.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (6.000f, 12.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (22.000f, 26.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/kamik"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (18.000f, 21.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (13.000f, 18.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (4.000f, 7.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/brown"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (19.000f, 23.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (30.000f, 35.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	// Slots 11 and 12 carry this wave's MegaShips: SA/hyper every 30 to 35 s and
				 	// SS/brown every 45 to 49 s. Together that is about one large ship every 19 s.
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/hyper"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				d0slot012SpawnTimerPeriod = Random.Range (45.000f, 49.000f);
				if (difficultyTimer > d0slot012SpawnTimer && d0slot012Reset <= 0)
					{
					d0slot012SpawnTimer += d0slot012SpawnTimerPeriod;
			
					d0slot012Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot012Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot012 = Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/brown"), 
				                     	new Vector3 (d0slot012Xpos, d0slot012Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot012Reset = 0.15F;
					}
				//---------
				d0slot013SpawnTimerPeriod = Random.Range (11.000f, 14.000f);
				if (difficultyTimer > d0slot013SpawnTimer && d0slot013Reset <= 0)
					{
					d0slot013SpawnTimer += d0slot013SpawnTimerPeriod;
					d0slot013Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot013Ypos = Random.Range (-0.5f, 2.75f);
												
					d0slot013Reset = 0.15F;
					}
				//---------
				d0slot014SpawnTimerPeriod = Random.Range (11.000f, 14.000f);
				if (difficultyTimer > d0slot014SpawnTimer && d0slot014Reset <= 0)
					{
					d0slot014SpawnTimer += d0slot014SpawnTimerPeriod;
					d0slot014Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot014Ypos = Random.Range (-0.5f, 2.75f);
						
					d0slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), 
				                        new Vector3(d0slot014Xpos, d0slot014Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot014Reset = 0.15F;
					}
				//---------
				d0slot015SpawnTimerPeriod = Random.Range (2.000f, 7.000f);
				if (difficultyTimer > d0slot015SpawnTimer && d0slot015Reset <= 0)
					{
					d0slot015SpawnTimer += d0slot015SpawnTimerPeriod;
					d0slot015Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot015Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot015RandomPatterns = Random.Range (1,6);
					int d0slot015RandomFactory = Random.Range (1,3);
					int d0slot015RandomSpawn = Random.Range (1,6);
					
					d0slot015Reset = 0.15F;
					}
				//---------
				d0slot016SpawnTimerPeriod = Random.Range (1.000f, 3.000f);
				if (difficultyTimer > d0slot016SpawnTimer && d0slot016Reset <= 0)
					{
					d0slot016SpawnTimer += d0slot016SpawnTimerPeriod;
					d0slot016Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot016Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot016RandomPatterns = Random.Range (1,6);
					int d0slot016RandomFactory = Random.Range (1,3);
					int d0slot016RandomSpawn = Random.Range (1,6);
					
					d0slot016Reset = 0.15F;
					}
				//---------
				d0slot017SpawnTimerPeriod = Random.Range (1.000f, 3.000f);
				if (difficultyTimer > d0slot017SpawnTimer && d0slot017Reset <= 0)
					{
					d0slot017SpawnTimer += d0slot017SpawnTimerPeriod;
					d0slot017Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot017Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot017RandomPatterns = Random.Range (1,6);
					int d0slot017RandomFactory = Random.Range (1,3);
					int d0slot017RandomSpawn = Random.Range (1,6);
										
					d0slot017Reset = 0.15F;
					}
				//---------
				d0slot018SpawnTimerPeriod = Random.Range (2.000f, 5.000f);
				if (difficultyTimer > d0slot018SpawnTimer && d0slot018Reset <= 0)
					{
					d0slot018SpawnTimer += d0slot018SpawnTimerPeriod;
					d0slot018Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot018Ypos = Random.Range (-0.5f, 2.75f);
						
					int d0slot018RandomPatterns = Random.Range (1,6);
					int d0slot018RandomFactory = Random.Range (1,3);
					int d0slot018RandomSpawn = Random.Range (1,6);
					
					d0slot018Reset = 0.15F;
					}
				}//novice wave 12 campaign Complete
		}//novice campaign

//Colony Warfare only
		 if ( ScoreCount.colonyWarfareGameDifficulty == 0 && ScoreCount.colonyWarfareActive == true && ScoreCount.gameWave == 8)
			{//---------
				// Colony warfare at difficulty 0 spawns only in wave 8, with the same slots,
				// prefabs and ranges as campaign wave 8, but slots 12 to 20 are not advanced here.
				// In that mode, slot timers move only inside this block while difficultyTimer runs
				// from component start. On entering wave 8, each slot therefore fires once per
				// reset window until its timer passes the clock. This test is independent of the
				// campaign one, so both blocks could run in one frame. A slot fired by the first
				// has its reset at 0.15 and cannot fire again in the second.
				d0slot001SpawnTimerPeriod = Random.Range (2.000f, 8.000f);
				if (difficultyTimer > d0slot001SpawnTimer && d0slot001Reset <= 0)
					{
					d0slot001SpawnTimer += d0slot001SpawnTimerPeriod;
			
					d0slot001Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot001Ypos = Random.Range (-0.5f, 2.75f);
					d0slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), 
				                        new Vector3(d0slot001Xpos, d0slot001Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot001Reset = 0.15F;
					}
				//---------
				d0slot002SpawnTimerPeriod = Random.Range (2.000f, 6.000f);
				if (difficultyTimer > d0slot002SpawnTimer && d0slot002Reset <= 0)
					{
					d0slot002SpawnTimer += d0slot002SpawnTimerPeriod;
			
					d0slot002Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot002Ypos = Random.Range (-0.5f, 2.75f);
					d0slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), 
				                        new Vector3(d0slot002Xpos, d0slot002Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot002Reset = 0.15F;
					}
				//---------
				d0slot003SpawnTimerPeriod = Random.Range (4.000f, 7.000f);
				if (difficultyTimer > d0slot003SpawnTimer && d0slot003Reset <= 0)
					{
					d0slot003SpawnTimer += d0slot003SpawnTimerPeriod;
					d0slot003Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot003Ypos = Random.Range (-0.5f, 2.75f);
					d0slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), 
				                        new Vector3(d0slot003Xpos, d0slot003Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot003Reset = 0.15F;
					}
				//---------
				d0slot004SpawnTimerPeriod = Random.Range (5.000f, 10.000f);
				if (difficultyTimer > d0slot004SpawnTimer && d0slot004Reset <= 0)
					{
					d0slot004SpawnTimer += d0slot004SpawnTimerPeriod;
			
					d0slot004Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot004Ypos = Random.Range (-0.5f, 2.75f);
					d0slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), 
				                        new Vector3(d0slot004Xpos, d0slot004Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot004Reset = 0.15F;
					}
				//---------
				//---------
				d0slot006SpawnTimerPeriod = Random.Range (4.000f, 15.000f);
				if (difficultyTimer > d0slot006SpawnTimer && d0slot006Reset <= 0)
					{
					d0slot006SpawnTimer += d0slot006SpawnTimerPeriod;
			
					d0slot006Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot006Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot006 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), 
				                     	new Vector3 (d0slot006Xpos, d0slot006Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot006Reset = 0.15F;
					}
				//---------
				d0slot007SpawnTimerPeriod = Random.Range (8.000f, 15.000f);
				if (difficultyTimer > d0slot007SpawnTimer && d0slot007Reset <= 0)
					{
					d0slot007SpawnTimer += d0slot007SpawnTimerPeriod;
					d0slot007Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot007Ypos = Random.Range (-0.5f, 2.75f);			
						
					d0slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), 
				                        new Vector3(d0slot007Xpos, d0slot007Ypos, 1.0f), Quaternion.Euler(0,0,0)) as GameObject;
					d0slot007Reset = 0.15F;
					}
				//---------
				d0slot008SpawnTimerPeriod = Random.Range (13.000f, 18.000f);
				if (difficultyTimer > d0slot008SpawnTimer && d0slot008Reset <= 0)
					{
					d0slot008SpawnTimer += d0slot008SpawnTimerPeriod;
			
					d0slot008Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot008Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot008 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), 
				                     	new Vector3 (d0slot008Xpos, d0slot008Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot008Reset = 0.15F;
					}
				//---------
				d0slot009SpawnTimerPeriod = Random.Range (7.000f, 12.000f);
				if (difficultyTimer > d0slot009SpawnTimer && d0slot009Reset <= 0)
					{
					d0slot009SpawnTimer += d0slot009SpawnTimerPeriod;
			
					d0slot009Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot009Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot009 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), 
				                     	new Vector3 (d0slot009Xpos, d0slot009Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot009Reset = 0.15F;
					}
				//---------
				d0slot010SpawnTimerPeriod = Random.Range (15.000f, 19.000f);
				if (difficultyTimer > d0slot010SpawnTimer && d0slot010Reset <= 0)
					{
					d0slot010SpawnTimer += d0slot010SpawnTimerPeriod;
			
					d0slot010Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot010Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot010 = Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), 
				                     	new Vector3 (d0slot010Xpos, d0slot010Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot010Reset = 0.15F;
					}
				//---------
				d0slot011SpawnTimerPeriod = Random.Range (10.000f, 15.000f);
				if (difficultyTimer > d0slot011SpawnTimer && d0slot011Reset <= 0)
					{
					d0slot011SpawnTimer += d0slot011SpawnTimerPeriod;
			
					d0slot011Xpos = Random.Range (posXLimitMin, posXLimitMax);
					d0slot011Ypos = Random.Range (-0.5f, 2.75f);
				 	d0slot011 = Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), 
				                     	new Vector3 (d0slot011Xpos, d0slot011Ypos, 1.0f), Quaternion.Euler (0, 0, 0)) as GameObject;
					d0slot011Reset = 0.15F;
					}
				//---------
				}//novice wave 8 while colony campaign war

				
				// Countdowns run every frame in every mode and wave, after all spawning, so a
				// reset armed this frame is already reduced by this frame's deltaTime. While the
				// value is above -0.05 it counts down; once at or below -0.05 it snaps to 0. At 60
				// fps a fresh 0.15 falls to 0.133 in the firing frame and reaches zero or below
				// after nine or ten decrements. The slot can next fire about 0.16 s after it last
				// did.
				if (d0slot001Reset > -0.05f)
				{
					d0slot001Reset -= Time.deltaTime;
				}
				else
				{
					// Snapping to 0 keeps the gate open, since gates test <= 0, and stops the
					// value drifting further negative. At 60 fps it steps 0, -0.017, -0.033, about
					// -0.05, and returns to 0 within a frame or two.
					d0slot001Reset = 0;
				}
				
				// Slots 2 to 15 use the identical countdown. Each slot's reset is independent, so
				// one slot firing never delays another.
				if (d0slot002Reset > -0.05f)
				{
					d0slot002Reset -= Time.deltaTime;
				}
				else
				{
					d0slot002Reset = 0;
				}
				
				if (d0slot003Reset > -0.05f)
				{
					d0slot003Reset -= Time.deltaTime;
				}
				else
				{
					d0slot003Reset = 0;
				}
				
				if (d0slot004Reset > -0.05f)
				{
					d0slot004Reset -= Time.deltaTime;
				}
				else
				{
					d0slot004Reset = 0;
				}
				
				if (d0slot005Reset > -0.05f)
				{
					d0slot005Reset -= Time.deltaTime;
				}
				else
				{
					d0slot005Reset = 0;
				}
				
				if (d0slot006Reset > -0.05f)
				{
					d0slot006Reset -= Time.deltaTime;
				}
				else
				{
					d0slot006Reset = 0;
				}
				
				if (d0slot007Reset > -0.05f)
				{
					d0slot007Reset -= Time.deltaTime;
				}
				else
				{
					d0slot007Reset = 0;
				}
				
				if (d0slot008Reset > -0.05f)
				{
					d0slot008Reset -= Time.deltaTime;
				}
				else
				{
					d0slot008Reset = 0;
				}
				
				if (d0slot009Reset > -0.05f)
				{
					d0slot009Reset -= Time.deltaTime;
				}
				else
				{
					d0slot009Reset = 0;
				}
				
				if (d0slot010Reset > -0.05f)
				{
					d0slot010Reset -= Time.deltaTime;
				}
				else
				{
					d0slot010Reset = 0;
				}
				
				if (d0slot011Reset > -0.05f)
				{
					d0slot011Reset -= Time.deltaTime;
				}
				else
				{
					d0slot011Reset = 0;
				}
				
				if (d0slot012Reset > -0.05f)
				{
					d0slot012Reset -= Time.deltaTime;
				}
				else
				{
					d0slot012Reset = 0;
				}
				
				if (d0slot013Reset > -0.05f)
				{
					d0slot013Reset -= Time.deltaTime;
				}
				else
				{
					d0slot013Reset = 0;
				}
				
				if (d0slot014Reset > -0.05f)
				{
					d0slot014Reset -= Time.deltaTime;
				}
				else
				{
					d0slot014Reset = 0;
				}
				
				if (d0slot015Reset > -0.05f)
				{
					d0slot015Reset -= Time.deltaTime;
				}
				else
				{
					d0slot015Reset = 0;
				}
				
				// For slots 16 to 20 the countdown also requires gameWave above 3. In waves 0 to
				// 3, in any mode, the else branch zeroes the reset every frame, so a slot that
				// fired is open again on the very next frame. From wave 4 on they count down like
				// slots 1 to 15.
				if (d0slot016Reset > -0.05f && ScoreCount.gameWave > 3)
				{
					d0slot016Reset -= Time.deltaTime;
				}
				else
				{
					d0slot016Reset = 0;
				}
				
				// Same wave condition for slot 17. The countdown checks no difficulty or mode
				// flag, so it runs even in frames where no slot was tested at all.
				if (d0slot017Reset > -0.05f && ScoreCount.gameWave > 3)
				{
					d0slot017Reset -= Time.deltaTime;
				}
				else
				{
					d0slot017Reset = 0;
				}
				
				if (d0slot018Reset > -0.05f && ScoreCount.gameWave > 3)
				{
					d0slot018Reset -= Time.deltaTime;
				}
				else
				{
					d0slot018Reset = 0;
				}
				
				if (d0slot019Reset > -0.05f && ScoreCount.gameWave > 3)
				{
					d0slot019Reset -= Time.deltaTime;
				}
				else
				{
					d0slot019Reset = 0;
				}
				
				if (d0slot020Reset > -0.05f && ScoreCount.gameWave > 3)
				{
					d0slot020Reset -= Time.deltaTime;
				}
				else
				{
					d0slot020Reset = 0;
				}
				
				// The colony event resets count down on the same scheme. They are separate from
				// the slot resets, so a comet firing delays no slot and no slot firing delays a
				// comet. In practice the long thresholds, not these windows, decide how far apart
				// events are.
				if (colonyUCACometReset > -0.05f)
				{
					colonyUCACometReset -= Time.deltaTime;
				}
				else
				{
					colonyUCACometReset = 0;
				}
				
				if (colonyUCASolarFlareReset > -0.05f)
				{
					colonyUCASolarFlareReset -= Time.deltaTime;
				}
				else
				{
					colonyUCASolarFlareReset = 0;
				}
				
				// Life event reset comes last. Nothing earlier in Update reads these countdowns
				// within the same frame, so the order among them has no effect on when anything
				// fires.
				if (colonyUCALifeReset > -0.05f)
				{
					colonyUCALifeReset -= Time.deltaTime;
				}
				else
				{
					colonyUCALifeReset = 0;
				}
				
		
	}
}
