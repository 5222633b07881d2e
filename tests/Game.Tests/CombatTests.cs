using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Combat through the scripts' own OnTriggerEnter handlers: the test builds
/// the two objects as their prefabs would, places them on each other and runs a frame, so the stand-in's
/// trigger pass calls the handlers as the engine would.
/// </summary>
public class CombatTests : GameTest
{
	static GameObject Node(string name, string tag, GameObject parent = null, params Type[] components)
	{
		GameObject go = new GameObject(name) { tag = tag };
		if (parent != null)
			go.transform.parent = parent.transform;
		foreach (Type c in components)
			go.AddComponent(c);
		return go;
	}

	/// <summary>A player's basic laser: the script and its trigger on the root (tag "basic"), the
	/// owner's tag on a child collider, as the enemies and asteroids read them.</summary>
	static GameObject Laser<T>(string name, string playerTag) where T : Component
	{
		GameObject laser = Node(name, "basic", null, typeof(AudioSource), typeof(BoxCollider), typeof(T));
		Node("laser", playerTag, laser, typeof(BoxCollider));
		return laser;
	}

	/// <summary>A player ship: the "playerShip" trigger with the "collider" child that carries the
	/// player's tag.</summary>
	static GameObject PlayerShip(string playerTag)
	{
		GameObject ship = Node("playerShip", "playerShip", null, typeof(BoxCollider));
		Node("collider", playerTag, ship);
		return ship;
	}

	/// <summary>Fires one laser a frame at <paramref name="target"/> until it is destroyed; returns the shots.</summary>
	static int ShootDown<T>(GameObject target, string laser, string playerTag, Func<bool> betweenShots = null) where T : Component
	{
		int shots = 0;
		while (target && shots < 20)
		{
			Laser<T>(laser, playerTag);
			Engine.Frame();
			shots++;
			if (target && betweenShots != null)
				Assert.True(betweenShots());
		}
		return shots;
	}

	static bool Spawned(string prefix) => Engine.SceneObjects().Any(g => g.name.StartsWith(prefix));

	[Fact]
	public void LaserKillsEnemyShipScoresCountsDropsAndSavesTheRecord()
	{
		ScoreCount sc = Make<ScoreCount>();
		SaveLoad saveLoad = Make<SaveLoad>();
		ScoreCount.colonyCampaignActive = true; // drops on, as the settings start; the drop table is ScoreCount's own
		GameObject ship = Node("Blue(Clone)", "SS");
		GameObject hull = Node("Blue", "Blue", Node("Small", "Small", ship), typeof(BoxCollider), typeof(EnemySSCollider));

		// Hits that do not kill score nothing.
		int shots = ShootDown<GreenLaserRight>(hull, "basicLaserGreenRight(Clone)", "playerOne", () => ScoreCount.PlayerOneScore == 0);

		AssertNoScriptErrors();
		Assert.Equal(ScoreCount.esHealth[0, 1, 0] - 1, shots); // one point a shot; dies on reaching 1
		Assert.False(ship);
		Assert.True(Spawned("largeExplosionHot") && Spawned("itemHealth"));
		// The score is the table's, times 6 on the rare ship that rolled a force shield (record slot 9).
		Assert.Equal(ScoreCount.esScore[0, 1, 0] * ScoreCount.colonyCampaignEntityScore[9], ScoreCount.PlayerOneScore);
		Assert.Equal(0, ScoreCount.PlayerTwoScore);
		Assert.Equal(1, ScoreCount.colonyCampaignStatistics[0, 1, 0]);
		Assert.Equal(1, ScoreCount.colonyCampaignEntityPowerUps[0, 1, 0, 0]);
		Assert.Equal(0, ScoreCount.colonyWarfareStatistics[0, 1, 0]);
		Assert.Equal(new[] { ScoreCount.PlayerOneScore, 1, 1, 1, 0, 1, 0, 1, 1 }, ScoreCount.colonyCampaignEntityScore.Take(9));

		sc.highScoreList = new hs_list();
		saveLoad.LoadRecords();
		Assert.Equal(ScoreCount.PlayerOneScore, sc.highScoreList.list_entityScore_Campaign_Score);
		Assert.Equal(1, sc.highScoreList.list_entityScore_Campaign_PlNum);
	}

