using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Mega mode play, the debug sandbox and the background effects, each through
/// the project's own scripts on objects built as the scene or the prefab holds them.
/// </summary>
public class MegaDebugBackgroundTests : GameTest
{
	static int Count(string name) => Engine.SceneObjects().Count(g => g.name == name);

	static GameObject Find(string name) => Engine.SceneObjects().FirstOrDefault(g => g.name == name);

	/// <summary>A HUD number as its prefab holds it: <paramref name="digits"/> SpriteRenderer children, every
	/// public Sprite field given a placeholder named after the field.</summary>
	static GameObject Hud<T>(int digits) where T : Component
	{
		GameObject go = new GameObject(typeof(T).Name);
		for (int i = 0; i < digits; i++)
			new GameObject("digit").AddComponent<SpriteRenderer>().transform.parent = go.transform;
		T c = go.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields().Where(f => f.FieldType == typeof(Sprite)))
			f.SetValue(c, new Sprite { name = f.Name });
		return go;
	}

	/// <summary>A one-digit display as its prefab holds it: script <paramref name="script"/> on a SpriteRenderer, every
	/// public Sprite field given a placeholder named after the field.</summary>
	static GameObject Hud(string script)
	{
		GameObject go = new GameObject(script);
		go.AddComponent<SpriteRenderer>();
		Type type = typeof(ScoreCount).Assembly.GetType(script);
		Component c = go.AddComponent(type);
		foreach (FieldInfo f in type.GetFields().Where(f => f.FieldType == typeof(Sprite)))
			f.SetValue(c, new Sprite { name = f.Name });
		return go;
	}

	static string Shown(GameObject hud, int index) => hud.GetComponentsInChildren<Transform>()[index].GetComponent<SpriteRenderer>().sprite.name;

	/// <summary>The spawned mega-mode ship as its prefab holds it: the ship's script on its collider.</summary>
	static GameObject Ship()
	{
		GameObject ship = Find("megaModeSmallShip(Clone)");
		ship.AddComponent<BoxCollider>();
		ship.AddComponent<megaModeShip>();
		Engine.Frame();
		return ship;
	}

	/// <summary><paramref name="shots"/> of a player's weapon as its prefab holds it (the root tagged with the weapon, the
	/// trigger on a child tagged with the player) on the target in one frame.</summary>
	static void Shoot(GameObject target, string name, string weapon, int shots = 1)
	{
		for (int i = 0; i < shots; i++)
		{
			GameObject shot = new GameObject(name) { tag = weapon };
			shot.AddComponent<BoxCollider>();
			GameObject child = new GameObject("laser") { tag = "playerOne" };
			child.AddComponent<BoxCollider>();
			child.transform.parent = shot.transform;
			shot.transform.position = target.transform.position;
		}
		Engine.Frame();
	}

	[Fact]
	public void MegaModeWavesEndWhenTheirShipsAreShotDownAndTheBestWaveIsSaved()
	{
		megaModeCount.megaModeWaveSize = 1;
		ScoreCount.colonyCampaignStatistics[0, 3, 0] = 1;
		ScoreCount sc = Make<ScoreCount>();
		Make<SaveLoad>();
		Make<megaModeCount>();
		Make<megaModeShipSpawn>();
		GameObject wave = Hud<megaModeWaveCountHUD>(3), ships = Hud<megaModeEnemyShipCount>(15), hp = Hud<megaModeEnemyHPCount>(15);
		Engine.Frame();

		// Wave 1: one small ship of 4 HP (esHealth 4 x 2^0 / 1 ship).
		Assert.Equal(8, ScoreCount.gameMode);
		Assert.Equal(1, megaModeCount.megaModeShipCountActive);
		GameObject ship = Ship();
		Assert.Equal(4, ship.GetComponent<megaModeShip>().mmShipHP);
		Assert.Equal(("mmWCHOne", "mmESCOne", "mmEHPFor"), (Shown(wave, 3), Shown(ships, 1), Shown(hp, 1)));
		for (int i = 0; i < 3; i++)
			Shoot(ship, "basicLaserGreenRight(Clone)", "basic");
		Engine.Frame();
		Assert.True(ship);
		Assert.Equal("mmEHPOne", Shown(hp, 1));
		Shoot(ship, "basicLaserGreenRight(Clone)", "basic");
		Assert.False(ship);

		// Wave 2: the wave's HP doubles.
		Frames(2);
		Assert.Equal(2, megaModeCount.megaModeWave);
		Assert.Equal(8, megaModeCount.megaModeEnemyShipHP);
		Ship();
		Assert.Equal(("mmWCHTwo", "mmESCOne", "mmEHPEig"), (Shown(wave, 3), Shown(ships, 1), Shown(hp, 1)));

		// Game over: ten seconds later the best wave is kept and saved, and the menu loads.
		ScoreCount.PlayerOneLives = 0;
		Frames(60);
		Assert.Equal(1, Count("gameOver(Clone)"));   // one game-over text, not one a frame
		Frames(550);
		Assert.Equal(2, megaModeMenu.mmWaveReachSmall);
		Assert.Equal(2, sc.highScoreList.list_megaMode_Small_WaveReach);
		Assert.Equal(0, megaModeCount.megaModeWave);
		ScoreCount next = Make<ScoreCount>();
		Make<SaveLoad>();
		Assert.Equal(2, next.highScoreList.list_megaMode_Small_WaveReach);
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(0, 1)]     // none met (Begin readied by the variant shown before): class 0 stands in
	[InlineData(15, 15)]   // every class met: each comes in turn
	public void MegaModeWavesCycleThroughEveryClassMet(int met, int classes)
	{
		megaModeCount.megaModeWaveSize = 1;
		for (int e = 0; e < met; e++)
			ScoreCount.colonyCampaignStatistics[0, e, 0] = 1;
		Make<megaModeShipSpawn>();
		var seen = new System.Collections.Generic.SortedSet<int>();
		for (int i = 0; i < 2000 && megaModeCount.megaModeWave <= 15; i++)
		{
			Engine.Frame();
			seen.Add(megaModeCount.megaModeWaveClass);
			megaModeCount.megaModeShipCountActive = 0;   // the wave's ships shot down
		}
		Assert.Equal(Enumerable.Range(0, classes), seen);
		AssertNoScriptErrors();
	}

	[Fact]
	public void MegaModeShipTakesEachWeaponsDamageIgnoresEnemyFireAndFallsOnlyOnce()
	{
		megaModeCount.megaModeEnemyShipHP = 40;
		megaModeCount.megaModeShipCountActive = 1;
		GameObject ship = new GameObject("megaModeMegaShip(Clone)");
		ship.AddComponent<BoxCollider>();
		megaModeShip script = ship.AddComponent<megaModeShip>();
		Engine.Frame();

		Shoot(ship, "basicLaserBlueRight(Clone)", "basic");
		Shoot(ship, "basicLaserGreenShortRangeP1(Clone)", "basic");
		Assert.Equal(39, script.mmShipHP);
		Assert.NotNull(Find("basicLaserGreenShortRangeP1(Clone)"));
		Shoot(ship, "hyperGlowPlayerOne(Clone)", "hyperGlow");
		Assert.Equal(9, script.mmShipHP);
		Shoot(ship, "gammaPlayerOne(Clone)", "gamma", 2);
		Assert.Equal((0, 0L), (megaModeCount.megaModeShipCountActive, megaModeEnemyHPCount.mmEHPLiveCount));
		Assert.False(ship);
		AssertNoScriptErrors();
	}

	[Fact]
	public void DebugSandboxSpawnsTheChosenEntityAndItsLevelAndThePausePanelTurnsOnRepeatResetsTheScoresAndQuits()
	{
		// The sandbox's asteroid selector marks the scene (gameScene 9); the host fills the pause background's prefab.
		(ScoreCount.colonyCampaignGameDifficulty, ScoreCount.extraDebugUnlocked, ScoreCount.debugLevel, ScoreCount.gameScene) = (2, true, 1, 9);
		Scenes.Prefabs(5);
		Make<ScoreCount>();
		Make<debugSpawns>();
		Make<debugAdvanced>();
		debugPauseMenu panel = Make<debugPauseMenu>();
		Engine.Frame();

		// Y turns the debug controls on; the stick picks the small SS ships, then their second (blue); fire spawns it.
		Press("YButton");
		Assert.True(ScoreCount.debugControls);
		Frames(10);
		Tilt("LeftJoystickX", 1f);
		Frames(10);
		Tilt("LeftJoystickY", -1f);
		Frames(10);
		Press("LeftLaser");
		Assert.Equal((2, 2), (debugSpawns.debugClassSelector, debugSpawns.debugSelectorSS));
		Assert.Equal(new Vector3(5f, 1f, 1f), Find("blue(Clone)").transform.position);
		Assert.Equal(new[] { 2, 2, 1 }, ScoreCount.debugRepeatEntity);
		// debugAdvanced spawns the chosen level's ships (level 1: SS dark ships).
		Assert.True(Count("dark(Clone)") > 0);

		// Start pauses (with debug controls off); the panel's stick moves down to Spawn, fire enters the spawn
		// page, and the stick turns its first row, the repeat switch, on.
		Press("YButton");
		Frames(10);
		Press("Start");
		Assert.True(ScoreCount.debugPause);
		Assert.NotNull(Find("debugPauseBackground(Clone)"));
		Tilt("LeftJoystickY", -1f);
		Assert.Equal(2, panel.debugCPanelMainSelect);
		Frames(10);
		Tilt("LeftJoystickY", -1f);
		Press("LeftLaser");
		Assert.Equal(4, debugPauseMenu.debugCPanel);
		Frames(10);
		Tilt("LeftJoystickX", 1f);
		Assert.True(ScoreCount.debugRepeatSwitch);
		Press("Start");
		Assert.False(ScoreCount.debugPause);
		Assert.Null(Find("debugPauseBackground(Clone)"));

		// The last spawn repeats: the first after spawnPeriod (3 s), then every debugShort..debugLong s.
		Frames(60 * 5);
		Assert.True(Count("blue(Clone)") >= 3);

		// Paused again: back to the main page, Player, More, Reset Score zeroes the scores; back twice, down to Quit,
		// and the sandbox's flags go and the menu loads. F fire, B back, U/D stick up/down.
		void Go(string route)
		{
			foreach (char c in route)
			{
				if (c == 'U' || c == 'D') Tilt("LeftJoystickY", c == 'U' ? 1f : -1f);
				else Press(c == 'F' ? "LeftLaser" : "RightLaser");
				Frames(10);
			}
		}
		int loaded = -1;
		Engine.SceneBuilder = i => loaded = i;
		(ScoreCount.PlayerOneScore, ScoreCount.PlayerForScore) = (500, 70);
		Press("Start");
		Frames(10);
		Go("BUFUUFDDF");
		Assert.Equal((31, 0, 0), (debugPauseMenu.debugCPanel, ScoreCount.PlayerOneScore, ScoreCount.PlayerForScore));
		Go("BBDDF");
		Assert.Equal(0, loaded);
		Assert.False(ScoreCount.debugPause || ScoreCount.debugRepeatSwitch);
		AssertNoScriptErrors();
	}

	[Fact]
	public void DebugPausePanelReadsInputOnlyWhilePausedAndWaitsBetweenInputs()
	{
		debugPauseMenu panel = Make<debugPauseMenu>();
		Engine.Frame();
		Tilt("LeftJoystickY", -1f);
		Assert.Equal(1, panel.debugCPanelMainSelect);
		ScoreCount.debugPause = true;
		Tilt("LeftJoystickY", -1f);
		Tilt("LeftJoystickY", -1f);
		Assert.Equal(2, panel.debugCPanelMainSelect);
		Frames(10);
		Tilt("LeftJoystickY", -1f);
		Assert.Equal(3, panel.debugCPanelMainSelect);
		AssertNoScriptErrors();
	}

	[Fact]
	public void DebugPausePanelShowsTheCurrentPageAndTheRightLaserGoesBackExceptWhereItLowersAValue()
	{
		debugPauseMenu panel = Make<debugPauseMenu>();
		ScoreCount.debugPause = true;
		Tilt("LeftJoystickY", -1f);
		Press("LeftLaser");
		Assert.Equal(3, debugPauseMenu.debugCPanel);
		Assert.Equal((0f, 10f), (panel.debugPlayerListYellow.transform.position.x, panel.debugPlayerYellow.transform.position.x));

		// On the health row the right laser takes a point of health and stays; on the first row it goes back.
		Frames(10);
		Tilt("LeftJoystickY", -1f);
		Frames(10);
		float health = ScoreCount.PlayerOneHealth;
		Press("RightLaser");
		Assert.Equal((3, health - 1), (debugPauseMenu.debugCPanel, ScoreCount.PlayerOneHealth));
		Frames(10);
		Tilt("LeftJoystickY", 1f);
		Press("RightLaser");
		Assert.Equal(1, debugPauseMenu.debugCPanel);
		Assert.Equal((0f, 10f), (panel.debugPlayerYellow.transform.position.x, panel.debugPlayerListYellow.transform.position.x));
		AssertNoScriptErrors();
	}

	[Fact]
	public void DebugEntityPageStepsTheClassAndTheDropClassTogetherToTheTopAndBack()
	{
		(debugPauseMenu.debugCPanel, debugPauseMenu.debugCPanelSpawnPageThrSelect) = (42, 1);
		Make<debugEntitySprite>(null, typeof(SpriteRenderer));
		Engine.Frame();
		for (int i = 0; i < 17; i++) { Tilt("LeftJoystickX", 1f); Frames(10); }
		Tilt("LeftJoystickX", -1f);
		Assert.Equal((14, 14), (ScoreCount.debugEntityClass, debugEntityDropControl.entitySpawnDropClass));
		AssertNoScriptErrors();
	}

	[Fact]
	public void DebugEntityDigitsShowTheChosenCyloShipsScoreAndDamageFromTheFirstFrame()
	{
		// Type 3 (Cylo), class 1 (dark), speed 0: score 2500, damage 40.
		(ScoreCount.debugEntityType, ScoreCount.debugEntityClass) = (3, 1);
		string[] scripts = { "debugEntityScoreTenMillions", "debugEntityScoreHundredThousands", "debugEntityScoreTenThousands", "debugEntityScoreThousands", "debugEntityScoreTens", "debugEntityDamageTens" };
		GameObject[] digits = scripts.Select(s => Hud(s)).ToArray();
		Engine.Frame();
		Assert.Equal(new[] { "Zer", "Zer", "Zer", "Two", "Zer", "For" }, digits.Select(d => d.GetComponent<SpriteRenderer>().sprite.name[^3..]));
		AssertNoScriptErrors();
	}

	[Fact]
	public void BackgroundSpawnsDecorByTheSettingsAndClearsItWhenTheyAreLowered()
	{
		(ScoreCount.debugStars, ScoreCount.starsFew, ScoreCount.debugNebulae, ScoreCount.debugPlanets, ScoreCount.debugStarClusters, ScoreCount.debugGalaxies) = (1, false, 3, 3, 3, 3);
		Make<starSpawn>();
		Make<nebulaSpawn>();
		Make<planetSpawn>();
		Make<starClusterSpawn>();
		Make<galaxySpawn>();
		Engine.Frame();
		Assert.Equal(20, Count("backgroundStarFew(Clone)"));
		Assert.True(ScoreCount.starsFew);
		Assert.Equal(4, Count("backgroundShootingStar(Clone)"));
		Engine.Frame();
		Assert.Equal((1, 1), (Count("nebulaFew(Clone)"), Count("planetFew(Clone)")));

		// The decor as its prefabs hold it: the script, its sprite and the density tag.
		GameObject Decor<T>(string tag) where T : Component
		{
			GameObject go = new GameObject(tag + "(Clone)") { tag = tag };
			go.AddComponent<SpriteRenderer>();
			go.AddComponent<T>();
			return go;
		}
		GameObject nebula = Decor<nebulae>("nebulaMany"), planet = Decor<planets>("planetMany"),
			cluster = Decor<starClusterInhabitants>("starMany"), galaxy = Decor<galaxyInhabitants>("starSome"), shooting = Decor<shootingStar>("shootingStar");
		Frames(2);
		Assert.True(new[] { nebula, cluster, galaxy }.All(g => g.GetComponentsInChildren<Transform>().Length > 1));

		// Many stays at 2 and goes below it; Some goes at 0; shooting stars go when the stars are set to none.
		(ScoreCount.debugNebulae, ScoreCount.debugPlanets, ScoreCount.debugStarClusters, ScoreCount.debugGalaxies) = (2, 2, 2, 2);
		Engine.Frame();
		Assert.True(nebula && planet && cluster && galaxy);
		(ScoreCount.debugNebulae, ScoreCount.debugPlanets, ScoreCount.debugStarClusters, ScoreCount.debugGalaxies) = (1, 1, 1, 1);
		Engine.Frame();
		Assert.False(nebula || planet || cluster);
		Assert.True(galaxy);
		(ScoreCount.debugGalaxies, ScoreCount.debugStars) = (0, 0);
		(ScoreCount.starsFew, ScoreCount.starsSome, ScoreCount.starsMany) = (false, false, false);
		Engine.Frame();
		Assert.False(galaxy || shooting);

		// Star clusters and galaxies are rarer: their first comes within 150 and 225 seconds.
		Frames(60 * 225);
		Assert.Equal((1, 1), (Count("starClusterFew(Clone)"), Count("galaxyFew(Clone)")));
		AssertNoScriptErrors();
	}

	[Fact]
	public void ShootingStarsStayInPlayFromStarSpawnsCorners()
	{
		// One star per corner, as StarSpawn places them: x -250..-201 or 500..549, y -250..-201 or 300..349.
		foreach (Vector3 corner in new[] { new Vector3(-225, -225, 107), new Vector3(525, 325, 107), new Vector3(-225, 325, 107), new Vector3(525, -225, 107) })
			Make<StarShootingScript>("ShootingStarCube(Clone)").transform.position = corner;
		Frames(2);
		Assert.Equal(4, Count("ShootingStarCube(Clone)"));
	}
}
