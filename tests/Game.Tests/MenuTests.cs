using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>The main menu as the host's scene 0 holds it: browsing, settings, passcodes and Begin.</summary>
public class MenuTests : GameTest
{
	static void Open()
	{
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(0);
		Frames(2);
	}

	/// <summary>Drives the menu: F fire, B back, U/D stick up/down, R/L stick right/left; each waits out the 0.15 s debounce.</summary>
	static void Go(string route)
	{
		foreach (char c in route)
		{
			if (c == 'F' || c == 'B') Press(c == 'F' ? "LeftLaser" : "RightLaser");
			else Tilt(c == 'U' || c == 'D' ? "LeftJoystickY" : "LeftJoystickX", c == 'U' || c == 'R' ? 1f : -1f);
			Frames(10);
		}
	}

	static int Display => mainMenuScript.menuDisplayPublic;

	/// <summary>The page shown, with the item in view at x 0 and (if given) its twin parked in its column.</summary>
	static void Shows(int display, GameObject inView, GameObject parked = null)
	{
		Assert.Equal(display, Display);
		Assert.InRange(inView.transform.position.x, -1f, 1f);
		if (parked != null) Assert.True(parked.transform.position.x > 9f);
	}

	/// <summary>Right past the top stops at max, left past the bottom stops at 0.</summary>
	static void Sweep(Func<int> value, int max)
	{
		Go(new string('R', max + 1));
		Assert.Equal(max, value());
		Go(new string('L', max + 1));
		Assert.Equal(0, value());
	}