	[Fact]
	public void BlueEnemyShipTakesThreeGreenLasersAndScoresOnlyAtTheKill()
	{
		GameObject ship = Node("ESFABlue(Clone)", "ESFABlue", null, typeof(BoxCollider), typeof(ESFAMovement));
		int shots = 0;
		while (ship && shots < 5)
		{
			Assert.Equal(0, ScoreCount.Hundreds);
			Node("greenLaser", "GreenLaser", null, typeof(BoxCollider));
			Engine.Frame();
			shots++;
		}
		Assert.Equal(3, shots);
		Assert.Equal((700, 50), (ScoreCount.Hundreds, ScoreCount.Tens));

		// The green laser circle stays where it is; each new circle touching the ship is one hit.
		ship = Node("ESFABlue(Clone)", "ESFABlue", null, typeof(BoxCollider), typeof(ESFAMovement));
		for (shots = 0; ship && shots < 5; shots++)
		{
			Assert.Equal((700, 50), (ScoreCount.Hundreds, ScoreCount.Tens));
			Node("greenLaserCircle", "GreenLaserCircle", null, typeof(BoxCollider));
			Engine.Frame();
		}
		Assert.Equal(3, shots);
		Assert.Equal((1400, 100), (ScoreCount.Hundreds, ScoreCount.Tens));
		AssertNoScriptErrors();
	}

	[Fact]
	public void EnemyForceShieldStaysOnItsShipUntilFourBasicShotsBreakIt()
	{
		GameObject hull = Node("Blue", "Blue", Node("Small", "Small"));
		GameObject shield = Node("enemySmallForceShield(Clone)", "Untagged", hull, typeof(SpriteRenderer), typeof(BoxCollider), typeof(ShieldScript));
		Frames(3);
		Assert.True(shield);
		Assert.Equal(4, ShootDown<GreenLaserRight>(shield, "basicLaserGreenRight(Clone)", "playerOne"));
		AssertNoScriptErrors();

		// A micronova of player one's, 30 units away, takes nothing off and adds nothing: still four shots.
		ScoreCount.debugPlayerOneActive = true;
		ScoreCount.PlayerOneXpos = 30f;
		shield = Node("enemySmallForceShield(Clone)", "Untagged", Node("Blue", "Blue", Node("Small", "Small")), typeof(SpriteRenderer), typeof(BoxCollider), typeof(ShieldScript));
		Frames(3);
		Node("nova", "playerOne", Node("micronova(Clone)", "micronova"), typeof(BoxCollider)).transform.position = shield.transform.position;
		Engine.Frame();
		Assert.True(shield);
		Assert.Equal(4, ShootDown<GreenLaserRight>(shield, "basicLaserGreenRight(Clone)", "playerOne"));
		AssertNoScriptErrors();
	}

	[Fact]
	public void NovaKillsEnemyShipFiveFromThePlayer()
	{
		PlayerControl.playerXpos = 12f; // the player's ship, as PlayerControl writes it
		GameObject ship = Node("Blue(Clone)", "SS");
		Node("Blue", "Blue", Node("Small", "Small", ship), typeof(BoxCollider), typeof(EnemySSCollider));
		ship.transform.position = new Vector3(17f, 0f, 0f);
		Node("nova", "playerOne", Node("micronova(Clone)", "micronova"), typeof(BoxCollider)).transform.position = ship.transform.position;
		Engine.Frame();
		AssertNoScriptErrors();
		Assert.False(ship);
	}

	[Fact]
	public void HydroFourKillsEnemyShipCarryingTwoHomingPartsOnce()
	{
		Make<ScoreCount>();
		Make<SaveLoad>();
		ScoreCount.colonyCampaignActive = true;
		GameObject ship = Node("Blue(Clone)", "SS");
		GameObject hull = Node("Blue", "Blue", Node("Small", "Small", ship), typeof(BoxCollider), typeof(EnemySSCollider));
		Node("homingLaserPlayerOne(Clone)", "hydroFor", hull);
		Node("homingLaserPlayerOne(Clone)", "hydroFor", hull);
		Node("wave", "playerOne", Node("hydroFor(Clone)", "hydroFor"), typeof(BoxCollider));
		Engine.Frame();
		AssertNoScriptErrors();
		Assert.False(ship);
		Assert.Equal(1, ScoreCount.colonyCampaignStatistics[0, 1, 0]);
	}

