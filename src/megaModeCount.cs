/*
 * Runs one Mega Mode session. Start sets ScoreCount's static game mode and star flags, fills the
 * backdrop with stars, and finds the ScoreCount and SaveLoad objects used later for records. Each
 * Update frame counts down an input-delay timer, handles the Start button's pause and unpause,
 * reads the joystick for the pause-menu choice, and watches for player one's lives reaching zero.
 * After game over, a ten-second countdown restores shared static state, saves the wave reached
 * under the current wave size when it beats the stored mark, and reloads scene 0.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections;
using System.Collections.Generic;
public class megaModeCount : MonoBehaviour
{
	// Player related vars.
	// Menu logic vars.
	bool playerOneResetBool, playerOnePressJoin;
	/// <summary>
	/// playerOneReset is the game-over countdown in seconds, and megaModeTimeBetweenInputs is the
	/// delay loaded into megaModeTimer after each handled input; nextStar starts at 0.
	/// </summary>
	float playerOneReset = 10f, nextStar, megaModeTimeBetweenInputs = 0.15f;
	// Spawn related vars.
	GameObject spawnedStar;
	float starSpawnPeriod, nextStarSpawnPeriod, starSpawnX, starSpawnY, starSpawnZ;
	// Level progression vars.
	public static long megaModeEnemyShipHP;
	public static long megaModeEnemyHP = 0;
	public static int megaModeWave, megaModeWaveClass, megaModeShipCount;
	public static int megaModeShipCountActive, megaModeShipCountCurrent;
	public static int megaModeWaveSize;
	float megaModeTimer;
	public GameObject megaModePauseBackground;

	ScoreCount scRecords;
	SaveLoad saveRecords;



	void Start ()
	{
		ScoreCount.gameMode = 8;
		ScoreCount.starsFew = true;
		ScoreCount.starsMany = true;
		ScoreCount.starsSome = true;
		ScoreCount.debugStars = 2;
		ScoreCount.debugPlanets = 2;
		ScoreCount.debugNebulae = 2;

		ScoreCount.PlayerOneHealth = 100f;
		InitiateStars ();

		// Both lookups are used only by the record-saving step at game over; FindObjectOfType
		// returns null if the scene holds no such object.
		scRecords = FindObjectOfType<ScoreCount> ();
		saveRecords = FindObjectOfType<SaveLoad> ();
	}

	void Update ()
	{
		// The timer counts down and is clamped at zero, so the exact == 0f checks below pass once
		// the delay has run out.
		if (megaModeTimer > 0f)
		{
			megaModeTimer -= Time.deltaTime;
		}
		else
		{
			megaModeTimer = 0f;
		}

		if (Input.GetButtonDown ("Start"))
		{
			// Pausing needs the timer at zero and neither debug flag set. With either flag set,
			// this branch instead clears the pause and sets time scale back to 1. While timeScale
			// is 0, Time.deltaTime is 0, so a delay loaded here stays at 0.15 until time runs
			// again.
			if (!ScoreCount.debugPause && !ScoreCount.debugControls)
			{
				if (megaModeTimer == 0f)
				{
					ScoreCount.colonyModePaused = true;
					Time.timeScale = 0f;
					megaModeTimer = megaModeTimeBetweenInputs;
					if (ScoreCount.colonyModePaused == true)
					{
						megaModePauseBackground = Instantiate (Resources.Load ("Prefabs/2D/Miscellaneous/colonyPauseBackground"), new Vector3 (0f, 1f, 0f), Quaternion.identity) as GameObject;
					}
				}
			}
			else
			{
				if (megaModeTimer == 0f)
				{
					ScoreCount.colonyModePaused = false;
					Time.timeScale = 1f;
					megaModeTimer = megaModeTimeBetweenInputs;
				}
			}
		}

		// A menu entry is picked only by a near-full push past 0.99999994, and only while paused:
		// up selects 1 and down selects 2.
		if (Input.GetAxis ("LeftJoystickY") > 0.99999994f && ScoreCount.colonyModePaused == true)
		{
			colonyPauseMenu.colonyPauseSelect = 1;
			megaModeTimer = megaModeTimeBetweenInputs;
		}

		if (Input.GetAxis ("LeftJoystickY") < -0.99999994f && ScoreCount.colonyModePaused == true)
		{
			colonyPauseMenu.colonyPauseSelect = 2;
			megaModeTimer = megaModeTimeBetweenInputs;
		}

		// Here we have the end of game routine. Load back to title screen after 10 seconds.
		if(ScoreCount.PlayerOneLives == 0)
		{
			// The flag makes the game-over text and coroutine start only once, on the first frame
			// with zero lives.
			if (!playerOneResetBool)
			{
				playerOneResetBool = true;
				StartCoroutine (GameOverEnd ());
				GameObject gameOver;
				gameOver = Instantiate (Resources.Load ("Prefabs/TextItems/gameOver"), new Vector3 (0f, 1f, 1f), Quaternion.identity) as GameObject;
			}

			// This uses scaled time, so the ten-second countdown stops while timeScale is 0.
			playerOneReset -= Time.deltaTime;

			if (playerOneReset < 0)
			{
				ScoreCount.gameWave = 0;

				ScoreCount.PlayerOneOnScreen = true;
				ScoreCount.colonyModePlayerOneActive = true;
				ScoreCount.PlayerTwoOnScreen = true;
				ScoreCount.colonyModePlayerTwoActive = true;
				ScoreCount.PlayerThrOnScreen = true;
				ScoreCount.colonyModePlayerThrActive = true;
				ScoreCount.PlayerForOnScreen = true;
				ScoreCount.colonyModePlayerForActive = true;

				ScoreCount.PlayerOneLives = 3;
				ScoreCount.PlayerOneHealth = 100f;
				ScoreCount.PlayerOneEnergy = 100f;
				ScoreCount.PlayerOneScore = 0;

				// The Count arrays are indexed up to the Bool arrays' lengths, so each must be at
				// least as long. After the loops, only weapon 0 stays enabled.
				for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
				{
					ScoreCount.PlayerOneWeaponBool [i] = false;
					ScoreCount.PlayerOneWeaponCount [i] = 0;
				}
				for (int i = 0; i < ScoreCount.PlayerOneShieldBool.Length; i++)
				{
					ScoreCount.PlayerOneShieldBool [i] = false;
					ScoreCount.PlayerOneShieldCount [i] = 0;
				}
				ScoreCount.PlayerOneWeaponBool [0] = true;

				// A size's record is written only when the wave beats the shared mmWaveReach.
				// Sizes 1 to 4 map to Small, Mega, Cylo and Mystery, and any other size updates
				// mmWaveReach alone.
				if (megaModeWave > megaModeMenu.mmWaveReach)
				{
					megaModeMenu.mmWaveReach = megaModeWave;
					if (megaModeWaveSize == 1)
					{
						megaModeMenu.mmWaveReachSmall = megaModeWave;
						scRecords.highScoreList.list_megaMode_Small_WaveReach = megaModeMenu.mmWaveReachSmall;
						saveRecords.SaveRecords ();
					}
					if (megaModeWaveSize == 2)
					{
						megaModeMenu.mmWaveReachMega = megaModeWave;
						scRecords.highScoreList.list_megaMode_Mega_WaveReach = megaModeMenu.mmWaveReachMega;
						saveRecords.SaveRecords ();
					}
					if (megaModeWaveSize == 3)
					{
						megaModeMenu.mmWaveReachCylo = megaModeWave;
						scRecords.highScoreList.list_megaMode_Cylo_WaveReach = megaModeMenu.mmWaveReachCylo;
						saveRecords.SaveRecords ();
					}
					if (megaModeWaveSize == 4)
					{
						megaModeMenu.mmWaveReachMystery = megaModeWave;
						scRecords.highScoreList.list_megaMode_Mystery_WaveReach = megaModeMenu.mmWaveReachMystery;
						saveRecords.SaveRecords ();
					}
				}

				megaModeWave = 0;

				ScoreCount.debugControls = false;
				ScoreCount.debugPause = false;
				ScoreCount.colonyModePaused = false;
				ScoreCount.colonyCampaignActive = false;
				ScoreCount.colonyWarfareActive = false;
				ScoreCount.gameScene = 1;
				mainMenuScript.menuDisplayPublic = 1;
				megaModeMenu.megaModeBeginReady = false;
				Time.timeScale = 1f;
				// Reloading scene 0 discards this component, so instance fields such as
				// playerOneResetBool and playerOneReset start fresh next session.
				SceneManager.LoadScene (0);
			}
		}
	}

	void InitiateStars ()
	{
		// nextStar starts at 0, which matches no branch, so iteration 0 spawns nothing and the
		// other 49 cycle Few, Some, Many. For example, i=1 gives Few, i=2 Some, i=3 Many and i=4
		// Few again. The integer Range call gives X values from -25 to 24.
		for (int i = 0; i < 50; i++)
		{
			starSpawnX = UnityEngine.Random.Range (-25, 25);
			starSpawnY = UnityEngine.Random.Range (-12.25f, 14.3f);
			starSpawnZ = UnityEngine.Random.Range (10f, 20f);
			if (nextStar == 1)
			{
				spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarFew"),
					new Vector3 (starSpawnX, starSpawnY, starSpawnZ), Quaternion.identity) as GameObject;
			}

			if (nextStar == 2)
			{
				spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarSome"),
					new Vector3 (starSpawnX, starSpawnY, starSpawnZ), Quaternion.identity) as GameObject;
			}

			if (nextStar == 3)
			{
				spawnedStar = Instantiate (Resources.Load ("Prefabs/2D/Background/backgroundStarMany"),
					new Vector3 (starSpawnX, starSpawnY, starSpawnZ), Quaternion.identity) as GameObject;
			}

			nextStar += 1;

			if (nextStar > 3)
			{
				nextStar = 1;
			}
		}
	}

	IEnumerator GameOverEnd()
	{
		yield return new WaitForSeconds (2.0f);
	}
}