	[Fact]
	public void StickMovesTheHighlightAndFireAndBackWalkThePages()
	{
		Open();
		mainMenuScript m = Object.FindObjectOfType<mainMenuScript>();
		Shows(1, m.colonyYellow, m.colonyWhite);
		Go("D");
		Shows(1, m.battleYellow, m.battleWhite);
		Shows(1, m.colonyWhite, m.colonyYellow);
		Go("UU");   // up from the first item wraps to the last
		Shows(1, m.optionsYellow, m.optionsWhite);
		Go("DF");   // down from the last wraps to the first
		Shows(2, m.colonyCampaignYellow, m.colonyCampaignWhite);
		Go("DF");
		Shows(204, m.colonyWarfareBeginYellow, m.colonyWarfareBeginWhite);
		Assert.Equal(204, ScoreCount.mainMenuDisplayScores);
		Go("UUF");
		Assert.Equal((2041, 2041), (Display, ScoreCount.mainMenuDisplayScores));
		Go("B");
		Assert.Equal((204, 204), (Display, ScoreCount.mainMenuDisplayScores));
		Go("BUF");
		Shows(203, m.colonyCampaignBeginYellow, m.colonyCampaignBeginWhite);
		Assert.Equal(203, ScoreCount.mainMenuDisplayScores);
		Go("BBDF");
		Shows(3, m.battleArenaYellow, m.battleArenaWhite);
		Go("BDF");
		Shows(4, m.optionsMusicYellow, m.optionsMusicWhite);
		Go("UF");
		Shows(6, m.extraCreditsYellow, m.extraCreditsWhite);
		Go("DD");
		Shows(6, m.extraMegaYellow, m.extraMegaWhite);
		Go("F");
		Shows(8, m.megaModeMenuObject);
		Go("BDF");
		Shows(9, m.cyloTitle);
		Go("BBB");
		Shows(1, m.optionsYellow, m.optionsWhite);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ColonySettingsSetDifficultyTeamFireAndDropsOfEachMode()
	{
		Open();
		Go("FFUF");
		Settings(2032, () => ScoreCount.colonyCampaignGameDifficulty, () => ScoreCount.colonyCampaignTeamFireActive, () => ScoreCount.colonyCampaignDropsActive);
		// The campaign's settings left warfare's alone.
		Assert.Equal((1, true), (ScoreCount.colonyWarfareGameDifficulty, ScoreCount.colonyWarfareDropsActive));
		Go("BBDFUF");
		Settings(2042, () => ScoreCount.colonyWarfareGameDifficulty, () => ScoreCount.colonyWarfareTeamFireActive, () => ScoreCount.colonyWarfareDropsActive);
		AssertNoScriptErrors();
	}

	static void Settings(int display, Func<int> difficulty, params Func<bool>[] onOff)
	{
		Assert.Equal(display, Display);
		Sweep(difficulty, 2);
		foreach (Func<bool> value in onOff)
		{
			Go("DRR");   // right sets it on, and again leaves it on
			Assert.True(value());
			Go("L");
			Assert.False(value());
		}
	}

	[Fact]
	public void BackgroundPagesSetEachDetailFromNoneToMany()
	{
		Open();
		int page = 2033;
		foreach (string route in new[] { "FFUFUF", "BBDFUFUF" })   // campaign, then warfare: settings, background
		{
			Go(route);
			Assert.Equal(page, Display);
			foreach (Func<int> value in new Func<int>[] { () => ScoreCount.debugStars, () => ScoreCount.debugPlanets, () => ScoreCount.debugNebulae })
			{
				Sweep(value, 3);
				Go("D");
			}
			Go("F");   // more
			Assert.Equal(page + 1, Display);
			foreach (Func<int> value in new Func<int>[] { () => ScoreCount.debugStarClusters, () => ScoreCount.debugParticles, () => ScoreCount.debugBattles, () => ScoreCount.debugGalaxies })
			{
				Sweep(value, 3);
				Go("D");
			}
			Go("F");   // back
			Assert.Equal(page, Display);
			Go("DF");   // page one's back
			Assert.Equal(page - 1, Display);
			page += 10;
		}
		AssertNoScriptErrors();
	}

	[Fact]
	public void OptionsSetMusicAndSoundFromZeroToNine()
	{
		Open();
		Go("UF");
		Sweep(() => ScoreCount.audioMusic, 9);
		Assert.Equal(5, ScoreCount.audioSound);
		Go("D");
		Sweep(() => ScoreCount.audioSound, 9);
		AssertNoScriptErrors();
	}

	/// <summary>The passcode keyboard's codes, rows 2 to 5, column 1 first.</summary>
	static readonly int[][] Keys =
	{
		new[] { 28, 29, 30, 31, 32, 33, 34, 35, 36, 27, 0, 43, 44 },
		new[] { 17, 23, 5, 18, 20, 25, 21, 9, 15, 16, 42 },
		new[] { 1, 19, 4, 6, 7, 8, 10, 11, 12, 41 },
		new[] { 38, 26, 24, 3, 22, 2, 14, 13, 39, 40, 37 },
	};

	/// <summary>Types a code on the passcode page: each key's row first, then its column, then fire.</summary>
	static void Type(params int[] code)
	{
		foreach (int key in code)
		{
			int row = Array.FindIndex(Keys, r => Array.IndexOf(r, key) >= 0), column = Array.IndexOf(Keys[row], key) + 1;
			while (passcodeMenuScript.pcSelectY != row + 2) Go(passcodeMenuScript.pcSelectY < row + 2 ? "D" : "U");
			while (passcodeMenuScript.pcSelectX != column) Go(passcodeMenuScript.pcSelectX < column ? "R" : "L");
			Go("F");
		}
		Assert.Equal((1, 0), (ScoreCount.pcChar, ScoreCount.pcCharOne));
	}

	[Fact]
	public void PasscodesUnlockDebugMarkAClassSeenAndWipeTheRecords()
	{
		megaModeMenu.megaModeMegaUnlockCount = 7;
		Open();
		ScoreCount scores = Object.FindObjectOfType<ScoreCount>();
		SaveLoad save = Object.FindObjectOfType<SaveLoad>();
		ScoreCount.colonyCampaignHighScoreOne = scores.highScoreList.list_highScore_Campaign_1st = 4321;
		ScoreCount.colonyWarfareEntityScore[0] = 88;
		ScoreCount.colonyCampaignStatistics[1, 2, 3] = 5;
		megaModeMenu.mmWaveReachMega = scores.highScoreList.list_megaMode_Mega_WaveReach = 12;
		save.SaveRecords();
		Go("UFDDF");
		Assert.Equal(5, Display);
		// Up from row 2 is the slot row: from row 2's last key (the left wrap from its first) the cursor lands on the last slot.
		Go("LU");
		Assert.Equal((1, 8), (passcodeMenuScript.pcSelectY, passcodeMenuScript.pcSelectX));
		Go("D");

		Type(3, 18, 5, 1, 20, 5, 13, 4);   // the last key wrong
		Assert.False(ScoreCount.extraDebugUnlocked);
		Type(3, 18, 5, 1, 20, 5, 13, 5);
		Assert.True(ScoreCount.extraDebugUnlocked);

		Type(20, 15, 1, 19, 20, 9, 5, 18);
		for (int size = 0; size < 3; size++)
			for (int speed = 0; speed < 4; speed++)
				Assert.Equal(1, ScoreCount.debugStatistics[size, 0, speed]);
		Assert.Equal(0, ScoreCount.debugStatistics[0, 1, 0]);
		// The unlock counts start over (the 7 is gone) and the mega page counts again in the same frame: the class seen in
		// each of the three sizes, plus the campaign statistic set above.
		Assert.Equal((4, 5, 4, 13), (megaModeMenu.megaModeSmallUnlockCount, megaModeMenu.megaModeMegaUnlockCount,
			megaModeMenu.megaModeCyloUnlockCount, megaModeMenu.megaModeMysteryUnlockCount));

		Type(27, 18, 5, 3, 15, 18, 4, 19);
		Assert.Equal(0, ScoreCount.colonyCampaignHighScoreOne + ScoreCount.colonyWarfareEntityScore[0] + ScoreCount.colonyCampaignStatistics[1, 2, 3]
			+ ScoreCount.debugStatistics[0, 0, 0] + megaModeMenu.mmWaveReachMega);
		Assert.Equal(360, Directory.GetFiles(DataPath, "*_stats.cotsn").Length);
		save.LoadRecords();
		Assert.Equal((0, 0), (scores.highScoreList.list_highScore_Campaign_1st, scores.highScoreList.list_megaMode_Mega_WaveReach));
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData("FF", 1, "colonyCampaignActive")]
	[InlineData("FDF", 1, "colonyWarfareActive")]
	[InlineData("DF", 2, "battleArenaModeActive")]
	[InlineData("DFD", 3, "battleConflictModeActive")]
	[InlineData("UFUFDDF", 4, null)]   // the mega page: Begin waits for megaModeBeginReady
	[InlineData("UFUFU", 5, null)]     // the debug item: Begin needs extraDebugUnlocked
	// Each route ends on the Begin item; the fire that follows starts the mode.
	public void BeginLoadsTheModesScene(string route, int scene, string flag)
	{
		megaModeMenu.megaModeMegaUnlocked = true;
		Open();
		var loaded = new List<int>();
		Engine.SceneBuilder = loaded.Add;
		Go(route);
		if (scene >= 4)
		{
			Go("F");
			Assert.Empty(loaded);
			if (scene == 4) Frames(120);
			else ScoreCount.extraDebugUnlocked = true;
		}
		Go("F");
		Assert.Equal(new[] { scene }, loaded);
		if (flag != null) Assert.True((bool)typeof(ScoreCount).GetField(flag).GetValue(null));
		AssertNoScriptErrors();
	}
}
