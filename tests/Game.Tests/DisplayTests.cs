using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// The menu's display pages and the records and statistics files: the project's own
/// display scripts on objects built as their prefabs hold them, drawing what SaveLoad wrote.
/// </summary>
public class DisplayTests : GameTest
{
	static readonly string[] Places = { "Billions", "HundredMillions", "TenMillions", "Millions", "HundredThousands", "TenThousands", "Thousands", "Hundreds", "Tens", "Ones" };

	/// <summary>The scene's ScoreCount, then its SaveLoad (whose Awake loads the records into it).</summary>
	static (ScoreCount, SaveLoad) Hub() => (Make<ScoreCount>(), Make<SaveLoad>());

	/// <summary>Writes files through SaveLoad in an earlier session, then clears the scene.</summary>
	static void Saved(Action<ScoreCount, SaveLoad> write)
	{
		(ScoreCount sc, SaveLoad sl) = Hub();
		write(sc, sl);
		Engine.Reset();
	}

	/// <summary>Writes the 360 statistics files as a colony game over does; <paramref name="total"/>(mode, size, class*4+speed) gives each kill count.</summary>
	static void SaveStatistics(ScoreCount sc, SaveLoad sl, Func<int, int, int, int> total)
	{
		for (int mode = 1; mode <= 2; mode++)
			for (int size = 0; size < 3; size++)
				for (int cell = 0; cell < 60; cell++)
				{
					sc.es_list.es_total = total(mode, size, cell);
					sl.SaveStatisticsRecords(mode, size, cell / 4, cell % 4);
				}
	}

	/// <summary>Script <paramref name="script"/> as its prefab holds it: on an object with a SpriteRenderer and
	/// <paramref name="children"/> SpriteRenderer children (named from <paramref name="names"/>), every public
	/// Sprite field given a placeholder named after the field.</summary>
	static GameObject Display(string script, int children = 0, params string[] names)
	{
		GameObject go = new GameObject(script);
		go.AddComponent<SpriteRenderer>();
		for (int i = 0; i < children; i++)
		{
			GameObject child = new GameObject(i < names.Length ? names[i] : "digit");
			child.AddComponent<SpriteRenderer>();
			child.transform.parent = go.transform;
		}
		Type type = typeof(ScoreCount).Assembly.GetType(script);
		Component c = go.AddComponent(type);
		foreach (FieldInfo f in type.GetFields())
			if (f.FieldType == typeof(Sprite))
				f.SetValue(c, new Sprite { name = f.Name });
		return go;
	}

	/// <summary>The digit a renderer's sprite ends with, or ' ' for a blank sprite.</summary>
	static char Shown(Component c)
	{
		string name = c.GetComponent<SpriteRenderer>().sprite.name;
		return char.IsDigit(name[^1]) ? name[^1] : ' ';
	}

	/// <summary>The digits of a display's renderers <paramref name="from"/>..<paramref name="to"/> (GetComponentsInChildren indices).</summary>
	static string Digits(GameObject display, int from, int to) =>
		new string(display.GetComponentsInChildren<Transform>().Skip(from).Take(to - from + 1).Select(Shown).ToArray());

	/// <summary>One object per digit script <paramref name="prefix"/>Billions..Ones, read with <see cref="Read"/>.</summary>
	static GameObject[] DigitScripts(string prefix) => Places.Select(p => Display(prefix + p)).ToArray();

	static string Read(GameObject[] digits) => new string(digits.Select(d => Shown(d.transform)).ToArray());

	/// <summary>The mega mode menu's prefab: [1] Begin with its five letters [2..6], then the lock messages and digits up to [31].</summary>
	static GameObject MegaMenu()
	{
		GameObject menu = Display("megaModeMenu", 26, "Begin", "Small", "Mega", "Cylo", "Mystery");
		Transform begin = menu.GetComponentsInChildren<Transform>()[1];
		for (int i = 0; i < 5; i++)
			new GameObject("letter").AddComponent<SpriteRenderer>().transform.parent = begin;
		return menu;
	}

