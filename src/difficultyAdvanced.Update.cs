/*
 * Drives all timed spawning for this difficulty setting from one Update loop. Each frame it
 * advances a master clock and three colony hazard clocks, recomputes an x band from the window's
 * aspect ratio, and fires each hazard whose clock has passed its threshold. It then checks up to
 * twenty numbered slots against their own cumulative thresholds, and the wave number read from
 * ScoreCount picks which block gives every slot its period range and prefab path. Slot thresholds,
 * positions, instance fields and short reset values are fields that persist across frames and
 * waves, so whatever a slot did in one wave shapes when it first fires in the next. The countdowns
 * that clear the resets run last, after every spawn check of the frame.
 */
using UnityEngine;
// This script runs the "difficultyTimer" clock that times the spawns, and does the spawning for each wave, at positions that depend
// on the aspect ratio of the screen, as well as the hazards and upgrades in Colony Wars (ColonyUCA).
public partial class difficultyAdvanced : MonoBehaviour
{
    /// <summary>
    /// Runs once per frame. The order matters: the clocks advance first, then the spawn checks read
    /// them, and the per-slot reset countdowns run last, so a slot that spawns this frame starts
    /// its countdown on the next frame.
    /// </summary>
    void Update()
    {
        // It is never reset here, so every slot's cumulative SpawnTimer is measured on the same
        // ever-growing scale. The depth checks (160, 175, 250, 360, 450, 600) compare against this
        // value directly.
        difficultyTimer += Time.deltaTime; // Primary clock for the entire game, infinitely increasing
        // These three clocks live on ScoreCount, not on this component, so their values are shared
        // with whatever else reads or resets them. Each is compared against its own d2ColonyUCA...
        // threshold below.
        ScoreCount.colonyUCACometTimer += Time.deltaTime; // ColonyUCA timers
        // Time.deltaTime is scaled by Time.timeScale, so at a scale of 0 every clock in this
        // method stands still, and so does every reset countdown at the bottom. Spawning then
        // pauses as a whole, with no slot gaining on another.
        ScoreCount.colonyUCASolarFlareTimer += Time.deltaTime;
        // All three colony clocks grow by the same deltaTime each frame, so the gaps between them
        // stay fixed unless other code changes one of them. This method never lowers them; it only
        // moves the thresholds they are compared with.
        ScoreCount.colonyUCALifeTimer += Time.deltaTime;
        // The screen size is read every frame, so a window resize changes the spawn band from the
        // next frame on.
        windowW = Screen.width; // Spawn positions depend on the aspect ratio of the window, so things come in from just off-screen
        // Both sizes are in pixels and only their ratio feeds the band, so two windows of the same
        // shape, such as 1280×720 and 1920×1080, give the same spawn band whatever their
        // resolution.
        windowH = Screen.height;
        // For a 16:9 window (ratio 1.78), this gives 1.78 / 0.2133 + 2 ≈ 10.33. A wider window
        // moves the band further right.
        posXLimitMin = windowW / windowH / 0.2133f + 2; // Turns the screen aspect ratio into an in-game x range for spawning
        // Same 16:9 example: 1.78 / 0.1641 + 2 ≈ 12.83, so x is rolled in about 10.33–12.83. The
        // divisor here is smaller than in the Min line, so for any positive ratio Max stays above
        // Min.
        posXLimitMax = windowW / windowH / 0.1641f + 2;
        // A new period is rolled every frame, but only the value rolled on the frame the comet
        // fires is added to its threshold. With float arguments Random.Range can return either
        // end, 615 or 705.
        colonyUCACometTimerPeriod = Random.Range(615f, 705f); // Random timer between the comet hazards spawning; the values are high to account for long playthroughs
        // The threshold grows by one period per spawn, so the nth comet comes after roughly the
        // sum of n periods, not n periods after the last spawn. The Reset check keeps it from
        // firing twice within about 0.15 s if the clock is far ahead of the threshold.
        if (ScoreCount.colonyUCACometTimer > d2ColonyUCACometTimer && colonyUCACometReset <= 0) // Spawns Comet, if it isn't spawned
        {
            // The threshold is advanced before spawning, so it moves on even if the prefab load
            // fails.
            d2ColonyUCACometTimer += colonyUCACometTimerPeriod;
            // The x roll reads the band computed earlier in this same frame, so the comet enters
            // at the same distance past the screen edge as any wave spawn of this frame.
            colonyUCACometXpos = Random.Range(posXLimitMin, posXLimitMax); // Random positioning on spawn
            // Every spawn in this file uses -0.5 to 2.75 for y, and only x depends on the screen.
            colonyUCACometYpos = Random.Range(-0.5f, 2.75f);
            // Setting this to 0.15 blocks another comet until the countdown at the bottom of
            // Update brings it back to zero or below. At 60 fps that takes about 9 frames.
            colonyUCACometReset = 0.15f;

            // Resources.Load looks the path up relative to a Resources folder at runtime, so
            // renaming or moving the prefab breaks this without any compile error. The field keeps
            // only the newest instance.
            colonyUCAComet = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_comet"), new Vector3(colonyUCACometXpos, colonyUCACometYpos, 1), Quaternion.Euler(0, 0, 0)); // Prefab of Comet spawns
        }
        // Same pattern as the comet, with a longer 1260–1440 s period.
        colonyUCASolarFlareTimerPeriod = Random.Range(1260f, 1440f); // Random timer between the solar flare hazards spawning
        // The flare has its own threshold and its own reset, so a comet that fired earlier in this
        // frame does not hold the flare back. Both conditions must hold at once: the flare clock
        // past its threshold and the flare reset at or below zero.
        if (ScoreCount.colonyUCASolarFlareTimer > d2ColonyUCASolarFlareTimer && colonyUCASolarFlareReset <= 0) // Spawns Solar Flare, if it isn't spawned
        {
            // Each firing adds the period rolled in this frame to the old threshold. With rolls of
            // 1300 and then 1400, the thresholds become start + 1300 and then start + 2700,
            // however late each firing came.
            d2ColonyUCASolarFlareTimer += colonyUCASolarFlareTimerPeriod;
            // As with the comet, the flare position is rolled only on a firing frame, so it always
            // lies inside the band of that frame.
            colonyUCASolarFlareXpos = Random.Range(posXLimitMin, posXLimitMax); // Random positioning on spawn
            colonyUCASolarFlareYpos = Random.Range(-0.5f, 2.75f);
            // This value is counted down by the flare's own countdown at the end of Update. That
            // countdown has no wave gate, so it runs in every wave.
            colonyUCASolarFlareReset = 0.15f;

            // Resources.Load returns a plain Object, and Instantiate returns a copy of the same
            // type. The cast to GameObject therefore needs the asset at this path to be a
            // GameObject prefab. A missing asset makes Instantiate throw, which ends this Update
            // call before the slots and countdowns below it run.
            colonyUCASolarFlare = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_solar"), new Vector3(colonyUCASolarFlareXpos, colonyUCASolarFlareYpos, 1), Quaternion.Euler(0, 0, 0)); // Prefab of Solar Flare spawns
        }
        // The 10000–10150 s period means a second extra life only appears after close to three
        // hours of accumulated time on this clock.
        colonyUCALifeTimerPeriod = Random.Range(10000f, 10150f); // Random timer between the Life upgrades spawning
        // As with the other two hazards, at most one Life pickup can spawn per frame. A single
        // firing both moves the threshold and sets the reset, so the next check must wait for the
        // countdown.
        if (ScoreCount.colonyUCALifeTimer > d2ColonyUCALifeTimer && colonyUCALifeReset <= 0) // Spawns Life, if it isn't spawned
        {
            // After n pickups the threshold sits between n × 10000 and n × 10150 seconds past its
            // starting value, because each firing adds one roll from that range.
            d2ColonyUCALifeTimer += colonyUCALifeTimerPeriod;
            colonyUCALifeXpos = Random.Range(posXLimitMin, posXLimitMax); // Random positioning on spawn
            // This is the same y range that every wave spawn uses, so hazards, pickups and enemies
            // share one vertical band.
            colonyUCALifeYpos = Random.Range(-0.5f, 2.75f);
            // The Life pickup has its own reset, separate from the comet and flare, so all three
            // can spawn in the same frame.
            colonyUCALifeReset = 0.15f;

            // The new pickup replaces the reference held in colonyUCALife. Nothing here destroys
            // the earlier pickup.
            colonyUCALife = (GameObject)Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_life"), new Vector3(colonyUCALifeXpos, colonyUCALifeYpos, 1), Quaternion.Euler(0, 0, 0)); // Prefab of Life spawns
        }
        // Each slot's spawn timer is cumulative: when "difficultyTimer" passes it, the slot spawns and its timer moves on by a (mostly random) period
        if (ScoreCount.colonyCampaignGameDifficulty == 2 && ScoreCount.colonyCampaignActive)
        {
            // As the difficulty ramps up, the waves get more complex and challenging, and more of different things show up (variable is still "colonyCampaignGameDifficulty" for later waves)
            if (ScoreCount.gameWave == 0) // Wave 0 only advances the timers and spawns nothing
            {
                // Each timer will check their spawn timers for variable times, and spawn the object on its x and y position with a variable
                d2slot001SpawnTimerPeriod = 5; // Fixed period in this wave
                // Even though nothing is spawned, the timer is still advanced by 5 each time. This
                // keeps the slot's threshold moving with difficultyTimer while the wave is idle.
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    // Adding to the old threshold instead of setting it to difficultyTimer +
                    // period keeps the average rate fixed when frames are late. It also means a
                    // threshold that has fallen far behind catches up one period per firing.
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    // This reset must be set on every firing, not only on real spawns. Without it
                    // the slot could fire again in the very next frame.
                    d2slot001Reset = 0.15f;
                }
                // Slot 2 gets the same 5 s step as slot 1. Once an idle slot has fired, its
                // threshold is its old value plus 5, and the old value was below the clock, so it
                // sits less than 5 ahead of difficultyTimer. The first real period in a later wave
                // therefore starts from close to the current clock.
                d2slot002SpawnTimerPeriod = 5;
                // The test is <= 0 rather than == 0. A reset that the countdown has parked
                // anywhere between -0.05 and 0 still lets the slot fire.
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    // The += keeps the schedule tied to the old threshold. A threshold of 12 with
                    // the clock at 13.4 becomes 17, not 18.4.
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    // With nothing spawned in wave 0, this reset is the only thing that spaces out
                    // rechecks of the idle slot.
                    d2slot002Reset = 0.15f;
                }
                // Slot 3 first instantiates something in wave 1, a green asteroid every 5–10 s. It
                // keeps that prefab and that range in wave 2.
                d2slot003SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Reset = 0.15f;
                }
                // Slot 4 first spawns in wave 1, a dark FS ship every 2–6 s. Wave 2 turns it into
                // a red asteroid slot.
                d2slot004SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Reset = 0.15f;
                }
                // Slot 5 first spawns in wave 1, an orange asteroid every 10–15 s. Later it has no
                // entry at all in waves 8, 10, 11 and 12, so its threshold does not move during
                // those waves.
                d2slot005SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Reset = 0.15f;
                }
                // Slot 6 first spawns in wave 1, with the longest range of that wave, 12–17 s.
                d2slot006SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Reset = 0.15f;
                }
                // Slots 7 to 11 stay idle through wave 1 and first spawn in wave 2.
                d2slot007SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Reset = 0.15f;
                }
                // Slot 8 first spawns in wave 2, an orange asteroid every 12–17 s. That is the
                // range slot 6 uses for the same prefab in wave 1.
                d2slot008SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Reset = 0.15f;
                }
                // Slot 9 first spawns in wave 2. Its 1–3 s range there makes it one of the two
                // fastest slots of that wave.
                d2slot009SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Reset = 0.15f;
                }
                // Slot 10 first spawns in wave 2, a white FS ship every 15–22 s.
                d2slot010SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Reset = 0.15f;
                }
                // Slot 11 first spawns in wave 2, with a 7–11 s range.
                d2slot011SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Reset = 0.15f;
                }
                // Slots 12 to 14 first spawn in wave 3. Until then they only take these 5 s steps.
                d2slot012SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Reset = 0.15f;
                }
                // Slot 13's first spawn, in wave 3, uses a 45–60 s range, the longest of that
                // wave.
                d2slot013SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Reset = 0.15f;
                }
                // Slot 14 first spawns in wave 3, and it is the first slot to instantiate a
                // MegaShips prefab.
                d2slot014SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Reset = 0.15f;
                }
                // Slot 15 takes 50 s steps with no spawn in wave 3. Its first instantiation comes
                // in wave 4.
                d2slot015SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Reset = 0.15f;
                }
                // Slot 16 first spawns in wave 4, as the six-ship column that waits for the 175
                // depth.
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                // Slot 17 first spawns in wave 4, and only once difficultyTimer passes 160.
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                // Slot 18 instantiates nothing in any campaign wave before 9. In wave 9 it spawns
                // a dark SA mega ship every 13–18 s.
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                // Slots 19 and 20 only ever take fixed 5 s steps in the campaign waves and spawn
                // nothing in any of them.
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                // Slot 20 has no entry in campaign waves 8, 10, 11 and 12, nor in the Colony Wars
                // block, so its threshold stands still in those waves.
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            // The wave blocks are separate ifs on the same gameWave value, so at most one runs per
            // frame. A wave change takes effect on the next Update, and each slot keeps the
            // threshold it reached in the previous wave.
            if (ScoreCount.gameWave == 1)
            {
                // The period is rolled before the check, and a new value is drawn every frame.
                // Only the draw on the firing frame sets the gap to the next spawn: here between 7
                // and 11 s of difficultyTimer.
                d2slot001SpawnTimerPeriod = Random.Range(7f, 11f);
                // When wave 0 ran before this, its 5 s steps left this threshold less than 5 ahead
                // of the clock. The first red asteroid of wave 1 then comes within about 5 s of
                // the wave starting. The 7–11 s range averages 9 s, about 6.7 asteroids a minute.
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    // With the threshold at 40 and a roll of 9, the next red asteroid is due once
                    // the clock passes 49.
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    // Position is rolled only when the slot fires, so all objects from one slot in
                    // one wave share no position pattern.
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    // x and y are rolled independently, so a spawn can land anywhere in the
                    // rectangle spanned by the band and this y range.
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    // Only the most recent instance from this slot is kept in d2slot001. Earlier
                    // ones live on as scene objects that this script no longer references.
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // At 1–4 s, this slot fires far more often than the asteroid slots around it. The
                // 0.15 s reset is the only lower bound on its rate.
                d2slot002SpawnTimerPeriod = Random.Range(1f, 4f);
                // Float Random.Range is uniform, so the 1–4 s range averages 2.5 s. That is about
                // 24 dark SS ships a minute from this slot alone.
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    // The dark SS prefab comes back in several later waves, sometimes on two slots
                    // at once, often with this same 1–4 s range.
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // The 5–10 s range averages 7.5 s, about 8 green asteroids a minute.
                d2slot003SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    // The same green asteroid returns on slot 3 in waves 2 and 7, and on slot 1 in
                    // waves 3 and 9, each time with this 5–10 s range.
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // A 2–6 s range averages 4 s, so this slot adds about 15 dark FS ships a minute.
                d2slot004SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    // In wave 2 the dark FS ship moves to slot 5 with a 5–8 s range, so it comes
                    // less often there.
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // At 10–15 s, averaging 12.5 s, this slot gives a little under 5 orange asteroids
                // a minute.
                d2slot005SpawnTimerPeriod = Random.Range(10f, 15f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    // ais_orange stays on slot 6 in wave 2 with this same 10–15 s range. It then
                    // moves to slot 4 for waves 3 to 5, still at 10–15 s.
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                // 12–17 s averages 14.5 s, a little over 4 spawns a minute, the slowest slot of
                // wave 1.
                d2slot006SpawnTimerPeriod = Random.Range(12f, 17f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    // aif_orange moves to slot 8 in wave 2 and to slot 3 in wave 3, keeping 12–17
                    // s both times.
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // Slots 7–20 only tick their timers in wave 1, so their thresholds stay level with
                // difficultyTimer and will not burst once a later wave gives them content.
                d2slot007SpawnTimerPeriod = 5;
                // As in wave 0, the idle check still needs the reset at or below zero. Each 5 s
                // step is therefore followed by a short block before the slot can be rechecked.
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Reset = 0.15f;
                }
                d2slot008SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Reset = 0.15f;
                }
                d2slot009SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Reset = 0.15f;
                }
                d2slot010SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Reset = 0.15f;
                }
                // Slot 11 is idle here and first spawns in wave 2. The 5 s steps keep its
                // threshold just ahead of the clock, so it needs no catch-up when that wave
                // begins.
                d2slot011SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Reset = 0.15f;
                }
                d2slot012SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Reset = 0.15f;
                }
                d2slot013SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Reset = 0.15f;
                }
                d2slot014SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Reset = 0.15f;
                }
                d2slot015SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Reset = 0.15f;
                }
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            // Each wave block is a separate if on gameWave inside the campaign check, so only the
            // block that matches the current wave runs. A wave value with no block, such as 13,
            // runs none of them and leaves every slot threshold where it is.
            if (ScoreCount.gameWave == 2)
            {
                // Slot numbers do not stand for a fixed enemy: slot 1 spawned a red asteroid in
                // wave 1 and spawns a small ship here. Only the timer and reset are shared across
                // waves.
                d2slot001SpawnTimerPeriod = Random.Range(1f, 4f);
                // The dark SS ship keeps its wave-1 range of 1–4 s, but it now runs on slot 1's
                // threshold, which was carrying red-asteroid steps of 7–11 s. Its first spawn in
                // this wave follows wherever that threshold was left.
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    // The field is overwritten on every spawn, so d2slot001 holds a small ship
                    // from wave 2 on, even though it held an asteroid in wave 1.
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // 4–7 s averages 5.5 s, about 11 dark SA ships a minute.
                d2slot002SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    // The SA folder first appears in this wave, with the same dark variant as the
                    // SS and FS ships of this wave.
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // Slot 3 keeps both its prefab and its range from wave 1, so its rhythm carries
                // across the wave change unchanged.
                d2slot003SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // The red asteroid keeps its wave-1 range of 7–11 s but moves from slot 1 to slot
                // 4. Its first spawn here depends on slot 4's threshold, which was carrying 2–6 s
                // steps.
                d2slot004SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // The dark FS ship now comes every 5–8 s, averaging 6.5 s, slower than its 2–6 s
                // in wave 1.
                d2slot005SpawnTimerPeriod = Random.Range(5f, 8f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                // ais_orange keeps both slot 6 and its 10–15 s range from wave 1.
                d2slot006SpawnTimerPeriod = Random.Range(10f, 15f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // 5–8 s averages 6.5 s, a bit over 9 dark FA ships a minute.
                d2slot007SpawnTimerPeriod = Random.Range(5f, 8f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    // The dark FA prefab first appears here. It returns in waves 3, 5, 6 and 9 on
                    // other slots with similar ranges.
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // The orange aif asteroid keeps the 12–17 s range it had on slot 6 in wave 1, now
                // on slot 8.
                d2slot008SpawnTimerPeriod = Random.Range(12f, 17f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // With a 1–3 s period this is the fastest-firing spawner of wave 2, alongside slot
                // 1.
                d2slot009SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    // With slot 1 this gives two dark SS sources in this wave. At averages of 2.5
                    // s and 2 s, that is about 24 + 30 = 54 ships a minute together.
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // 15–22 s averages 18.5 s, about 3 white FS ships a minute, the slowest spawner of
                // this wave.
                d2slot010SpawnTimerPeriod = Random.Range(15f, 22f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    // The white variant first appears here. In wave 3 this ship moves to slot 11,
                    // keeping 15–22 s.
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/white"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 7–11 s averages 9 s, between 6 and 7 white SS ships a minute.
                d2slot011SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    // In wave 3 the white SS ship moves to slot 10 and keeps 7–11 s.
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/white"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // From slot 12 on, wave 2 only keeps timers moving by 5 s steps.
                d2slot012SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Reset = 0.15f;
                }
                d2slot013SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Reset = 0.15f;
                }
                d2slot014SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Reset = 0.15f;
                }
                d2slot015SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Reset = 0.15f;
                }
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 3)
            {
                // Slot 1 changes prefab again, now to the green asteroid, with the 5–10 s range
                // slot 3 used for it in waves 1 and 2.
                d2slot001SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // The red asteroid moves to slot 2, still at 7–11 s. Its first spawn here follows
                // slot 2's threshold, which was carrying 4–7 s steps in wave 2.
                d2slot002SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // aif_orange keeps its 12–17 s range for a third wave, now on slot 3.
                d2slot003SpawnTimerPeriod = Random.Range(12f, 17f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // ais_orange sits on slot 4 at 10–15 s in waves 3, 4 and 5.
                d2slot004SpawnTimerPeriod = Random.Range(10f, 15f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // Slots 5 and 6 both spawn the dark SS ship, at 1–4 s and 1–3 s. With averages of
                // 2.5 s and 2 s, that is about 54 a minute together, the same total that slots 1
                // and 9 gave in wave 2.
                d2slot005SpawnTimerPeriod = Random.Range(1f, 4f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                d2slot006SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // The dark FS ship is back to the 2–6 s range it had in wave 1, about 15 a minute.
                d2slot007SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // Dark SA at 4–7 s, the same range slot 2 used for it in wave 2.
                d2slot008SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // Dark FA at 5–8 s, the same range slot 7 used for it in wave 2.
                d2slot009SpawnTimerPeriod = Random.Range(5f, 8f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // The white SS ship moves here from slot 11 and keeps 7–11 s.
                d2slot010SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/white"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // The white FS ship moves here from slot 10 and keeps 15–22 s.
                d2slot011SpawnTimerPeriod = Random.Range(15f, 22f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/white"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // Integer Random.Range excludes its maximum, but float Random.Range includes it.
                // This is the float overload, so 35 is possible.
                d2slot012SpawnTimerPeriod = Random.Range(25f, 35f);
                // 25–35 s averages 30 s, so the white SA ship comes about twice a minute.
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/white"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // 45–60 s averages 52.5 s, barely more than one white FA ship a minute.
                d2slot013SpawnTimerPeriod = Random.Range(45f, 60f);
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/white"), new Vector3 (d2slot013Xpos, d2slot013Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot013Reset = 0.15f;
                }
                // 15–20 s averages 17.5 s, about 3.4 mega ships a minute.
                d2slot014SpawnTimerPeriod = Random.Range(15f, 20f);
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                    // This is the first MegaShips prefab. The same dark SS mega ship returns on
                    // slot 12 in waves 4 and 9, and on slot 1 in wave 7.
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot014Xpos, d2slot014Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014Reset = 0.15f;
                }
                // A fixed 50 s step is used with no spawn. It only rolls a position and keeps the
                // timer in step.
                d2slot015SpawnTimerPeriod = 50;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot015Reset = 0.15f;
                    // This doesn't spawn anything; only a position is rolled
                }
                // Slots 16 to 20 stay on plain 5 s steps for the rest of wave 3.
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 4)
            {
                // aif_orange slows to 25–30 s, about 2 a minute, down from 12–17 s in wave 3. Slot
                // 1 keeps this prefab and range in waves 5 and 6.
                d2slot001SpawnTimerPeriod = Random.Range(25f, 30f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // 5–13 s averages 9 s for the green asteroid, a wider spread than the 5–10 s of
                // earlier waves.
                d2slot002SpawnTimerPeriod = Random.Range(5f, 13f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // 23–37 s averages 30 s, so the red asteroid is rare in this wave, about 2 a
                // minute.
                d2slot003SpawnTimerPeriod = Random.Range(23f, 37f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // ais_orange keeps slot 4 and 10–15 s, as in wave 3.
                d2slot004SpawnTimerPeriod = Random.Range(10f, 15f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // 3–7 s averages 5 s, about 12 ice asteroids a minute. ads_ice first appears in
                // this wave.
                d2slot005SpawnTimerPeriod = Random.Range(3f, 7f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    // ads_ice returns on slot 2 in waves 5 and 6, and on slot 4 in waves 8, 10, 11
                    // and 12.
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                // adf_ice at 7–11 s, averaging 9 s. It returns in wave 9 on slot 3 with a 12–17 s
                // range.
                d2slot006SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_ice"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // The dark SS ship keeps its 1–4 s range, now on slot 7, as the only dark SS
                // source of this wave.
                d2slot007SpawnTimerPeriod = Random.Range(1f, 4f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // 5–15 s averages 10 s for the dark FS ship, about 6 a minute.
                d2slot008SpawnTimerPeriod = Random.Range(5f, 15f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // Slots 9 and 10 share prefab and range, dark SA at 2–12 s. At a 7 s average each,
                // the pair yields about 17 ships a minute.
                d2slot009SpawnTimerPeriod = Random.Range(2f, 12f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // Slot 10's period is rolled on its own, apart from slot 9's. The two thresholds
                // therefore drift apart even if they started equal.
                d2slot010SpawnTimerPeriod = Random.Range(2f, 12f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 19–29 s averages 24 s, about 2.5 dark SA mega ships a minute.
                d2slot011SpawnTimerPeriod = Random.Range(19f, 29f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // 14–25 s averages 19.5 s for the dark SS mega ship, about 3 a minute.
                d2slot012SpawnTimerPeriod = Random.Range(14f, 25f);
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // 4–9 s averages 6.5 s. Slots 13 and 14 share this range but use different
                // prefabs.
                d2slot013SpawnTimerPeriod = Random.Range(4f, 9f);
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot013Xpos, d2slot013Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot013Reset = 0.15f;
                }
                d2slot014SpawnTimerPeriod = Random.Range(4f, 9f);
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                    // The blue SS ship first appears in this wave.
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/blue"), new Vector3 (d2slot014Xpos, d2slot014Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014Reset = 0.15f;
                }
                // 6–14 s averages 10 s, about six blue SA ships a minute.
                d2slot015SpawnTimerPeriod = Random.Range(6f, 14f);
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot015 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot015Xpos, d2slot015Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot015Reset = 0.15f;
                }
                // The fixed 28 s period makes this slot's thresholds fall at 28, 56, ... only as
                // far as the threshold has been carried along.
                d2slot016SpawnTimerPeriod = 28; // Spawns a column of six ships at fixed positions at listed intervals
                // With the threshold at 150 and the clock passing it, the threshold moves to 178
                // but nothing spawns, since the clock is not yet past 175. The firing after 178
                // spawns the column.
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    // The timer is advanced even when the depth check below fails, so before 175
                    // this slot just steps through its 28 s cycle without spawning.
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    // The clock is compared to 175 directly, so a run that reaches wave 4 after
                    // 175 s of difficultyTimer gets the column on its first firing.
                    if (difficultyTimer > 175) // Certain sub-waves only start at a certain "depth" into this wave, so that they arrive at certain speeds when compared to other oncoming events
                    {
                        // These six spawns form a vertical column at x = 30, from y = 2.5 down to
                        // 0.0 in steps of 0.5. They use fixed positions, not the screen-based
                        // band, so the column starts at the same world x whatever the aspect
                        // ratio.
                        d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30.0f, 2.5f, 1), Quaternion.Euler (0, 0, 0));
                        // The six rows are 0.5 apart and span 2.5 in total, a little under the
                        // 3.25 height of the random y range from -0.5 to 2.75.
                        d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30.0f, 2.0f, 1), Quaternion.Euler (0, 0, 0));
                        d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30.0f, 1.5f, 1), Quaternion.Euler (0, 0, 0));
                        d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30.0f, 1.0f, 1), Quaternion.Euler (0, 0, 0));
                        d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30.0f, 0.5f, 1), Quaternion.Euler (0, 0, 0));
                        // Each of the six calls reassigns d2slot016, so after this block the field
                        // refers only to the ship at y = 0.0.
                        d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30.0f, 0.0f, 1), Quaternion.Euler (0, 0, 0));
                    }
                    // Like every slot in this method, the reset is set after the depth check,
                    // whether or not the column spawned.
                    d2slot016Reset = 0.15f;
                }
                // 14–25 s averages 19.5 s between blue SS mega ships once the slot is past 160.
                d2slot017SpawnTimerPeriod = Random.Range(14f, 25f);
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    // Here the timer is advanced only inside the depth check. Before 160, the
                    // slot's threshold stays where it was and only the reset is set. So the first
                    // spawn comes on the first firing after 160, and if the threshold is far
                    // behind, spawns repeat about every 0.15–0.2 s until it catches up.
                    if (difficultyTimer > 160) // Only starts once this far into the wave
                    {
                        // The period is added only on a spawning firing. Each blue mega ship
                        // therefore comes one roll after the previous threshold, not one roll
                        // after the moment it spawned.
                        d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                        d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                        d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                        d2slot017 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/blue"), new Vector3 (d2slot017Xpos, d2slot017Ypos, 1), Quaternion.Euler (0, 0, 0));
                    }
                    // The reset is set whether or not the depth check passed, so the slot is
                    // rechecked about every 0.2 s instead of every frame while it waits.
                    d2slot017Reset = 0.15f;
                }
                // An 85 s step rolls a position with no spawn.
                d2slot018SpawnTimerPeriod = 85; // Spawns nothing; only a position is rolled
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    // An 85 s step means this slot fires only about twice in three minutes of this
                    // wave.
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot018Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot018Reset = 0.15f;
                }
                // A 5 s step with no spawn.
                d2slot019SpawnTimerPeriod = 5; // Nothing here yet
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                // Slot 20 likewise takes 5 s steps and spawns nothing in this wave.
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 5)
            {
                // aif_orange keeps the 25–30 s range it had in wave 4.
                d2slot001SpawnTimerPeriod = Random.Range(25f, 30f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // The ice asteroid moves to slot 2 with a 5–13 s range, the range the green
                // asteroid had on this slot in wave 4.
                d2slot002SpawnTimerPeriod = Random.Range(5f, 13f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // 11–19 s averages 15 s for the red asteroid, four a minute, faster than its 23–37
                // s in wave 4.
                d2slot003SpawnTimerPeriod = Random.Range(11f, 19f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // ais_orange at 10–15 s, the third wave in a row on slot 4 with this range.
                d2slot004SpawnTimerPeriod = Random.Range(10f, 15f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // Dark SS every 1–3 s, an average of 2 s, about 30 a minute from this one slot.
                d2slot005SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                // 5–10 s averages 7.5 s, about eight dark FA ships a minute.
                d2slot006SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // 15–20 s averages 17.5 s, about 3.4 dark SA mega ships a minute.
                d2slot007SpawnTimerPeriod = Random.Range(15f, 20f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // 4–7 s averages 5.5 s for the red-yellow SS ship, a color that first appears in
                // this wave.
                d2slot008SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    // The paths in this wave use both redyel and yelred. Resources.Load needs each
                    // spelling to match its asset name exactly.
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/redyel"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // 5–8 s averages 6.5 s for the red-yellow FS ship.
                d2slot009SpawnTimerPeriod = Random.Range(5f, 8f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/redyel"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // 13–19 s averages 16 s, about four yellow-red SA ships a minute.
                d2slot010SpawnTimerPeriod = Random.Range(13f, 19f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/yelred"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 19–27 s averages 23 s, between 2 and 3 yellow-red FA ships a minute.
                d2slot011SpawnTimerPeriod = Random.Range(19f, 27f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/yelred"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // A 75 s step that only rolls a position.
                d2slot012SpawnTimerPeriod = 75;
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    // A 75 s step means this slot fires only about four times in five minutes of
                    // this wave.
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012Reset = 0.15f; // No ship; only a position is rolled
                }
                // This fixed 30 s period makes the red and yellow SA mega ship in this wave
                // regular, unlike the other slots of wave 5.
                d2slot013SpawnTimerPeriod = 30;
                // With the threshold at 200 when the clock passes it, the next firings come as the
                // clock passes 230, 260 and 290, since the period is always exactly 30.
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/redyel"), new Vector3 (d2slot013Xpos, d2slot013Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot013Reset = 0.15f;
                }
                // From slot 14 on, wave 5 only takes 5 s steps.
                d2slot014SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Reset = 0.15f;
                }
                d2slot015SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Reset = 0.15f;
                }
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                // Slot 17 returns to plain 5 s steps here. Whatever threshold it kept from wave 4
                // moves on by 5 per firing.
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 6)
            {
                // aif_orange keeps 25–30 s for a third wave in a row on slot 1.
                d2slot001SpawnTimerPeriod = Random.Range(25f, 30f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // 2–5 s averages 3.5 s, about 17 ice asteroids a minute, the fastest ice range so
                // far.
                d2slot002SpawnTimerPeriod = Random.Range(2f, 5f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // 7–13 s averages 10 s for the red asteroid, about six a minute.
                d2slot003SpawnTimerPeriod = Random.Range(7f, 13f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // Dark FA on slot 4, 5–9 s, averaging 7 s.
                d2slot004SpawnTimerPeriod = Random.Range(5f, 9f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // 25–47 s averages 36 s. Slots 5 and 8 both spawn the dark SA mega ship in this
                // wave.
                d2slot005SpawnTimerPeriod = Random.Range(25f, 47f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                // 7–17 s averages 12 s, about five blue SA ships a minute.
                d2slot006SpawnTimerPeriod = Random.Range(7f, 17f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // The 39–59 s range is the step between attempts. Before 250 each attempt passes
                // without spawning, but the threshold still moves on.
                d2slot007SpawnTimerPeriod = Random.Range(39f, 59f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    // With the threshold at 230 and a roll of 45, the firing near 230 spawns
                    // nothing and moves the threshold to 275. The firing after 275 is past 250 and
                    // spawns the pair.
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    // Past 250 on the clock, each firing spawns two ships, each at its own newly
                    // rolled position.
                    if (difficultyTimer > 250) // Sub-waves now only start at a certain "depth" into this wave, so that they arrive at certain speeds when compared to other oncoming events
                    {
                        d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                        d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                        d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                        // The position is re-rolled between the two instantiations so the pair
                        // does not overlap. d2slot007 then refers only to the second ship.
                        d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                        d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                        d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    }
                    // The reset is set after the depth check, so the slot waits for the countdown
                    // whether or not it spawned.
                    d2slot007Reset = 0.15f;
                }
                // 33–53 s averages 43 s. With slot 5, dark SA mega ships come about 60/36 + 60/43
                // ≈ 3 a minute.
                d2slot008SpawnTimerPeriod = Random.Range(33f, 53f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // 9–19 s averages 14 s, about four blue FA ships a minute.
                d2slot009SpawnTimerPeriod = Random.Range(9f, 19f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // 11–24 s averages 17.5 s for the brown SS ship, a color that first appears in
                // this wave.
                d2slot010SpawnTimerPeriod = Random.Range(11f, 24f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/brown"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // Slot 11 is idle in wave 6, so wave 7 starts it near the clock.
                d2slot011SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Reset = 0.15f;
                }
                // 15–17 s is a narrow range, so the icicle SA ship comes close to every 16 s.
                d2slot012SpawnTimerPeriod = Random.Range(15f, 17f);
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/icicle"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // A 45 s step that only rolls a position.
                d2slot013SpawnTimerPeriod = 45;
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    // A 45 s step with only a position rolled, so the slot fires a little more
                    // than once a minute here.
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013Reset = 0.15f;
                }
                // Slots 14 to 20 take 5 s steps in wave 6.
                d2slot014SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Reset = 0.15f;
                }
                d2slot015SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Reset = 0.15f;
                }
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 7)
            {
                // In wave 7 the same slots that fired small ships in wave 2 now fire mega ships,
                // often with the same period ranges. Slot 1 here fires every 1–4 s.
                d2slot001SpawnTimerPeriod = Random.Range(1f, 4f);
                // The dark SS mega ship takes the place of wave 2's small dark SS ship on this
                // slot and keeps 1–4 s, about 24 a minute.
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    // This is the shortest range any MegaShips prefab gets in the campaign waves,
                    // apart from the white SS mega ship on slot 9 of this wave.
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // The dark SA mega ship takes the place of wave 2's small dark SA ship, with the
                // same 4–7 s range.
                d2slot002SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // Slots 3, 4, 6 and 8 spawn the same asteroids with the same ranges as in wave 2.
                d2slot003SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                d2slot004SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // The dark FS mega ship gets 2–6 s, faster than the 5–8 s of the small FS ship on
                // this slot in wave 2.
                d2slot005SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/FS/dark"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                d2slot006SpawnTimerPeriod = Random.Range(10f, 15f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // The dark FA mega ship keeps the 5–8 s of the small FA ship on slot 7 in wave 2.
                d2slot007SpawnTimerPeriod = Random.Range(5f, 8f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/FA/dark"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                d2slot008SpawnTimerPeriod = Random.Range(12f, 17f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // 1–3 s averages 2 s, about 30 white SS mega ships a minute. That is the shortest
                // range of any mega-ship prefab instantiated directly in this method.
                d2slot009SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/white"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // 15–22 s, as slot 10 had in wave 2, now for the white FS mega ship.
                d2slot010SpawnTimerPeriod = Random.Range(15f, 22f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/FS/white"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 7–11 s averages 9 s. In wave 2 this slot spawned the small white SS ship rather
                // than an SA mega ship.
                d2slot011SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/white"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // From slot 12 on, wave 7 only takes 5 s steps, as wave 2 did.
                d2slot012SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Reset = 0.15f;
                }
                d2slot013SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Reset = 0.15f;
                }
                d2slot014SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Reset = 0.15f;
                }
                d2slot015SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Reset = 0.15f;
                }
                d2slot016SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Reset = 0.15f;
                }
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 8)
            {
                // Wave 8 has no slot 5 entry, so slot 5's threshold stays put here, and slots
                // 18–20 are not handled either.
                d2slot001SpawnTimerPeriod = Random.Range(2f, 8f);
                // 2–8 s averages 5 s, about 12 dark FS ships a minute.
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    // 27–30 is a fixed world-x range that does not depend on posXLimitMin/Max. On
                    // a 16:9 screen that is well to the right of the usual band of about
                    // 10.3–12.8.
                    d2slot001Xpos = Random.Range(27f, 30f); // This wave spawns everything in a fixed, closer x range instead of one based on the screen
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // 2–6 s averages 4 s for the dark SA ship.
                d2slot002SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    // Every slot of this wave rolls x from the same fixed 27–30 range.
                    d2slot002Xpos = Random.Range(27f, 30f);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // 4–7 s averages 5.5 s for the blue SA ship.
                d2slot003SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(27f, 30f);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // The ice asteroid at 5–10 s, the range it keeps on slot 4 in waves 10 to 12.
                d2slot004SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(27f, 30f);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // 4–15 s averages 9.5 s. In this wave slot 6 comes straight after slot 4.
                d2slot006SpawnTimerPeriod = Random.Range(4f, 15f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(27f, 30f);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // 8–15 s averages 11.5 s, about five yellow-red SA ships a minute.
                d2slot007SpawnTimerPeriod = Random.Range(8f, 15f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(27f, 30f);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/yelred"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // 13–18 s averages 15.5 s for ais_orange.
                d2slot008SpawnTimerPeriod = Random.Range(13f, 18f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(27f, 30f);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // 7–12 s averages 9.5 s for the blue FA ship.
                d2slot009SpawnTimerPeriod = Random.Range(7f, 12f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(27f, 30f);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // 15–19 s averages 17 s for aif_orange.
                d2slot010SpawnTimerPeriod = Random.Range(15f, 19f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(27f, 30f);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 20–35 s averages 27.5 s, a little over two brown FA ships a minute.
                d2slot011SpawnTimerPeriod = Random.Range(20f, 35f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(27f, 30f);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // A fixed 30 s period for the random mega-ship slot.
                d2slot012SpawnTimerPeriod = 30;
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(27f, 30f);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                            // The int overload of Random.Range excludes its maximum, so this
                            // yields 2 or 3.
                            int randomMegaship = Random.Range(2,4);
                            // The int overload excludes 14, so the range is 1–13.
                            int randomShip = Random.Range(1,14);
                            // The range is 1–4.
                            int randomSpeed = Random.Range(1,5);
                            // The range is 1–5. All four values are drawn fresh on each firing.
                            int randomSpriteColor = Random.Range(1,6);
                    // RandomShip receives the rolled position of this slot, so the fixed 27–30 x
                    // range of this wave applies to these ships too.
                    RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot012Xpos, d2slot012Ypos); // Calls RandomShip with the values above
                    // The reset is set after RandomShip returns, just as it is set after
                    // Instantiate in the other slots.
                    d2slot012Reset = 0.15f;
                }
                // A fixed 15 s period gives four firings a minute, each with its own ship, speed
                // and color rolls.
                d2slot013SpawnTimerPeriod = 15;
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(27f, 30f);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                            // This is fixed at 2, unlike slot 12, which may also pass 3.
                            int randomMegaship = 2;
                            // The int overload excludes 12, so the range is 1–11.
                            int randomShip = Random.Range(1,12);
                            int randomSpeed = Random.Range(1,5);
                            int randomSpriteColor = Random.Range(1,6);
                    RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot013Xpos, d2slot013Ypos); // Calls RandomShip with the values above
                    d2slot013Reset = 0.15f;
                }
                // A fixed 60 s period gives one firing a minute.
                d2slot014SpawnTimerPeriod = 60;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Xpos = Random.Range(27f, 30f);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                            // This is fixed at 3, with a 60 s period, so it is the slowest of the
                            // RandomShip slots in this wave.
                            int randomMegaship = 3;
                            // The int overload excludes 12, so the ship value is 1–11, as in slot
                            // 13.
                            int randomShip = Random.Range(1,12);
                            // Speed 1–4 and color 1–5 here, the same ranges as slots 12 and 13.
                            int randomSpeed = Random.Range(1,5);
                            int randomSpriteColor = Random.Range(1,6);
                    RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot014Xpos, d2slot014Ypos); // Calls RandomShip with the values above
                    d2slot014Reset = 0.15f;
                }
                // Slot 15 fires every 2–7 s with the narrower ranges: 1–5 for ship and 1–2 for
                // speed.
                d2slot015SpawnTimerPeriod = Random.Range(2f, 7f);
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(27f, 30f);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                            int randomMegaship = 2;
                            // The range is 1–5.
                            int randomShip = Random.Range(1,6);
                            // The int overload excludes 3, so speed is 1 or 2.
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot015Xpos, d2slot015Ypos); // Calls RandomShip with the values above
                    d2slot015Reset = 0.15f;
                }
                // Slots 16 and 17 use a 1–3 s period, making them the densest RandomShip sources
                // in this wave.
                d2slot016SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Xpos = Random.Range(27f, 30f);
                    d2slot016Ypos = Random.Range(-0.5f, 2.75f);
                            // Slots 16 and 17 pass identical ranges: 2 as the first argument, ship
                            // 1–5, speed 1–2 and color 1–5, each from its own rolls.
                            int randomMegaship = 2;
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot016Xpos, d2slot016Ypos); // Calls RandomShip with the values above
                    d2slot016Reset = 0.15f;
                }
                // At a 2 s average each, slots 16 and 17 together call RandomShip about 60 times a
                // minute.
                d2slot017SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Xpos = Random.Range(27f, 30f);
                    d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                            int randomMegaship = 2;
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot017Xpos, d2slot017Ypos); // Calls RandomShip with the values above
                    d2slot017Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 9)
            {
                // Slots 1 to 3 open wave 9 with green, red and ice asteroids at 5–10, 7–11 and
                // 12–17 s.
                d2slot001SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // The same 7–11 s red asteroid as slot 2 in wave 3.
                d2slot002SpawnTimerPeriod = Random.Range(7f, 11f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // The ice adf asteroid takes the 12–17 s range that aif_orange had on this slot in
                // wave 3.
                d2slot003SpawnTimerPeriod = Random.Range(12f, 17f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_ice"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // The period is still rolled every frame, but it is only used once the depth check
                // below lets the slot fire. It averages 10.5 s.
                d2slot004SpawnTimerPeriod = Random.Range(8f, 13f);
                // The threshold keeps pace with the clock until the 360 depth, so past 360 the slot
                // fires once and resumes its 8–13 s steps instead of firing every 0.2 s to catch up.
                if (difficultyTimer <= 360 && difficultyTimer > d2slot004SpawnTimer)
                {
                    // With the clock at 300 and the threshold at 290, the threshold becomes 300.
                    // The check that follows sees the clock equal to it, not greater, so it does
                    // not fire.
                    d2slot004SpawnTimer = difficultyTimer;
                }
                // The first firing comes on the first frame past 360, with the threshold pinned
                // just behind the clock. It moves the threshold to about 368–373.
                if (difficultyTimer > d2slot004SpawnTimer && difficultyTimer > 360 && d2slot004Reset <= 0) // One specific ship doesn't show until later in the waves
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_xenon"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // Dark SS at 1–4 s, as slot 5 had in wave 3.
                d2slot005SpawnTimerPeriod = Random.Range(1f, 4f);
                if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0)
                {
                    d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
                    d2slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot005 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot005Xpos, d2slot005Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot005Reset = 0.15f;
                }
                // Dark SS at 1–3 s, as slot 6 had in wave 3. Together with slot 5 that is about 54
                // a minute.
                d2slot006SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // Dark FS at 2–6 s, as slot 7 had in wave 3.
                d2slot007SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // Blue FA at 5–9 s averages 7 s.
                d2slot008SpawnTimerPeriod = Random.Range(5f, 9f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // Blue SA at 4–7 s averages 5.5 s.
                d2slot009SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // Dark FA at 5–8 s averages 6.5 s.
                d2slot010SpawnTimerPeriod = Random.Range(5f, 8f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 45–90 s averages 67.5 s, fewer than one white FA ship a minute.
                d2slot011SpawnTimerPeriod = Random.Range(45f, 90f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/white"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // 15–20 s for the dark SS mega ship, the range slot 14 used for it in wave 3.
                d2slot012SpawnTimerPeriod = Random.Range(15f, 20f);
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // 65–120 s averages 92.5 s, about two blue SA mega ships every three minutes.
                d2slot013SpawnTimerPeriod = Random.Range(65f, 120f);
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/blue"), new Vector3 (d2slot013Xpos, d2slot013Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot013Reset = 0.15f;
                }
                // A fixed 35 s period for this column spawner.
                d2slot014SpawnTimerPeriod = 35;
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    // No depth check guards this column, unlike wave 4's column on slot 16. It
                    // comes on every firing from the start of the wave, 35 s apart.
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    // The rolled x and y are stored, but the six ships below use fixed positions.
                    d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                    // This is the same six-ship column as wave 4 slot 16, at x = 30 from y = 2.5
                    // down to 0.0, using the brown FS prefab.
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30.0f, 2.5f, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30.0f, 2.0f, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30.0f, 1.5f, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30.0f, 1.0f, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30.0f, 0.5f, 1), Quaternion.Euler (0, 0, 0));
                    // After the six calls d2slot014 refers only to the ship at y = 0.0.
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30.0f, 0.0f, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014Reset = 0.15f;
                }
                // Each firing spawns three FA brown ships, each with its own rolled position.
                d2slot015SpawnTimerPeriod = Random.Range(39f, 45f);
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    // 39–45 s averages 42 s. At three ships per firing that is about 4.3 ships a
                    // minute.
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot015 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot015Xpos, d2slot015Ypos, 1), Quaternion.Euler (0, 0, 0));
                    // A re-roll before each instantiation keeps the three ships apart.
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot015 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot015Xpos, d2slot015Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    // After the three calls d2slot015 holds only the third ship.
                    d2slot015 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot015Xpos, d2slot015Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot015Reset = 0.15f;
                }
                // A fixed 65 s period, once past the 450 s depth.
                d2slot016SpawnTimerPeriod = 65;
                // As with slot 4 above, the threshold keeps pace with the clock until the 450
                // depth, so past 450 the slot keeps its 65 s period.
                if (difficultyTimer <= 450 && difficultyTimer > d2slot016SpawnTimer)
                {
                    // With the clock at 400, the threshold is set to 400. The 65 s period
                    // therefore plays no part until the clock is past 450.
                    d2slot016SpawnTimer = difficultyTimer;
                }
                // The first firing just past 450 moves the threshold to about 515, and the next to
                // about 580.
                if (difficultyTimer > d2slot016SpawnTimer && difficultyTimer > 450 && d2slot016Reset <= 0) // One specific ship doesn't show until later in the waves
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot016Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot016 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/xenon"), new Vector3 (d2slot016Xpos, d2slot016Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot016Reset = 0.15f;
                }
                // The 45 s step runs whether or not the depth check passes, so before 600 it
                // advances without spawning.
                d2slot017SpawnTimerPeriod = 45;
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    // With the threshold at 580, the firing there moves it to 625 without
                    // spawning, since the clock is not past 600. The firing after 625 spawns the
                    // trio.
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    // Past 600, each firing spawns three yellow and red FA mega ships at
                    // separately rolled positions.
                    if (difficultyTimer > 600) // Sub-waves only start at a certain "depth" into this wave, so that they arrive at certain speeds when compared to other oncoming events
                    {
                        d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                        d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                        d2slot017 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/FA/yelred"), new Vector3 (d2slot017Xpos, d2slot017Ypos, 1), Quaternion.Euler (0, 0, 0));
                        d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                        d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                        d2slot017 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/FA/yelred"), new Vector3 (d2slot017Xpos, d2slot017Ypos, 1), Quaternion.Euler (0, 0, 0));
                        d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                        d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                        // After the three calls d2slot017 holds only the third mega ship.
                        d2slot017 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/FA/yelred"), new Vector3 (d2slot017Xpos, d2slot017Ypos, 1), Quaternion.Euler (0, 0, 0));
                    }
                    d2slot017Reset = 0.15f;
                }
                // 13–18 s averages 15.5 s. This is slot 18's first spawning prefab in the campaign
                // waves.
                d2slot018SpawnTimerPeriod = Random.Range(13f, 18f);
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot018Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot018 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot018Xpos, d2slot018Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot018Reset = 0.15f;
                }
                // Slots 19 and 20 take 5 s steps in wave 9.
                d2slot019SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0)
                {
                    d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
                    d2slot019Reset = 0.15f;
                }
                d2slot020SpawnTimerPeriod = 5;
                if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0)
                {
                    d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
                    d2slot020Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 10)
            {
                // Wave 10 skips slot 5 and has no slots 19 or 20.
                d2slot001SpawnTimerPeriod = Random.Range(2f, 8f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    // Slots 1–4 and 6–11 of this wave use the same period ranges as the matching
                    // slots of wave 8, but with the screen-based x band and different prefabs.
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    // The hydro variant first appears in this wave.
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/hydro"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                d2slot002SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/hydro"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                d2slot003SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    // The micro variant first appears in this wave.
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/micro"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                d2slot004SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // 4–15 s averages 9.5 s for the icicle FS ship.
                d2slot006SpawnTimerPeriod = Random.Range(4f, 15f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/icicle"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // 8–15 s averages 11.5 s for the yellow-red FS ship.
                d2slot007SpawnTimerPeriod = Random.Range(8f, 15f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/yelred"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                d2slot008SpawnTimerPeriod = Random.Range(13f, 18f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                d2slot009SpawnTimerPeriod = Random.Range(7f, 12f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/hydro"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                d2slot010SpawnTimerPeriod = Random.Range(15f, 19f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 20–35 s averages 27.5 s for the hydro SA mega ship.
                d2slot011SpawnTimerPeriod = Random.Range(20f, 35f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/hydro"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // 28–32 s keeps the icicle SS mega ship close to every 30 s.
                d2slot012SpawnTimerPeriod = Random.Range(28f, 32f);
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/icicle"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // 11–14 s averages 12.5 s for the micro FS ship.
                d2slot013SpawnTimerPeriod = Random.Range(11f, 14f);
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/micro"), new Vector3 (d2slot013Xpos, d2slot013Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot013Reset = 0.15f;
                }
                // 3–12 s averages 7.5 s, eight icicle FA ships a minute.
                d2slot014SpawnTimerPeriod = Random.Range(3f, 12f);
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/icicle"), new Vector3 (d2slot014Xpos, d2slot014Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014Reset = 0.15f;
                }
                // 45–55 s averages 50 s, about 1.2 CyloShips a minute.
                d2slot015SpawnTimerPeriod = Random.Range(45f, 55f);
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    // CyloShips prefabs appear only in waves 10–12, on long periods of 45 s and
                    // more.
                    d2slot015 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/CyloShips/SA/hydro"), new Vector3 (d2slot015Xpos, d2slot015Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot015Reset = 0.15f;
                }
                // This firing rolls a position and three ints but does not spawn anything with
                // them.
                d2slot016SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    // The 1–3 s and 2–5 s periods of slots 16 to 18 in this wave match those of
                    // the RandomShip slots 16 to 18 in the Colony Wars wave 8 block.
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot016Ypos = Random.Range(-0.5f, 2.75f);
                            // These ints are scoped to this if block, so the next slot's block can
                            // declare the same names again.
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = Random.Range(2f, 5f);
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot018Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot018Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 11)
            {
                // Wave 11 skips slot 5 and has no slots 19 or 20.
                d2slot001SpawnTimerPeriod = Random.Range(3f, 7f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    // The xenon variant, seen on two slots in wave 9, now comes from several slots
                    // of this wave: SS, SA, FA, an SA mega ship and an SS CyloShip.
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/xenon"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // 4–9 s averages 6.5 s for the xenon SA ship.
                d2slot002SpawnTimerPeriod = Random.Range(4f, 9f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/xenon"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // 6–10 s averages 8 s for the icicle SA ship.
                d2slot003SpawnTimerPeriod = Random.Range(6f, 10f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/icicle"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // The ice asteroid on slot 4 at 5–10 s, unchanged from wave 10.
                d2slot004SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // 11–15 s averages 13 s for the micro FS ship.
                d2slot006SpawnTimerPeriod = Random.Range(11f, 15f);
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/micro"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // 13–17 s averages 15 s for the icicle FS ship.
                d2slot007SpawnTimerPeriod = Random.Range(13f, 17f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/icicle"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // ais_orange at 13–18 s, as in waves 8 and 10.
                d2slot008SpawnTimerPeriod = Random.Range(13f, 18f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot008Reset = 0.15f;
                }
                // 7–12 s averages 9.5 s for the blue FS ship.
                d2slot009SpawnTimerPeriod = Random.Range(7f, 12f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // aif_orange at 15–19 s, as in waves 8 and 10.
                d2slot010SpawnTimerPeriod = Random.Range(15f, 19f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 25–32 s averages 28.5 s for the xenon SA mega ship.
                d2slot011SpawnTimerPeriod = Random.Range(25f, 32f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/xenon"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // 35–45 s averages 40 s, a micro SS mega ship about every 40 s.
                d2slot012SpawnTimerPeriod = Random.Range(35f, 45f);
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/micro"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // This firing only rolls a position.
                d2slot013SpawnTimerPeriod = Random.Range(11f, 14f);
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013Reset = 0.15f;
                }
                // 3–12 s, as slot 14 had in wave 10, now for the xenon FA ship.
                d2slot014SpawnTimerPeriod = Random.Range(3f, 12f);
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/xenon"), new Vector3 (d2slot014Xpos, d2slot014Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014Reset = 0.15f;
                }
                // 45–55 s, as slot 15 had in wave 10, now with the xenon SS CyloShip.
                d2slot015SpawnTimerPeriod = Random.Range(45f, 55f);
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot015 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/CyloShips/SS/xenon"), new Vector3 (d2slot015Xpos, d2slot015Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot015Reset = 0.15f;
                }
                // Rolls values without spawning, like the matching slots of wave 10.
                d2slot016SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot016Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = Random.Range(2f, 5f);
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot018Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot018Reset = 0.15f;
                }
            }
            if (ScoreCount.gameWave == 12)
            {
                // The micro SS ship at 1–4 s, about 24 a minute.
                d2slot001SpawnTimerPeriod = Random.Range(1f, 4f);
                if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
                {
                    d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                    d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/micro"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot001Reset = 0.15f;
                }
                // 4–7 s averages 5.5 s for the micro SA ship.
                d2slot002SpawnTimerPeriod = Random.Range(4f, 7f);
                if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
                {
                    d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                    d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/micro"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot002Reset = 0.15f;
                }
                // 6–9 s averages 7.5 s. The hyper variant first appears in this wave.
                d2slot003SpawnTimerPeriod = Random.Range(6f, 9f);
                if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
                {
                    d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                    d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/hyper"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot003Reset = 0.15f;
                }
                // The ice asteroid at 5–10 s, unchanged on slot 4 since wave 8.
                d2slot004SpawnTimerPeriod = Random.Range(5f, 10f);
                if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
                {
                    d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                    d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot004Reset = 0.15f;
                }
                // The 240–300 s period makes this the rarest spawn in the campaign waves.
                d2slot006SpawnTimerPeriod = Random.Range(240f, 300f);
                // With the threshold at 700 on the first firing, the next kamik ship is due
                // 240–300 s later, between 940 and 1000.
                if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
                {
                    d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                    d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/CyloShips/SS/kamik"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot006Reset = 0.15f;
                }
                // 14–16 s keeps the hyper FS ship close to every 15 s.
                d2slot007SpawnTimerPeriod = Random.Range(14f, 16f);
                if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
                {
                    d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                    d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/hyper"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot007Reset = 0.15f;
                }
                // No prefab for this slot in wave 12, so it only rolls a position.
                d2slot008SpawnTimerPeriod = Random.Range(13f, 18f);
                if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
                {
                    d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                    d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot008Reset = 0.15f;
                }
                // 2–6 s averages 4 s, about 15 brown SS ships a minute.
                d2slot009SpawnTimerPeriod = Random.Range(2f, 6f);
                if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
                {
                    d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                    d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SS/brown"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot009Reset = 0.15f;
                }
                // 19–23 s for aif_orange, slower than its 15–19 s in waves 10 and 11.
                d2slot010SpawnTimerPeriod = Random.Range(19f, 23f);
                if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
                {
                    d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                    d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot010Reset = 0.15f;
                }
                // 22–32 s averages 27 s for the hyper SA mega ship.
                d2slot011SpawnTimerPeriod = Random.Range(22f, 32f);
                if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
                {
                    d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                    d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SA/hyper"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot011Reset = 0.15f;
                }
                // 38–45 s averages 41.5 s for the brown SS mega ship.
                d2slot012SpawnTimerPeriod = Random.Range(38f, 45f);
                if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
                {
                    d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                    d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot012 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/MegaShips/SS/brown"), new Vector3 (d2slot012Xpos, d2slot012Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot012Reset = 0.15f;
                }
                // 60–75 s averages 67.5 s, a little under one dark CyloShip a minute.
                d2slot013SpawnTimerPeriod = Random.Range(60f, 75f);
                if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
                {
                    d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                    d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot013 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/CyloShips/SS/dark"), new Vector3 (d2slot013Xpos, d2slot013Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot013Reset = 0.15f;
                }
                // 8–12 s averages 10 s, six micro FA ships a minute.
                d2slot014SpawnTimerPeriod = Random.Range(8f, 12f);
                if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
                {
                    d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                    d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot014 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/micro"), new Vector3 (d2slot014Xpos, d2slot014Ypos, 1), Quaternion.Euler (0, 0, 0));
                    d2slot014Reset = 0.15f;
                }
                // The 210–225 s period is a long step that only rolls a position.
                d2slot015SpawnTimerPeriod = Random.Range(210f, 225f);
                if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
                {
                    d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                    d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d2slot015Reset = 0.15f; // No spawn; only a position is rolled
                }
                // The ints rolled here are local to this block and are not passed on.
                d2slot016SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
                {
                    d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                    d2slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot016Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot016Reset = 0.15f;
                }
                d2slot017SpawnTimerPeriod = Random.Range(1f, 3f);
                if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
                {
                    d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                    d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot017Reset = 0.15f;
                }
                d2slot018SpawnTimerPeriod = Random.Range(2f, 5f);
                if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
                {
                    d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                    d2slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d2slot018Ypos = Random.Range(-0.5f, 2.75f);
                            int randomShip = Random.Range(1,6);
                            int randomSpeed = Random.Range(1,3);
                            int randomSpriteColor = Random.Range(1,6);
                    d2slot018Reset = 0.15f;
                }
            }
        }
        // This block is checked on its own, outside the campaign if, and uses the same slot timers
        // and resets. If both the campaign and Colony Wars flags hold in wave 8, both blocks would
        // evaluate the same slots in one frame, and the reset set by the first block keeps the
        // second from firing that slot again in the same frame.
        if (ScoreCount.colonyWarfareGameDifficulty == 2 && ScoreCount.colonyWarfareActive && ScoreCount.gameWave == 8) // Colony Wars, wave 8
        {
            // This block repeats campaign wave 8 slot for slot, but it uses the screen-based x
            // band instead of the fixed 27–30 range.
            d2slot001SpawnTimerPeriod = Random.Range(2f, 8f);
            // The thresholds here are the same fields the campaign blocks use. The schedule of
            // this block starts from whatever values those fields hold when it first runs.
            if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0)
            {
                d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
                // Unlike campaign wave 8, x here comes from the screen-based band, and so does
                // every other position in this block.
                d2slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot001Ypos = Random.Range(-0.5f, 2.75f);
                d2slot001 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot001Xpos, d2slot001Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot001Reset = 0.15f;
            }
            d2slot002SpawnTimerPeriod = Random.Range(2f, 6f);
            if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0)
            {
                d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
                d2slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot002Ypos = Random.Range(-0.5f, 2.75f);
                d2slot002 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot002Xpos, d2slot002Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot002Reset = 0.15f;
            }
            d2slot003SpawnTimerPeriod = Random.Range(4f, 7f);
            if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0)
            {
                d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
                d2slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot003Ypos = Random.Range(-0.5f, 2.75f);
                d2slot003 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot003Xpos, d2slot003Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot003Reset = 0.15f;
            }
            d2slot004SpawnTimerPeriod = Random.Range(5f, 10f);
            if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0)
            {
                d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
                d2slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot004Ypos = Random.Range(-0.5f, 2.75f);
                d2slot004 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos, d2slot004Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot004Reset = 0.15f;
            }
            // Slot 5 is left out here too, as in campaign wave 8, so its threshold does not move
            // while this block runs.
            d2slot006SpawnTimerPeriod = Random.Range(4f, 15f);
            if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0)
            {
                d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
                d2slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot006Ypos = Random.Range(-0.5f, 2.75f);
                d2slot006 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot006Xpos, d2slot006Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot006Reset = 0.15f;
            }
            d2slot007SpawnTimerPeriod = Random.Range(8f, 15f);
            if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0)
            {
                d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
                d2slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot007Ypos = Random.Range(-0.5f, 2.75f);
                d2slot007 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/SA/yelred"), new Vector3 (d2slot007Xpos, d2slot007Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot007Reset = 0.15f;
            }
            d2slot008SpawnTimerPeriod = Random.Range(13f, 18f);
            if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0)
            {
                d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
                d2slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot008Ypos = Random.Range(-0.5f, 2.75f);
                d2slot008 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos, d2slot008Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot008Reset = 0.15f;
            }
            d2slot009SpawnTimerPeriod = Random.Range(7f, 12f);
            if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0)
            {
                d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
                d2slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot009Ypos = Random.Range(-0.5f, 2.75f);
                d2slot009 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot009Xpos, d2slot009Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot009Reset = 0.15f;
            }
            d2slot010SpawnTimerPeriod = Random.Range(15f, 19f);
            if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0)
            {
                d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
                d2slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot010Ypos = Random.Range(-0.5f, 2.75f);
                d2slot010 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos, d2slot010Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot010Reset = 0.15f;
            }
            d2slot011SpawnTimerPeriod = Random.Range(20f, 35f);
            if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0)
            {
                d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
                d2slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot011Ypos = Random.Range(-0.5f, 2.75f);
                d2slot011 = (GameObject)Instantiate (Resources.Load ("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot011Xpos, d2slot011Ypos, 1), Quaternion.Euler (0, 0, 0));
                d2slot011Reset = 0.15f;
            }
            // This block uses the same RandomShip arguments as campaign wave 8: a 30 s period,
            // ship type 2 or 3, ship 1–13, speed 1–4 and color 1–5.
            d2slot012SpawnTimerPeriod = 30;
            if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0)
            {
                d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
                d2slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot012Ypos = Random.Range(-0.5f, 2.75f);
                        // The int overload excludes 4, so this yields 2 or 3.
                        int randomMegaship = Random.Range(2,4);
                        int randomShip = Random.Range(1,14);
                        int randomSpeed = Random.Range(1,5);
                        int randomSpriteColor = Random.Range(1,6);
                // The position passed to RandomShip comes from the screen band, like every other
                // spawn of this block.
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot012Xpos, d2slot012Ypos);
                d2slot012Reset = 0.15f;
            }
            // A fixed 15 s period with type 2 and ship 1–11.
            d2slot013SpawnTimerPeriod = 15;
            if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0)
            {
                d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
                d2slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot013Ypos = Random.Range(-0.5f, 2.75f);
                        int randomMegaship = 2;
                        int randomShip = Random.Range(1,12);
                        int randomSpeed = Random.Range(1,5);
                        int randomSpriteColor = Random.Range(1,6);
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot013Xpos, d2slot013Ypos);
                d2slot013Reset = 0.15f;
            }
            // A fixed 60 s period with type 3 and ship 1–11.
            d2slot014SpawnTimerPeriod = 60;
            if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0)
            {
                d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
                d2slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot014Ypos = Random.Range(-0.5f, 2.75f);
                        int randomMegaship = 3;
                        int randomShip = Random.Range(1,12);
                        int randomSpeed = Random.Range(1,5);
                        int randomSpriteColor = Random.Range(1,6);
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot014Xpos, d2slot014Ypos);
                d2slot014Reset = 0.15f;
            }
            // Slots 15–18 use ship 1–5 and speed 1–2 on short periods.
            d2slot015SpawnTimerPeriod = Random.Range(2f, 7f);
            if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0)
            {
                d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
                d2slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot015Ypos = Random.Range(-0.5f, 2.75f);
                        int randomMegaship = 2;
                        int randomShip = Random.Range(1,6);
                        int randomSpeed = Random.Range(1,3);
                        int randomSpriteColor = Random.Range(1,6);
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot015Xpos, d2slot015Ypos);
                d2slot015Reset = 0.15f;
            }
            d2slot016SpawnTimerPeriod = Random.Range(1f, 3f);
            if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0)
            {
                d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
                d2slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot016Ypos = Random.Range(-0.5f, 2.75f);
                        int randomMegaship = 2;
                        int randomShip = Random.Range(1,6);
                        int randomSpeed = Random.Range(1,3);
                        int randomSpriteColor = Random.Range(1,6);
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot016Xpos, d2slot016Ypos);
                d2slot016Reset = 0.15f;
            }
            d2slot017SpawnTimerPeriod = Random.Range(1f, 3f);
            if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0)
            {
                d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
                d2slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot017Ypos = Random.Range(-0.5f, 2.75f);
                        int randomMegaship = 2;
                        int randomShip = Random.Range(1,6);
                        int randomSpeed = Random.Range(1,3);
                        int randomSpriteColor = Random.Range(1,6);
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot017Xpos, d2slot017Ypos);
                d2slot017Reset = 0.15f;
            }
            // Slot 18 has a RandomShip entry in this block but none in campaign wave 8.
            d2slot018SpawnTimerPeriod = Random.Range(2f, 5f);
            if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0)
            {
                d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
                d2slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                d2slot018Ypos = Random.Range(-0.5f, 2.75f);
                        int randomMegaship = 2;
                        int randomShip = Random.Range(1,6);
                        int randomSpeed = Random.Range(1,3);
                        int randomSpriteColor = Random.Range(1,6);
                RandomShip(randomMegaship, randomShip, randomSpeed, randomSpriteColor, d2slot018Xpos, d2slot018Ypos);
                d2slot018Reset = 0.15f;
            }
        }
        // Counts down each slot's short reset, so a slot can't spawn again in the same moment
        if (d2slot001Reset > -0.05f)
        {
            // Each frame subtracts deltaTime. From 0.15 at 60 fps (about 0.0167 s per frame), it
            // reaches 0 or below after 9 frames, so the spawn check passes again after about 0.15
            // s.
            d2slot001Reset -= Time.deltaTime; // Counts down; once at or below -0.05 it is set back to zero
        } else {
            // Once the value is at or below -0.05, it is set back to 0. An idle slot's reset
            // therefore moves between 0 and about -0.05 and never drifts further. It stays at or
            // below zero, so the slot check is never blocked while idle.
            d2slot001Reset = 0f; // Reset time to zero
        }
        // Slots 2 to 15 count down the same way as slot 1, in every wave, including waves where no
        // spawn check reads them.
        if (d2slot002Reset > -0.05f)
        {
            // The countdown runs in the same Update that set the reset. A slot set to 0.15 this
            // frame is already at 0.15 minus this frame's deltaTime when the next frame's checks
            // read it.
            d2slot002Reset -= Time.deltaTime;
        } else {
            // After a long 0.5 s frame, 0.15 drops to -0.35 in one step, and the next frame sets
            // it back to 0. Either way the slot can fire again on the next frame.
            d2slot002Reset = 0f;
        }
        if (d2slot003Reset > -0.05f)
        {
            d2slot003Reset -= Time.deltaTime;
        } else {
            d2slot003Reset = 0f;
        }
        if (d2slot004Reset > -0.05f)
        {
            d2slot004Reset -= Time.deltaTime;
        } else {
            d2slot004Reset = 0f;
        }
        // Slot 5's countdown keeps running in waves 8 and 10 to 12, where this method reads no
        // slot 5 check.
        if (d2slot005Reset > -0.05f)
        {
            d2slot005Reset -= Time.deltaTime;
        } else {
            d2slot005Reset = 0f;
        }
        if (d2slot006Reset > -0.05f)
        {
            d2slot006Reset -= Time.deltaTime;
        } else {
            d2slot006Reset = 0f;
        }
        if (d2slot007Reset > -0.05f)
        {
            d2slot007Reset -= Time.deltaTime;
        } else {
            d2slot007Reset = 0f;
        }
        if (d2slot008Reset > -0.05f)
        {
            d2slot008Reset -= Time.deltaTime;
        } else {
            d2slot008Reset = 0f;
        }
        if (d2slot009Reset > -0.05f)
        {
            d2slot009Reset -= Time.deltaTime;
        } else {
            d2slot009Reset = 0f;
        }
        if (d2slot010Reset > -0.05f)
        {
            d2slot010Reset -= Time.deltaTime;
        } else {
            d2slot010Reset = 0f;
        }
        if (d2slot011Reset > -0.05f)
        {
            d2slot011Reset -= Time.deltaTime;
        } else {
            d2slot011Reset = 0f;
        }
        if (d2slot012Reset > -0.05f)
        {
            d2slot012Reset -= Time.deltaTime;
        } else {
            d2slot012Reset = 0f;
        }
        if (d2slot013Reset > -0.05f)
        {
            d2slot013Reset -= Time.deltaTime;
        } else {
            d2slot013Reset = 0f;
        }
        if (d2slot014Reset > -0.05f)
        {
            d2slot014Reset -= Time.deltaTime;
        } else {
            d2slot014Reset = 0f;
        }
        if (d2slot015Reset > -0.05f)
        {
            d2slot015Reset -= Time.deltaTime;
        } else {
            d2slot015Reset = 0f;
        }
        // For slots 16–20 the countdown only runs from wave 4 on. In waves 0–3 the else branch
        // sets these resets to 0 every frame, which clears the 0.15 s block set in the spawn code,
        // so these slots can fire on consecutive frames there.
        if (d2slot016Reset > -0.05f && ScoreCount.gameWave > 3)
        {
            // From wave 4 on, slots 16 to 20 count down exactly like slots 1 to 15.
            d2slot016Reset -= Time.deltaTime;
        } else {
            // This forces the reset to zero in waves 0–3, as well as after the -0.05 floor from
            // wave 4 on.
            d2slot016Reset = 0f;
        }
        if (d2slot017Reset > -0.05f && ScoreCount.gameWave > 3)
        {
            d2slot017Reset -= Time.deltaTime;
        } else {
            d2slot017Reset = 0f;
        }
        if (d2slot018Reset > -0.05f && ScoreCount.gameWave > 3)
        {
            d2slot018Reset -= Time.deltaTime;
        } else {
            d2slot018Reset = 0f;
        }
        if (d2slot019Reset > -0.05f && ScoreCount.gameWave > 3)
        {
            d2slot019Reset -= Time.deltaTime;
        } else {
            d2slot019Reset = 0f;
        }
        if (d2slot020Reset > -0.05f && ScoreCount.gameWave > 3)
        {
            d2slot020Reset -= Time.deltaTime;
        } else {
            d2slot020Reset = 0f;
        }
        // The colony hazard resets count down in every wave, with no wave gate.
        if (colonyUCACometReset > -0.05f)
        {
            // The comet's countdown uses the same 0.15 start and -0.05 floor as the slots, with no
            // wave gate.
            colonyUCACometReset -= Time.deltaTime;
        } else {
            colonyUCACometReset = 0f;
        }
        if (colonyUCASolarFlareReset > -0.05f)
        {
            // The flare's reset is counted down apart from the comet's, so each hazard's block
            // time depends only on its own last firing.
            colonyUCASolarFlareReset -= Time.deltaTime;
        } else {
            colonyUCASolarFlareReset = 0f;
        }
        // This is the last countdown of the frame. Its value is read by the next frame's Life
        // check near the top of Update.
        if (colonyUCALifeReset > -0.05f)
        {
            colonyUCALifeReset -= Time.deltaTime;
        } else {
            colonyUCALifeReset = 0f;
        }
    }
}
