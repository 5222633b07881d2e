/*
 * Spawns asteroids, ships and three rare event objects on timers, loading each prefab by path
 * through Resources and placing it just to the right of the play area. A single Update adds scaled
 * frame time to difficultyTimer and to three static ScoreCount clocks. It then walks its spawn
 * sources in a fixed order: the three events, the debug-level slot bank, then the wave-8 slot
 * bank. Each numbered slot keeps its due time, period, cooldown, position and last-spawn fields on
 * this partial class, and both banks share them. Static ScoreCount flags choose which bank and
 * which level run. Cooldowns are counted down only after every check, at the end of Update.
 */
using UnityEngine;

public partial class debugAdvanced : MonoBehaviour {
	
	/// <summary>
	/// Runs every frame. All timers here are in seconds of scaled game time, since every one of
	/// them grows by Time.deltaTime. Each spawn source follows the same pattern. It has a period,
	/// rolled or fixed. It has a next-due time, which is a d2... timer. It has a short cooldown,
	/// which is a ...Reset field. A source fires when its running clock passes the next-due time
	/// and its cooldown has run down to zero or below.
	/// </summary>
	void Update () {
		// difficultyTimer drives every level slot and the wave-8 block. The comet, flare and life
		// events run on their own ScoreCount clocks instead.
		difficultyTimer += Time.deltaTime;
		// These three clocks are static fields on ScoreCount, not fields of this component. They
		// keep whatever value they held when this component last updated.
		ScoreCount.colonyUCACometTimer += Time.deltaTime;
		// Because these fields are static, every active debugAdvanced adds its own deltaTime to
		// them each frame, so with two active instances each clock gains twice the frame time per
		// frame.
		ScoreCount.colonyUCASolarFlareTimer += Time.deltaTime;
		// With Time.timeScale at 0, deltaTime is 0, so these clocks, difficultyTimer and every
		// cooldown countdown stand still. A source that is already overdue can still fire, and
		// most sources then wait on a 0.15 cooldown that cannot run down until time resumes.
		ScoreCount.colonyUCALifeTimer += Time.deltaTime;

		// The period is rolled again on every frame, but it only matters on the frame the event
		// fires. Only that roll is added to the next-due time. Random.Range with float bounds can
		// return either bound, so the gap is 615 to 705 seconds.
		colonyUCACometTimerPeriod = Random.Range (615F,705F);	
		// The cooldown check is needed as well as the timer check. A single long frame can leave
		// the clock past several due times, and the cooldown then spaces the catch-up spawns at
		// least 0.15 seconds apart instead of letting them happen together.
		if (ScoreCount.colonyUCACometTimer > d2ColonyUCACometTimer && colonyUCACometReset <= 0) {
			// The due time is moved forward by one period from its old value, not from the current
			// clock, so no time is lost. Example: due at 650, period 680, next due at 1330, even
			// if this frame is at 651.
			d2ColonyUCACometTimer += colonyUCACometTimerPeriod;
			// Every spawn in this component enters at x 8 to 11 and y -0.5 to 2.75, with z fixed
			// at 1, unless a branch says otherwise. Level 8 and the six-ship columns use other x
			// values.
			colonyUCACometXpos = Random.Range (8.0F,11.0F);
			// The position fields are written only on a firing frame. Between firings,
			// colonyUCACometXpos and colonyUCACometYpos still hold the last comet's spawn point,
			// not a fresh roll.
			colonyUCACometYpos = Random.Range (-0.5F,2.75F);
			// This cooldown is decremented at the end of Update, after every spawn check. A source
			// therefore cannot fire twice in the frame that set it. At 60 frames per second, 0.15
			// lasts about nine or ten frames.
			colonyUCACometReset = 0.15F;
			// Resources.Load takes a path relative to a Resources folder, without a file
			// extension, and returns null when nothing matches; Unity's Instantiate then raises an
			// error instead of spawning. The as cast leaves colonyUCAComet null if the clone is
			// not a GameObject. Each firing replaces the reference, so only the newest comet is
			// reachable through this field, and older ones are left as they are.
			colonyUCAComet = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_comet"), new Vector3 (colonyUCACometXpos,colonyUCACometYpos,1), Quaternion.Euler(0,0,0)) as GameObject;
		}

		// Same pattern as the comet, with a 1260 to 1440 second gap.
		colonyUCASolarFlareTimerPeriod = Random.Range (1260F,1440F);	
		// The average gap is 1350 s, about 22.5 minutes of scaled time, which is roughly twice the
		// comet's 660 s average.
		if (ScoreCount.colonyUCASolarFlareTimer > d2ColonyUCASolarFlareTimer && colonyUCASolarFlareReset <= 0) {
			// Example of catch-up: if the flare clock is 4000 s past its due time, each firing
			// moves the due time by about 1350 s. About three firings, spaced by the cooldown, are
			// needed before the due time is ahead of the clock again.
			d2ColonyUCASolarFlareTimer += colonyUCASolarFlareTimerPeriod;
			colonyUCASolarFlareXpos = Random.Range (8.0F,11.0F);
			colonyUCASolarFlareYpos = Random.Range (-0.5F,2.75F);
			// Each event has its own cooldown field, so a comet and a flare that fall due on the
			// same frame both spawn. The 0.15 only spaces repeats of the same event.
			colonyUCASolarFlareReset = 0.15F;
			// The flare loads from the same Prefabs/2D/Asteroids folder as the comet.
			// colonyUCASolarFlare is overwritten on every firing.
			colonyUCASolarFlare = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_solar"), new Vector3 (colonyUCASolarFlareXpos,colonyUCASolarFlareYpos,1), Quaternion.Euler(0,0,0)) as GameObject;
		}

		// Same pattern again, with a 10000 to 10150 second gap. This is the rarest of the three
		// events.
		colonyUCALifeTimerPeriod = Random.Range (10000F,10150F);	
		// The average gap is 10075 s, about 2.8 hours of scaled time.
		if (ScoreCount.colonyUCALifeTimer > d2ColonyUCALifeTimer && colonyUCALifeReset <= 0) {
			// Example: a due time of 50 with a period roll of 10075 moves to 10125, so the next
			// life object waits until the static clock passes 10125.
			d2ColonyUCALifeTimer += colonyUCALifeTimerPeriod;
			// This uses the same entry band as the comet and flare. The roll happens only on the
			// firing frame.
			colonyUCALifeXpos = Random.Range (8.0F,11.0F);
			colonyUCALifeYpos = Random.Range (-0.5F,2.75F);
			colonyUCALifeReset = 0.15F;
			// All three events spawn at z 1 with no rotation, since Quaternion.Euler(0,0,0) is the
			// identity rotation.
			colonyUCALife = Instantiate(Resources.Load("Prefabs/2D/Asteroids/uca_life"), new Vector3 (colonyUCALifeXpos,colonyUCALifeYpos,1), Quaternion.Euler(0,0,0)) as GameObject;
		}

		// The level spawners run only on difficulty 2 and only when the extra debug levels are
		// unlocked. debugLevel then picks exactly one of the blocks below. A value outside 0 to 12
		// spawns nothing from here, but the cooldowns at the end still tick.
		if ((ScoreCount.colonyCampaignGameDifficulty == 2) && (ScoreCount.extraDebugUnlocked)) {
			// Level 0 spawns nothing. Each slot still advances its due time every 5 seconds, which
			// keeps that time near difficultyTimer. A slot that a later level uses therefore does
			// not start with a large backlog of missed due times.
			if (ScoreCount.debugLevel == 0) {
				// Example: level 0 runs until difficultyTimer reaches 100, and the ticks keep slot
				// 2's due time within about 5 s of it. Switching to level 1 then makes slot 2 fire
				// once or twice right away. A due time left at 0 would need about 40 catch-up
				// firings at level 1's average gap of 2.5 s.
				d2slot001SpawnTimerPeriod = 5F;
				// This is the same due-time and cooldown pattern as the comet, applied to the
				// slot.
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					// The period is added rather than the due time being set to the clock. So a
					// backlog built while this whole block was off, say 60 s with the campaign
					// condition false, is paid off in 5-second steps: about 12 firings, spaced by
					// the cooldown.
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					// The cooldown is set even though nothing spawns. If the wave-8 block runs
					// later in the same frame, it finds this slot on cooldown and skips it.
					d2slot001Reset = 0.15F;
				}
			
				// Slots 2 to 20 repeat the slot 1 block field for field. Each slot has its own due
				// time and cooldown, so how often one ticks has no effect on the others.
				d2slot002SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Reset = 0.15F;
				}
			
				d2slot003SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Reset = 0.15F;
				}
			