	[Fact]
	public void HighScoreTablesShowTheSavedTopFourOfEachMode()
	{
		int[] campaign = { 2100000005, 4071, 305, 0 }, warfare = { 70000, 1099, 12, 1 };
		Saved((sc, sl) =>
		{
			hs_list l = sc.highScoreList;
			(l.list_highScore_Campaign_1st, l.list_highScore_Campaign_2nd, l.list_highScore_Campaign_3rd, l.list_highScore_Campaign_4th) = (campaign[0], campaign[1], campaign[2], campaign[3]);
			(l.list_highScore_Warfare_1st, l.list_highScore_Warfare_2nd, l.list_highScore_Warfare_3rd, l.list_highScore_Warfare_4th) = (warfare[0], warfare[1], warfare[2], warfare[3]);
			sl.SaveRecords();
		});
		Hub();
		string[] ranks = { "1st", "2nd", "3rd", "4th" };
		GameObject[] tables = ranks.Select(r => Display("hs" + r, 13)).ToArray();
		GameObject[][] digits = ranks.Select(r => DigitScripts("hs" + r)).ToArray();
		foreach ((int page, int[] scores) in new[] { (2031, campaign), (2041, warfare) })
		{
			ScoreCount.mainMenuDisplayScores = page;
			Frames(2);
			for (int r = 0; r < 4; r++)
			{
				Assert.Equal(scores[r].ToString().PadLeft(10), Digits(tables[r], 4, 13));
				Assert.Equal(scores[r].ToString("D10"), Read(digits[r]));
			}
		}
		AssertNoScriptErrors();
	}

	[Fact]
	public void BestKillRecordPageShowsTheSavedRecordOfEachMode()
	{
		Saved((sc, sl) =>
		{
			(sc.highScoreList.list_entityScore_Campaign_Score, sc.highScoreList.list_entityScore_Campaign_PowerUp) = (52013, 4);
			(sc.highScoreList.list_entityScore_Warfare_Score, sc.highScoreList.list_entityScore_Warfare_PowerUp) = (7, 18);
			sl.SaveRecords();
		});
		Hub();
		GameObject record = Display("recordsEntityScoreDisplay", 10), powerUp = Display("recordsPowerUp");
		GameObject[] digits = DigitScripts("res");
		// Any other page shows the debug record once it is unlocked; its zero places blank or show 0 as the others do.
		(ScoreCount.extraDebugUnlocked, ScoreCount.debugEntityScore[0], ScoreCount.debugEntityScore[3]) = (true, 100, 4);
		foreach ((int page, int score, string weapon) in new[] { (20312, 52013, "recordsEntityFlames"), (20412, 7, "recordsEntityFusion"), (0, 100, "recordsEntityFlames") })
		{
			ScoreCount.mainMenuDisplayScores = page;
			Frames(2);
			Assert.Equal(score.ToString().PadLeft(10), Digits(record, 1, 10));
			Assert.Equal(score.ToString().PadLeft(10), Read(digits));
			Assert.Equal(weapon, powerUp.GetComponent<SpriteRenderer>().sprite.name);
		}
		AssertNoScriptErrors();
	}

	[Fact]
	public void StatisticsPageShowsTheFileOfTheChosenShip()
	{
		Saved((sc, sl) =>
		{
			sc.es_list = new entity_stats_list { es_seen = 1, es_total = 4072, es_basic = 305, es_fusion = 17 };
			sl.SaveStatisticsRecords(1, 0, 1, 0);
		});
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(0);
		GameObject total = Display("essTotals", 11), basic = Display("essBasic", 7), fusion = Display("essFusion", 7);
		GameObject totalOnes = Display("essTotalOnes"), basicHundreds = Display("essBasicHundreds"), fusionTens = Display("essFusionTens");
		void Confirm() { Press("LeftLaser"); Frames(10); }
		void Down() { Tilt("LeftJoystickY", -1f); Frames(10); }
		Frames(2);
		Confirm();   // colony
		Confirm();   // campaign
		Down();
		Confirm();   // records menu
		Down();
		Confirm();   // statistics of ship 0,0,0
		Down();      // the next class: ship 0,1,0
		Assert.Equal(20313, ScoreCount.mainMenuDisplayScores);
		Assert.Equal(new[] { 0, 1, 0 }, mainMenuScript.colonyStatisticsShip);
		Assert.Equal("       4072", Digits(total, 1, 11));
		Assert.Equal("   305", Digits(basic, 2, 7));
		Assert.Equal("    17", Digits(fusion, 2, 7));
		Assert.Equal("231", Read(new[] { totalOnes, basicHundreds, fusionTens }));
		AssertNoScriptErrors();
	}