	[Theory]
	[InlineData(typeof(enemyFSCollider), "Small")]
	[InlineData(typeof(EnemySSCollider), "Small")]
	[InlineData(typeof(EnemySACollider), "Small")]
	[InlineData(typeof(EnemyFACollider), "Small")]
	[InlineData(typeof(EnemyCyloFSCollider), "Cylo")]
	[InlineData(typeof(EnemyCyloSSCollider), "Cylo")]
	[InlineData(typeof(EnemyCyloSACollider), "Cylo")]
	[InlineData(typeof(EnemyCyloFACollider), "Cylo")]
	public void AcuteShotsArrivingTogetherKillAnEnemyShipOnce(Type collider, string size)
	{
		Make<ScoreCount>();
		Make<SaveLoad>();
		ScoreCount.colonyCampaignActive = true;
		GameObject ship = Node("Blue(Clone)", "SS");
		Node("Blue", "Blue", Node(size, size, ship), typeof(BoxCollider), collider);
		for (int i = 0; ship && i < 60; i++)
		{
			Node("shot", "playerOne", Node("acutePlayerOneRight(Clone)", "acute"), typeof(BoxCollider));
			Node("shot", "playerOne", Node("acutePlayerOneRight(Clone)", "acute"), typeof(BoxCollider));
			Engine.Frame();
		}
		AssertNoScriptErrors();
		Assert.False(ship);
		Assert.Equal(1, ScoreCount.colonyCampaignStatistics.Cast<int>().Sum());
		Assert.Equal(ScoreCount.colonyCampaignEntityScore[0], ScoreCount.PlayerOneScore);
	}

	[Fact]
	public void EnemyShotTakesTheShieldFirstThenHealthOnlyWhileHealthSwitchIsOn()
	{
		PlayerShip("playerTwo");
		ScoreCount.PlayerTwoShieldBool[0] = true;
		ScoreCount.PlayerTwoShieldCount[0] = 100;

		ScoreCount.PlayerTwoHealthSwitch = false; // the spawn protection
		GameObject passing = Node("enemyAcute(Clone)", "Untagged", null, typeof(AudioSource), typeof(BoxCollider), typeof(EnemyAcute));
		Engine.Frame();
		Assert.True(passing);
		Assert.Equal(100, ScoreCount.PlayerTwoShieldCount[0]);
		Assert.Equal(100f, ScoreCount.PlayerTwoHealth);

		ScoreCount.PlayerTwoHealthSwitch = true;
		GameObject shot = Node("enemyAcute(Clone)", "Untagged", null, typeof(AudioSource), typeof(BoxCollider), typeof(EnemyAcute));
		Engine.Frame();
		Assert.False(shot);
		Assert.Equal(70, ScoreCount.PlayerTwoShieldCount[0]);
		Assert.Equal(100f, ScoreCount.PlayerTwoHealth);

		ScoreCount.PlayerTwoShieldBool[0] = false;
		Node("enemyAcute(Clone)", "Untagged", null, typeof(AudioSource), typeof(BoxCollider), typeof(EnemyAcute));
		Engine.Frame();
		Assert.Equal(70, ScoreCount.PlayerTwoShieldCount[0]);
		Assert.Equal(70f, ScoreCount.PlayerTwoHealth);
		Assert.True(Spawned("playerTwoHurtGlow"));
		AssertNoScriptErrors();
	}