				d2slot004SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Reset = 0.15F;
				}
			
				d2slot005SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot005SpawnTimerPeriod;
					d2slot005Reset = 0.15F;
				}
			
				d2slot006SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Reset = 0.15F;
				}
			
				d2slot007SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Reset = 0.15F;
				}
			
				d2slot008SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Reset = 0.15F;
				}
			
				d2slot009SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Reset = 0.15F;
				}
			
				d2slot010SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Reset = 0.15F;
				}
			
				d2slot011SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Reset = 0.15F;
				}
				
				d2slot012SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 1 uses slots 1 to 6. Slots 7 to 20 only tick along on the fixed 5-second
			// period.
			if (ScoreCount.debugLevel == 1) {
				// The 7 to 11 range gives an average gap of 9 s. adf_red keeps this 7 to 11 gap on
				// levels 1, 2, 3, 7 and 9, although the slot number changes between them.
				d2slot001SpawnTimerPeriod = Random.Range (7F,11F);	
				// The due time must be strictly passed and the cooldown must be at or below zero.
				// Coming from level 0, the due time is within about 5 s of the clock, so this test
				// can pass on the first frame of level 1.
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					// d2slot001 holds only the most recent adf_red from this slot. Each firing
					// overwrites the reference and leaves earlier asteroids as they are.
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// This is the fastest source on level 1. With a 1 to 4 second gap it averages
				// about one ship every 2.5 seconds.
				d2slot002SpawnTimerPeriod = Random.Range (1F,4F);	
				// An average gap of 2.5 s gives about 24 SS/dark ships a minute in steady play.
				// The 0.15 s cooldown only matters here during catch-up, since the shortest gap is
				// 1 s.
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					// The same SS/dark prefab on a 1 to 4 second gap returns on level 2 slot 1 and
					// level 4 slot 7.
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// ads_green on a 5 to 10 second gap, average 7.5 s, is the same pairing used on
				// level 2 slot 3, level 3 slot 1, level 7 slot 3 and level 9 slot 1.
				d2slot003SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// FS/dark on 2 to 6 seconds averages 4 s, about 15 a minute. Only slot 2 fires
				// faster on this level.
				d2slot004SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (10F,15F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// aif_orange on 12 to 17 seconds averages 14.5 s, about four a minute. Levels 2, 3
				// and 7 reuse this exact gap for it.
				d2slot006SpawnTimerPeriod = Random.Range (12F,17F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					// Asteroid and ship spawns run through the same code. In this file the only
					// difference is the folder in the Resources path.
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// From slot 7 on, level 1 keeps its unused slots on the 5-second tick. When level
				// 2 turns slots 7 to 11 on, they start at most about 5 s behind the clock.
				d2slot007SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Reset = 0.15F;
				}

				d2slot008SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Reset = 0.15F;
				}

				d2slot009SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Reset = 0.15F;
				}

				d2slot010SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Reset = 0.15F;
				}

				d2slot011SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Reset = 0.15F;
				}
				
				d2slot012SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 2 uses slots 1 to 11. Slot 9 repeats slot 1's prefab on a shorter gap, so that
			// ship type appears roughly twice as often.
			if (ScoreCount.debugLevel == 2) {
				// SS/dark here on 1 to 4 s, plus slot 9's SS/dark on 1 to 3 s, gives about 0.4 +
				// 0.5 = 0.9 of these ships per second on average.
				d2slot001SpawnTimerPeriod = Random.Range (1F,4F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					// This prefab moved from slot 2 on level 1 to slot 1 here, so it now follows
					// slot 1's due time. A level change can therefore shift when the first ship of
					// a given type appears.
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// SA/dark first appears on this level, on a 4 to 7 second gap that averages 5.5 s.
				d2slot002SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// ads_green keeps slot 3 and the 5 to 10 second gap from level 1, so its due time
				// carries straight over.
				d2slot003SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// adf_red moves to slot 4 and keeps its 7 to 11 second gap.
				d2slot004SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (5F,8F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// ais_orange on 10 to 15 s averages 12.5 s. Levels 3, 4, 5 and 7 keep this same
				// gap for it.
				d2slot006SpawnTimerPeriod = Random.Range (10F,15F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// FA/dark first appears here, on a 5 to 8 second gap that averages 6.5 s.
				d2slot007SpawnTimerPeriod = Random.Range (5F,8F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// aif_orange sits on slot 8 on this level. Slot 8 was ticking every 5 s on level
				// 1, so it starts close to the clock.
				d2slot008SpawnTimerPeriod = Random.Range (12F,17F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				// A 1 to 3 second gap, averaging 2 seconds.
				d2slot009SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					// This uses the same prefab as slot 1 but an independent due time. The two
					// SS/dark streams drift apart and land on the same frame only by chance.
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}

				// FS/white on 15 to 22 s averages 18.5 s, the slowest source on level 2.
				d2slot010SpawnTimerPeriod = Random.Range (15F,22F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// SS/white on 7 to 11 s. Level 3 keeps this prefab and gap on slot 10.
				d2slot011SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// Slots 12 to 20 only tick on this level.
				d2slot012SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 3 uses slots 1 to 14. Slot 14 adds the first MegaShips prefab among the
			// levels.
			if (ScoreCount.debugLevel == 3) {
				// Level 3 reuses level 2's asteroids and ships under different slot numbers. Each
				// slot brings its own due time, so ads_green now follows slot 1's timing rather
				// than slot 3's.
				d2slot001SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// adf_red moves to slot 2 and keeps its 7 to 11 second gap.
				d2slot002SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// aif_orange moves to slot 3 and keeps its 12 to 17 second gap.
				d2slot003SpawnTimerPeriod = Random.Range (12F,17F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}
				
				// ais_orange moves to slot 4 and keeps its 10 to 15 second gap.
				d2slot004SpawnTimerPeriod = Random.Range (10F,15F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}
				
				d2slot005SpawnTimerPeriod = Random.Range (1F,4F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}
				
				// Slots 5 and 6 both spawn the same prefab, so this level roughly doubles its
				// rate.
				d2slot006SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}
				
				// FS/dark on 2 to 6 s is the same pairing as level 1 slot 4.
				d2slot007SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}
				
				// SA/dark on 4 to 7 s, as on level 2 slot 2.
				d2slot008SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}
				
				// FA/dark on 5 to 8 s, as on level 2 slot 7.
				d2slot009SpawnTimerPeriod = Random.Range (5F,8F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}
				
				// SS/white on 7 to 11 s, as on level 2 slot 11.
				d2slot010SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}
				
				// FS/white on 15 to 22 s, as on level 2 slot 10.
				d2slot011SpawnTimerPeriod = Random.Range (15F,22F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// SA/white first appears here, on 25 to 35 s. That averages 30 s, about two a
				// minute.
				d2slot012SpawnTimerPeriod = Random.Range (25F,35F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				// This is the slowest source on level 3, with a 45 to 60 second gap.
				d2slot013SpawnTimerPeriod = Random.Range (45F,60F);	
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (8.0F,11.0F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);
					d2slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3 (d2slot013Xpos,d2slot013Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot013Reset = 0.15F;
				}
				
				// A 15 to 20 second gap averages 17.5 s, about 3.4 MegaShips SS/dark a minute.
				// Level 9 slot 12 keeps this same gap for it.
				d2slot014SpawnTimerPeriod = Random.Range (15F,20F);	
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (8.0F,11.0F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot014Xpos,d2slot014Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014Reset = 0.15F;
				}
				
				// Slots 15 to 20 only tick on this level.
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 4 uses slots 1 to 17. From this level upward, slots 16 to 20 keep their
			// cooldown between frames. See the decrement lines at the end of Update.
			if (ScoreCount.debugLevel == 4) {
				// aif_orange slows here to 25 to 30 s, about twice level 3's 12 to 17. Levels 5
				// and 6 keep this slower gap on slot 1.
				d2slot001SpawnTimerPeriod = Random.Range (25F,30F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// ads_green on 5 to 13 s averages 9 s, a wider spread than the 5 to 10 used on
				// levels 1 to 3.
				d2slot002SpawnTimerPeriod = Random.Range (5F,13F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// adf_red slows to 23 to 37 s, which averages 30 s.
				d2slot003SpawnTimerPeriod = Random.Range (23F,37F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// ais_orange keeps its 10 to 15 second gap, on slot 4 as on level 3.
				d2slot004SpawnTimerPeriod = Random.Range (10F,15F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (3F,7F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// adf_ice first appears here, on 7 to 11 s. Level 9 uses it again on 12 to 17 s.
				d2slot006SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// SS/dark on 1 to 4 s, as on level 1 slot 2 and level 2 slot 1, is now driven by
				// slot 7's due time.
				d2slot007SpawnTimerPeriod = Random.Range (1F,4F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// FS/dark on 5 to 15 s averages 10 s, slower than the 2 to 6 used on levels 1 and
				// 3.
				d2slot008SpawnTimerPeriod = Random.Range (5F,15F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				// Slots 9 and 10 both spawn SA/dark on 2 to 12 s with separate due times. Each
				// averages 7 s, so together they give about one ship every 3.5 s.
				d2slot009SpawnTimerPeriod = Random.Range (2F,12F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}
				
				d2slot010SpawnTimerPeriod = Random.Range (2F,12F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// MegaShips SA/dark on 19 to 29 s averages 24 s. Level 5 slot 7 speeds it up to 15
				// to 20.
				d2slot011SpawnTimerPeriod = Random.Range (19F,29F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// MegaShips SS/dark on 14 to 25 s averages 19.5 s.
				d2slot012SpawnTimerPeriod = Random.Range (14F,25F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				// FA/dark here and SS/blue on slot 14 share a 4 to 9 second gap, each averaging
				// 6.5 s.
				d2slot013SpawnTimerPeriod = Random.Range (4F,9F);	
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (8.0F,11.0F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);
					d2slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot013Xpos,d2slot013Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = Random.Range (4F,9F);	
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (8.0F,11.0F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/blue"), new Vector3 (d2slot014Xpos,d2slot014Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014Reset = 0.15F;
				}
				
				// SA/blue first appears here, on 6 to 14 s, which averages 10 s.
				d2slot015SpawnTimerPeriod = Random.Range (6F,14F);	
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);
					d2slot015 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot015Xpos,d2slot015Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot015Reset = 0.15F;
				}
				
				// This slot fires every 28 seconds and places six ships in a fixed column. They
				// sit at x 30 and y 2.5 down to 0 in steps of 0.5, with no random position. The
				// field ends up referring to the last of the six.
				d2slot016SpawnTimerPeriod = 28F;
				// The fixed 28 s period gives about 12.9 ships a minute from this slot. Because
				// debugLevel is 4, this slot's cooldown counts down between frames like the lower
				// slots.
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					// x 30 is further right than the usual 8 to 11 entry band, so the column
					// starts further off to the right.
					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30,2.5F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30,2F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30,1.5F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30,1F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30,0.5F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (30,0F,1), Quaternion.Euler(0,0,0)) as GameObject;
					// One cooldown covers all six ships, so the column counts as a single firing
					// of the slot.
					d2slot016Reset = 0.15F;
				}
				
				// MegaShips SA/blue on 14 to 25 s averages 19.5 s.
				d2slot017SpawnTimerPeriod = Random.Range (14F,25F);	
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);
					d2slot017 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/blue"), new Vector3 (d2slot017Xpos,d2slot017Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot017Reset = 0.15F;
				}
				
				// Slots 18 to 20 only tick on this level.
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 5 uses slots 1 to 11, and slots 12 to 20 only tick along.
			if (ScoreCount.debugLevel == 5) {
				// Slot 1 is identical to level 4: aif_orange every 25 to 30 s.
				d2slot001SpawnTimerPeriod = Random.Range (25F,30F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// The 5 to 13 second gap matches level 4 slot 2, but the prefab is ads_ice instead
				// of ads_green.
				d2slot002SpawnTimerPeriod = Random.Range (5F,13F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// adf_red speeds up from level 4's 23 to 37 s to 11 to 19 s, which averages 15 s.
				d2slot003SpawnTimerPeriod = Random.Range (11F,19F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// ais_orange keeps the 10 to 15 second gap it has had since level 2.
				d2slot004SpawnTimerPeriod = Random.Range (10F,15F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// FA/dark on 5 to 10 s averages 7.5 s.
				d2slot006SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// MegaShips SA/dark moves to slot 7 on 15 to 20 s, faster than its 19 to 29 on
				// level 4.
				d2slot007SpawnTimerPeriod = Random.Range (15F,20F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// The redyel and yelred variants first appear on slots 8 to 11 of this level.
				// SS/redyel here uses 4 to 7 s, which averages 5.5 s.
				d2slot008SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/redyel"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				// FS/redyel on 5 to 8 s averages 6.5 s.
				d2slot009SpawnTimerPeriod = Random.Range (5F,8F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}
				
				// SA/yelred on 13 to 19 s averages 16 s. Level 8 slot 7 uses it again on 8 to 15
				// s.
				d2slot010SpawnTimerPeriod = Random.Range (13F,19F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}
				
				// FA/yelred on 19 to 27 s averages 23 s. Level 9 slot 17 uses the MegaShips
				// FA/yelred instead.
				d2slot011SpawnTimerPeriod = Random.Range (19F,27F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// Slots 12 to 20 only tick on this level. Because debugLevel is 5, slots 16 to 20
				// keep their cooldown between frames.
				d2slot012SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 6 sets up slot 12 before slot 11. Each slot has its own fields, so this order
			// does not change which one fires.
			if (ScoreCount.debugLevel == 6) {
				// Slot 1 again matches levels 4 and 5.
				d2slot001SpawnTimerPeriod = Random.Range (25F,30F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// ads_ice speeds up to 2 to 5 s, which averages 3.5 s, against level 5's 5 to 13.
				d2slot002SpawnTimerPeriod = Random.Range (2F,5F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// adf_red on 7 to 13 s averages 10 s.
				d2slot003SpawnTimerPeriod = Random.Range (7F,13F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// FA/dark moves to slot 4 on 5 to 9 s, which averages 7 s.
				d2slot004SpawnTimerPeriod = Random.Range (5F,9F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (25F,47F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// SA/blue on 7 to 17 s averages 12 s.
				d2slot006SpawnTimerPeriod = Random.Range (7F,17F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// This slot spawns two ships per firing. Each has its own random position, because
				// the position is rolled again before the second Instantiate.
				d2slot007SpawnTimerPeriod = Random.Range (39F,59F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					// A single cooldown covers both ships, so the pair counts as one firing. With
					// a 39 to 59 second gap, this slot averages two FA/brown ships every 49 s.
					d2slot007Reset = 0.15F;
				}

				// MegaShips SA/dark on 33 to 53 s averages 43 s.
				d2slot008SpawnTimerPeriod = Random.Range (33F,53F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				// FA/blue first appears here, on 9 to 19 s, which averages 14 s. Level 8 slot 9
				// uses it on 7 to 12 s.
				d2slot009SpawnTimerPeriod = Random.Range (9F,19F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}
				
				// SS/brown on 11 to 24 s averages 17.5 s.
				d2slot010SpawnTimerPeriod = Random.Range (11F,24F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// Slot 12 is active on this level and slot 11 is not, which is the reverse of the
				// neighbouring levels.
				d2slot012SpawnTimerPeriod = Random.Range (15F,17F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					// SA/icicle first appears here. Its 15 to 17 second range spans only 2 s, the
					// narrowest random gap on this level.
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				// Slot 11 drops back to the 5-second tick on this level.
				d2slot011SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Reset = 0.15F;
				}
				
				// Slots 13 to 20 only tick on this level.
				d2slot013SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 7 uses mostly MegaShips prefabs on the same short gaps that earlier levels use
			// for small ships.
			if (ScoreCount.debugLevel == 7) {
				// Every gap on level 7 equals the same slot's gap on level 2, and asteroid slots
				// 3, 4, 6 and 8 keep level 2's prefabs too. The ship slots swap to MegaShips, so
				// MegaShips SS/dark here averages one every 2.5 s, against 15 to 20 s on level 3.
				d2slot001SpawnTimerPeriod = Random.Range (1F,4F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// MegaShips SA/dark on 4 to 7 s, where level 2 had SA/dark.
				d2slot002SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// ads_green and its 5 to 10 second gap are unchanged from level 2 slot 3.
				d2slot003SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// adf_red and its 7 to 11 second gap are unchanged from level 2 slot 4.
				d2slot004SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/dark"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// ais_orange and its 10 to 15 second gap are unchanged from level 2 slot 6.
				d2slot006SpawnTimerPeriod = Random.Range (10F,15F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// MegaShips FA/dark on 5 to 8 s, where level 2 had FA/dark.
				d2slot007SpawnTimerPeriod = Random.Range (5F,8F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/dark"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// aif_orange and its 12 to 17 second gap are unchanged from level 2 slot 8.
				d2slot008SpawnTimerPeriod = Random.Range (12F,17F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}
				
				// A 1 to 3 second gap, on a MegaShips prefab.
				d2slot009SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					// Level 2 slot 9 repeated slot 1's prefab, but here slot 9 uses MegaShips
					// SS/white. Level 7 therefore has no second stream of slot 1's MegaShips
					// SS/dark.
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}
				
				// MegaShips FS/white on 15 to 22 s, where level 2 had FS/white.
				d2slot010SpawnTimerPeriod = Random.Range (15F,22F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/white"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// MegaShips SA/white on 7 to 11 s. Level 2 had SS/white here, so both size and
				// type change.
				d2slot011SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/white"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// Slots 12 to 20 only tick on this level.
				d2slot012SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Reset = 0.15F;
				}
				
				d2slot014SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Reset = 0.15F;
				}
				
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 8 spawns everything at x 27 to 30 instead of 8 to 11. Slot 5 is not used on
			// this level.
			if (ScoreCount.debugLevel == 8) {
				// Level 8 checks slots 1 to 4 and 6 to 17 only. Slots 18 to 20 are not checked
				// here, so their due times stay where they were while difficultyTimer grows, and
				// their cooldowns still count down at the end.
				d2slot001SpawnTimerPeriod = Random.Range (2F,8F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					// 27 to 30 puts every spawn 16 to 22 units further right than the 8 to 11 band
					// (27 minus 11 is 16, 30 minus 8 is 22).
					d2slot001Xpos = Random.Range (27F,30F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// SA/dark on 2 to 6 s averages 4 s.
				d2slot002SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (27F,30F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// SA/blue on 4 to 7 s is faster than its 6 to 14 on level 4.
				d2slot003SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (27F,30F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// ads_ice on 5 to 10 s. Levels 10, 11 and 12 keep this gap for it on slot 4.
				d2slot004SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (27F,30F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				// adf_red on 4 to 15 s averages 9.5 s.
				d2slot006SpawnTimerPeriod = Random.Range (4F,15F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (27F,30F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// SA/yelred on 8 to 15 s averages 11.5 s.
				d2slot007SpawnTimerPeriod = Random.Range (8F,15F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (27F,30F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// ais_orange slows to 13 to 18 s here, from the 10 to 15 used on earlier levels.
				d2slot008SpawnTimerPeriod = Random.Range (13F,18F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (27F,30F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}
				
				// FA/blue on 7 to 12 s averages 9.5 s.
				d2slot009SpawnTimerPeriod = Random.Range (7F,12F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (27F,30F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}
				
				// aif_orange on 15 to 19 s averages 17 s.
				d2slot010SpawnTimerPeriod = Random.Range (15F,19F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (27F,30F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}
				
				// FA/brown on 20 to 35 s averages 27.5 s, the widest random spread on this level.
				d2slot011SpawnTimerPeriod = Random.Range (20F,35F);
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (27F,30F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}

				// This slot fires on a fixed 30-second period and hands the choice of ship to
				// RandomShip.
				d2slot012SpawnTimerPeriod = 30F;
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					// The position is rolled in the same 27 to 30 band before the integer rolls,
					// and reaches RandomShip as its last two arguments.
					d2slot012Xpos = Random.Range (27F,30F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					
					// Integer Random.Range excludes its upper bound. So i is 2 or 3, s is 1 to 13,
					// x is 1 to 4 and y is 1 to 5.
					int i = Random.Range (2,4);
					int s = Random.Range (1,14);
					// x and y here are integer rolls, separate from d2slot012Xpos and
					// d2slot012Ypos. Only the float fields carry the spawn position.
					int x = Random.Range (1,5);
					int y = Random.Range (1,6);
					// The arguments are passed in the order i, s, x, y. The blocks below declare
					// the same names in different orders and pass them in yet other orders. Check
					// RandomShip's parameter list before reordering any of them.
					RandomShip (i,s,x,y,d2slot012Xpos,d2slot012Ypos);
					// The cooldown is set once per call, after RandomShip returns.
					d2slot012Reset = 0.15F;
				}
				
				// The fixed 15 s period gives four calls a minute, with no randomness in timing.
				d2slot013SpawnTimerPeriod = 15F;
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (27F,30F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);

					// The first argument is fixed at 2 here. The second is 1 to 11, because 12 is
					// excluded.
					int s = 2;
					// Each if block declares its own s, i, x and y. C# allows this because each
					// block is a separate scope, and none of these locals outlives its closing
					// brace.
					int i = Random.Range (1,12);
					int x = Random.Range (1,5);
					int y = Random.Range (1,6);
					RandomShip (s,i,x,y,d2slot013Xpos,d2slot013Ypos);
					d2slot013Reset = 0.15F;
				}
				
				// The fixed 60 s period gives one call a minute.
				d2slot014SpawnTimerPeriod = 60F;
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (27F,30F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);

					// The same call as slot 13, but the first argument is 3 and the period is 60
					// seconds.
					int s = 3;
					// i keeps slot 13's range of 1 to 11.
					int i = Random.Range (1,12);
					int x = Random.Range (1,5);
					int y = Random.Range (1,6);
					RandomShip (s,i,x,y,d2slot014Xpos,d2slot014Ypos);
					d2slot014Reset = 0.15F;
				}
				
				// A 2 to 7 second gap averages 4.5 s.
				d2slot015SpawnTimerPeriod = Random.Range (2F,7F);	
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Xpos = Random.Range (27F,30F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);

					// Here the second argument is x, from 1 to 5, and the third is i, which is 1
					// or 2.
					int s = 2;
					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					// y stays 1 to 5, as in every other RandomShip call in this file.
					int y = Random.Range (1,6);
					RandomShip (s,x,i,y,d2slot015Xpos,d2slot015Ypos);
					d2slot015Reset = 0.15F;
				}
				
				// A 1 to 3 second gap. With slots 16 and 17 both on this gap, this level calls
				// RandomShip about once a second from these two slots alone.
				d2slot016SpawnTimerPeriod = Random.Range (1F,3F);	
				// Because debugLevel is 8, this slot's cooldown counts down between frames, so any
				// catch-up calls are spaced by the 0.15 s cooldown.
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Xpos = Random.Range (27F,30F);
					d2slot016Ypos = Random.Range (-0.5F,2.75F);

					int s = 2;
					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					RandomShip (s,x,i,y,d2slot016Xpos,d2slot016Ypos);
					d2slot016Reset = 0.15F;
				}
				
				// This has the same settings as slot 16 but its own due time, so the two streams
				// drift apart rather than firing together.
				d2slot017SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Xpos = Random.Range (27F,30F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);

					int s = 2;
					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					RandomShip (s,x,i,y,d2slot017Xpos,d2slot017Ypos);
					d2slot017Reset = 0.15F;
				}
			}
			
			// Level 9 uses slots 1 to 18. Some slots also wait for an absolute time on
			// difficultyTimer before they can fire.
			if (ScoreCount.debugLevel == 9) {
				// Slots 1, 2, 6 and 7 repeat level 3's settings exactly: ads_green on 5 to 10,
				// adf_red on 7 to 11, SS/dark on 1 to 3 and FS/dark on 2 to 6.
				d2slot001SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_green"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				d2slot002SpawnTimerPeriod = Random.Range (7F,11F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// adf_ice on 12 to 17 s is slower than its 7 to 11 on level 4.
				d2slot003SpawnTimerPeriod = Random.Range (12F,17F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_ice"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// The period is rolled every frame even while the slot is held. Only the roll on a
				// firing frame is used.
				d2slot004SpawnTimerPeriod = Random.Range (8F,13F);	
				// The extra check holds this slot back until difficultyTimer passes 360 seconds.
				// Its due time keeps pace with the clock while it is held.
				if (difficultyTimer <= 360F && difficultyTimer > d2slot004SpawnTimer) {
					// Example: on a frame with the clock at 359.99, the due time becomes 359.99.
					// On the next frame at 60 fps the clock is about 360.007, past both 360 and
					// the due time, so the asteroid spawns at once if the cooldown is at or below
					// zero.
					d2slot004SpawnTimer = difficultyTimer;
				}
				// After the first spawn, the next due time is that moment plus 8 to 13, so about
				// 368 to 373. The hold acts only while the clock is at or below 360. Entering
				// level 9 later skips the copy step, and a due time far behind is then paid off
				// one period per firing.
				if (difficultyTimer > d2slot004SpawnTimer && difficultyTimer > 360F && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					// ads_xenon appears only on this slot of this level.
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_xenon"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				d2slot005SpawnTimerPeriod = Random.Range (1F,4F);	
				if (difficultyTimer > d2slot005SpawnTimer && d2slot005Reset <= 0) {
					d2slot005SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot005Xpos = Random.Range (8.0F,11.0F);
					d2slot005Ypos = Random.Range (-0.5F,2.75F);
					d2slot005 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot005Xpos,d2slot005Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot005Reset = 0.15F;
				}

				// SS/dark on 1 to 3 s averages 2 s.
				d2slot006SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// FS/dark on 2 to 6 s averages 4 s.
				d2slot007SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// FA/blue on 5 to 9 s averages 7 s.
				d2slot008SpawnTimerPeriod = Random.Range (5F,9F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				// SA/blue on 4 to 7 s averages 5.5 s.
				d2slot009SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}

				// FA/dark on 5 to 8 s averages 6.5 s.
				d2slot010SpawnTimerPeriod = Random.Range (5F,8F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// FA/white on 45 to 90 s averages 67.5 s.
				d2slot011SpawnTimerPeriod = Random.Range (45F,90F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// MegaShips SS/dark on 15 to 20 s, the same gap as level 3 slot 14.
				d2slot012SpawnTimerPeriod = Random.Range (15F,20F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				// MegaShips SA/blue on 65 to 120 s averages 92.5 s. 120 is the largest upper bound
				// used in any level block.
				d2slot013SpawnTimerPeriod = Random.Range (65F,120F);	
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (8.0F,11.0F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);
					d2slot013 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/blue"), new Vector3 (d2slot013Xpos,d2slot013Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot013Reset = 0.15F;
				}
				
				// This slot fires every 35 seconds with the same fixed six-ship column as level 4
				// slot 16. The position rolled just above is not used by these six spawns.
				d2slot014SpawnTimerPeriod = 35F;
				// Six FS/brown ships every 35 s gives about 10.3 ships a minute from this slot.
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (8.0F,11.0F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);
					
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30,2.5F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30,2F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30,1.5F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30,1F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30,0.5F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3 (30,0F,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014Reset = 0.15F;
				}
				
				// Three ships per firing, each at its own random position.
				d2slot015SpawnTimerPeriod = Random.Range (39F,45F);	
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);
					d2slot015 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot015Xpos,d2slot015Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);
					d2slot015 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot015Xpos,d2slot015Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);
					d2slot015 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot015Xpos,d2slot015Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					// One cooldown covers all three ships. With a 39 to 45 second gap, the slot
					// averages three FA/brown ships every 42 s.
					d2slot015Reset = 0.15F;
				}
				
				// Once the hold below opens, the period is a fixed 65 s.
				d2slot016SpawnTimerPeriod = 65F;	
				// Held back until difficultyTimer passes 450 seconds; its due time keeps pace with
				// the clock while it is held.
				if (difficultyTimer <= 450F && difficultyTimer > d2slot016SpawnTimer) {
					// This is the same copy-the-clock hold as slot 4. On the last held frame the
					// due time equals the clock, so the spawn test below stays false until the
					// clock is past 450.
					d2slot016SpawnTimer = difficultyTimer;
				}
				// Firings then come at about 450, 515, 580 and so on, 65 s apart.
				if (difficultyTimer > d2slot016SpawnTimer && difficultyTimer > 450F && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Xpos = Random.Range (8.0F,11.0F);
					d2slot016Ypos = Random.Range (-0.5F,2.75F);

					d2slot016 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/xenon"), new Vector3 (d2slot016Xpos,d2slot016Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = 45F;	
				// Held back until difficultyTimer passes 600 seconds, with its due time keeping pace
				// with the clock. Once open, it spawns three ships per firing every 45 seconds.
				if (difficultyTimer <= 600F && difficultyTimer > d2slot017SpawnTimer) {
					// Copying the clock puts the first firing at about 600, instead of waiting on
					// an older due time that was further ahead.
					d2slot017SpawnTimer = difficultyTimer;
				}
				// After opening, firings fall at about 600, 645 and 690, each adding three
				// MegaShips FA/yelred.
				if (difficultyTimer > d2slot017SpawnTimer && difficultyTimer > 600F && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);
					
					d2slot017 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"), new Vector3 (d2slot017Xpos,d2slot017Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);
					
					d2slot017 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"), new Vector3 (d2slot017Xpos,d2slot017Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);
	
					d2slot017 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"), new Vector3 (d2slot017Xpos,d2slot017Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot017Reset = 0.15F;
				}
				
				// MegaShips SA/dark on 13 to 18 s averages 15.5 s. Slot 18 is active here, and
				// because debugLevel is 9 its cooldown counts down between frames.
				d2slot018SpawnTimerPeriod = Random.Range (13F,18F);	
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Xpos = Random.Range (8.0F,11.0F);
					d2slot018Ypos = Random.Range (-0.5F,2.75F);
					d2slot018 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3 (d2slot018Xpos,d2slot018Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;

					d2slot018Reset = 0.15F;
				}
				
				// Slots 19 and 20 only tick on this level.
				d2slot019SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot019SpawnTimer && d2slot019Reset <= 0) {
					d2slot019SpawnTimer += d2slot019SpawnTimerPeriod;
					d2slot019Reset = 0.15F;
				}
				
				d2slot020SpawnTimerPeriod = 5F;
				if (difficultyTimer > d2slot020SpawnTimer && d2slot020Reset <= 0) {
					d2slot020SpawnTimer += d2slot020SpawnTimerPeriod;
					d2slot020Reset = 0.15F;
				}
			}
			
			// Level 10 uses slots 1 to 4 and 6 to 18.
			if (ScoreCount.debugLevel == 10) {
				// Slots 1 to 11 here use exactly the gaps of level 8's slots 1 to 11, but spawn in
				// the usual 8 to 11 band, with hydro, micro, icicle and yelred prefabs in place of
				// level 8's. SS/hydro here averages 5 s.
				d2slot001SpawnTimerPeriod = Random.Range (2F,8F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// SA/hydro on 2 to 6 s averages 4 s.
				d2slot002SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// SA/micro on 4 to 7 s averages 5.5 s.
				d2slot003SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// ads_ice keeps level 8's 5 to 10 second gap.
				d2slot004SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				// FS/icicle on 4 to 15 s averages 9.5 s.
				d2slot006SpawnTimerPeriod = Random.Range (4F,15F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// FS/yelred on 8 to 15 s averages 11.5 s.
				d2slot007SpawnTimerPeriod = Random.Range (8F,15F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				// ais_orange keeps level 8's 13 to 18 second gap.
				d2slot008SpawnTimerPeriod = Random.Range (13F,18F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				// FS/hydro on 7 to 12 s averages 9.5 s.
				d2slot009SpawnTimerPeriod = Random.Range (7F,12F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hydro"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}

				// aif_orange keeps level 8's 15 to 19 second gap.
				d2slot010SpawnTimerPeriod = Random.Range (15F,19F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// MegaShips SA/hydro on 20 to 35 s averages 27.5 s.
				d2slot011SpawnTimerPeriod = Random.Range (20F,35F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hydro"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// MegaShips SS/icicle on 28 to 32 s comes about twice a minute.
				d2slot012SpawnTimerPeriod = Random.Range (28F,32F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/icicle"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				// FS/micro on 11 to 14 s averages 12.5 s.
				d2slot013SpawnTimerPeriod = Random.Range (11F,14F);	
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (8.0F,11.0F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);
					d2slot013 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3 (d2slot013Xpos,d2slot013Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot013Reset = 0.15F;
				}
				
				// FA/icicle on 3 to 12 s averages 7.5 s.
				d2slot014SpawnTimerPeriod = Random.Range (3F,12F);	
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (8.0F,11.0F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3 (d2slot014Xpos,d2slot014Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = Random.Range (2F,7F);	
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);

					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Xpos = Random.Range (8.0F,11.0F);
					d2slot016Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);

					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);

					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = Random.Range (2F,5F);	
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Xpos = Random.Range (8.0F,11.0F);
					d2slot018Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					
					d2slot018Reset = 0.15F;
				}
			}
			
			// Level 11 uses slots 1 to 4 and 6 to 18.
			if (ScoreCount.debugLevel == 11) {
				// SS/xenon on 3 to 7 s averages 5 s. Xenon variants fill slots 1, 2, 11 and 14 on
				// this level.
				d2slot001SpawnTimerPeriod = Random.Range (3F,7F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// SA/xenon on 4 to 9 s averages 6.5 s.
				d2slot002SpawnTimerPeriod = Random.Range (4F,9F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// SA/icicle on 6 to 10 s averages 8 s.
				d2slot003SpawnTimerPeriod = Random.Range (6F,10F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				// ads_ice keeps the 5 to 10 second gap from levels 8 and 10.
				d2slot004SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				// FS/micro moves to slot 6 on 11 to 15 s.
				d2slot006SpawnTimerPeriod = Random.Range (11F,15F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// FS/icicle on 13 to 17 s averages 15 s.
				d2slot007SpawnTimerPeriod = Random.Range (13F,17F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				d2slot008SpawnTimerPeriod = Random.Range (13F,18F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot008Reset = 0.15F;
				}

				d2slot009SpawnTimerPeriod = Random.Range (7F,12F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}

				d2slot010SpawnTimerPeriod = Random.Range (15F,19F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// MegaShips SA/xenon on 25 to 32 s averages 28.5 s.
				d2slot011SpawnTimerPeriod = Random.Range (25F,32F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/xenon"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// MegaShips SS/micro on 35 to 45 s averages 40 s.
				d2slot012SpawnTimerPeriod = Random.Range (35F,45F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/micro"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = Random.Range (11F,14F);	
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (8.0F,11.0F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);
					d2slot013Reset = 0.15F;
				}
				
				// FA/xenon on 3 to 12 s averages 7.5 s.
				d2slot014SpawnTimerPeriod = Random.Range (3F,12F);	
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (8.0F,11.0F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3 (d2slot014Xpos,d2slot014Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = Random.Range (2F,7F);	
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Xpos = Random.Range (8.0F,11.0F);
					d2slot016Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = Random.Range (2F,5F);	
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Xpos = Random.Range (8.0F,11.0F);
					d2slot018Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot018Reset = 0.15F;
				}
			}
			
			// Level 12 uses slots 1 to 4 and 6 to 18.
			if (ScoreCount.debugLevel == 12) {
				// SS/micro on 1 to 4 s averages 2.5 s.
				d2slot001SpawnTimerPeriod = Random.Range (1F,4F);	
				if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
					d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
					d2slot001Xpos = Random.Range (8.0F,11.0F);
					d2slot001Ypos = Random.Range (-0.5F,2.75F);
					d2slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot001Reset = 0.15F;
				}

				// SA/micro on 4 to 7 s averages 5.5 s.
				d2slot002SpawnTimerPeriod = Random.Range (4F,7F);	
				if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
					d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
					d2slot002Xpos = Random.Range (8.0F,11.0F);
					d2slot002Ypos = Random.Range (-0.5F,2.75F);
					d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot002Reset = 0.15F;
				}

				// SA/hyper on 6 to 9 s. Hyper variants fill slots 3, 7 and 11 on this level.
				d2slot003SpawnTimerPeriod = Random.Range (6F,9F);	
				if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
					d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
					d2slot003Xpos = Random.Range (8.0F,11.0F);
					d2slot003Ypos = Random.Range (-0.5F,2.75F);
					d2slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot003Reset = 0.15F;
				}

				d2slot004SpawnTimerPeriod = Random.Range (5F,10F);	
				if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
					d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
					d2slot004Xpos = Random.Range (8.0F,11.0F);
					d2slot004Ypos = Random.Range (-0.5F,2.75F);
					d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot004Reset = 0.15F;
				}

				// FS/kamik on 18 to 21 s averages 19.5 s. This is the only slot in the file that
				// loads a kamik prefab.
				d2slot006SpawnTimerPeriod = Random.Range (18F,21F);	
				if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
					d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
					d2slot006Xpos = Random.Range (8.0F,11.0F);
					d2slot006Ypos = Random.Range (-0.5F,2.75F);
					d2slot006 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/kamik"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot006Reset = 0.15F;
				}

				// FS/hyper on 14 to 16 s averages 15 s.
				d2slot007SpawnTimerPeriod = Random.Range (14F,16F);	
				if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
					d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
					d2slot007Xpos = Random.Range (8.0F,11.0F);
					d2slot007Ypos = Random.Range (-0.5F,2.75F);
					d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot007Reset = 0.15F;
				}

				d2slot008SpawnTimerPeriod = Random.Range (13F,18F);	
				if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
					d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
					d2slot008Xpos = Random.Range (8.0F,11.0F);
					d2slot008Ypos = Random.Range (-0.5F,2.75F);
					d2slot008Reset = 0.15F;
				}

				// SS/brown on 2 to 6 s averages 4 s.
				d2slot009SpawnTimerPeriod = Random.Range (2F,6F);	
				if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
					d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
					d2slot009Xpos = Random.Range (8.0F,11.0F);
					d2slot009Ypos = Random.Range (-0.5F,2.75F);
					d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot009Reset = 0.15F;
				}

				// aif_orange slows to 19 to 23 s here.
				d2slot010SpawnTimerPeriod = Random.Range (19F,23F);	
				if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
					d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
					d2slot010Xpos = Random.Range (8.0F,11.0F);
					d2slot010Ypos = Random.Range (-0.5F,2.75F);
					d2slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot010Reset = 0.15F;
				}

				// MegaShips SA/hyper on 22 to 32 s averages 27 s.
				d2slot011SpawnTimerPeriod = Random.Range (22F,32F);	
				if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
					d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
					d2slot011Xpos = Random.Range (8.0F,11.0F);
					d2slot011Ypos = Random.Range (-0.5F,2.75F);
					d2slot011 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hyper"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot011Reset = 0.15F;
				}
				
				// MegaShips SS/brown on 38 to 45 s averages 41.5 s.
				d2slot012SpawnTimerPeriod = Random.Range (38F,45F);	
				if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
					d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
					d2slot012Xpos = Random.Range (8.0F,11.0F);
					d2slot012Ypos = Random.Range (-0.5F,2.75F);
					d2slot012 = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/brown"), new Vector3 (d2slot012Xpos,d2slot012Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot012Reset = 0.15F;
				}
				
				d2slot013SpawnTimerPeriod = Random.Range (11F,14F);	
				if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
					d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
					d2slot013Xpos = Random.Range (8.0F,11.0F);
					d2slot013Ypos = Random.Range (-0.5F,2.75F);
					d2slot013Reset = 0.15F;
				}
				
				// FA/micro on 8 to 12 s averages 10 s.
				d2slot014SpawnTimerPeriod = Random.Range (8F,12F);	
				if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
					d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
					d2slot014Xpos = Random.Range (8.0F,11.0F);
					d2slot014Ypos = Random.Range (-0.5F,2.75F);
					d2slot014 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3 (d2slot014Xpos,d2slot014Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
					d2slot014Reset = 0.15F;
				}
				
				d2slot015SpawnTimerPeriod = Random.Range (2F,7F);	
				if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
					d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
					d2slot015Xpos = Random.Range (8.0F,11.0F);
					d2slot015Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot015Reset = 0.15F;
				}
				
				d2slot016SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
					d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
					d2slot016Xpos = Random.Range (8.0F,11.0F);
					d2slot016Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot016Reset = 0.15F;
				}
				
				d2slot017SpawnTimerPeriod = Random.Range (1F,3F);	
				if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
					d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
					d2slot017Xpos = Random.Range (8.0F,11.0F);
					d2slot017Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);
					d2slot017Reset = 0.15F;
				}
				
				d2slot018SpawnTimerPeriod = Random.Range (2F,5F);	
				if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
					d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
					d2slot018Xpos = Random.Range (8.0F,11.0F);
					d2slot018Ypos = Random.Range (-0.5F,2.75F);

					int x = Random.Range (1,6);
					int i = Random.Range (1,3);
					int y = Random.Range (1,6);

					d2slot018Reset = 0.15F;
				}
			}
		}

		// This block does not depend on the debug-level switch. It runs on warfare difficulty 2,
		// while warfare is active and during wave 8. It uses the same slot fields as the level
		// blocks. When both blocks run in one frame, a slot that the level block has just fired is
		// still on cooldown here.
		if (ScoreCount.colonyWarfareGameDifficulty == 2 && ScoreCount.colonyWarfareActive && ScoreCount.gameWave == 8) {
			// These are the same slots, gaps and prefabs as level 8. The difference is that spawns
			// use the usual x band of 8 to 11.
			d2slot001SpawnTimerPeriod = Random.Range (2F,8F);	
			// When the level block also runs, it has already checked each shared slot with the
			// same test this frame, and any slot it covers is then on cooldown here, whether that
			// block spawned or only ticked. In that case only the slots that block leaves out can
			// fire from here.
			if (difficultyTimer > d2slot001SpawnTimer && d2slot001Reset <= 0) {
				d2slot001SpawnTimer += d2slot001SpawnTimerPeriod;
				d2slot001Xpos = Random.Range (8.0F,11.0F);
				d2slot001Ypos = Random.Range (-0.5F,2.75F);
				// Positions here come from this block's own rolls, so spawns land in the 8 to 11
				// band even while debugLevel is 8.
				d2slot001 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3 (d2slot001Xpos,d2slot001Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot001Reset = 0.15F;
			}
	
			d2slot002SpawnTimerPeriod = Random.Range (2F,6F);	
			if (difficultyTimer > d2slot002SpawnTimer && d2slot002Reset <= 0) {
				d2slot002SpawnTimer += d2slot002SpawnTimerPeriod;
				d2slot002Xpos = Random.Range (8.0F,11.0F);
				d2slot002Ypos = Random.Range (-0.5F,2.75F);
				d2slot002 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3 (d2slot002Xpos,d2slot002Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot002Reset = 0.15F;
			}
	
			d2slot003SpawnTimerPeriod = Random.Range (4F,7F);	
			if (difficultyTimer > d2slot003SpawnTimer && d2slot003Reset <= 0) {
				d2slot003SpawnTimer += d2slot003SpawnTimerPeriod;
				d2slot003Xpos = Random.Range (8.0F,11.0F);
				d2slot003Ypos = Random.Range (-0.5F,2.75F);
				d2slot003 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3 (d2slot003Xpos,d2slot003Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot003Reset = 0.15F;
			}
	
			d2slot004SpawnTimerPeriod = Random.Range (5F,10F);	
			if (difficultyTimer > d2slot004SpawnTimer && d2slot004Reset <= 0) {
				d2slot004SpawnTimer += d2slot004SpawnTimerPeriod;
				d2slot004Xpos = Random.Range (8.0F,11.0F);
				d2slot004Ypos = Random.Range (-0.5F,2.75F);
				d2slot004 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ads_ice"), new Vector3 (d2slot004Xpos,d2slot004Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot004Reset = 0.15F;
			}
	
			// Slot 5 is skipped here as on level 8, and slots 19 and 20 are not checked by this
			// block.
			d2slot006SpawnTimerPeriod = Random.Range (4F,15F);	
			if (difficultyTimer > d2slot006SpawnTimer && d2slot006Reset <= 0) {
				d2slot006SpawnTimer += d2slot006SpawnTimerPeriod;
				d2slot006Xpos = Random.Range (8.0F,11.0F);
				d2slot006Ypos = Random.Range (-0.5F,2.75F);
				d2slot006 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/adf_red"), new Vector3 (d2slot006Xpos,d2slot006Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot006Reset = 0.15F;
			}
	
			d2slot007SpawnTimerPeriod = Random.Range (8F,15F);	
			if (difficultyTimer > d2slot007SpawnTimer && d2slot007Reset <= 0) {
				d2slot007SpawnTimer += d2slot007SpawnTimerPeriod;
				d2slot007Xpos = Random.Range (8.0F,11.0F);
				d2slot007Ypos = Random.Range (-0.5F,2.75F);
				d2slot007 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3 (d2slot007Xpos,d2slot007Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot007Reset = 0.15F;
			}
	
			d2slot008SpawnTimerPeriod = Random.Range (13F,18F);	
			if (difficultyTimer > d2slot008SpawnTimer && d2slot008Reset <= 0) {
				d2slot008SpawnTimer += d2slot008SpawnTimerPeriod;
				d2slot008Xpos = Random.Range (8.0F,11.0F);
				d2slot008Ypos = Random.Range (-0.5F,2.75F);
				d2slot008 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/ais_orange"), new Vector3 (d2slot008Xpos,d2slot008Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot008Reset = 0.15F;
			}
	
			d2slot009SpawnTimerPeriod = Random.Range (7F,12F);	
			if (difficultyTimer > d2slot009SpawnTimer && d2slot009Reset <= 0) {
				d2slot009SpawnTimer += d2slot009SpawnTimerPeriod;
				d2slot009Xpos = Random.Range (8.0F,11.0F);
				d2slot009Ypos = Random.Range (-0.5F,2.75F);
				d2slot009 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3 (d2slot009Xpos,d2slot009Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot009Reset = 0.15F;
			}
	
			d2slot010SpawnTimerPeriod = Random.Range (15F,19F);	
			if (difficultyTimer > d2slot010SpawnTimer && d2slot010Reset <= 0) {
				d2slot010SpawnTimer += d2slot010SpawnTimerPeriod;
				d2slot010Xpos = Random.Range (8.0F,11.0F);
				d2slot010Ypos = Random.Range (-0.5F,2.75F);
				d2slot010 = Instantiate(Resources.Load("Prefabs/2D/Asteroids/aif_orange"), new Vector3 (d2slot010Xpos,d2slot010Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot010Reset = 0.15F;
			}
	
			// FA/brown on 20 to 35 s averages 27.5 s.
			d2slot011SpawnTimerPeriod = Random.Range (20F,35F);	
			if (difficultyTimer > d2slot011SpawnTimer && d2slot011Reset <= 0) {
				d2slot011SpawnTimer += d2slot011SpawnTimerPeriod;
				d2slot011Xpos = Random.Range (8.0F,11.0F);
				d2slot011Ypos = Random.Range (-0.5F,2.75F);
				d2slot011 = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3 (d2slot011Xpos,d2slot011Ypos,1), Quaternion.Euler(0,0,0)) as GameObject;
				d2slot011Reset = 0.15F;
			}

			// The fixed 30 s period gives two RandomShip calls a minute.
			d2slot012SpawnTimerPeriod = 30F;
			if (difficultyTimer > d2slot012SpawnTimer && d2slot012Reset <= 0) {
				d2slot012SpawnTimer += d2slot012SpawnTimerPeriod;
				d2slot012Xpos = Random.Range (8.0F,11.0F);
				d2slot012Ypos = Random.Range (-0.5F,2.75F);
				
				// i is 2 or 3 and s is 1 to 13, because integer bounds exclude the top value.
				int i = Random.Range (2,4);
				int s = Random.Range (1,14);
				int x = Random.Range (1,5);
				int y = Random.Range (1,6);
				// The argument order is the same as level 8 slot 12: i first, then s.
				RandomShip (i,s,x,y,d2slot012Xpos,d2slot012Ypos);
				d2slot012Reset = 0.15F;
			}
			
			// The fixed 15 s period gives four calls a minute.
			d2slot013SpawnTimerPeriod = 15F;
			if (difficultyTimer > d2slot013SpawnTimer && d2slot013Reset <= 0) {
				d2slot013SpawnTimer += d2slot013SpawnTimerPeriod;
				d2slot013Xpos = Random.Range (8.0F,11.0F);
				d2slot013Ypos = Random.Range (-0.5F,2.75F);

				int s = 2;
				int i = Random.Range (1,12);
				int x = Random.Range (1,5);
				int y = Random.Range (1,6);
				RandomShip (s,i,x,y,d2slot013Xpos,d2slot013Ypos);
				d2slot013Reset = 0.15F;
			}
			
			// The fixed 60 s period gives one call a minute.
			d2slot014SpawnTimerPeriod = 60F;
			if (difficultyTimer > d2slot014SpawnTimer && d2slot014Reset <= 0) {
				d2slot014SpawnTimer += d2slot014SpawnTimerPeriod;
				d2slot014Xpos = Random.Range (8.0F,11.0F);
				d2slot014Ypos = Random.Range (-0.5F,2.75F);

				int s = 3;
				int i = Random.Range (1,12);
				int x = Random.Range (1,5);
				int y = Random.Range (1,6);
				RandomShip (s,i,x,y,d2slot014Xpos,d2slot014Ypos);
				d2slot014Reset = 0.15F;
			}
			
			d2slot015SpawnTimerPeriod = Random.Range (2F,7F);	
			if (difficultyTimer > d2slot015SpawnTimer && d2slot015Reset <= 0) {
				d2slot015SpawnTimer += d2slot015SpawnTimerPeriod;
				d2slot015Xpos = Random.Range (8.0F,11.0F);
				d2slot015Ypos = Random.Range (-0.5F,2.75F);

				int s = 2;
				int x = Random.Range (1,6);
				int i = Random.Range (1,3);
				int y = Random.Range (1,6);
				// The order is s, x, i, y, as on level 8 slots 15 to 17.
				RandomShip (s,x,i,y,d2slot015Xpos,d2slot015Ypos);
				d2slot015Reset = 0.15F;
			}
			
			// Slots 16 and 17 both average 2 s. How their cooldowns run down depends on debugLevel
			// at the end of Update, not on anything in this block.
			d2slot016SpawnTimerPeriod = Random.Range (1F,3F);	
			if (difficultyTimer > d2slot016SpawnTimer && d2slot016Reset <= 0) {
				d2slot016SpawnTimer += d2slot016SpawnTimerPeriod;
				d2slot016Xpos = Random.Range (8.0F,11.0F);
				d2slot016Ypos = Random.Range (-0.5F,2.75F);

				int s = 2;
				int x = Random.Range (1,6);
				int i = Random.Range (1,3);
				int y = Random.Range (1,6);
				RandomShip (s,x,i,y,d2slot016Xpos,d2slot016Ypos);
				d2slot016Reset = 0.15F;
			}
			
			d2slot017SpawnTimerPeriod = Random.Range (1F,3F);	
			if (difficultyTimer > d2slot017SpawnTimer && d2slot017Reset <= 0) {
				d2slot017SpawnTimer += d2slot017SpawnTimerPeriod;
				d2slot017Xpos = Random.Range (8.0F,11.0F);
				d2slot017Ypos = Random.Range (-0.5F,2.75F);

				int s = 2;
				int x = Random.Range (1,6);
				int i = Random.Range (1,3);
				int y = Random.Range (1,6);
				RandomShip (s,x,i,y,d2slot017Xpos,d2slot017Ypos);
				d2slot017Reset = 0.15F;
			}
			
			// Level 8 does not check slot 18, but this block does, adding a further stream of
			// RandomShip calls on 2 to 5 s, which averages 3.5 s.
			d2slot018SpawnTimerPeriod = Random.Range (2F,5F);	
			if (difficultyTimer > d2slot018SpawnTimer && d2slot018Reset <= 0) {
				d2slot018SpawnTimer += d2slot018SpawnTimerPeriod;
				d2slot018Xpos = Random.Range (8.0F,11.0F);
				d2slot018Ypos = Random.Range (-0.5F,2.75F);

				int s = 2;
				int x = Random.Range (1,6);
				int i = Random.Range (1,3);
				int y = Random.Range (1,6);
				RandomShip (s,x,i,y,d2slot018Xpos,d2slot018Ypos);
				d2slot018Reset = 0.15F;
			}
		}
		
		// This runs after all spawn checks, so a cooldown set this frame is still at its full
		// value when this frame's checks finish. A value above -0.05 keeps counting down. Once it
		// has dropped to -0.05 or below, it is set back to 0, which keeps it from falling further.
		// Example at 60 frames per second: 0.15 takes about nine frames to reach zero or below,
		// which lets the slot fire again.
		if (d2slot001Reset > -0.05F) {d2slot001Reset -= Time.deltaTime;} else {d2slot001Reset = 0;}
		// Worked example at 60 fps: a fresh 0.15 falls to about 0 after nine decrements, then to
		// about -0.017, -0.033 and -0.05. Once it is at or below -0.05 the else branch sets it to
		// 0, and the cycle repeats. An idle cooldown therefore stays between about -0.05 and 0 and
		// never blocks a firing.
		if (d2slot002Reset > -0.05F) {d2slot002Reset -= Time.deltaTime;} else {d2slot002Reset = 0;}
		if (d2slot003Reset > -0.05F) {d2slot003Reset -= Time.deltaTime;} else {d2slot003Reset = 0;}
		if (d2slot004Reset > -0.05F) {d2slot004Reset -= Time.deltaTime;} else {d2slot004Reset = 0;}
		// Slot 5's cooldown is counted down every frame, including on levels and in modes that
		// never check slot 5.
		if (d2slot005Reset > -0.05F) {d2slot005Reset -= Time.deltaTime;} else {d2slot005Reset = 0;}
		if (d2slot006Reset > -0.05F) {d2slot006Reset -= Time.deltaTime;} else {d2slot006Reset = 0;}
		if (d2slot007Reset > -0.05F) {d2slot007Reset -= Time.deltaTime;} else {d2slot007Reset = 0;}
		if (d2slot008Reset > -0.05F) {d2slot008Reset -= Time.deltaTime;} else {d2slot008Reset = 0;}
		if (d2slot009Reset > -0.05F) {d2slot009Reset -= Time.deltaTime;} else {d2slot009Reset = 0;}
		if (d2slot010Reset > -0.05F) {d2slot010Reset -= Time.deltaTime;} else {d2slot010Reset = 0;}
		if (d2slot011Reset > -0.05F) {d2slot011Reset -= Time.deltaTime;} else {d2slot011Reset = 0;}
		if (d2slot012Reset > -0.05F) {d2slot012Reset -= Time.deltaTime;} else {d2slot012Reset = 0;}
		if (d2slot013Reset > -0.05F) {d2slot013Reset -= Time.deltaTime;} else {d2slot013Reset = 0;}
		if (d2slot014Reset > -0.05F) {d2slot014Reset -= Time.deltaTime;} else {d2slot014Reset = 0;}
		// Slots 1 to 15 count down whatever level, mode or difficulty is active.
		if (d2slot015Reset > -0.05F) {d2slot015Reset -= Time.deltaTime;} else {d2slot015Reset = 0;}

		// For slots 16 to 20 the countdown runs only when debugLevel is above 3. On levels 0 to 3,
		// and in the wave-8 block while debugLevel is 3 or less, these cooldowns are set to 0
		// every frame. Those slots are then limited only by their due times.
		if (d2slot016Reset > -0.05F && ScoreCount.debugLevel > 3) {d2slot016Reset -= Time.deltaTime;} else {d2slot016Reset = 0;}
		// Example with the level blocks off, the wave-8 block on and debugLevel at 2: slot 17
		// falls 6 s behind. Its cooldown is zeroed at the end of each frame, so with an average
		// gap of 2 s it calls RandomShip about three times on three consecutive frames.
		if (d2slot017Reset > -0.05F && ScoreCount.debugLevel > 3) {d2slot017Reset -= Time.deltaTime;} else {d2slot017Reset = 0;}
		if (d2slot018Reset > -0.05F && ScoreCount.debugLevel > 3) {d2slot018Reset -= Time.deltaTime;} else {d2slot018Reset = 0;}
		if (d2slot019Reset > -0.05F && ScoreCount.debugLevel > 3) {d2slot019Reset -= Time.deltaTime;} else {d2slot019Reset = 0;}
		// debugLevel is read here even when neither spawn block ran this frame, so its current
		// value still decides how slots 16 to 20 count down.
		if (d2slot020Reset > -0.05F && ScoreCount.debugLevel > 3) {d2slot020Reset -= Time.deltaTime;} else {d2slot020Reset = 0;}

		// The comet, flare and life cooldowns tick no matter which level or mode is active.
		if (colonyUCACometReset > -0.05F) {colonyUCACometReset -= Time.deltaTime;} else {colonyUCACometReset = 0;}
		// The event cooldowns use the same -0.05 floor, so after a firing they settle into the
		// same small cycle between 0 and about -0.05.
		if (colonyUCASolarFlareReset > -0.05F) {colonyUCASolarFlareReset -= Time.deltaTime;} else {colonyUCASolarFlareReset = 0;}
		if (colonyUCALifeReset > -0.05F) {colonyUCALifeReset -= Time.deltaTime;} else {colonyUCALifeReset = 0;} 
	}
}