	[Fact]
	public void MegaModeMenuUnlocksFromTheStatisticsShowsBestWavesAndReadiesBegin()
	{
		Saved((sc, sl) =>
		{
			(sc.highScoreList.list_megaMode_Small_WaveReach, sc.highScoreList.list_megaMode_Cylo_WaveReach) = (37, 105);
			sl.SaveRecords();
			// Cells seen: 41 small (Small needs > 40), 6 mega (Mega needs > 5), 10 cylo (Cylo needs > 10).
			SaveStatistics(sc, sl, (mode, size, cell) => (mode, size) == (1, 0) && cell < 41 || (mode, size) == (2, 1) && cell < 6 || (mode, size) == (1, 2) && cell < 10 ? 1 : 0);
		});
		Hub();
		mainMenuScript.menuDisplayPublic = 8;
		megaModeMenu.megaModeMenuSelect = 1;
		Transform[] menu = MegaMenu().GetComponentsInChildren<Transform>();
		Frames(3);
		Assert.Equal((0f, 120f), (menu[1].position.x, menu[7].position.x));   // Small unlocked: Begin shown, lock message away
		Assert.Equal(" 37", Digits(menu[0].gameObject, 29, 31));
		Assert.Equal("mmBw", menu[2].GetComponent<SpriteRenderer>().sprite.name);
		Frames(120);
		Assert.Equal("mmBy", menu[2].GetComponent<SpriteRenderer>().sprite.name);
		Assert.True(megaModeMenu.megaModeBeginReady);
		megaModeMenu.megaModeMenuSelect = 3;
		Frames(2);
		Assert.Equal((120f, 0f), (menu[1].position.x, menu[9].position.x));   // Cylo locked: its message shown, Begin away
		Assert.Equal("105", Digits(menu[0].gameObject, 29, 31));
		Assert.True(megaModeMenu.megaModeMegaUnlocked);
		Assert.False(megaModeMenu.megaModeMysteryUnlocked);
		AssertNoScriptErrors();
	}

	[Fact]
	public void RecordsAndStatisticsRoundTripThroughPersistentDataPath()
	{
		(ScoreCount sc, SaveLoad sl) = Hub();
		(sc.highScoreList.list_highScore_Warfare_2nd, sc.highScoreList.list_powerUpUsed_Campaign_Gamma) = (4321, true);
		sl.SaveRecords();
		sc.es_list = new entity_stats_list { es_total = 99, es_xenon = 7 };
		sl.SaveStatisticsRecords(2, 1, 14, 3);
		Assert.True(File.Exists(Path.Combine(DataPath, "savedRecords.cotsn")) && File.Exists(Path.Combine(DataPath, "2_1_14_3_stats.cotsn")));

		(sc.highScoreList, sc.es_list) = (new hs_list(), new entity_stats_list());
		sl.LoadRecords();
		sl.LoadStatisticsRecords(2, 1, 14, 3);
		Assert.Equal((4321, true), (sc.highScoreList.list_highScore_Warfare_2nd, sc.highScoreList.list_powerUpUsed_Campaign_Gamma));
		Assert.Equal((99, 7), (sc.es_list.es_total, sc.es_list.es_xenon));

		// A file that is missing leaves the values as they were.
		sl.LoadStatisticsRecords(1, 0, 0, 0);
		Assert.Equal(99, sc.es_list.es_total);
		File.Delete(Path.Combine(DataPath, "savedRecords.cotsn"));
		sl.LoadRecords();
		Assert.Equal(4321, sc.highScoreList.list_highScore_Warfare_2nd);
	}