	[Fact]
	public void AsteroidsAndBonusCometTakeHitsDropAndScoreForTheShooter()
	{
		GameObject comet = Node("uca_comet(Clone)", "uca_comet", null, typeof(BoxCollider), typeof(Asteroid_Collider));
		// A bonus comet drops a score bonus on every hit and scores only at the kill.
		int shots = ShootDown<GreenLaserRight>(comet, "basicLaserGreenRightP3(Clone)", "playerThr",
			() => Spawned("scoreBonus") && ScoreCount.PlayerThrScore == 0);
		Assert.Equal(ScoreCount.ucaCometHealth - 1, shots);
		Assert.Equal(ScoreCount.ucaCometScore, ScoreCount.PlayerThrScore);

		// The green asteroid scores 25 on every hit, for the shooter: player four, not player one.
		GameObject green = Node("ads_green(Clone)", "Untagged");
		Node("ads_green", "ADS_Green", green, typeof(BoxCollider), typeof(ADS_Green));
		shots = ShootDown<GreenLaserLeft>(green, "basicLaserGreenLeftP4(Clone)", "playerFor");
		Assert.Equal(ScoreCount.adsGreenHealth - 1, shots);
		Assert.Equal(25 * shots, ScoreCount.PlayerForScore);
		Assert.Equal(0, ScoreCount.PlayerOneScore);
		Assert.True(Spawned("largeExplosionHot"));

		// A bursts shot (the owner's tag on its child collider) kills one: its 25 at the bursts' 1.5 and the
		// shot's 50-point battery bonus.
		Node("ads_green", "ADS_Green", green = Node("ads_green(Clone)", "Untagged"), typeof(BoxCollider), typeof(ADS_Green));
		GameObject bursts = Node("burstsPlayerFor(Clone)", "bursts", null, typeof(AudioSource), typeof(BoxCollider), typeof(PlayerBursts));
		Node("collider", "playerFor", bursts, typeof(BoxCollider));
		int score = ScoreCount.PlayerForScore;
		Engine.Frame();
		Assert.False(green);
		Assert.Equal(score + (int)(25 * 1.5f) + 50, ScoreCount.PlayerForScore);

		// Each hydro three wave steers the homing laser on the asteroid 0.1 toward its centre; once there it deals its 70.
		GameObject ads = Node("ads_green", "ADS_Green", green = Node("ads_green(Clone)", "Untagged"), typeof(BoxCollider), typeof(ADS_Green));
		Node("homingLaserPlayerOne(Clone)", "hydroFor", ads).transform.position = new Vector3(0.35f, 0f, 0f);
		for (shots = 0; green && shots < 20; shots++)
		{
			Node("wave", "playerFor", Node("hydroThr(Clone)", "hydroThr"), typeof(BoxCollider));
			Engine.Frame();
		}
		Assert.Equal(5, shots);
		AssertNoScriptErrors();
	}

