/*
 * Drives the battle arena and conflict scripts frame by frame through GameTest's Engine and input
 * helpers, then checks the static state they share, mostly fields of ScoreCount, BattleModeCount
 * and conflictModeCount. The helpers at the top build objects the way the scenes would. Node makes
 * a tagged object with components; Composite adds numbered sprite children that SpriteOf reads
 * back by index. Wired names each public sprite after its field, so a sprite name in an assert is
 * the name of the script field that was shown. Each test writes the static state it needs before
 * it runs any frames.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Battle arena and conflict mode: the hub scripts of scenes 2 and 3, the battle ships, the
/// pause menu, the end screen and results, the conflict team select, bases, turrets, HUD and drones.
/// </summary>
public class BattleConflictTests : GameTest
{
	/// <summary>
	/// Builds one object with a tag, an optional parent and the given components in order; tests
	/// rely on the tag and name, since the scripts find players and parts through them.
	/// </summary>
	static GameObject Node(string name, string tag = "Untagged", GameObject parent = null, params Type[] components)
	{
		GameObject go = new GameObject(name) { tag = tag };
		// A child is first moved to its parent's world position, so offsets such as the collider's
		// +3 on z are measured from the parent.
		if (parent != null)
		{
			go.transform.position = parent.transform.position;
			go.transform.parent = parent.transform;
		}
		foreach (Type c in components)
			go.AddComponent(c);
		return go;
	}

	/// <summary>A prefab-like object: its script on the root and <paramref name="children"/> sprite children.</summary>
	static T Composite<T>(string name, int children) where T : Component
	{
		// The children are named name[1] to name[children], counted from 1 and not 0, so that
		// SpriteOf(root, i) reaches child [i].
		GameObject root = Node(name);
		for (int i = 1; i <= children; i++)
			Node(name + "[" + i + "]", "Untagged", root, typeof(SpriteRenderer));
		// The script goes on last, after every child exists, so it already sees the full
		// hierarchy.
		return root.AddComponent<T>();
	}

	/// <summary>Gives every public Sprite field of the script a sprite named after the field (the Inspector's wiring).</summary>
	static T Wired<T>(T script) where T : Component
	{
		// Only public instance fields whose type is exactly Sprite are filled; private, static and
		// array fields stay unset.
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (f.FieldType == typeof(Sprite))
				f.SetValue(script, new Sprite { name = f.Name });
		return script;
	}

	/// <summary>
	/// GetComponentsInChildren lists the root first, so index 0 is the root itself, and 147 is the
	/// child named [147]. The result is null when that child has no sprite yet.
	/// </summary>
	static string SpriteOf(Component root, int index) => root.GetComponentsInChildren<Transform>()[index].GetComponent<SpriteRenderer>().sprite?.name;

	/// <summary>
	/// Checks by full name, so the clone suffix Unity adds to instantiated prefabs must be part of
	/// the name.
	/// </summary>
	static bool Spawned(string name) => Engine.SceneObjects().Any(g => g.name == name);

	static int LoadedScene()
	{
		int loaded = -1;
		// The hook records whichever scene index is built during the next frame and stays
		// installed afterwards. A result of -1 means no scene was loaded.
		Engine.SceneBuilder = i => loaded = i;
		Engine.Frame();
		return loaded;
	}

	static GameObject BattleShip(string name, string player, params Type[] scripts)
	{
		// Three script types are required, or this throws. The first two go on the ship's root,
		// and the third goes on the rightTurret child below it.
		GameObject ship = Node(name, "playerShip", null, typeof(SpriteRenderer), typeof(Animator), typeof(CharacterController), scripts[0], scripts[1]);
		// Both ships start at (-2, 2, 1), so their collider children both sit at (-2, 2, 4).
		ship.transform.position = new Vector3(-2f, 2f, 1f);
		Node("rightTurret", player, ship, scripts[2]);
		// The hit collider the lasers look for: a child named "collider" with the player's tag.
		GameObject hit = Node("collider", player, ship, typeof(BoxCollider));
		hit.transform.position = ship.transform.position + new Vector3(0f, 0f, 3f);
		return ship;
	}

	/// <summary>
	/// Follows one arena match from start to finish: two players join, one starts it, a laser hit
	/// counts a kill, the last life ends it, and the quit returns to scene 0.
	/// </summary>
	[Fact]
	public void BattleArenaJoinsFliesFiresCountsKillsAndEndsWithResultsBackToTheMenu()
	{
		ScoreCount.battleArenaModeActive = true;
		Make<BattleModeTitle>();
		Make<BattleModeCount>();
		Make<BattleModeAsteroids>();
		GameObject one = BattleShip("PlayerOneBattleShip", "playerOne", typeof(PlayerOneBattleControl), typeof(PlayerOneBattleControlXbox), typeof(PlayerOneBattleFireRight));
		GameObject two = BattleShip("PlayerTwoBattleShip", "playerTwo", typeof(PlayerTwoBattleControl), typeof(PlayerTwoBattleControlXbox), typeof(PlayerTwoBattleFireRight));
		Engine.Frame();

		// Fire joins once; one player alone cannot start.
		Press("LeftLaser");
		// The second fire press must not join player one again; with one player, Y does not start
		// the battle.
		Press("LeftLaser");
		Press("YButton");
		Assert.False(BattleModeAsteroids.beginBattleArena);
		Press("RightLaserP2");
		// Player two joins with its own right laser, which also spawns its debug display.
		Assert.Equal(2, BattleModeCount.activePlayerBattleCount);
		Assert.True(Spawned("debugDisplayPlayerTwo(Clone)"));
		Press("YButton");
		Assert.True(BattleModeAsteroids.beginBattleArena);
		// Starting sets game mode 9 and gives the two joined players three lives each; the
		// unjoined slots stay at 0.
		Assert.Equal(9, ScoreCount.gameMode);
		Assert.Equal(new[] { 3, 3, 0, 0 }, new[] { ScoreCount.PlayerOneLives, ScoreCount.PlayerTwoLives, ScoreCount.PlayerThrLives, ScoreCount.PlayerForLives });
		// 320 frames are about 5.3 s at the 60 per second used elsewhere; only after them is wave
		// 1 set.
		Frames(320);
		Assert.Equal(1, ScoreCount.gameWave);

		float x = one.transform.position.x;
		Input.SetAxis("LeftJoystickX", 1f);
		Frames(10);
		Input.SetAxis("LeftJoystickX", 0f);
		Assert.True(one.transform.position.x > x);
		Press("LeftLaser");
		Assert.True(Spawned("basicLaserGreenRight(Clone)"));
		// The first slot of player one's item counts goes from 0 to 1 when the basic laser is
		// fired.
		Assert.Equal(1, BattleModeCount.playerOneBattleItems[0]);

		// Player one's basic laser (its prefab: the script, a trigger, the owner's tag) finishes player two.
		ScoreCount.PlayerTwoHealth = 5f;
		// Built directly rather than fired, so its tag playerOne marks player one as the shooter.
		GameObject laser = Node("basicLaserGreenRight", "playerOne", null, typeof(AudioSource), typeof(BoxCollider), typeof(GreenLaserRight));
		// (-2, 2, 1) + (0, 0, 3) puts the laser on player two's collider child at (-2, 2, 4).
		laser.transform.position = two.transform.position + new Vector3(0f, 0f, 3f);
		Frames(120);
		Assert.Equal(1, BattleModeCount.playerOneBattleKills);
		Assert.Equal(1, BattleModeCount.playerTwoBattleDeaths);
		// At 5 health one hit is enough: player two goes from 3 lives to 2, and the kill and the
		// death are counted once each.
		Assert.Equal(2, ScoreCount.PlayerTwoLives);

		// Player two's last life goes: the arena puts up its exit, whose prefab holds the end screen and the results.
		ScoreCount.PlayerTwoLives = 0;
		Engine.Frame();
		Assert.True(Spawned("battleModeGameExit(Clone)"));
		// A destroyed Unity object compares as false, so this checks that player two's ship was
		// removed.
		Assert.False(two);
		// The exit's children are built here: 150 sprite children for the end screen and 33 for
		// the results.
		BattleModeEndTitle end = Wired(Composite<BattleModeEndTitle>("battleModeGameExit", 150));
		BattlePlayerOneResults results = Wired(Composite<BattlePlayerOneResults>("battlePlayerOneResults", 33));
		Engine.Frame();
		Assert.True(ScoreCount.battleModeEnded);
		Assert.Equal("plOneBattleOne", SpriteOf(results, 10));
		Assert.Equal("battleModeQuitQWhite", SpriteOf(end, 147));
		// The quit label stays white after 290 frames and is yellow after 310, so it turns yellow
		// somewhere in that 20-frame window.
		Frames(290);
		Assert.Equal("battleModeQuitQWhite", SpriteOf(end, 147));
		Frames(20);
		Assert.Equal("battleModeQuitQYellow", SpriteOf(end, 147));

		// The button stays held rather than pressed once, so the quit is read on the next frame
		// inside LoadedScene.
		Input.SetButton("LeftLaser", true);
		Assert.Equal(0, LoadedScene());
		// Quitting sets the kill, death and joined counts back to 0 and clears every arena and
		// debug flag.
		Assert.Equal(0, BattleModeCount.playerOneBattleKills + BattleModeCount.playerTwoBattleDeaths + BattleModeCount.activePlayerBattleCount);
		Assert.False(BattleModeAsteroids.beginBattleArena || ScoreCount.battleArenaModeActive || ScoreCount.battleModePlayerOneActive);
		Assert.False(ScoreCount.debugPlayerOneActive || ScoreCount.debugPlayerTwoActive);
		Assert.Equal(1, ScoreCount.gameScene);
		AssertNoScriptErrors();
	}

	[Fact]
	public void BattleArenaReleasesTheCometOnceTheBonusClockPassesItsDueTime()
	{
		Make<BattleModeAsteroids>();
		Engine.Frame();
		// 800 is more than the comet's due time, so within 20 frames the arena spawns the comet.
		ScoreCount.colonyUCACometTimer = 800f;
		Frames(20);
		Assert.True(Spawned("uca_comet(Clone)"));
	}

	[Fact]
	public void BattlePauseResumesOnResumeAndQuitResetsBattleAndConflictToTheMenu()
	{
		ScoreCount.battleArenaModeActive = true;
		Scenes.Prefabs(2);
		Make<BattleModeCount>();
		Engine.Frame();

		// Pausing sets timeScale to 0, and resuming sets it back to 1; the quit path must also
		// leave it at 1.
		Press("Start");
		Assert.True(ScoreCount.battleModePaused);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Spawned("battlePauseMenu(Clone)"));
		BattlePauseMenu menu = UnityEngine.Object.FindObjectOfType<BattlePauseMenu>();
		Engine.Frame();
		Press("LeftLaser");
		Assert.False(ScoreCount.battleModePaused);
		Assert.Equal(1f, Time.timeScale);
		Engine.Frame();
		// The menu object is destroyed one frame after the resume, not in the same frame.
		Assert.False(menu);

		// Start pauses again, and Start resumes too: the menu's labels go with it.
		Frames(15);
		Press("Start");
		Engine.Frame();
		Press("Start");
		Engine.Frame();
		Assert.False(ScoreCount.battleModePaused);
		Assert.False(Spawned("resume(W)(Clone)") || Spawned("quit(Y)(Clone)"));

		Frames(15);
		// The arena and conflict state is dirtied on purpose, so the asserts after the quit show
		// that both are reset.
		BattleModeCount.playerOneBattleKills = 4;
		BattleModeCount.activePlayerBattleCount = 2;
		ScoreCount.debugPlayerOneActive = true;
		conflictModeCount.conflictModeBegin = true;
		conflictModeCount.cyloPlayerCount[0, 0] = 0;
		conflictModeCount.cyloStats[1, 0] = 0f;
		Press("Start");
		Engine.Frame();
		Tilt("LeftJoystickY", -1f);
		// One downward tilt moves the selection from the first entry to 2, the quit entry.
		Assert.Equal(2, BattlePauseMenu.battlePauseSelect);
		Input.SetButton("LeftLaser", true);
		Assert.Equal(0, LoadedScene());
		Assert.False(ScoreCount.battleModePaused || ScoreCount.battleArenaModeActive || ScoreCount.debugPlayerOneActive);
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(0, BattleModeCount.playerOneBattleKills + BattleModeCount.activePlayerBattleCount);
		Assert.False(conflictModeCount.conflictModeBegin);
		Assert.Equal(1, conflictModeCount.cyloPlayerCount[0, 0]);
		// The reset restores player one's team to 1 and blue's base to 2000.
		Assert.Equal(2000f, conflictModeCount.cyloStats[1, 0]);
		AssertNoScriptErrors();
	}

	/// <summary>
	/// The axis is set for a single frame and then released, followed by idle frames, so each call
	/// moves a selection by one step at most.
	/// </summary>
	static void Hold(string axis, float value, int frames = 20)
	{
		Input.SetAxis(axis, value);
		Engine.Frame();
		Input.SetAxis(axis, 0f);
		Frames(frames);
	}

	[Fact]
	public void TeamSelectPutsJoinedPlayersOnTeamsAndSlotsAndFillsTheConflictCount()
	{
		GameObject select = Composite<conflictTeamSelect>("conflictTeamSelect", 64).gameObject;
		Engine.Frame();

		Press("LeftLaser");
		Frames(20);
		Press("LeftLaser");
		// Two presses by player one alone do not begin conflict mode.
		Assert.False(conflictModeCount.conflictModeBegin);

		Hold("LeftJoystickY", 1f);
		Hold("LeftJoystickX", 1f);
		Hold("LeftJoystickP2Y", -1f);
		Hold("LeftJoystickP3Y", 1f);
		Press("RightLaserP3");
		Frames(20);
		Press("LeftLaser");
		Frames(20);
		Press("LeftLaser");
		Assert.True(conflictModeCount.conflictModeBegin);
		Frames(60);

		// Index [p, 0] holds the team and [p, 3] the slot. Player one ends on team 1, slot 2, and
		// player two on team 2, slot 1.
		Assert.Equal(new[] { 1, 2 }, new[] { conflictModeCount.cyloPlayerCount[0, 0], conflictModeCount.cyloPlayerCount[0, 3] });
		Assert.Equal(new[] { 2, 1 }, new[] { conflictModeCount.cyloPlayerCount[1, 0], conflictModeCount.cyloPlayerCount[1, 3] });
		// Players three to ten end up with team 0, including player three, who pressed its right
		// laser.
		for (int p = 2; p < 10; p++)
			Assert.Equal(0, conflictModeCount.cyloPlayerCount[p, 0]);
		Assert.Equal(1, conflictModeCount.cyloPlayersOut[0, 1]);
		Assert.Equal(1, conflictModeCount.cyloPlayersOut[1, 0]);
		Assert.Equal(0, conflictModeCount.cyloPlayersOut[0, 0]);
		Assert.True(conflictModeCount.conflictModeTitleEnded);
		// Sixty frames after the start the title has ended and the select object is gone.
		Assert.False(select);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ConflictTurretAimsAndLaunchesDronesHudShowsHealthAndALostBaseDropsItsCrew()
	{
		// What the team select leaves: player one on green (slot 1), player two on blue (slot 1), the others out.
		for (int p = 2; p < 10; p++)
			conflictModeCount.cyloPlayerCount[p, 0] = 0;
		conflictModeCount.conflictModeBegin = true;
		conflictModeCount.conflictModeTitleEnded = true;
		conflictCyloGreenRed green = Composite<conflictCyloGreenRed>("GreenRedCylo", 1);
		green.gameObject.AddComponent<CharacterController>();
		// The green base is at x = -2.5, and the turret places itself 0.4 to its left, at -2.9.
		green.transform.position = new Vector3(-2.5f, 1.1f, 1f);
		conflictCyloBlueViolet blue = Composite<conflictCyloBlueViolet>("BlueVioletCylo", 1);
		blue.transform.position = new Vector3(2.5f, 1.1f, 1f);
		PlayerOneConflictCyloFire turret = Make<PlayerOneConflictCyloFire>("cyloGreenRedP1Turret");
		GameObject aim = Node("target", "Untagged", turret.gameObject, typeof(SpriteRenderer));
		// The target marker sits half a unit to the turret's left, as a child of the turret.
		aim.transform.position = turret.transform.position + new Vector3(-0.5f, 0f, 0f);
		Wired(aim.AddComponent<PlayerOneConflictCyloTarget>());
		PlayerOneConflictHUD hud = Wired(Composite<PlayerOneConflictHUD>("PlayerOneConflictHUD", 32));
		Frames(2);

		Assert.True(ScoreCount.battleConflictModeActive);
		Assert.Equal(-2.9f, turret.transform.position.x, 3);
		// Child 14 of the HUD shows a health block at full health.
		Assert.Equal("PlOneHealthBlock", SpriteOf(hud, 14));
		float z = turret.transform.eulerAngles.z;
		Tilt("LeftJoystickX", 1f);
		// A one-frame tilt is enough to turn the turret about z.
		Assert.NotEqual(z, turret.transform.eulerAngles.z);
		// In mode 1 a left bumper held from an earlier frame and a later right laser press send out the small FS ship.
		Input.SetButton("Left Bumper", true);
		Engine.Frame();
		Press("RightLaser");
		Input.SetButton("Left Bumper", false);
		Engine.Frame();
		Assert.True(Spawned("dark(Clone)"));

		Press("YButton");
		// Y moves player one from mode 1 to mode 2, and the marker changes to its inactive sprite.
		Assert.Equal(2, conflictModeCount.cyloPlayerCount[0, 1]);
		Assert.Equal("targetP1Inactive", aim.GetComponent<SpriteRenderer>().sprite.name);
		// Player six's marker on the blue base follows player six's mode, not another player's.
		conflictCyloBVP6Target six = Wired(Make<conflictCyloBVP6Target>("targetP6", typeof(SpriteRenderer)));
		conflictModeCount.cyloPlayerCount[5, 1] = 2;
		Engine.Frame();
		Assert.Equal("targetInactive", six.GetComponent<SpriteRenderer>().sprite.name);
		Assert.Equal("PlOneCTagPY", SpriteOf(hud, 1));
		Press("LeftLaser");
		Assert.True(Spawned("conflictDroneSSP1(Clone)"));
		// Launching the drone leaves player one with 70 energy.
		Assert.Equal(70f, ScoreCount.PlayerOneEnergy);

		conflictModeCount.cyloPlayerHealth[0] = 55f;
		Engine.Frame();
		// At 55 health the bar shows a block on child 9 and none on child 10.
		Assert.Equal("PlOneHealthBlock", SpriteOf(hud, 9));
		Assert.Equal("PlOneNone", SpriteOf(hud, 10));

		conflictModeCount.cyloStats[1, 0] = 0f;
		Engine.Frame();
		// When blue's base reaches 0 it is moved off to x = -100, and blue's player two is set to
		// mode 3.
		Assert.Equal(-100f, blue.transform.position.x);
		Assert.Equal(new[] { 3, 1 }, new[] { ScoreCount.PlayerOneLives, ScoreCount.PlayerTwoLives });
		Assert.Equal(3, conflictModeCount.cyloPlayerCount[1, 1]);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ConflictForceShieldShowsTheShieldLeftAndGoesWhenItRunsOut()
	{
		ScoreCount.PlayerOneShieldBool[0] = true;
		ScoreCount.PlayerOneShieldCount[0] = 100;
		PlayerOneConflictForceShield shield = Wired(Make<PlayerOneConflictForceShield>("forceShield", typeof(SpriteRenderer)));
		GameObject go = shield.gameObject;
		Engine.Frame();
		// A count of 20 shows the 25 sprite, so the shield picks the nearest step above the count
		// left.
		ScoreCount.PlayerOneShieldCount[0] = 20;
		Engine.Frame();
		Assert.Equal("forceShield25", go.GetComponent<SpriteRenderer>().sprite.name);
		ScoreCount.PlayerOneShieldCount[0] = 0;
		Engine.Frame();
		// At 0 the shield object is destroyed and its flag is cleared.
		Assert.False(go);
		Assert.False(ScoreCount.PlayerOneShieldBool[0]);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ConflictShotsSpareTheirTeamsBaseAndHitAnEnemyBaseOncePerShot()
	{
		ScoreCount.battleConflictModeActive = true;
		GameObject green = Node("GreenRedCylo", "Cylo", null, typeof(BoxCollider));
		GameObject blue = Node("BlueVioletCylo", "Cylo", null, typeof(BoxCollider));
		blue.transform.position = new Vector3(2f, 0f, 1f);
		// Gives each base three plain children, as the base objects have.
		foreach (GameObject cylo in new[] { green, blue })
			for (int i = 0; i < 3; i++)
				Node("part", "Untagged", cylo);

		// Player one is on green (team 1): the basic laser passes its own base; a shard hurts blue's once, for 25.
		GameObject laser = Node("basicLaserGreenRight", "playerOne", null, typeof(AudioSource), typeof(BoxCollider), typeof(GreenLaserRight));
		Engine.Frame();
		Assert.True(laser);
		// Player one's laser passes its own green base: green keeps all 2000, and the laser is not
		// destroyed.
		Assert.Equal(2000f, conflictModeCount.cyloStats[0, 0]);
		GameObject shard = Node("shardPlayerOne(Clone)", "playerOne", null, typeof(AudioSource), typeof(BoxCollider), typeof(PlayerShards));
		// Blue is at x = 2, so the shard sits at x = 0.25, overlapping blue's collider.
		shard.transform.position = blue.transform.position - new Vector3(1.75f, 0f, 0f);
		Engine.Frame();
		Assert.False(shard);
		// One shard takes 25 from blue's 2000 and is destroyed, so it cannot hit twice.
		Assert.Equal(1975f, conflictModeCount.cyloStats[1, 0]);
		AssertNoScriptErrors();
	}

	static GameObject Drone()
	{
		// The owner child tagged playerOne makes player one the drone's owner. The sprite, part
		// and shield children come in that order.
		GameObject drone = Node("conflictDroneSSP1(Clone)", "Untagged", null, typeof(BoxCollider));
		drone.AddComponent<conflictDroneSS>();
		Node("sprite", "Untagged", drone, typeof(SpriteRenderer), typeof(Animator));
		Node("owner", "playerOne", drone);
		Node("part", "Untagged", drone);
		Node("shield", "Untagged", drone, typeof(SpriteRenderer));
		return drone;
	}

	static void BasicLaser(GameObject at, string name)
	{
		// The owner is read from the laser's name, P2 or P3; both root and child are tagged basic.
		GameObject laser = Node(name, "basic");
		GameObject hit = Node("laser", "basic", laser, typeof(BoxCollider));
		hit.transform.position = at.transform.position;
	}

	/// <summary>
	/// Reads the drone's private health field by reflection, because the script does not expose it.
	/// </summary>
	static int DroneHealth(GameObject drone) =>
		(int)typeof(conflictDroneSS).GetField("droneSSHealth", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(drone.GetComponent<conflictDroneSS>());

	[Fact]
	public void ConflictDroneSSLosesHealthToAnEnemyBasicLaserAndDiesAtZero()
	{
		conflictModeCount.cyloPlayerCount[0, 0] = 1;
		// Players one and three are both on team 1, so player three's laser counts as a
		// team-mate's.
		conflictModeCount.cyloPlayerCount[2, 0] = 1;
		ScoreCount.PlayerOneShieldBool[0] = true;
		ScoreCount.PlayerOneShieldCount[0] = 3;
		GameObject drone = Drone();
		Engine.Frame();
		int health = DroneHealth(drone);
		// A new drone starts with 4 health.
		Assert.Equal(4, health);

		// A team-mate's laser (player three, green) passes through; player two's (blue) hurts.
		BasicLaser(drone, "conflictBasicLaserRightP3(Clone)");
		Engine.Frame();
		Assert.Equal(health, DroneHealth(drone));
		BasicLaser(drone, "conflictBasicLaserRightP2(Clone)");
		Engine.Frame();
		Assert.Equal(health - 1, DroneHealth(drone));
		// Two more hits leave 1: the drone lives on until its health is gone.
		BasicLaser(drone, "conflictBasicLaserRightP2(Clone)");
		Engine.Frame();
		BasicLaser(drone, "conflictBasicLaserRightP2(Clone)");
		Engine.Frame();
		Assert.True(drone);
		Assert.Equal(1, DroneHealth(drone));
		// At most five more shots, so a drone that never dies fails the assert below instead of
		// looping forever.
		for (int shot = 0; shot < 5 && drone; shot++)
		{
			BasicLaser(drone, "conflictBasicLaserRightP2(Clone)");
			Engine.Frame();
		}
		Assert.False(drone);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ConflictShipAbsorberEndsOnItsLastChargeAndAShipDeadInFreeFlightStaysParkedOffScreen()
	{
		conflictModeCount.cyloPlayerCount[2, 0] = 1;
		// Player three is put on team 1 in slot 1.
		conflictModeCount.cyloPlayerCount[2, 3] = 1;
		GameObject ship = Node("PlayerThrConflictShip", "playerShip", null, typeof(SpriteRenderer), typeof(Animator),
			typeof(CharacterController), typeof(PlayerThrConflictControl), typeof(PlayerThrConflictControlXbox));
		ScoreCount.PlayerThrHealth = 95f;
		ScoreCount.PlayerThrShieldBool[3] = true;
		ScoreCount.PlayerThrShieldCount[3] = 1;
		Frames(360);
		// Over 360 frames the single absorber charge lifts health from 95 to 100, and then the
		// absorber ends.
		Assert.Equal(100f, ScoreCount.PlayerThrHealth);
		Assert.Equal(0, ScoreCount.PlayerThrShieldCount[3]);
		Assert.False(ScoreCount.PlayerThrShieldBool[3]);

		// Player three flies the ship (mode 3) and dies: it is parked at x = -20 until the revival.
		conflictModeCount.cyloPlayerCount[2, 1] = 3;
		conflictModeCount.cyloPlayerHealth[2] = 0f;
		Frames(30);
		// Within 30 frames the dead ship is parked at x = -20.
		Assert.Equal(-20f, ship.transform.position.x);
		Frames(70);
		// After 70 more frames the revival has cost one life and restored 100 health.
		Assert.Equal(new[] { 2f, 100f }, new[] { ScoreCount.PlayerThrLives, conflictModeCount.cyloPlayerHealth[2] });
		AssertNoScriptErrors();
	}

	[Fact]
	public void ConflictGlowColliderOfPlayerFiveTurnsWithPlayerFivesFlipNotPlayerFours()
	{
		// Player five shows its top (2) while player four stays flat (1): the glow's box tilts with player five.
		GameObject glow = Node("playerFivHyperGlow", "playerFiv", null, typeof(BoxCollider), typeof(playerHyperGlowCollider));
		ScoreCount.PlayerFivFlipRotation = 2;
		Frames(2);
		// A flip value of 2 tilts the glow's box 90 degrees on x, and 1 returns it to 0.
		Assert.Equal(90f, glow.transform.eulerAngles.x, 3);
		ScoreCount.PlayerFivFlipRotation = 1;
		Engine.Frame();
		Assert.Equal(0f, glow.transform.eulerAngles.x, 3);
		AssertNoScriptErrors();
	}
}