	[Theory]
	[InlineData(40, false)]
	[InlineData(180, true)]
	public void MysteryModeUnlocksOnlyOnceEveryShipCellIsSeen(int cells, bool unlocked)
	{
		Saved((sc, sl) => SaveStatistics(sc, sl, (mode, size, cell) => mode == 1 && size * 60 + cell < cells ? 1 : 0));
		Hub();
		MegaMenu();
		Frames(1);
		Assert.Equal(unlocked, megaModeMenu.megaModeMysteryUnlocked);
	}

	[Fact]
	public void CampaignStatisticsIgnoreTheDebugCountsOnceDebugIsUnlocked()
	{
		ScoreCount.extraDebugUnlocked = true;
		ScoreCount.mainMenuDisplayScores = 20313;
		ScoreCount.colonyCampaignStatistics[0, 0, 0] = 41;
		ScoreCount.debugStatistics[0, 0, 0] = 123456;
		foreach (int weapon in new[] { 10, 11 })
			(ScoreCount.colonyCampaignEntityPowerUps[0, 0, 0, weapon], ScoreCount.debugEntityPowerUps[0, 0, 0, weapon]) = (41, 123456);
		GameObject total = Display("essTotals", 11), hyper = Display("essHypernova", 7), kamik = Display("essKamiknova", 7);
		Frames(2);
		Assert.Equal(("         41", "    41", "    41"), (Digits(total, 1, 11), Digits(hyper, 2, 7), Digits(kamik, 2, 7)));
	}

	[Fact]
	public void StatisticsOnesPlaceShowsTheZeroOfTwentyForAnUnusedPowerUp()
	{
		ScoreCount.mainMenuDisplayScores = 20313;
		string[] weapons = { "essBasic", "essAcute", "essShards", "essFlames", "essGamma", "essBlackHole", "essXenon", "essHoming", "essHydrochloric", "essMicronova", "essHypernova", "essKamiknova", "essBursts", "essFusion" };
		GameObject[] displays = weapons.Select(w => Display(w, 7)).ToArray();
		foreach (int count in new[] { 19, 20 })
		{
			for (int weapon = 0; weapon < 14; weapon++)
				ScoreCount.colonyCampaignEntityPowerUps[0, 0, 0, weapon] = count;
			Frames(1);
		}
		Assert.Equal(weapons.Select(w => w + "    20"), weapons.Select((w, i) => w + Digits(displays[i], 2, 7)));
	}

	[Fact]
	public void DebugStatisticsOnesPlaceDoesNotHangOnTheAcuteUsedFlag()
	{
		ScoreCount.extraDebugUnlocked = true;
		ScoreCount.colonyStatisticsSeen[0, 0, 0] = 1;
		GameObject total = Display("essTotals", 11);
		foreach ((int count, bool acuteUsed) in new[] { (19, false), (20, false), (7, true), (0, true) })
		{
			(ScoreCount.debugStatistics[0, 0, 0], ScoreCount.debugPowerUpsUsed[1]) = (count, acuteUsed);
			Frames(1);
			Assert.Equal(count.ToString().PadLeft(11), Digits(total, 1, 11));
		}
	}

	[Fact]
	public void EveryStatisticsTotalDisplayShowsTheTotal()
	{
		ScoreCount.mainMenuDisplayScores = 20313;
		ScoreCount.colonyCampaignStatistics[0, 0, 0] = 4072;
		GameObject[] totals = { Display("essTotals", 11), Display("essTotals", 11) };
		Frames(1);
		Assert.Equal(new[] { "       4072", "       4072" }, totals.Select(t => Digits(t, 1, 11)));
	}
}