	[Fact]
	public void DroneFlamesBurnOutAfterTwoAndAHalfSeconds()
	{
		GameObject flames = Node("flamesDrone(Clone)", "flames", null, typeof(AudioSource), typeof(BoxCollider), typeof(PlayerFlamesDrone));
		Node("collider", "playerOne", flames, typeof(BoxCollider));
		Frames(140); // 2.33 s
		Assert.True(flames);
		Frames(20);
		Assert.False(flames);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ItemBoxesGiveTheTouchingPlayerHealthLifeWeaponAndShield()
	{
		PlayerShip("playerThr");
		ScoreCount.PlayerThrHealth = 40;
		string[] tags = { "itemHealth", "itemLife", "itemAcute", "itemForceShield" };
		GameObject[] boxes = tags.Select(t => Node(t + "(Clone)", t, null, typeof(Animator), typeof(BoxCollider), typeof(ItemBoxMovement))).ToArray();
		Engine.Frame();

		Assert.All(boxes, b => Assert.False(b));
		Assert.Equal(65f, ScoreCount.PlayerThrHealth);
		Assert.Equal(4, ScoreCount.PlayerThrLives);
		Assert.Equal(new[] { false, true }, ScoreCount.PlayerThrWeaponBool.Take(2));
		Assert.Equal(20, ScoreCount.PlayerThrWeaponCount[1]);
		Assert.True(ScoreCount.PlayerThrShieldBool[0]);
		Assert.Equal(100, ScoreCount.PlayerThrShieldCount[0]);
		Assert.Equal(3, ScoreCount.PlayerOneLives);
		Assert.True(ScoreCount.PlayerOneWeaponBool[0]);
		AssertNoScriptErrors();
	}

	[Fact]
	public void HealthBoxAddsTwentyFiveBelowSeventyFiveWithoutTheTopUp()
	{
		PlayerShip("playerOne");
		ScoreCount.PlayerOneHealth = 60;
		Node("itemHealth(Clone)", "itemHealth", null, typeof(Animator), typeof(BoxCollider), typeof(ItemBoxMovement));
		Engine.Frame();
		Assert.Equal(85f, ScoreCount.PlayerOneHealth);

		// In conflict mode the top-up would also credit the team's cylo.
		ScoreCount.battleConflictModeActive = true;
		PlayerShip("playerFiv").transform.position = new Vector3(0f, 2f, 0f);
		conflictModeCount.cyloPlayerHealth[4] = 60;
		Node("itemHealth(Clone)", "itemHealth", null, typeof(Animator), typeof(BoxCollider), typeof(ItemBoxMovement)).transform.position = new Vector3(0f, 2f, 0f);
		Engine.Frame();
		Assert.Equal(85f, conflictModeCount.cyloPlayerHealth[4]);
		Assert.Equal(2000f, conflictModeCount.cyloStats[0, 0]);

		// At 80 the top-up fills the 20 missing; the other 5 of the box go to the team's cylo.
		conflictModeCount.cyloPlayerHealth[4] = 80;
		Node("itemHealth(Clone)", "itemHealth", null, typeof(Animator), typeof(BoxCollider), typeof(ItemBoxMovement)).transform.position = new Vector3(0f, 2f, 0f);
		Engine.Frame();
		Assert.Equal(100f, conflictModeCount.cyloPlayerHealth[4]);
		Assert.Equal(2005f, conflictModeCount.cyloStats[0, 0]);
		AssertNoScriptErrors();
	}

	[Fact]
	public void PlayerLaserHurtsAnotherPlayerOnlyWithTheModesTeamFireOn()
	{
		ScoreCount.colonyCampaignActive = true;
		PlayerShip("playerOne");
		GameObject harmless = Laser<GreenLaserRight>("basicLaserGreenRightP4(Clone)", "playerFor");
		Engine.Frame();
		Assert.True(harmless);
		Assert.Equal(100f, ScoreCount.PlayerOneHealth);

		ScoreCount.colonyCampaignTeamFireActive = true;
		GameObject laser = Laser<GreenLaserRight>("basicLaserGreenRightP4(Clone)", "playerFor");
		Engine.Frame();
		Assert.False(laser);
		Assert.Equal(95f, ScoreCount.PlayerOneHealth);
		Assert.Equal(100f, ScoreCount.PlayerForHealth);
		AssertNoScriptErrors();
	}

	[Fact]
	public void LasersCoverTheSameDistanceInTheSameTimeAtSixtyAndThirtyFramesPerSecond()
	{
		Type[] lasers = { typeof(ConflictModeBasicLaserLeft), typeof(ConflictModeBasicLaserRight), typeof(ConflictModeBasicLaserCircle),
			typeof(GreenLaserLeft), typeof(GreenLaserRight), typeof(GreenLaserCircle),
			typeof(VioletLaserLeft), typeof(VioletLaserRight), typeof(VioletLaserCircle) };
		try
		{
			foreach (Type script in lasers)
			{
				// The same 0.1 s: 6 frames at 60 per second, then 3 at 30, each laser from x = 0.
				float[] x = new float[2];
				for (int run = 0; run < 2; run++)
				{
					Engine.FrameStep = 1f / (60 - 30 * run);
					GameObject laser = Node(script.Name, "basic", null, typeof(AudioSource), typeof(BoxCollider), script);
					Node("laser", "playerOne", laser, typeof(BoxCollider), typeof(SpriteRenderer));
					Frames(6 - 3 * run);
					x[run] = laser.transform.position.x;
					UnityEngine.Object.Destroy(laser);
					Engine.Frame();
				}
				// The rings turn as they go, so their coarser steps at 30 cut the curve a little (about 1.4%).
				Assert.True(x[0] != 0f && Math.Abs(x[1] - x[0]) < Math.Abs(x[0]) * 0.05f, script.Name + ": " + x[0] + " at 60, " + x[1] + " at 30");
			}
		}
		finally
		{
			Engine.FrameStep = 1f / 60f;
		}
		AssertNoScriptErrors();
	}
}
