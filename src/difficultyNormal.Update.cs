/*
 * Spawns prefabs from the Asteroids, SmallShips and MegaShips resource folders on timers, every
 * frame, whenever the campaign or warfare difficulty value is 1. It also spawns three rare colony
 * events, and those run in every mode. One clock, difficultyTimer, is compared against a due time
 * for each of twenty slots. A slot whose due time has passed and whose short cooldown has cleared
 * spawns at a random point in a band. The x limits of that band come from the screen's aspect. The
 * slot then pushes its due time forward by a period. ScoreCount.gameWave decides each slot's
 * prefab and period, and every cooldown is counted down only after all spawn checks.
 */
using UnityEngine;

public partial class difficultyNormal : MonoBehaviour
{
    /// <summary>
    /// Runs once per frame in a fixed order. It advances the clock, recomputes the x band, checks
    /// the three colony events, runs the campaign wave table, runs the warfare wave table, and last
    /// counts down every cooldown. Because the countdown comes last, a slot that fires this frame
    /// has its fresh 0.15 s cooldown reduced by this frame's deltaTime before the next frame looks
    /// at it. No spawn check ever sees a cooldown already lowered earlier in the same frame.
    /// </summary>
    void Update()
    {

        // This is the one clock for every slot due time in both wave tables. This method only ever
        // adds to it, so due times set during one wave carry over into the next. A slot is
        // compared with this running total, not with time spent in the current wave. It is built
        // from Time.deltaTime, so a time scale of zero freezes it and halts every slot spawn,
        // though the cooldowns below also stop moving.
        difficultyTimer = difficultyTimer + Time.deltaTime;

        // Screen size is read again each frame, so a window resize changes the x band from the
        // very next spawn on.
        windowW = Screen.width;
        windowH = Screen.height;
        // This is the near edge of the spawn band, taken from the quotient windowW / windowH. For
        // a quotient of 2, 2 / 0.2133 is about 9.38, and adding 2 gives about 11.38. Every rolled
        // x below uses this as its minimum.
        posXLimitMin = ((windowW / windowH) / 0.2133f) + 2f;
        // This is the far edge of the band. Its divisor 0.1641 is smaller than 0.2133, so for any
        // positive quotient this value is larger than posXLimitMin, and Random.Range draws from a
        // real span. For a quotient of 2, 2 / 0.1641 is about 12.19, and adding 2 gives about
        // 14.19. The band is then roughly 11.38 to 14.19, close to 2.8 units wide.
        posXLimitMax = ((windowW / windowH) / 0.1641f) + 2f;

        // The three colony event clocks are statics on ScoreCount and are advanced here ahead of
        // the campaign and warfare gates, so these events keep their own schedule whatever mode is
        // active. They are separate from difficultyTimer, and the due times below are measured
        // against them.
        ScoreCount.colonyUCACometTimer = ScoreCount.colonyUCACometTimer + Time.deltaTime;
        ScoreCount.colonyUCASolarFlareTimer = ScoreCount.colonyUCASolarFlareTimer + Time.deltaTime;
        ScoreCount.colonyUCALifeTimer = ScoreCount.colonyUCALifeTimer + Time.deltaTime;

        // A new period is drawn every frame, but only the value drawn on the frame that fires is
        // added to the due time. Once the due time has caught up with the clock, comets come about
        // 705 to 795 s apart on ScoreCount.colonyUCACometTimer, about 750 s on average.
        colonyUCACometTimerPeriod = Random.Range(705f, 795f);
        // A comet fires when its clock has passed the due time d1ColonyUCACometTimer and its
        // cooldown has run out. Both checks are needed. The due time alone would allow one spawn
        // per frame while it trails the clock, and the cooldown alone would ignore the schedule.
        if (ScoreCount.colonyUCACometTimer > d1ColonyUCACometTimer && colonyUCACometReset <= 0) {
            // Adding to the old due time rather than to the current clock keeps the long-run
            // spacing equal to the drawn periods. If the due time trails the clock by more than
            // one period, the comet fires again as soon as the 0.15 s cooldown clears, once for
            // each period of lag.
            d1ColonyUCACometTimer += colonyUCACometTimerPeriod;
            // The comet uses the same band as the wave slots, with x between the aspect-based
            // limits. The float form of Random.Range can return either end.
            colonyUCACometXpos = Random.Range(posXLimitMin, posXLimitMax);
            // The y range of -0.5 to 2.75 is the one every rolled spawn in this method uses.
            colonyUCACometYpos = Random.Range(-0.5f, 2.75f);
            // This blocks the comet for about 0.15 s. The countdown at the end of Update lowers it
            // by deltaTime each frame and lets it fire again once it is at or below 0.
            colonyUCACometReset = 0.15f;
            // Loads the prefab by path from a Resources folder and clones it at z = 1 with no
            // rotation. The result replaces whatever colonyUCAComet held before. If the path finds
            // nothing, Instantiate throws, the rest of this Update is skipped for that frame, and
            // the due time has already moved on.
            colonyUCAComet = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_comet"), new Vector3(colonyUCACometXpos, colonyUCACometYpos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
        }
        // The solar flare period is 1380 to 1560 s on its own ScoreCount clock, about twice the
        // comet gap. It follows the same pattern of drawing every frame and adding on fire.
        colonyUCASolarFlareTimerPeriod = Random.Range(1380f, 1560f);
        // Each event has its own due field and cooldown, so the three colony events never hold one
        // another back.
        if (ScoreCount.colonyUCASolarFlareTimer > d1ColonyUCASolarFlareTimer && colonyUCASolarFlareReset <= 0) {
            d1ColonyUCASolarFlareTimer += colonyUCASolarFlareTimerPeriod;
            colonyUCASolarFlareXpos = Random.Range(posXLimitMin, posXLimitMax);
            colonyUCASolarFlareYpos = Random.Range(-0.5f, 2.75f);
            colonyUCASolarFlareReset = 0.15f;
            // Clones the solar prefab at the rolled point, and z = 1 matches every other spawn in
            // this method.
            colonyUCASolarFlare = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_solar"), new Vector3(colonyUCASolarFlareXpos, colonyUCASolarFlareYpos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
        }
        // This is the rarest event. 10350 to 10550 s are added after each spawn, so once it has
        // fired the next one is nearly three hours of its clock away.
        colonyUCALifeTimerPeriod = Random.Range(10350f, 10550f);
        // The 0.15 s cooldown matters here only while the due time trails the clock by more than a
        // period. In normal running the period is far longer than the cooldown.
        if (ScoreCount.colonyUCALifeTimer > d1ColonyUCALifeTimer && colonyUCALifeReset <= 0) {
            d1ColonyUCALifeTimer += colonyUCALifeTimerPeriod;
            colonyUCALifeXpos = Random.Range(posXLimitMin, posXLimitMax);
            colonyUCALifeYpos = Random.Range(-0.5f, 2.75f);
            colonyUCALifeReset = 0.15f;
            // The clone is stored in colonyUCALife, replacing the previous reference.
            colonyUCALife = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_life"), new Vector3(colonyUCALifeXpos, colonyUCALifeYpos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
        }

        // This campaign table runs only when the campaign difficulty value is exactly 1 and the
        // campaign flag is true. Each wave inside is a separate if rather than an else-if, but
        // nothing in this method changes gameWave, so at most one wave block runs per frame. A
        // wave number with no block runs nothing, and every slot due time then stays where it was.
        if (ScoreCount.colonyCampaignGameDifficulty == 1 && ScoreCount.colonyCampaignActive == true) {
            // Wave 0 spawns nothing. All twenty slots run in idle form, which keeps their due
            // times moving with the clock until wave 1 gives them prefabs.
            if (ScoreCount.gameWave == 0) {
                // An idle block makes the same test and advance as a spawning block but calls no
                // Instantiate. With a fixed 5 s period the due time hops forward whenever the
                // clock passes it, so it always sits at most 5 s ahead of the clock. For example,
                // at clock 12.3 with due 10 the slot fires and due becomes 15; at 15.02 due
                // becomes 20. When a later wave gives the slot a prefab, its first spawn comes
                // within 5 s rather than as a backlog.
                d1slot001SpawnTimerPeriod = 5f;
				// `difficultyTimer > due` says the slot is scheduled. `Reset <= 0` allows one
				// firing per roughly 0.15 s, and that is what spaces out firings while a due time
				// catches up.
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					// The period is added to the old due time, not to the clock, so firings stay
					// on a fixed grid. With a 5 s period, a due time of 10 becomes 15, then 20,
					// then 25.
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;					
					// Starts this slot's cooldown. The countdown at the end of Update must bring
					// it to 0 or below before the slot can pass the test again.
					d1slot001Reset = 0.15f;
				}
				
				// Slots 2 to 20 repeat the slot 1 pattern with their own fields. No slot shares a
				// due time or cooldown with another, so changing one slot's period or prefab
				// affects only that slot.
				d1slot002SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;					
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;					
					d1slot004Reset = 0.15f;
				}
				
				d1slot005SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;					
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;					
					d1slot006Reset = 0.15f;
				}
				
