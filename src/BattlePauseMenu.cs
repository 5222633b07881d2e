/*
 * Runs the battle-mode pause menu. Start builds two rows of text, Resume and Quit, each as a white
 * and a yellow copy. On each paused frame Update places one copy of each row at x = 0 and parks
 * the other at x = 120, according to a shared static selection. The selection, the paused flag and
 * all match state live in static fields of ScoreCount, conflictModeCount, BattleModeCount and
 * BattleModeAsteroids, which this component reads and writes. Resume clears the pause flags and
 * removes the text; Quit resets battle and conflict state in a fixed order and loads scene 0. Once
 * the paused flag is false, the menu destroys its own GameObject.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BattlePauseMenu : MonoBehaviour
{
	/// <summary>
	/// Highlighted row, shared statically: 1 is Resume and 2 is Quit. Update wraps 0 to 2 and 3 to
	/// 1, so a step past either end lands on the other row. Start sets 1, so every new menu opens
	/// on Resume.
	/// </summary>
	public static int battlePauseSelect;

	/// <summary>
	/// When Resume is selected the yellow copy sits at x = 0 and the white one at x = 120;
	/// selecting Quit swaps them.
	/// </summary>
	public GameObject battleResumeWhite;
	public GameObject battleResumeYellow;
	/// <summary>
	/// Row placement is set in Start and reused for every reposition: Resume at y = 1.0, Quit at y
	/// = 0.6, both at z = -1.
	/// </summary>
	float battleResumeY;
	float battleResumeZ;

	public GameObject battleQuitWhite;
	public GameObject battleQuitYellow;
	float battleQuitY;
	float battleQuitZ;
	
	float battlePauseTimer;
	/// <summary>
	/// Loaded into battlePauseTimer on every paused frame while either row is highlighted.
	/// </summary>
	float battlePauseTimeBetweenInputs = 0.15f;
	

	/// <summary>
	/// All four text objects are created at x = 120 and scaled to 0.6 in x and y, so none of them
	/// is at x = 0 until the first paused Update positions them. Instantiate throws if
	/// Resources.Load finds no prefab at a path, and the remaining lines then don't run.
	/// </summary>
	void Start()
	{
		battlePauseSelect = 1;

		battleResumeY = 1.0f;
		battleResumeZ = -1.0f;
		battleQuitY = 0.6f;
		battleQuitZ = -1.0f;

		// Resume
		battleResumeWhite = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/debugTextItems/resume(W)"), new Vector3(120, battleResumeY, battleResumeZ), Quaternion.identity) as GameObject;
		battleResumeWhite.transform.localScale = new Vector3 (0.6f, 0.6f, 1.0f);
		
		// Both copies of a row start at the same spot; only the per-frame positioning in Update
		// separates them.
		battleResumeYellow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/debugTextItems/resume(Y)"), new Vector3(120, battleResumeY, battleResumeZ), Quaternion.identity) as GameObject;
		battleResumeYellow.transform.localScale = new Vector3 (0.6f, 0.6f, 1.0f);

		// Quit
		battleQuitWhite = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/debugTextItems/quit(W)"), new Vector3(120, battleQuitY, battleQuitZ), Quaternion.identity) as GameObject;
		battleQuitWhite.transform.localScale = new Vector3 (0.6f, 0.6f, 1.0f);
		
		battleQuitYellow = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/debugTextItems/quit(Y)"), new Vector3(120, battleQuitY, battleQuitZ), Quaternion.identity) as GameObject;
		battleQuitYellow.transform.localScale = new Vector3 (0.6f, 0.6f, 1.0f);
	}

	void Update()
	{
		// Counts down by the frame time and clamps at zero. For example, 0.15 with a 0.016 s frame
		// becomes 0.134 on the next frame.
		if(battlePauseTimer > 0f) { battlePauseTimer -= Time.deltaTime; } else { battlePauseTimer = 0f; }
		// The repositioning and button checks run only while ScoreCount.battleModePaused is set.
		// When it is false the text objects stay where they were last put.
		if(ScoreCount.battleModePaused)
		{
			// resume and quit
			{
				// Wrapping happens before any row is drawn. For example, if another script steps
				// the selection from 1 down to 0, this frame treats it as 2 and highlights Quit.
				if(battlePauseSelect == 0) { battlePauseSelect = 2; }
				if(battlePauseSelect == 3) { battlePauseSelect = 1; }

				// Resume
				if(battlePauseSelect == 1)
				{
					// Yellow Resume
					battleResumeWhite.transform.position = new Vector3(120, battleResumeY, battleResumeZ);
					battleResumeYellow.transform.position = new Vector3(0, battleResumeY, battleResumeZ);
					
					// White Quit
					battleQuitWhite.transform.position = new Vector3(0, battleQuitY, battleQuitZ);
					battleQuitYellow.transform.position = new Vector3(120, battleQuitY, battleQuitZ);
					
					// Reloaded every frame the Resume row is active, so the countdown above
					// restarts from 0.15 each paused frame.
					battlePauseTimer = battlePauseTimeBetweenInputs;
					
					// GetButtonDown is true only on the frame the button goes down, so holding
					// LeftLaser triggers Resume once.
					if(Input.GetButtonDown("LeftLaser"))
					{
						// timeScale is a global engine setting that outlives this object, so it is
						// put back to 1 here; any paused value would otherwise stay in force after
						// the menu is gone.
						Time.timeScale = 1.0f;
						ScoreCount.debugControls = false;
						ScoreCount.debugPause = false;
						ScoreCount.battleModePaused = false;
						
						// Resume destroys the text objects here, as Start does below. The menu object
						// itself is removed by the unpaused check below.
						Destroy (battleResumeWhite);
						Destroy (battleResumeYellow);
						Destroy (battleQuitWhite);
						Destroy (battleQuitYellow);
					}
				}
				
				// Quit
				if(battlePauseSelect == 2)
				{
					// White Resume
					battleResumeWhite.transform.position = new Vector3(0, battleResumeY, battleResumeZ);
					battleResumeYellow.transform.position = new Vector3(120f, battleResumeY, battleResumeZ);
					
					// Yellow Quit
					battleQuitWhite.transform.position = new Vector3(120f, battleQuitY, battleQuitZ);
					// This copy is drawn on the Quit row's y = 0.6.
					battleQuitYellow.transform.position = new Vector3(0, battleQuitY, battleQuitZ);
					
					battlePauseTimer = battlePauseTimeBetweenInputs;
					
					// Confirming Quit uses the same LeftLaser press as Resume. Only the
					// highlighted row decides which branch runs.
					if(Input.GetButtonDown("LeftLaser"))
					{
                        // The pause and mode flags are cleared before the reset calls and the
                        // scene load. The static fields keep their values across the load, so they
                        // would otherwise still read as paused and in-mode.
                        ScoreCount.debugControls = false;
                        ScoreCount.debugPause = false;
                        ScoreCount.battleModePaused = false;
						ScoreCount.battleArenaModeActive = false;
						ScoreCount.battleConflictModeActive = false;
						ScoreCount.gameScene = 1;
						// Restored before LoadScene, because timeScale carries over to the loaded
						// scene.
						Time.timeScale = 1.0f;
						// Order matters here. battleResetStats sets the battle-active flags of
						// players one to four to true, and ResetBattleCount later sets them false;
						// swapping the two would leave them true. conflictResetStats rewrites
						// cyloPlayerCount rows 4 to 9 (columns 0 and 1) and cyloPlayerHealth 4 to
						// 9 with the same values battleResetStats gave them, so its position
						// between the two changes nothing.
						battleResetStats();
						conflictResetStats();
						ResetBattleCount();
						// LoadScene with an index loads in single mode, which unloads the current
						// scene and this menu with it. The static fields reset above persist into
						// scene 0.
						SceneManager.LoadScene(0);
					}
				}
			}
		}
		// This check runs every frame, whether or not a branch above fired. Destroy is deferred to
		// the end of the frame, so the Start check below still runs on the frame the object is
		// marked.
		if(!ScoreCount.battleModePaused) { Destroy (this.gameObject); }
		
		// Start unpauses from either row, whatever the selection. Unlike Resume, it leaves
		// debugControls and debugPause as they are. The menu object itself is removed by the
		// unpaused check above on the next frame.
		if(Input.GetButtonDown("Start"))
		{
			ScoreCount.battleModePaused = false;
			Time.timeScale = 1.0f;
			Destroy (battleResumeWhite);
			Destroy (battleResumeYellow);
			Destroy (battleQuitWhite);
			Destroy (battleQuitYellow);
		}
	}

	/// <summary>
	/// Puts ScoreCount players back to a fresh match. All ten are marked on screen and players one
	/// to four are marked battle-active. Each of the ten gets 3 lives, 100 energy and cleared
	/// weapon and shield arrays, with only weapon slot 0 switched on.
	/// </summary>
	void battleResetStats()
	{
		// ResetBattleCount also zeroes gameWave, and it runs after this method on Quit.
		ScoreCount.gameWave = 0;
		
		//****PLAYER ONE***********************************************
		ScoreCount.PlayerOneOnScreen = true;
		ScoreCount.battleModePlayerOneActive = true;
		//****PLAYER TWO***********************************************
		ScoreCount.PlayerTwoOnScreen = true;
		ScoreCount.battleModePlayerTwoActive = true;
		//****PLAYER THREE*********************************************
		ScoreCount.PlayerThrOnScreen = true;
		ScoreCount.battleModePlayerThrActive = true;
		//****PLAYER FOUR**********************************************
		ScoreCount.PlayerForOnScreen = true;
		ScoreCount.battleModePlayerForActive = true;
		//****PLAYER FIVE**********************************************
		ScoreCount.PlayerFivOnScreen = true;
		//****PLAYER SIX**********************************************
		ScoreCount.PlayerSixOnScreen = true;
		//****PLAYER SEVEN**********************************************
		ScoreCount.PlayerSevOnScreen = true;
		//****PLAYER EIGHT**********************************************
		ScoreCount.PlayerEigOnScreen = true;
		//****PLAYER NINE**********************************************
		ScoreCount.PlayerNinOnScreen = true;
		//****PLAYER TEN**********************************************
		ScoreCount.PlayerTenOnScreen = true;
		
		
		//****PLAYER ONE***********************************************
		ScoreCount.PlayerOneLives = 3;
		ScoreCount.PlayerOneHealth = 100f;
		ScoreCount.PlayerOneEnergy = 100f;
		ScoreCount.PlayerOneScore = 0;
		// The loop bound comes from the Bool array, so each Count array must be at least as long.
		// Slot 0 is switched back on after the loop, so the weapon array must not be empty.
		for(int a = 0; a < ScoreCount.PlayerOneWeaponBool.Length; a++)
		{ ScoreCount.PlayerOneWeaponBool [a] = false; ScoreCount.PlayerOneWeaponCount [a] = 0; }
		for(int a = 0; a < ScoreCount.PlayerOneShieldBool.Length; a++)
		{ ScoreCount.PlayerOneShieldBool [a] = false; ScoreCount.PlayerOneShieldCount [a] = 0; }
		ScoreCount.PlayerOneWeaponBool [0] = true;
		//****PLAYER TWO***********************************************
		ScoreCount.PlayerTwoLives = 3;
		ScoreCount.PlayerTwoHealth = 100f;
		ScoreCount.PlayerTwoEnergy = 100f;
		ScoreCount.PlayerTwoScore = 0;
		for(int b = 0; b < ScoreCount.PlayerTwoWeaponBool.Length; b++)
		{ ScoreCount.PlayerTwoWeaponBool [b] = false; ScoreCount.PlayerTwoWeaponCount [b] = 0; }
		for(int b = 0; b < ScoreCount.PlayerTwoShieldBool.Length; b++)
		{ ScoreCount.PlayerTwoShieldBool [b] = false; ScoreCount.PlayerTwoShieldCount [b] = 0; }
		ScoreCount.PlayerTwoWeaponBool [0] = true;
		//****PLAYER THREE*********************************************
		ScoreCount.PlayerThrLives = 3;
		ScoreCount.PlayerThrHealth = 100f;
		ScoreCount.PlayerThrEnergy = 100f;
		ScoreCount.PlayerThrScore = 0;
		for(int c = 0; c < ScoreCount.PlayerThrWeaponBool.Length; c++)
		{ ScoreCount.PlayerThrWeaponBool [c] = false; ScoreCount.PlayerThrWeaponCount [c] = 0; }
		for(int c = 0; c < ScoreCount.PlayerThrShieldBool.Length; c++)
		{ ScoreCount.PlayerThrShieldBool [c] = false; ScoreCount.PlayerThrShieldCount [c] = 0; }
		ScoreCount.PlayerThrWeaponBool [0] = true;
		//****PLAYER FOUR**********************************************
		ScoreCount.PlayerForLives = 3;
		ScoreCount.PlayerForHealth = 100f;
		ScoreCount.PlayerForEnergy = 100f;
		ScoreCount.PlayerForScore = 0;
		for(int d = 0; d < ScoreCount.PlayerForWeaponBool.Length; d++)
		{ ScoreCount.PlayerForWeaponBool [d] = false; ScoreCount.PlayerForWeaponCount [d] = 0; }
		for(int d = 0; d < ScoreCount.PlayerForShieldBool.Length; d++)
		{ ScoreCount.PlayerForShieldBool [d] = false; ScoreCount.PlayerForShieldCount [d] = 0; }
		ScoreCount.PlayerForWeaponBool [0] = true;
		//****PLAYER FIVE**********************************************
		ScoreCount.PlayerFivLives = 3;
		// Players five to ten keep their health in conflictModeCount.cyloPlayerHealth, indexed by
		// player number minus one (player five is index 4). No score is reset for them here.
		conflictModeCount.cyloPlayerHealth[4] = 100f;
		ScoreCount.PlayerFivEnergy = 100f;
		// Column 1 is set to 1. Column 0 alternates by row: 1 on even rows and 2 on odd rows (row
		// 4 gets 1, row 5 gets 2), the same values conflictResetStats writes.
		conflictModeCount.cyloPlayerCount[4,1] = 1;
		conflictModeCount.cyloPlayerCount[4,0] = 1;
		for(int e = 0; e < ScoreCount.PlayerFivWeaponBool.Length; e++)
		{ ScoreCount.PlayerFivWeaponBool [e] = false; ScoreCount.PlayerFivWeaponCount [e] = 0; }
		for(int e = 0; e < ScoreCount.PlayerFivShieldBool.Length; e++)
		{ ScoreCount.PlayerFivShieldBool [e] = false; ScoreCount.PlayerFivShieldCount [e] = 0; }
		ScoreCount.PlayerFivWeaponBool [0] = true;
		//****PLAYER SIX**********************************************
		ScoreCount.PlayerSixLives = 3;
		conflictModeCount.cyloPlayerHealth[5] = 100f;
		ScoreCount.PlayerSixEnergy = 100f;
		conflictModeCount.cyloPlayerCount[5,1] = 1;
		conflictModeCount.cyloPlayerCount[5,0] = 2;
		for(int f = 0; f < ScoreCount.PlayerSixWeaponBool.Length; f++)
		{ ScoreCount.PlayerSixWeaponBool [f] = false; ScoreCount.PlayerSixWeaponCount [f] = 0; }
		for(int f = 0; f < ScoreCount.PlayerSixShieldBool.Length; f++)
		{ ScoreCount.PlayerSixShieldBool [f] = false; ScoreCount.PlayerSixShieldCount [f] = 0; }
		ScoreCount.PlayerSixWeaponBool [0] = true;
		//****PLAYER SEVEN**********************************************
		ScoreCount.PlayerSevLives = 3;
		conflictModeCount.cyloPlayerHealth[6] = 100f;
		ScoreCount.PlayerSevEnergy = 100f;
		conflictModeCount.cyloPlayerCount[6,1] = 1;
		conflictModeCount.cyloPlayerCount[6,0] = 1;
		for(int g = 0; g < ScoreCount.PlayerSevWeaponBool.Length; g++)
		{ ScoreCount.PlayerSevWeaponBool [g] = false; ScoreCount.PlayerSevWeaponCount [g] = 0; }
		for(int g = 0; g < ScoreCount.PlayerSevShieldBool.Length; g++)
		{ ScoreCount.PlayerSevShieldBool [g] = false; ScoreCount.PlayerSevShieldCount [g] = 0; }
		ScoreCount.PlayerSevWeaponBool [0] = true;
		//****PLAYER EIGHT**********************************************
		ScoreCount.PlayerEigLives = 3;
		conflictModeCount.cyloPlayerHealth[7] = 100f;
		ScoreCount.PlayerEigEnergy = 100f;
		conflictModeCount.cyloPlayerCount[7,1] = 1;
		conflictModeCount.cyloPlayerCount[7,0] = 2;
		for(int h = 0; h < ScoreCount.PlayerEigWeaponBool.Length; h++)
		{ ScoreCount.PlayerEigWeaponBool [h] = false; ScoreCount.PlayerEigWeaponCount [h] = 0; }
		for(int h = 0; h < ScoreCount.PlayerEigShieldBool.Length; h++)
		{ ScoreCount.PlayerEigShieldBool [h] = false; ScoreCount.PlayerEigShieldCount [h] = 0; }
		ScoreCount.PlayerEigWeaponBool [0] = true;
		//****PLAYER NINE**********************************************
		ScoreCount.PlayerNinLives = 3;
		conflictModeCount.cyloPlayerHealth[8] = 100f;
		ScoreCount.PlayerNinEnergy = 100f;
		conflictModeCount.cyloPlayerCount[8,1] = 1;
		conflictModeCount.cyloPlayerCount[8,0] = 1;
		for(int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
		{ ScoreCount.PlayerNinWeaponBool [i] = false; ScoreCount.PlayerNinWeaponCount [i] = 0; }
		for(int i = 0; i < ScoreCount.PlayerNinShieldBool.Length; i++)
		{ ScoreCount.PlayerNinShieldBool [i] = false; ScoreCount.PlayerNinShieldCount [i] = 0; }
		ScoreCount.PlayerNinWeaponBool [0] = true;
		//****PLAYER TEN**********************************************
		ScoreCount.PlayerTenLives = 3;
		conflictModeCount.cyloPlayerHealth[9] = 100f;
		ScoreCount.PlayerTenEnergy = 100f;
		conflictModeCount.cyloPlayerCount[9,1] = 1;
		conflictModeCount.cyloPlayerCount[9,0] = 2;
		for(int j = 0; j < ScoreCount.PlayerTenWeaponBool.Length; j++)
		{ ScoreCount.PlayerTenWeaponBool [j] = false; ScoreCount.PlayerTenWeaponCount [j] = 0; }
		for(int j = 0; j < ScoreCount.PlayerTenShieldBool.Length; j++)
		{ ScoreCount.PlayerTenShieldBool [j] = false; ScoreCount.PlayerTenShieldCount [j] = 0; }
		ScoreCount.PlayerTenWeaponBool [0] = true;
	}


	/// <summary>
	/// Clears battle-arena progress: the wave, the arena start flag and timer, the debug and
	/// battle-active flags of players one to four, their kills, deaths and item counts, the active
	/// player count and the 25 release flags.
	/// </summary>
	void ResetBattleCount()
	{
		ScoreCount.gameWave = 0;
		BattleModeAsteroids.beginBattleArena = false;
		BattleModeAsteroids.battleArenaTimer = 0;
		
		//****PLAYER ONE***********************************************
		ScoreCount.debugPlayerOneActive = false;
		// Overrides the true that battleResetStats has just set, so after Quit players one to four
		// end up inactive.
		ScoreCount.battleModePlayerOneActive = false;
		BattleModeCount.playerOneBattleKills = 0;
		BattleModeCount.playerOneBattleDeaths = 0;
		//****PLAYER TWO***********************************************
		ScoreCount.debugPlayerTwoActive = false;
		ScoreCount.battleModePlayerTwoActive = false;
		BattleModeCount.playerTwoBattleKills = 0; 
		BattleModeCount.playerTwoBattleDeaths = 0;
		//****PLAYER THREE*********************************************
		ScoreCount.debugPlayerThrActive = false;
		ScoreCount.battleModePlayerThrActive = false;
		BattleModeCount.playerThrBattleKills = 0;
		BattleModeCount.playerThrBattleDeaths = 0;
		//****PLAYER FOUR**********************************************
		ScoreCount.debugPlayerForActive = false;
		ScoreCount.battleModePlayerForActive = false;
		BattleModeCount.playerForBattleKills = 0; 
		BattleModeCount.playerForBattleDeaths = 0;
		// One loop clears all four item arrays using player one's length. The other three arrays
		// must be at least that long, and any longer one keeps the entries past that length.
		for(int i = 0; i < BattleModeCount.playerOneBattleItems.Length; i++)
		{ BattleModeCount.playerOneBattleItems[i] = 0; 
			BattleModeCount.playerTwoBattleItems[i] = 0; 
			BattleModeCount.playerThrBattleItems[i] = 0; 
			BattleModeCount.playerForBattleItems[i] = 0; 
		}
		// Zeroed together with the per-player flags above, so the count and the flags agree.
		BattleModeCount.activePlayerBattleCount = 0;
		
		// All 25 release flags go back to false; each one is listed separately rather than looped.
		BattleModeAsteroids.battleArenaRelease001 = false;
		BattleModeAsteroids.battleArenaRelease002 = false;
		BattleModeAsteroids.battleArenaRelease003 = false;
		BattleModeAsteroids.battleArenaRelease004 = false;
		BattleModeAsteroids.battleArenaRelease005 = false;
		BattleModeAsteroids.battleArenaRelease006 = false;
		BattleModeAsteroids.battleArenaRelease007 = false;
		BattleModeAsteroids.battleArenaRelease008 = false;
		BattleModeAsteroids.battleArenaRelease009 = false;
		BattleModeAsteroids.battleArenaRelease010 = false;
		BattleModeAsteroids.battleArenaRelease011 = false;
		BattleModeAsteroids.battleArenaRelease012 = false;
		BattleModeAsteroids.battleArenaRelease013 = false;
		BattleModeAsteroids.battleArenaRelease014 = false;
		BattleModeAsteroids.battleArenaRelease015 = false;
		BattleModeAsteroids.battleArenaRelease016 = false;
		BattleModeAsteroids.battleArenaRelease017 = false;
		BattleModeAsteroids.battleArenaRelease018 = false;
		BattleModeAsteroids.battleArenaRelease019 = false;
		BattleModeAsteroids.battleArenaRelease020 = false;
		BattleModeAsteroids.battleArenaRelease021 = false;
		BattleModeAsteroids.battleArenaRelease022 = false;
		BattleModeAsteroids.battleArenaRelease023 = false;
		BattleModeAsteroids.battleArenaRelease024 = false;
		BattleModeAsteroids.battleArenaRelease025 = false;
	}


	/// <summary>
	/// Writes the starting conflict tables for ten rows of players. In cyloPlayerCount, column 0
	/// alternates 1 and 2, column 1 is 1 and column 2 is 0. Column 3 is the row divided by two with
	/// integer division, plus one: row 7 gives 3 + 1 = 4, and row 8 gives 5.
	/// </summary>
	void conflictResetStats()
	{
		conflictModeCount.cyloPlayerCount [0,0] = 1;
		conflictModeCount.cyloPlayerCount [0,1] = 1;
		conflictModeCount.cyloPlayerCount [0,2] = 0;
		conflictModeCount.cyloPlayerCount [0,3] = 1;
		conflictModeCount.cyloPlayerCount [1,0] = 2;
		conflictModeCount.cyloPlayerCount [1,1] = 1;
		conflictModeCount.cyloPlayerCount [1,2] = 0;
		conflictModeCount.cyloPlayerCount [1,3] = 1;
		conflictModeCount.cyloPlayerCount [2,0] = 1;
		conflictModeCount.cyloPlayerCount [2,1] = 1;
		conflictModeCount.cyloPlayerCount [2,2] = 0;
		conflictModeCount.cyloPlayerCount [2,3] = 2;
		conflictModeCount.cyloPlayerCount [3,0] = 2;
		conflictModeCount.cyloPlayerCount [3,1] = 1;
		conflictModeCount.cyloPlayerCount [3,2] = 0;
		conflictModeCount.cyloPlayerCount [3,3] = 2;
		conflictModeCount.cyloPlayerCount [4,0] = 1;
		conflictModeCount.cyloPlayerCount [4,1] = 1;
		conflictModeCount.cyloPlayerCount [4,2] = 0;
		conflictModeCount.cyloPlayerCount [4,3] = 3;
		conflictModeCount.cyloPlayerCount [5,0] = 2;
		conflictModeCount.cyloPlayerCount [5,1] = 1;
		conflictModeCount.cyloPlayerCount [5,2] = 0;
		conflictModeCount.cyloPlayerCount [5,3] = 3;
		conflictModeCount.cyloPlayerCount [6,0] = 1;
		conflictModeCount.cyloPlayerCount [6,1] = 1;
		conflictModeCount.cyloPlayerCount [6,2] = 0;
		conflictModeCount.cyloPlayerCount [6,3] = 4;
		conflictModeCount.cyloPlayerCount [7,0] = 2;
		conflictModeCount.cyloPlayerCount [7,1] = 1;
		conflictModeCount.cyloPlayerCount [7,2] = 0;
		conflictModeCount.cyloPlayerCount [7,3] = 4;
		conflictModeCount.cyloPlayerCount [8,0] = 1;
		conflictModeCount.cyloPlayerCount [8,1] = 1;
		conflictModeCount.cyloPlayerCount [8,2] = 0;
		conflictModeCount.cyloPlayerCount [8,3] = 5;
		conflictModeCount.cyloPlayerCount [9,0] = 2;
		conflictModeCount.cyloPlayerCount [9,1] = 1;
		conflictModeCount.cyloPlayerCount [9,2] = 0;
		conflictModeCount.cyloPlayerCount [9,3] = 5;

		// Only four rows of cyloStats are set: column 0 to 2000 and columns 1 to 3 to 0.
		conflictModeCount.cyloStats [0,0] = 2000.0f;
		conflictModeCount.cyloStats [0,1] = 0.0f;
		conflictModeCount.cyloStats [0,2] = 0.0f;
		conflictModeCount.cyloStats [0,3] = 0.0f;
		
		conflictModeCount.cyloStats [1,0] = 2000.0f;
		conflictModeCount.cyloStats [1,1] = 0.0f;
		conflictModeCount.cyloStats [1,2] = 0.0f;
		conflictModeCount.cyloStats [1,3] = 0.0f;
		
		conflictModeCount.cyloStats [2,0] = 2000.0f;
		conflictModeCount.cyloStats [2,1] = 0.0f;
		conflictModeCount.cyloStats [2,2] = 0.0f;
		conflictModeCount.cyloStats [2,3] = 0.0f;
		
		conflictModeCount.cyloStats [3,0] = 2000.0f;
		conflictModeCount.cyloStats [3,1] = 0.0f;
		conflictModeCount.cyloStats [3,2] = 0.0f;
		conflictModeCount.cyloStats [3,3] = 0.0f;

		// All ten health entries go to 100; entries 4 to 9 receive the same value battleResetStats
		// already wrote.
		conflictModeCount.cyloPlayerHealth [0] = 100.0f;
        conflictModeCount.cyloPlayerHealth [1] = 100.0f;
        conflictModeCount.cyloPlayerHealth [2] = 100.0f;
        conflictModeCount.cyloPlayerHealth [3] = 100.0f;
        conflictModeCount.cyloPlayerHealth [4] = 100.0f;
        conflictModeCount.cyloPlayerHealth [5] = 100.0f;
        conflictModeCount.cyloPlayerHealth [6] = 100.0f;
        conflictModeCount.cyloPlayerHealth [7] = 100.0f;
        conflictModeCount.cyloPlayerHealth [8] = 100.0f;
        conflictModeCount.cyloPlayerHealth [9] = 100.0f;
		
		// Rows 0 and 1 are filled with 1 and rows 2 and 3 with 0, across all five columns.
		conflictModeCount.cyloPlayersOut [0,0] = 1;
		conflictModeCount.cyloPlayersOut [0,1] = 1;
		conflictModeCount.cyloPlayersOut [0,2] = 1;
		conflictModeCount.cyloPlayersOut [0,3] = 1;
		conflictModeCount.cyloPlayersOut [0,4] = 1;
		conflictModeCount.cyloPlayersOut [1,0] = 1;
		conflictModeCount.cyloPlayersOut [1,1] = 1;
		conflictModeCount.cyloPlayersOut [1,2] = 1;
		conflictModeCount.cyloPlayersOut [1,3] = 1;
		conflictModeCount.cyloPlayersOut [1,4] = 1;
		conflictModeCount.cyloPlayersOut [2,0] = 0;
		conflictModeCount.cyloPlayersOut [2,1] = 0;
		conflictModeCount.cyloPlayersOut [2,2] = 0;
		conflictModeCount.cyloPlayersOut [2,3] = 0;
		conflictModeCount.cyloPlayersOut [2,4] = 0;
		conflictModeCount.cyloPlayersOut [3,0] = 0;
		conflictModeCount.cyloPlayersOut [3,1] = 0;
		conflictModeCount.cyloPlayersOut [3,2] = 0;
		conflictModeCount.cyloPlayersOut [3,3] = 0;
		conflictModeCount.cyloPlayersOut [3,4] = 0;

		// The conflict-phase flags go back to false and the winning team to 0, so none of them
		// carry over into the loaded scene.
		conflictModeCount.conflictModeBegin = false;
		conflictModeCount.conflictModeTitleEnded = false;
		conflictModeCount.cyloWinningTeam = 0;
		conflictModeCount.conflictModeEnded = false;

	}
}