				// An idle block with a 5 s period fires about once every 5 s of clock, so idle
				// slots cost little more than one comparison per frame.
				d1slot007SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;					
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;					
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;					
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;					
					d1slot010Reset = 0.15f;
				}
				
				d1slot011SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;					
					d1slot011Reset = 0.15f;
				}
				
				d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				// Slot 20 is the highest slot. The countdown section at the end of Update covers
				// exactly slots 1 to 20 and the three colony events, so any new slot needs its own
				// countdown block there as well.
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            } if (ScoreCount.gameWave == 1) {
                // Wave 1 spawns from slots 1 to 6. Slot 1 draws a period between 7 and 11 s each
                // frame, and the value drawn on the frame it fires sets the gap to its next
                // adf_red.
                d1slot001SpawnTimerPeriod = Random.Range(7f,11f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    // x is drawn inside the aspect-based band. For a quotient of 2 it lands
                    // between about 11.38 and 14.19.
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    // Each spawn overwrites d1slot001, so the field only ever refers to this
                    // slot's latest clone. Earlier clones are no longer referenced by it.
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				// Slot 2 has the shortest wave 1 gap, 2 to 6 s, for SS/dark, which averages about
				// one every 4 s once caught up.
				d1slot002SpawnTimerPeriod = Random.Range(2f,6f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				// Slots 3 and 4 share the 5 to 10 s range but keep separate due times and separate
				// draws, so their spawns drift apart rather than arriving in pairs.
				d1slot003SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Slots 5 and 6 have the longest gaps in wave 1, 10 to 15 s and 12 to 17 s.
				d1slot005SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(12f,17f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				// Slots 7 to 20 are idle in wave 1, and their due times stay within 5 s of the
				// clock.
				d1slot007SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;					
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;					
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;					
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;					
					d1slot010Reset = 0.15f;
				}
				
				d1slot011SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;					
					d1slot011Reset = 0.15f;
				}
				
				d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            } if (ScoreCount.gameWave == 2) {
                // Wave 2 spawns from slots 1 to 11. Slot 1 changes prefab from wave 1 but keeps
                // its due time, so its first wave 2 spawn comes when the due time set during wave
                // 1 is reached.
                d1slot001SpawnTimerPeriod = Random.Range(2f,6f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				// Slot 2 spawns SA/dark every 5 to 10 s.
				d1slot002SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				// Slot 3 keeps the ads_green prefab from wave 1 but widens its gap to 5 to 12 s.
				d1slot003SpawnTimerPeriod = Random.Range(5f,12f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// This fixed 11 s period has no draw, so the slot fires on an exact 11 s grid of
				// difficultyTimer.
				d1slot005SpawnTimerPeriod = 11f;
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    // Six FS/dark share the rolled x and stand in a column at y 2.5, 2, 1.5, 1,
                    // 0.5 and 0, half a unit apart. Each Instantiate overwrites d1slot005, so the
                    // field ends holding the ship at y 0.
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot005Xpos, 2.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot005Xpos, 2f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;						
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot005Xpos, 1.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot005Xpos, 1f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot005Xpos, 0.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot005Xpos, 0f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				// Slot 7 spawns FA/dark every 15 to 20 s, the longest gap in wave 2.
				d1slot007SpawnTimerPeriod = Random.Range(15f,20f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(12f,17f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot008Reset = 0.15f;
				}
				
				// This is the widest range in wave 2, 4 to 15 s, so one gap can be almost four
				// times the next.
				d1slot009SpawnTimerPeriod = Random.Range(4f,15f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot009Reset = 0.15f;
				}
				
				// The white variants come from slots 10 and 11: FS/white every 15 to 22 s and
				// SS/white every 7 to 11 s.
				d1slot010SpawnTimerPeriod = Random.Range(15f,22f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot010Reset = 0.15f;
				}
				
				d1slot011SpawnTimerPeriod = Random.Range(7f,11f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot011Reset = 0.15f;
				}
				
				// Slots 12 to 20 are idle in wave 2.
				d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 3) {
                // Wave 3 spawns from slots 1 to 14, and slots 15 to 20 are idle.
                d1slot001SpawnTimerPeriod = Random.Range(7f,10f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(9f,13f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(15f,19f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				// A fixed 18 s gap for ais_orange, with no draw.
				d1slot004SpawnTimerPeriod = 18f;
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Slots 5 and 6 both spawn SS/dark with overlapping ranges, 2 to 6 s and 3 to 7 s.
				// This gives two independent streams of the same prefab.
				d1slot005SpawnTimerPeriod = Random.Range(2f,6f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(3f,7f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				// A fixed 9 s gap for FS/dark.
				d1slot007SpawnTimerPeriod = 9f;
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				// Fixed 15 s period, and each firing places two SA/dark.
				d1slot008SpawnTimerPeriod = 15f;
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					// The second ship draws a fresh x and y, so the pair land at independent
					// points in the band. d1slot008 ends up holding the second ship.
					d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(7f,18f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				d1slot011SpawnTimerPeriod = Random.Range(15f,22f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}
				
				// Slots 12 and 13 are the slow ones in wave 3: SA/white every 25 to 35 s and
				// FA/white every 45 to 60 s.
				d1slot012SpawnTimerPeriod = Random.Range(25f,35f);
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot012 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(d1slot012Xpos, d1slot012Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = Random.Range(45f,60f);
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
                    d1slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(d1slot013Xpos, d1slot013Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot013Reset = 0.15f;
				}
				
				// Slot 14 spawns SA/blue every 15 to 20 s.
				d1slot014SpawnTimerPeriod = Random.Range(15f,20f);
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot014Xpos, d1slot014Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot014Reset = 0.15f;
				}
				
				// Slots 15 to 20 are idle in wave 3.
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 4) {
                // Wave 4 spawns from slots 1 to 12 and brings in the ice asteroids and the first
                // MegaShips prefab. Slot 1 spawns aif_orange every 25 to 30 s.
                d1slot001SpawnTimerPeriod = Random.Range(25f,30f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				// Slots 2 and 3 have wide spans, 29 to 43 s and 23 to 37 s, so their gaps vary by
				// as much as 14 s.
				d1slot002SpawnTimerPeriod = Random.Range(29f,43f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(23f,37f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Ice asteroids come from slots 5 and 6: ads_ice every 3 to 7 s and adf_ice every
				// 7 to 11 s.
				d1slot005SpawnTimerPeriod = Random.Range(3f,7f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(7f,11f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				d1slot007SpawnTimerPeriod = Random.Range(4f,8f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				// Slot 8 spawns MegaShips SA/dark every 19 to 29 s, the only MegaShips spawn in
				// wave 4.
				d1slot008SpawnTimerPeriod = Random.Range(19f,29f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(2f,12f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(7f,14f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// Slots 11 and 12 both spawn SA/blue, at 4 to 9 s and 9 to 18 s.
				d1slot011SpawnTimerPeriod = Random.Range(4f,9f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}
				
				d1slot012SpawnTimerPeriod = Random.Range(9f,18f);
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot012 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot012Xpos, d1slot012Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot012Reset = 0.15f;
				}
				
				// Slots 13 to 20 are idle in wave 4.
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			// Wave 5: slots 1 to 20 have blocks, and slots 4 and 7 are idle, so wave 6 starts them
			// near the clock.
			if (ScoreCount.gameWave == 5) {
                // Slot 1 keeps the same aif_orange and 25 to 30 s period it had in wave 4, so its
                // rhythm runs on unchanged across the change of wave.
                d1slot001SpawnTimerPeriod = Random.Range(25f,30f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(5f,13f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(11f,19f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				// The idle block for slot 4 in wave 5 advances the due time by 5 s per firing with
				// no spawn.
				d1slot004SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
					d1slot004Reset = 0.15f;
				}
				
				d1slot005SpawnTimerPeriod = Random.Range(2f,6f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				d1slot007SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
					d1slot007Reset = 0.15f;
				}
				
				// The redyel and yelred prefabs appear here: SS/redyel every 4 to 10 s, then
				// FS/redyel every 9 to 12 s.
				d1slot008SpawnTimerPeriod = Random.Range(4f,10f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/redyel"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(9f,12f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				// This fixed 30 s period puts SA/yelred on an exact 30 s grid of difficultyTimer.
				d1slot010SpawnTimerPeriod = 30f;
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// A fixed 45 s period for FA/yelred.
				d1slot011SpawnTimerPeriod = 45f;
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}
				
				// Slots 12 to 20 are idle in wave 5.
				d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			// Wave 6: slots 1 to 10 spawn, and 11 to 20 are idle. Slots 4 and 7 resume here from the
			// due times wave 5's idle cadence left them.
			if (ScoreCount.gameWave == 6) {
                // Wave 6 spawns from slots 1 to 10. Slot 1 stays on aif_orange at 25 to 30 s, the
                // same as in waves 4 and 5.
                d1slot001SpawnTimerPeriod = Random.Range(25f,30f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				// Slot 2 narrows to 2 to 9 s for ads_ice, down from 5 to 13 s in wave 5.
				d1slot002SpawnTimerPeriod = Random.Range(2f,9f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(7f,17f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				// Slot 4 spawns FA/dark every 5 to 9 s. For example, if wave 5 left its due time 3
				// s ahead of the clock, the first FA/dark comes 3 s into wave 6.
				d1slot004SpawnTimerPeriod = Random.Range(5f,9f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// MegaShips SA/dark comes from two slots in wave 6: slot 5 every 25 to 47 s and
				// slot 8 every 33 to 53 s. Their due times are independent, so the two can spawn
				// close together.
				d1slot005SpawnTimerPeriod = Random.Range(25f,47f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(7f,17f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				// Slot 7 spawns FA/brown every 39 to 59 s.
				d1slot007SpawnTimerPeriod = Random.Range(39f,59f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(33f,53f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				// A narrow 17 to 19 s range keeps FA/blue close to regular.
				d1slot009SpawnTimerPeriod = Random.Range(17f,19f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				// Fixed 5 s period. Each firing places six FS/dark in a column at y 2.5 down to 0,
				// half a unit apart, the same column shape as wave 2 slot 5 but more than twice as
				// often.
				d1slot010SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    print("I'm stuck");
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot010Xpos, 2.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot010Xpos, 2f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot010Xpos, 1.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot010Xpos, 1f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot010Xpos, 0.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot010Xpos, 0f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot010Reset = 0.15f;
				}
				
				// Slots 11 to 20 are idle in wave 6.
				d1slot011SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;					
					d1slot011Reset = 0.15f;
				}
				
				d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
			}
			// Wave 7 has spawn blocks only for slots 4, 5, 6 and 9, and idle blocks for 11 to 20.
			// Slots 1, 2, 3, 7, 8 and 10 have no block, so their due times stay frozen through the
			// wave while the clock runs on. In wave 8 each of them fires once per cleared cooldown
			// until its due time passes the clock again. For example, if slot 1 is 60 s behind
			// with a 2 to 8 s period, it makes around a dozen FS/dark in about two seconds.
			if (ScoreCount.gameWave == 7) {                
				// Slot 4 spawns ads_green every 5 to 10 s.
				d1slot004SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				d1slot005SpawnTimerPeriod = Random.Range(7f,11f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(10f,15f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				
				// Slot 9 spawns aif_orange every 12 to 17 s.
				d1slot009SpawnTimerPeriod = Random.Range(12f,17f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;					
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot009Reset = 0.15f;
				}
				
				// Slots 11 to 20 are idle in wave 7.
				d1slot011SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;					
					d1slot011Reset = 0.15f;
				}
				
				d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;					
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;					
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 8) {
                // Wave 8 spawns from slots 1 to 4 and 6 to 15, and slots 16 to 20 are idle. Slot 5
                // has no block and its due time stays put. Slot 1 spawns FS/dark every 2 to 8 s.
                d1slot001SpawnTimerPeriod = Random.Range(2f,8f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(2f,6f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				// Slot 3 spawns SA/blue every 4 to 7 s, one of three short-gap ship slots at the
				// start of wave 8.
				d1slot003SpawnTimerPeriod = Random.Range(4f,7f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(4f,15f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				
				// Slot 7 spawns SA/yelred every 8 to 15 s.
				d1slot007SpawnTimerPeriod = Random.Range(8f,15f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(13f,18f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(7f,12f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(15f,19f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// Slot 11 spawns FA/brown every 20 to 35 s.
				d1slot011SpawnTimerPeriod = Random.Range(20f,35f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}
				
				// Slots 12 to 15 pass rolled numbers to RandomShip instead of loading a fixed
				// prefab. Slot 12 fires every 30 s.
				d1slot012SpawnTimerPeriod = 30f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    // The integer form of Random.Range leaves out its maximum. Size is therefore 2
                    // or 3, number 1 to 13, health 1 to 4 and speed 1 to 5, as the trailing notes
                    // mark with # < #.
                    int shipSize = Random.Range(2, 4);       // Size     # < #
                    int shipNumber = Random.Range(1, 14);    // Number   # < #
                    int shipHealth = Random.Range(1, 5);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    // The rolled band position is passed in, so RandomShip gets the same x and y
                    // range as the prefab slots use.
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot012Xpos, d1slot012Ypos);
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 15f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
                    d1slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot013Ypos = Random.Range(-0.5f, 2.75f);
                    // Slot 13 fixes size at 2, draws number from 1 to 11 (12 is excluded), and
                    // fires every 15 s.
                    int shipSize = 2;       // Size     # < #
                    int shipNumber = Random.Range(1, 12);    // Number   # < #
                    int shipHealth = Random.Range(1, 5);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot013Xpos, d1slot013Ypos);
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 60f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    // Slot 14 fixes size at 3 and fires every 60 s, so once caught up it adds one
                    // ship per minute of difficultyTimer.
                    int shipSize = 3;       // Size     # < #
                    int shipNumber = Random.Range(1, 12);    // Number   # < #
                    int shipHealth = Random.Range(1, 5);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot014Xpos, d1slot014Ypos);
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = Random.Range(2f,7f);
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
                    d1slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot015Ypos = Random.Range(-0.5f, 2.75f);
                    // Slot 15 fires most often of the four: size 2, number 1 to 5, health 1 or 2,
                    // speed 1 to 5, every 2 to 7 s.
                    int shipSize = 2;       // Size     # < #
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot015Xpos, d1slot015Ypos);
					d1slot015Reset = 0.15f;
				}
				
				// Slots 16 to 20 are idle in wave 8.
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 9) {
                // Wave 9 is the only campaign wave with a block for every slot from 1 to 20, so
                // none of them is left frozen.
                d1slot001SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(7f,11f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(12f,17f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				// The period is drawn as usual, but slot 4 spawns only once the 360 s gate below
				// opens.
				d1slot004SpawnTimerPeriod = Random.Range(8f,13f);
				// The due time keeps pace with the clock until the 360 s gate opens, so the slot
				// then resumes its normal gap instead of firing every 0.15 s to catch up.
				if (difficultyTimer <= 360f && difficultyTimer > d1slot004SpawnTimer) {
					d1slot004SpawnTimer = difficultyTimer;
				}
				// For example, at clock 300 the block above pulls the due time to 300 every frame,
				// so nothing fires. On the first frame past 360, say 360.01, the due time is still
				// about 360, so ads_xenon spawns and the due time becomes 360 plus 8 to 13 s. The
				// 360 is a difficultyTimer value, not time spent in wave 9, so if the clock is
				// already past 360 when wave 9 starts, the gate is open from the start.
				if (difficultyTimer > d1slot004SpawnTimer &&  difficultyTimer > 360f && d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_xenon"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Slot 5 had no block in wave 8. If wave 8 lasted longer than this slot's lead,
				// its due time trails the clock here, and it fires SS/dark once per cleared
				// cooldown until it catches up.
				d1slot005SpawnTimerPeriod = Random.Range(2f,7f);
				if (difficultyTimer > d1slot005SpawnTimer &&  d1slot005Reset <= 0) {
					d1slot005SpawnTimer += d1slot005SpawnTimerPeriod;
                    d1slot005Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot005Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(d1slot005Xpos, d1slot005Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot005Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(2f,8f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				d1slot007SpawnTimerPeriod = Random.Range(5f,14f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(4f,7f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				// Slot 9 has the shortest range in the campaign table, 1 to 5 s. Even a 1 s period
				// is well above the 0.15 s cooldown, so the cooldown does not limit it once caught
				// up.
				d1slot009SpawnTimerPeriod = Random.Range(1f,5f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(30f,40f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// MegaShips SA/dark returns in slot 11 every 25 to 40 s, and FA/white in slot 10
				// every 30 to 40 s.
				d1slot011SpawnTimerPeriod = Random.Range(25f,40f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}

                // Slots 12 and 13 are idle in wave 9.
                d1slot012SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;					
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;					
					d1slot013Reset = 0.15f;
				}
				
				// A fixed 45 s period.
				d1slot014SpawnTimerPeriod = 45f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    // Three FS/brown are placed at a fixed x of 30 and y of 2.5, 1.5 and 0.5, a
                    // column spaced 1 unit apart. x = 30 is beyond posXLimitMax whenever the
                    // quotient is below about 4.59, since (30 - 2) × 0.1641 ≈ 4.59. This group
                    // therefore starts further out than the rolled band.
                    d1slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3(30, 2.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
                    d1slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3(30, 1.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3(30, 0.5f, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
                    d1slot014Reset = 0.15f;
				}
				
				// Slot 15 spawns FA/brown every 39 to 45 s.
				d1slot015SpawnTimerPeriod = Random.Range(39f,45f);
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
                    d1slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot015Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot015 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(d1slot015Xpos, d1slot015Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot015Reset = 0.15f;
				}
				
				// Slots 16 to 20 are idle in wave 9.
				d1slot016SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;					
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;					
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;					
					d1slot018Reset = 0.15f;
				}
				
				d1slot019SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot019SpawnTimer &&  d1slot019Reset <= 0) {
					d1slot019SpawnTimer += d1slot019SpawnTimerPeriod;					
					d1slot019Reset = 0.15f;
				}
				
				d1slot020SpawnTimerPeriod = 5f;
				if (difficultyTimer > d1slot020SpawnTimer &&  d1slot020Reset <= 0) {
					d1slot020SpawnTimer += d1slot020SpawnTimerPeriod;					
					d1slot020Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 10) {
                // Wave 10 brings in the hydro, icicle and micro prefab families. Slot 5 has no
                // block in waves 10 to 12, so its due time stays where wave 9 left it. Slot 1
                // spawns SS/hydro every 2 to 10 s.
                d1slot001SpawnTimerPeriod = Random.Range(2f,10f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				// Slots 2 and 3 spawn SA/hydro every 3 to 8 s and SA/micro every 7 to 12 s.
				d1slot002SpawnTimerPeriod = Random.Range(3f,8f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(7f,12f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				// Slot 4 keeps ads_ice every 5 to 10 s, the same as in wave 8.
				d1slot004SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Slot 6 spawns FS/icicle every 6 to 15 s.
				d1slot006SpawnTimerPeriod = Random.Range(6f,15f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				d1slot007SpawnTimerPeriod = Random.Range(9f,15f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(13f,18f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(9f,15f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hydro"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(15f,19f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// The MegaShips slots in wave 10 are slot 11 with SA/hydro every 25 to 40 s and
				// slot 12 with SS/icicle every 35 to 42 s.
				d1slot011SpawnTimerPeriod = Random.Range(25f,40f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hydro"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}

                d1slot012SpawnTimerPeriod = Random.Range(35f,42f);
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/icicle"), new Vector3(d1slot012Xpos, d1slot012Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot012Reset = 0.15f;
				}
				
				// Slot 13 spawns FS/micro every 15 to 22 s.
				d1slot013SpawnTimerPeriod = Random.Range(15f,22f);
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
                    d1slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot013Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3(d1slot013Xpos, d1slot013Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = Random.Range(8f,15f);
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(d1slot014Xpos, d1slot014Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = Random.Range(2f,7f);
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
                    d1slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot015Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = Random.Range(1f,3f);
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
                    d1slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot016Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = Random.Range(1f,3f);
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
                    d1slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot017Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = Random.Range(2f,5f);
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
                    d1slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot018Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot018Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 11) {
                // Wave 11 swaps in the xenon family for slots 1 and 2: SS/xenon every 3 to 8 s and
                // SA/xenon every 6 to 11 s.
                d1slot001SpawnTimerPeriod = Random.Range(3f,8f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(6f,11f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				// Slot 3 spawns SA/icicle every 7 to 11 s.
				d1slot003SpawnTimerPeriod = Random.Range(7f,11f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Slot 6 spawns FS/micro every 15 to 18 s, and slot 7 spawns FS/icicle every 16 to
				// 20 s.
				d1slot006SpawnTimerPeriod = Random.Range(15f,18f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				d1slot007SpawnTimerPeriod = Random.Range(16f,20f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(13f,18f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(9f,13f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(15f,19f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// MegaShips SA/xenon every 30 to 37 s.
				d1slot011SpawnTimerPeriod = Random.Range(30f,37f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/xenon"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}

                // MegaShips SS/micro every 40 to 50 s, the longest gap in wave 11.
                d1slot012SpawnTimerPeriod = Random.Range(40f,50f);
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/micro"), new Vector3(d1slot012Xpos, d1slot012Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = Random.Range(14f,17f);
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
                    d1slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot013Ypos = Random.Range(-0.5f, 2.75f);
					d1slot013Reset = 0.15f;
				}
				
				// Slot 14 spawns FA/xenon every 7 to 14 s.
				d1slot014SpawnTimerPeriod = Random.Range(7f,14f);
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(d1slot014Xpos, d1slot014Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = Random.Range(2f,7f);
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
                    d1slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot015Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = Random.Range(1f,3f);
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
                    d1slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot016Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = Random.Range(1f,3f);
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
                    d1slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot017Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = Random.Range(2f,5f);
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
                    d1slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot018Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot018Reset = 0.15f;
				}
            }
			if (ScoreCount.gameWave == 12) {
                // Wave 12 brings in the hyper and kamik prefabs. Slot 1's 2 to 5 s range makes
                // SS/micro the most frequent spawn of the wave.
                d1slot001SpawnTimerPeriod = Random.Range(2f,5f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(4f,8f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				// Slot 3 spawns SA/hyper every 7 to 10 s.
				d1slot003SpawnTimerPeriod = Random.Range(7f,10f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(6f,12f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				// Slot 6 spawns FS/kamik every 20 to 24 s.
				d1slot006SpawnTimerPeriod = Random.Range(20f,24f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/kamik"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot006Reset = 0.15f;
				}
				
				// Slot 7 spawns FS/hyper every 15 to 18 s.
				d1slot007SpawnTimerPeriod = Random.Range(15f,18f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(13f,18f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
					d1slot008Reset = 0.15f;
				}
				
				// Slot 9 spawns SS/brown every 3 to 7 s.
				d1slot009SpawnTimerPeriod = Random.Range(3f,7f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				d1slot010SpawnTimerPeriod = Random.Range(19f,23f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				// MegaShips SA/hyper every 27 to 35 s.
				d1slot011SpawnTimerPeriod = Random.Range(27f,35f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hyper"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}

                // MegaShips SS/brown every 43 to 49 s.
                d1slot012SpawnTimerPeriod = Random.Range(43f,49f);
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/brown"), new Vector3(d1slot012Xpos, d1slot012Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = Random.Range(11f,14f);
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
                    d1slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot013Ypos = Random.Range(-0.5f, 2.75f);
					d1slot013Reset = 0.15f;
				}
				
				// Slot 14 spawns FA/micro every 9 to 14 s.
				d1slot014SpawnTimerPeriod = Random.Range(9f,14f);
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(d1slot014Xpos, d1slot014Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = Random.Range(2f,7f);
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
                    d1slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot015Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot015Reset = 0.15f;
				}
				
				d1slot016SpawnTimerPeriod = Random.Range(1f,3f);
				if (difficultyTimer > d1slot016SpawnTimer &&  d1slot016Reset <= 0) {
					d1slot016SpawnTimer += d1slot016SpawnTimerPeriod;
                    d1slot016Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot016Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot016Reset = 0.15f;
				}
				
				d1slot017SpawnTimerPeriod = Random.Range(1f,3f);
				if (difficultyTimer > d1slot017SpawnTimer &&  d1slot017Reset <= 0) {
					d1slot017SpawnTimer += d1slot017SpawnTimerPeriod;
                    d1slot017Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot017Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot017Reset = 0.15f;
				}
				
				d1slot018SpawnTimerPeriod = Random.Range(2f,5f);
				if (difficultyTimer > d1slot018SpawnTimer &&  d1slot018Reset <= 0) {
					d1slot018SpawnTimer += d1slot018SpawnTimerPeriod;
                    d1slot018Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot018Ypos = Random.Range(-0.5f, 2.75f);
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
					d1slot018Reset = 0.15f;
				}
            }
        } if (ScoreCount.colonyWarfareGameDifficulty == 1 && ScoreCount.colonyWarfareActive == true) {
            // The warfare table runs when the warfare difficulty value is 1 and the warfare flag
            // is true, and it has only a wave 8 block. Slots 1 to 15 match the campaign wave 8
            // block in prefab and period, and there are no idle blocks for 16 to 20. It uses the
            // same slot fields. If both modes ran in wave 8, the campaign block would fire first,
            // and its fresh 0.15 s cooldowns would stop this block firing the same slots that
            // frame. In any other wave this table runs nothing.
            if (ScoreCount.gameWave == 8) {
                // Slot 1 spawns FS/dark every 2 to 8 s, the same as campaign wave 8.
                d1slot001SpawnTimerPeriod = Random.Range(2f,8f);
				if (difficultyTimer > d1slot001SpawnTimer &&  d1slot001Reset <= 0) {
					d1slot001SpawnTimer += d1slot001SpawnTimerPeriod;
                    d1slot001Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot001Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(d1slot001Xpos, d1slot001Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot001Reset = 0.15f;
				}
				
				d1slot002SpawnTimerPeriod = Random.Range(2f,6f);
				if (difficultyTimer > d1slot002SpawnTimer &&  d1slot002Reset <= 0) {
					d1slot002SpawnTimer += d1slot002SpawnTimerPeriod;
                    d1slot002Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot002Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(d1slot002Xpos, d1slot002Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot002Reset = 0.15f;
				}
				
				d1slot003SpawnTimerPeriod = Random.Range(4f,7f);
				if (difficultyTimer > d1slot003SpawnTimer &&  d1slot003Reset <= 0) {
					d1slot003SpawnTimer += d1slot003SpawnTimerPeriod;					
                    d1slot003Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot003Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(d1slot003Xpos, d1slot003Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot003Reset = 0.15f;
				}
				
				d1slot004SpawnTimerPeriod = Random.Range(5f,10f);
				if (difficultyTimer > d1slot004SpawnTimer &&  d1slot004Reset <= 0) {
					d1slot004SpawnTimer += d1slot004SpawnTimerPeriod;
                    d1slot004Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot004Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3(d1slot004Xpos, d1slot004Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot004Reset = 0.15f;
				}
				
				d1slot006SpawnTimerPeriod = Random.Range(4f,15f);
				if (difficultyTimer > d1slot006SpawnTimer &&  d1slot006Reset <= 0) {
					d1slot006SpawnTimer += d1slot006SpawnTimerPeriod;
                    d1slot006Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot006Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3(d1slot006Xpos, d1slot006Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;
					d1slot006Reset = 0.15f;
				}
				
				d1slot007SpawnTimerPeriod = Random.Range(8f,15f);
				if (difficultyTimer > d1slot007SpawnTimer &&  d1slot007Reset <= 0) {
					d1slot007SpawnTimer += d1slot007SpawnTimerPeriod;
                    d1slot007Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot007Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(d1slot007Xpos, d1slot007Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot007Reset = 0.15f;
				}
				
				d1slot008SpawnTimerPeriod = Random.Range(13f,18f);
				if (difficultyTimer > d1slot008SpawnTimer &&  d1slot008Reset <= 0) {
					d1slot008SpawnTimer += d1slot008SpawnTimerPeriod;
                    d1slot008Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot008Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3(d1slot008Xpos, d1slot008Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot008Reset = 0.15f;
				}
				
				d1slot009SpawnTimerPeriod = Random.Range(7f,12f);
				if (difficultyTimer > d1slot009SpawnTimer &&  d1slot009Reset <= 0) {
					d1slot009SpawnTimer += d1slot009SpawnTimerPeriod;
                    d1slot009Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot009Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(d1slot009Xpos, d1slot009Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot009Reset = 0.15f;
				}
				
				// Slot 10 spawns aif_orange every 15 to 19 s.
				d1slot010SpawnTimerPeriod = Random.Range(15f,19f);
				if (difficultyTimer > d1slot010SpawnTimer &&  d1slot010Reset <= 0) {
					d1slot010SpawnTimer += d1slot010SpawnTimerPeriod;
                    d1slot010Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot010Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3(d1slot010Xpos, d1slot010Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;													
					d1slot010Reset = 0.15f;
				}
				
				d1slot011SpawnTimerPeriod = Random.Range(20f,35f);
				if (difficultyTimer > d1slot011SpawnTimer &&  d1slot011Reset <= 0) {
					d1slot011SpawnTimer += d1slot011SpawnTimerPeriod;
                    d1slot011Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot011Ypos = Random.Range(-0.5f, 2.75f);
                    d1slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(d1slot011Xpos, d1slot011Ypos, 1), Quaternion.Euler(0, 0, 0)) as GameObject;							
					d1slot011Reset = 0.15f;
				}
				
				d1slot012SpawnTimerPeriod = 30f;
				if (difficultyTimer > d1slot012SpawnTimer &&  d1slot012Reset <= 0) {
					d1slot012SpawnTimer += d1slot012SpawnTimerPeriod;
                    d1slot012Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot012Ypos = Random.Range(-0.5f, 2.75f);
                    // This roll is the same as in campaign wave 8: size 2 or 3, number 1 to 13,
                    // health 1 to 4, speed 1 to 5. Integer Random.Range leaves out the maximum.
                    int shipSize = Random.Range(2, 4);       // Size     # < #
                    int shipNumber = Random.Range(1, 14);    // Number   # < #
                    int shipHealth = Random.Range(1, 5);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot012Xpos, d1slot012Ypos);
					d1slot012Reset = 0.15f;
				}
				
				d1slot013SpawnTimerPeriod = 15f;
				if (difficultyTimer > d1slot013SpawnTimer &&  d1slot013Reset <= 0) {
					d1slot013SpawnTimer += d1slot013SpawnTimerPeriod;
                    d1slot013Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot013Ypos = Random.Range(-0.5f, 2.75f);
                    int shipSize = 2;       // Size     # < #
                    int shipNumber = Random.Range(1, 12);    // Number   # < #
                    int shipHealth = Random.Range(1, 5);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot013Xpos, d1slot013Ypos);
					d1slot013Reset = 0.15f;
				}
				
				d1slot014SpawnTimerPeriod = 60f;
				if (difficultyTimer > d1slot014SpawnTimer &&  d1slot014Reset <= 0) {
					d1slot014SpawnTimer += d1slot014SpawnTimerPeriod;
                    d1slot014Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot014Ypos = Random.Range(-0.5f, 2.75f);
                    // Size 3 every 60 s, the same as campaign slot 14.
                    int shipSize = 3;       // Size     # < #
                    int shipNumber = Random.Range(1, 12);    // Number   # < #
                    int shipHealth = Random.Range(1, 5);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot014Xpos, d1slot014Ypos);
					d1slot014Reset = 0.15f;
				}
				
				d1slot015SpawnTimerPeriod = Random.Range(2f,7f);
				if (difficultyTimer > d1slot015SpawnTimer &&  d1slot015Reset <= 0) {
					d1slot015SpawnTimer += d1slot015SpawnTimerPeriod;
                    d1slot015Xpos = Random.Range(posXLimitMin, posXLimitMax);
                    d1slot015Ypos = Random.Range(-0.5f, 2.75f);
                    int shipSize = 2;       // Size     # < #
                    int shipNumber = Random.Range(1, 6);    // Number   # < #
                    int shipHealth = Random.Range(1, 3);     // Health   # < #
                    int shipSpeed = Random.Range(1, 6);      // Speed    # < #
                    // The position is rolled within the band, as in the campaign block.
                    RandomShip(shipSize, shipNumber, shipHealth, shipSpeed, d1slot015Xpos, d1slot015Ypos);
					d1slot015Reset = 0.15f;
				}
            }
        }

        // These blocks count down the cooldowns, one per slot. A cooldown above -0.05 loses this
        // frame's deltaTime, and at -0.05 or below it snaps back to 0. At 60 frames per second, a
        // fresh 0.15 drops by about 0.0167 per frame and clears in about nine frames. An unused
        // cooldown then cycles between 0 and about -0.05, always at or below 0, so it never blocks
        // a spawn.
        if (d1slot001Reset > -0.05f) {
                // This runs after every spawn check, so a slot that fired this frame already has
                // 0.15 - deltaTime left when the next frame tests it.
                d1slot001Reset -= Time.deltaTime;
            } else {
                // Snapping to 0 keeps the value from drifting far below 0 however long a slot goes
                // without firing.
                d1slot001Reset = 0;
        }
		
		if (d1slot002Reset > -0.05f) {
                d1slot002Reset -= Time.deltaTime;
            } else {
                d1slot002Reset = 0;
        }
		
		if (d1slot003Reset > -0.05f) {
                d1slot003Reset -= Time.deltaTime;
            } else {
                d1slot003Reset = 0;
        }
		
		if (d1slot004Reset > -0.05f) {
                d1slot004Reset -= Time.deltaTime;
            } else {
                d1slot004Reset = 0;
        }
		
		if (d1slot005Reset > -0.05f) {
                d1slot005Reset -= Time.deltaTime;
            } else {
                d1slot005Reset = 0;
        }
		
		if (d1slot006Reset > -0.05f) {
                d1slot006Reset -= Time.deltaTime;
            } else {
                d1slot006Reset = 0;
        }
		
		if (d1slot007Reset > -0.05f) {
                d1slot007Reset -= Time.deltaTime;
            } else {
                d1slot007Reset = 0;
        }
		
		if (d1slot008Reset > -0.05f) {
                d1slot008Reset -= Time.deltaTime;
            } else {
                d1slot008Reset = 0;
        }
		
		// Slots 1 to 15 count down in every wave and in both modes.
		if (d1slot009Reset > -0.05f) {
                d1slot009Reset -= Time.deltaTime;
            } else {
                d1slot009Reset = 0;
        }
		
		if (d1slot010Reset > -0.05f) {
                d1slot010Reset -= Time.deltaTime;
            } else {
                d1slot010Reset = 0;
        }
		
		if (d1slot011Reset > -0.05f) {
                d1slot011Reset -= Time.deltaTime;
            } else {
                d1slot011Reset = 0;
        }
		
		if (d1slot012Reset > -0.05f) {
                d1slot012Reset -= Time.deltaTime;
            } else {
                d1slot012Reset = 0;
        }
		
		if (d1slot013Reset > -0.05f) {
                d1slot013Reset -= Time.deltaTime;
            } else {
                d1slot013Reset = 0;
        }
		
		if (d1slot014Reset > -0.05f) {
                d1slot014Reset -= Time.deltaTime;
            } else {
                d1slot014Reset = 0;
        }
		
		if (d1slot015Reset > -0.05f) {
                d1slot015Reset -= Time.deltaTime;
            } else {
                d1slot015Reset = 0;
        }
		
		// Slots 16 to 20 count down only from wave 4 on. In waves 0 to 3 the else branch zeroes
		// their cooldown every frame, so a fresh 0.15 never holds. Those waves give these slots
		// only idle blocks, and a trailing due time there advances one period per frame instead of
		// one per 0.15 s.
		if (d1slot016Reset > -0.05f && ScoreCount.gameWave > 3) {
                d1slot016Reset -= Time.deltaTime;
            } else {
                // This branch is also reached from wave 4 on, once the cooldown has sunk to -0.05
                // or below.
                d1slot016Reset = 0;
        }
		
		if (d1slot017Reset > -0.05f && ScoreCount.gameWave > 3) {
                d1slot017Reset -= Time.deltaTime;
            } else {
                d1slot017Reset = 0;
        }
		
		if (d1slot018Reset > -0.05f && ScoreCount.gameWave > 3) {
                d1slot018Reset -= Time.deltaTime;
            } else {
                d1slot018Reset = 0;
        }
		
		if (d1slot019Reset > -0.05f && ScoreCount.gameWave > 3) {
                d1slot019Reset -= Time.deltaTime;
            } else {
                d1slot019Reset = 0;
        }
		
		if (d1slot020Reset > -0.05f && ScoreCount.gameWave > 3) {
                d1slot020Reset -= Time.deltaTime;
            } else {
                d1slot020Reset = 0;
        }
		
		// The colony event cooldowns use the same countdown as the slots and run whatever mode is
		// active, matching their spawn checks at the top of Update.
		if (colonyUCACometReset > -0.05f) {
                colonyUCACometReset -= Time.deltaTime;
            } else {
                colonyUCACometReset = 0;
        }
		
		if (colonyUCASolarFlareReset > -0.05f) {
                colonyUCASolarFlareReset -= Time.deltaTime;
            } else {
                colonyUCASolarFlareReset = 0;
        }
		
		// The life event cooldown is the last one counted down. The next frame tests all three
		// events before any wave slot.
		if (colonyUCALifeReset > -0.05f) {
                colonyUCALifeReset -= Time.deltaTime;
            } else {
                colonyUCALifeReset = 0;
        }
    }
}
