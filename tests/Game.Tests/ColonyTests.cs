/*
 * Drives the colony-mode scripts through frames and button presses, setting ScoreCount's static
 * per-player fields directly and then asserting on those statics, on the scene's clones and on
 * transforms. Per-player statics are reached by reflection: Field fills a name template with a
 * seat string, and Four sets or reads all four seats in order, so one theory body serves every
 * player. Hub makes the ScoreCount and SaveLoad pair that the fire scripts and saves look up. Node
 * and Child build tagged child hierarchies like the prefabs', and Sprites with Shown let HUD tests
 * read which sprite field a script displayed. Durations are written as seconds times 60 frames.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Colony mode through its own scripts: join and start, fly and fire,
/// waves and spawns, enemy motion and fire, the player HUD, pause/resume/quit and game over.
/// </summary>
public class ColonyTests : GameTest
{
	/// <summary>The scene's ScoreCount and SaveLoad, which the fire scripts and the saves look up.</summary>
	static ScoreCount Hub()
	{
		// Calling Hub again later in a test makes a fresh pair, which is how the pause and
		// game-over tests read back what was saved.
		ScoreCount sc = Make<ScoreCount>();
		Make<SaveLoad>();
		return sc;
	}

	/// <summary>
	/// Matches the exact name, so spawned objects are counted by their suffixed names, such as
	/// "dark(Clone)".
	/// </summary>
	static int Count(string name) => Engine.SceneObjects().Count(g => g.name == name);

	/// <summary>
	/// Counts every clone of any prefab; the warfare test uses it only to see whether anything
	/// spawned at all.
	/// </summary>
	static int Clones() => Engine.SceneObjects().Count(g => g.name.EndsWith("(Clone)"));

	/// <summary>A child of <paramref name="parent"/> at its place, as the prefab nests it.</summary>
	static GameObject Node(GameObject parent, string tag)
	{
		// The name and the tag are both the given string; Child passes "Untagged", so its child
		// carries the default tag.
		GameObject go = new GameObject(tag) { tag = tag };
		// Every node gets a SpriteRenderer, so Shown can read whatever sprite a HUD script sets on
		// it.
		go.AddComponent<SpriteRenderer>();
		go.transform.parent = parent.transform;
		// The position is set after parenting, so the child sits exactly at the parent's world
		// position.
		go.transform.position = parent.transform.position;
		return go;
	}

	static T Child<T>(GameObject parent) where T : Component => Node(parent, "Untagged").AddComponent<T>();

	/// <summary>Every public Sprite field gets a sprite named after the field, as the Inspector gives them.</summary>
	static T Sprites<T>(T c) where T : Component
	{
		// GetFields with no flags returns only public fields. Each Sprite field gets a new Sprite
		// named after the field, so a displayed sprite named debugDisplayPlayerOneLivesTwo shows
		// that the script chose the field of that name.
		foreach (FieldInfo f in typeof(T).GetFields())
			if (f.FieldType == typeof(Sprite))
				f.SetValue(c, new Sprite { name = f.Name });
		return c;
	}

	/// <summary>
	/// The null-conditional gives null for a part whose sprite was never set, rather than throwing.
	/// </summary>
	static string Shown(Component c) => c.GetComponent<SpriteRenderer>().sprite?.name;

	static GameObject PlayerOneShip()
	{
		// Player one is marked active and on screen with three lives and full health and energy
		// before the components are added, so the ship's first frame already finds a live seat.
		ScoreCount.debugPlayerOneActive = ScoreCount.colonyModePlayerOneActive = ScoreCount.PlayerOneOnScreen = true;
		ScoreCount.PlayerOneLives = 3;
		ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneEnergy = 100;
		ScoreCount.PlayerOneEnergySwitch = 1;
		// The start position (-3, 1, 1) is also the position the respawn test expects the ship to
		// return to.
		GameObject ship = Make<PlayerControl>("playerOne", typeof(SpriteRenderer), typeof(Animator), typeof(CharacterController)).gameObject;
		ship.AddComponent<PlayerControlXbox>();
		ship.transform.position = new Vector3(-3, 1, 1);
		return ship;
	}

	/// <summary>
	/// Seat strings in player order; they form the middle of the static names, so "Player{0}Lives"
	/// with "Thr" names PlayerThrLives.
	/// </summary>
	static readonly string[] Seats = { "One", "Two", "Thr", "For" };

	/// <summary>
	/// GetField returns null for a name that does not exist, so a mistyped format fails with a
	/// NullReferenceException at the SetValue or GetValue call.
	/// </summary>
	static FieldInfo Field(string format, string seat) => typeof(ScoreCount).GetField(string.Format(format, seat));

	/// <summary>Sets the four ScoreCount statics named by <paramref name="format"/> ({0}: One, Two, Thr, For).</summary>
	static void Four(string format, params object[] values)
	{
		// values[i] goes to seat i in One, Two, Thr, For order; fewer than four values throws
		// IndexOutOfRangeException.
		for (int i = 0; i < 4; i++) Field(format, Seats[i]).SetValue(null, values[i]);
	}

	/// <summary>
	/// Returns the boxed values in seat order, so asserts compare them with object arrays such as {
	/// 3, 0, 3, 0 }.
	/// </summary>
	static object[] Four(string format) => Seats.Select(seat => Field(format, seat).GetValue(null)).ToArray();

	[Theory]
	[InlineData(true, 0)]
	[InlineData(false, 8)]
	public void InTheHostsColonySceneFireJoinsAndYButtonStartsTheMode(bool campaign, int wave)
	{
		// Exactly one mode is active. The data pairs the campaign with wave 0 and warfare with
		// wave 8, the wave each mode is expected to start on.
		ScoreCount.colonyCampaignActive = campaign;
		ScoreCount.colonyWarfareActive = !campaign;
		ScoreCount.colonyCampaignGameDifficulty = ScoreCount.colonyWarfareGameDifficulty = 1;
		// Cleared here so the later assert shows that the start itself set it.
		colonyCampaign.beginCampaign = false;
		// Every seat open, as the end of the last colony game (ColonyResetStats) leaves them.
		Four("Player{0}Lives", 3, 3, 3, 3);
		Four("colonyModePlayer{0}Active", true, true, true, true);
		Four("Player{0}OnScreen", true, true, true, true);
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(1);
		Frames(1);
		Assert.Equal(1, ScoreCount.gameMode);

		// Only player one's and player three's fire buttons are pressed, so seats two and four
		// must end with 0 lives and no ship, as the asserts below check.
		Press("LeftLaser");
		Press("RightLaserP3");
		Press("YButton");
		Frames(3 * 60);

		Assert.Equal(0, Count("ColonyDemoTitle"));
		Assert.Equal(8, ScoreCount.gameMode);
		Assert.Equal(wave, ScoreCount.gameWave);
		// The joiners keep their three lives; the seats that were left open are emptied.
		Assert.Equal(new object[] { 3, 0, 3, 0 }, Four("Player{0}Lives"));
		// Ship names are listed in scene order, one per joined seat.
		Assert.Equal(new[] { "playerOneShip", "playerThrShip" }, Engine.SceneObjects().Where(g => g.name.EndsWith("Ship")).Select(g => g.name));
		// The campaign's timeline or warfare's wave 8 spawns the first ships.
		Assert.Equal(campaign, colonyCampaign.beginCampaign);
		Assert.NotEqual(0, Count("dark(Clone)"));
		AssertNoScriptErrors();
	}

	[Fact]
	public void StickMovesTheShipWithinTheScreenBumperTurnsItAndTheTurretsFireTheActiveSlot()
	{
		Hub();
		// Starts at 1, so one Right Bumper press must take it to 2.
		ScoreCount.PlayerFlipRotation = 1;
		GameObject ship = PlayerOneShip();
		Child<playerFireRight>(ship);
		Child<playerFireLeft>(ship);
		Frames(1);

		// The first LeftLaser press fires with slot 0, the basic laser, still selected. Slot 0 is
		// then cleared and slot 1 given two charges for the PowerUpLaser press.
		Press("LeftLaser");
		ScoreCount.PlayerOneWeaponBool[0] = false;
		ScoreCount.PlayerOneWeaponBool[1] = true;
		ScoreCount.PlayerOneWeaponCount[1] = 2;
		Press("PowerUpLaser");
		Press("RightLaser");
		Assert.Equal(1, Count("basicLaserGreenRight(Clone)"));
		Assert.Equal(1, Count("acutePlayerOneRight(Clone)"));
		Assert.Equal(1, Count("basicLaserGreenLeft(Clone)"));
		// Three shots were fired: two basic lasers at 0.5 energy each and one acute shot at 10, so
		// 100 - 0.5 - 10 - 0.5 = 89.
		Assert.Equal(100f - 0.5f - 10f - 0.5f, ScoreCount.PlayerOneEnergy);
		// The acute shot spends one of its two charges.
		Assert.Equal(1, ScoreCount.PlayerOneWeaponCount[1]);

		Press("Right Bumper");
		Assert.Equal(2, ScoreCount.PlayerFlipRotation);

		// Both axes are held fully for 60 frames, so the ship runs into the screen bounds: x =
		// 1920 / 1080 / 0.5805 + 0.4, about 3.4625, and y = 2.75.
		Input.SetAxis("LeftJoystickX", 1f);
		Input.SetAxis("LeftJoystickY", 1f);
		Frames(60);
		Assert.Equal(1920f / 1080f / 0.5805f + 0.4f, ship.transform.position.x, 3);
		Assert.Equal(2.75f, ship.transform.position.y, 3);
		AssertNoScriptErrors();
	}

	[Fact]
	public void ADeadShipLosesALifeAndReturnsUnderSpawnProtection()
	{
		GameObject ship = PlayerOneShip();
		// Six seconds lets the start's protection run out; HealthSwitch being true then marks the
		// ship as hittable.
		Frames(6 * 60);
		Assert.True(ScoreCount.PlayerOneHealthSwitch);

		ScoreCount.PlayerOneHealth = 0;
		Frames(30);
		Assert.False(ScoreCount.PlayerOneOnScreen);
		// While dead, the ship is parked at x = -20, off screen.
		Assert.Equal(-20f, ship.transform.position.x);
		Assert.Equal(1, Count("largeExplosionHot(Clone)"));
		// Two seconds after death, a life has been spent and health refilled, but the ship is
		// still away.
		Frames(90);
		Assert.Equal(2, ScoreCount.PlayerOneLives);
		Assert.Equal(100f, ScoreCount.PlayerOneHealth);
		Frames(4 * 60);
		Assert.True(ScoreCount.PlayerOneOnScreen);
		// Six seconds after death, it is back at exactly its start position, with HealthSwitch off
		// again as spawn protection until the next 10 s have passed.
		Assert.Equal(new Vector3(-3, 1, 1), ship.transform.position);
		Assert.False(ScoreCount.PlayerOneHealthSwitch);
		Frames(10 * 60);
		Assert.True(ScoreCount.PlayerOneHealthSwitch);
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(playerTwoControl), typeof(playerTwoControlXbox), "Two")]
	[InlineData(typeof(playerThrControl), typeof(playerThrControlXbox), "Thr")]
	[InlineData(typeof(playerForControl), typeof(playerForControlXbox), "For")]
	public void AShipOfPlayersTwoToFourDyingLateExplodesOnceAndReturnsAfterFiveSeconds(Type control, Type xbox, string player)
	{
		// The seat is opened directly through the statics, with no join step.
		Field("colonyModePlayer{0}Active", player).SetValue(null, true);
		Field("Player{0}OnScreen", player).SetValue(null, true);
		Field("Player{0}Lives", player).SetValue(null, 3);
		// The generic ship is named "ship"; the control and Xbox scripts for the chosen seat are
		// added afterwards.
		GameObject ship = Make<SpriteRenderer>("ship", typeof(Animator), typeof(CharacterController)).gameObject;
		ship.AddComponent(control);
		ship.AddComponent(xbox);
		Frames(6 * 60);

		// Set as 0f to match the float Health field.
		Field("Player{0}Health", player).SetValue(null, 0f);
		Frames(4 * 60);
		Assert.False((bool)Field("Player{0}OnScreen", player).GetValue(null));
		// One explosion across four seconds of zero health shows that the death runs once rather
		// than on every frame.
		Assert.Equal(1, Count("largeExplosionHot(Clone)"));
		// The return falls between 4 s and 6 s after death.
		Frames(2 * 60);
		Assert.True((bool)Field("Player{0}OnScreen", player).GetValue(null));
		Assert.Equal(2, Field("Player{0}Lives", player).GetValue(null));
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(PlayerControl), "One")]
	[InlineData(typeof(playerTwoControl), "Two")]
	[InlineData(typeof(playerThrControl), "Thr")]
	[InlineData(typeof(playerForControl), "For")]
	public void ThePhaseShieldFadesEachPlayersShipUntilItWearsOut(Type control, string player)
	{
		// These are the live static arrays, so writes here reach the script and the script's
		// clears show here.
		bool[] shield = (bool[])Field("Player{0}ShieldBool", player).GetValue(null);
		int[] count = (int[])Field("Player{0}ShieldCount", player).GetValue(null);
		// Clearing leaves only slot 2 active, so no other shield interferes with the fade.
		Array.Clear(shield);
		shield[2] = true;
		count[2] = 2;
		SpriteRenderer ship = Make<SpriteRenderer>("ship", typeof(Animator));
		ship.gameObject.AddComponent(control);

		Frames(30);
		Assert.NotEqual(1f, ship.color.a);
		// By 180 frames both charges are spent: the slot is off and the ship is fully opaque
		// again.
		Frames(150);
		Assert.False(shield[2]);
		Assert.Equal(1f, ship.color.a);
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(PlayerControl), "One")]
	[InlineData(typeof(playerTwoControl), "Two")]
	[InlineData(typeof(playerThrControl), "Thr")]
	[InlineData(typeof(playerForControl), "For")]
	public void TheAbsorberShieldSpendsOneChargePerHealAndWearsOut(Type control, string player)
	{
		// Slot 3 alone, with one charge, and health at 92.
		bool[] shield = (bool[])Field("Player{0}ShieldBool", player).GetValue(null);
		int[] count = (int[])Field("Player{0}ShieldCount", player).GetValue(null);
		Array.Clear(shield);
		shield[3] = true;
		count[3] = 1;
		Field("Player{0}Health", player).SetValue(null, 92f);
		Make<SpriteRenderer>("ship", typeof(Animator)).gameObject.AddComponent(control);

		Frames(90);
		// One heal of 5 (92 to 97) uses the only charge, after which the slot switches off.
		Assert.Equal(97f, Field("Player{0}Health", player).GetValue(null));
		Assert.Equal(0, count[3]);
		Assert.False(shield[3]);
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(playerFireRight), "One", "")]
	[InlineData(typeof(playerTwoFireRight), "Two", "P2")]
	[InlineData(typeof(playerThrFireRight), "Thr", "P3")]
	[InlineData(typeof(playerForFireRight), "For", "P4")]
	public void AMegaShipsShortRangeShotSpendsItsOwnEnergyAndShield(Type turret, string player, string pad)
	{
		Hub();
		// Player one's slot 1 is set to 10 in every case, so the last assert shows that only the
		// firing seat's shield is spent: 7 for player one, an untouched 10 for the others.
		ScoreCount.PlayerOneShieldCount[1] = 10;
		Field("Player{0}OnScreen", player).SetValue(null, true);
		Field("Player{0}EnergySwitch", player).SetValue(null, 1);
		Field("Player{0}Energy", player).SetValue(null, 100f);
		bool[] weapons = (bool[])Field("Player{0}WeaponBool", player).GetValue(null), shields = (bool[])Field("Player{0}ShieldBool", player).GetValue(null);
		int[] shieldCounts = (int[])Field("Player{0}ShieldCount", player).GetValue(null);
		Array.Clear(weapons);
		Array.Clear(shields);
		// Weapon slot 0 and shield slot 1 are the only flags left set for the firing seat.
		weapons[0] = shields[1] = true;
		shieldCounts[1] = 10;
		// The turret is a bare root object named "rightTurret", with no ship around it.
		new GameObject("rightTurret").AddComponent(turret);
		Frames(1);

		Press("PowerUpLaser" + pad);
		// Player one's button has no suffix, but its shot's name ends in P1.
		Assert.Equal(1, Count("basicMegaLaserGreenShortRange" + (pad == "" ? "P1" : pad) + "(Clone)"));
		// One shot costs 30 energy (100 to 70) and 3 shield charges (10 to 7).
		Assert.Equal(70f, Field("Player{0}Energy", player).GetValue(null));
		Assert.Equal(7, shieldCounts[1]);
		Assert.Equal(player == "One" ? 7 : 10, ScoreCount.PlayerOneShieldCount[1]);
		AssertNoScriptErrors();
	}

	[Fact]
	public void TheCampaignTimelineSetsTheWavesAndTheDifficultySpawnsThem()
	{
		ScoreCount.colonyCampaignActive = true;
		// Difficulty 0 matches difficultyNovice, the only difficulty script made here.
		ScoreCount.colonyCampaignGameDifficulty = 0;
		ScoreCount.gameWave = 0;
		Make<ColonyDemoTitle>();
		Make<colonyCampaign>();
		Make<difficultyNovice>();
		Press("YButton");
		Frames(3 * 60);
		// Three seconds after the Y press, the opening ship and the green asteroid have each
		// spawned once.
		Assert.Equal(1, Count("dark(Clone)"));
		Assert.Equal(1, Count("ads_green(Clone)"));

		// At 18 s the timeline is on wave 1 but no orange ones have appeared yet; they have by 38
		// s, and wave 2 has begun by 54 s.
		Frames(15 * 60);
		Assert.Equal(1, ScoreCount.gameWave);
		Assert.Equal(0, Count("ais_orange(Clone)"));
		Frames(20 * 60);
		Assert.NotEqual(0, Count("ais_orange(Clone)"));
		Frames(16 * 60);
		Assert.Equal(2, ScoreCount.gameWave);
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(difficultyNovice), 0)]
	[InlineData(typeof(difficultyNormal), 1)]
	[InlineData(typeof(difficultyAdvanced), 2)]
	[InlineData(typeof(debugAdvanced), 2)]
	public void WarfareWaveEightSpawnsOnlyAtTheScriptsDifficulty(Type script, int difficulty)
	{
		ScoreCount.colonyWarfareActive = true;
		ScoreCount.gameWave = 8;
		// A difficulty other than the script's: 0 becomes 1, 1 becomes 2, 2 becomes 0.
		ScoreCount.colonyWarfareGameDifficulty = (difficulty + 1) % 3;
		new GameObject("difficulty").AddComponent(script);
		Frames(10 * 60);
		// Ten seconds at the wrong difficulty spawn nothing at all.
		Assert.Equal(0, Clones());

		// Switching to the script's own difficulty on the same object starts the spawns.
		ScoreCount.colonyWarfareGameDifficulty = difficulty;
		Frames(10 * 60);
		Assert.NotEqual(0, Clones());
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(difficultyNovice), 0)]
	[InlineData(typeof(difficultyNormal), 1)]
	[InlineData(typeof(difficultyAdvanced), 2)]
	// The campaign's wave 0 lull until 290 s, then wave 9: its xenon slot waits for 360 s and then keeps its 8-13 s gap.
	public void WaveNinesXenonAsteroidsBeginAt360SecondsOneAtATime(Type script, int difficulty)
	{
		ScoreCount.colonyCampaignActive = true;
		ScoreCount.colonyCampaignGameDifficulty = difficulty;
		ScoreCount.gameWave = 0;
		new GameObject("difficulty").AddComponent(script);
		Frames(290 * 60);
		// Wave 9 is set directly at the 290 s mark.
		ScoreCount.gameWave = 9;
		// 290 + 69 = 359 s shows none; two more seconds reach 361 s, past the 360 s start but
		// short of the 8 s minimum gap, so exactly one.
		Frames(69 * 60);
		Assert.Equal(0, Count("ads_xenon(Clone)"));
		Frames(2 * 60);
		Assert.Equal(1, Count("ads_xenon(Clone)"));
		AssertNoScriptErrors();
	}

	[Fact]
	public void SSDriftsLeftAndFiresWhileSAChasesTheNearestPlayer()
	{
		// Players one and two stand at x = -3, at y 0 and 2.5; seats three and four are off
		// screen, so they cannot be targets.
		ScoreCount.debugPlayerOneActive = ScoreCount.debugPlayerTwoActive = true;
		ScoreCount.PlayerOneOnScreen = ScoreCount.PlayerTwoOnScreen = true;
		ScoreCount.PlayerThrOnScreen = ScoreCount.PlayerForOnScreen = false;
		ScoreCount.PlayerOneXpos = ScoreCount.PlayerTwoXpos = -3;
		ScoreCount.PlayerOneYpos = 0;
		ScoreCount.PlayerTwoYpos = 2.5f;
		ScoreCount.PlayerOneZpos = ScoreCount.PlayerTwoZpos = 1;
		// Prefabs: the movement root, a size child, a class child, and the class's gun.
		GameObject ss = Make<EnemySSMotion>("SS").gameObject;
		ss.tag = "SS";
		ss.transform.position = new Vector3(3, 1, 1);
		// Only the SS carries a gun, on an untagged child under its Small and Dark nodes.
		Child<EnemySSFireLeft>(Node(Node(ss, "Small"), "Dark"));
		GameObject sa = Make<EnemySAMotion>("SA").gameObject;
		sa.tag = "SA";
		sa.transform.position = new Vector3(2, 2.4f, 1);
		Node(Node(sa, "Small"), "Dark");

		Frames(150);
		// In 150 frames the SS has drifted more than 0.9 left of x = 3 and fired exactly one red
		// laser.
		Assert.True(ss.transform.position.x < 3 - 0.9f);
		Assert.Equal(1, Count("basicLaserRed(Clone)"));
		// SA starts at (2, 2.4). Player two, at y 2.5, is nearer than player one, at y 0, so SA is
		// expected to move left and up.
		Assert.True(sa.transform.position.x < 1);
		Assert.True(sa.transform.position.y > 2.4f);
		AssertNoScriptErrors();
	}

	[Fact]
	public void AHomingSSFiresAtTheNearestPlayer()
	{
		// Player one is 6 from the ship at (3, 1) and player two only 1 away, so the shot must be
		// the P2 homing laser.
		ScoreCount.PlayerOneXpos = -3;
		ScoreCount.PlayerTwoXpos = 2;
		ScoreCount.PlayerOneYpos = ScoreCount.PlayerTwoYpos = 1;
		ScoreCount.PlayerThrOnScreen = ScoreCount.PlayerForOnScreen = false;
		// The root has no motion script; only its Yellow gun acts.
		GameObject ss = new GameObject("SS") { tag = "SS" };
		ss.transform.position = new Vector3(3, 1, 1);
		Child<EnemySSFireLeft>(Node(Node(ss, "Small"), "Yellow"));

		Frames(150);
		Assert.Equal(1, Count("enemyHomingLaserP2(Clone)"));
		Assert.Equal(0, Count("enemyHomingLaserP1(Clone)"));
		AssertNoScriptErrors();
	}

	[Fact]
	public void ThePlayerHudShowsScoreLivesHealthEnergyShieldAndWeapon()
	{
		// Score 1234 gives a tens digit of 3 and a thousands digit of 1, which the asserts expect
		// as the Thr and One sprites.
		ScoreCount.PlayerOneScore = 1234;
		ScoreCount.PlayerOneLives = 2;
		ScoreCount.PlayerOneHealth = 55;
		ScoreCount.PlayerOneEnergy = 40;
		// Shield slot 0 with 7 charges and weapon slot 1 with 12 are expected to show as Force
		// with Sev, and Acute with a ones digit of Two.
		ScoreCount.PlayerOneShieldBool[0] = true;
		ScoreCount.PlayerOneShieldCount[0] = 7;
		ScoreCount.PlayerOneWeaponBool[0] = false;
		ScoreCount.PlayerOneWeaponBool[1] = true;
		ScoreCount.PlayerOneWeaponCount[1] = 12;
		GameObject hud = new GameObject("debugDisplayPlayerOne");
		Component[] parts =
		{
			Sprites(Child<debugDisplayPlayerOneScoreTens>(hud)), Sprites(Child<debugDisplayPlayerOneScoreThousands>(hud)),
			Sprites(Child<debugDisplayPlayerOneLives>(hud)), Sprites(Child<debugDisplayPlayerOneHealth>(hud)),
			Sprites(Child<debugDisplayPlayerOneEnergy>(hud)), Sprites(Child<debugDisplayPlayerOneShieldIcon>(hud)),
			Sprites(Child<debugDisplayPlayerOneShieldOnes>(hud)), Sprites(Child<debugDisplayPlayerOneWeaponIcon>(hud)),
			Sprites(Child<debugDisplayPlayerOneWeaponOnes>(hud)),
		};
		// Two frames are run so each part has updated before the sprites are read.
		Frames(2);
		Assert.Equal(new[]
		{
			"debugDisplayPlayerOneScoreTensThr", "debugDisplayPlayerOneScoreThousandsOne",
			"debugDisplayPlayerOneLivesTwo", "debugDisplayPlayerOneHealth055",
			"debugDisplayPlayerOneEnergy040", "debugDisplayPlayerOneShieldForce",
			"debugDisplayPlayerOneShieldOnesSev", "debugDisplayPlayerOneWeaponAcute",
			"debugDisplayPlayerOneWeaponOnesTwo",
		}, parts.Select(Shown));
		AssertNoScriptErrors();
	}

	[Theory]
	[InlineData(typeof(hudRemoveP1), "One")]
	[InlineData(typeof(hudRemoveP2), "Two")]
	[InlineData(typeof(hudRemoveP3), "Thr")]
	[InlineData(typeof(hudRemoveP4), "For")]
	public void APlayersHudStaysWhileTheyHaveLivesAndGoesTwentySecondsAfterTheLast(Type script, string player)
	{
		// All four seats start with lives, so the HUD has no reason to go at first.
		Four("Player{0}Lives", 3, 3, 3, 3);
		GameObject hud = new GameObject("hud");
		hud.AddComponent(script);
		Frames(60);
		// UnityEngine.Object's bool conversion is false once the object is destroyed, so these
		// asserts test whether the HUD still exists.
		Assert.True(hud);
		Field("Player{0}Lives", player).SetValue(null, 0);
		Frames(19 * 60);
		Assert.True(hud);
		// The HUD is gone between 19 s and 21 s after the last life.
		Frames(2 * 60);
		Assert.False(hud);
		AssertNoScriptErrors();
	}

	[Fact]
	public void TheHudShowsAnAbsorberPickedUpAfterItStartedWithItsCharges()
	{
		GameObject hud = new GameObject("debugDisplayPlayerThr");
		Component[] parts =
		{
			Sprites(Child<debugDisplayPlayerThrShieldIcon>(hud)), Sprites(Child<debugDisplayPlayerThrShieldTens>(hud)),
			Sprites(Child<debugDisplayPlayerThrShieldOnes>(hud)),
		};
		// One frame runs with no shield set, so the HUD has started before the pickup.
		Frames(1);
		// The absorber's pickup, one heal later.
		ScoreCount.PlayerThrShieldBool[3] = true;
		ScoreCount.PlayerThrShieldCount[3] = 19;
		Frames(1);
		// Slot 3 with 19 charges is expected to show as Absorb, with a tens digit of One and a
		// ones digit of Nin.
		Assert.Equal(new[] { "debugDisplayPlayerThrShieldAbsorb", "debugDisplayPlayerThrShieldTensOne", "debugDisplayPlayerThrShieldOnesNin" }, parts.Select(Shown));
		AssertNoScriptErrors();
	}

	[Fact]
	public void StartPausesAndThePauseMenuResumesOrQuitsRankingAndSaving()
	{
		Hub();
		// Records the scene index the game asks to load; -1 means nothing has been loaded yet.
		int loaded = -1;
		Engine.SceneBuilder = i => loaded = i;
		ScoreCount.colonyCampaignActive = true;
		Four("Player{0}Lives", 3, 3, 3, 3);
		Scenes.Prefabs(1);
		Make<ColonyDemo>();
		Frames(1);
		Four("Player{0}Score", 500, 350, 0, 0);
		Four("colonyCampaignHighScore{0}", 900, 400, 300, 100);
		Four("colonyWarfareHighScore{0}", 800, 600, 400, 100);

		// Start pauses at once, setting timeScale to 0 before any frame runs.
		Press("Start");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(ScoreCount.colonyModePaused);
		Frames(1);
		Press("LeftLaser");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(ScoreCount.colonyModePaused);

		// The second Start press comes 20 frames after resuming.
		Frames(20);
		Press("Start");
		Frames(1);
		// Tilting the stick down moves the menu's choice but loads nothing; the LeftLaser press
		// that follows confirms it.
		Tilt("LeftJoystickY", -1f);
		Assert.Equal(-1, loaded);
		Press("LeftLaser");
		Assert.Equal(0, loaded);
		Assert.Equal(1f, Time.timeScale);
		// Quitting loads scene 0, restores timeScale and clears the score and the mode flag.
		Assert.Equal(0, ScoreCount.PlayerOneScore);
		Assert.False(ScoreCount.colonyCampaignActive);
		// Scene 0's ScoreCount and SaveLoad load the saved records back over the tables.
		Hub();
		Frames(1);
		// Ranking trace: the campaign table 900, 400, 300, 100 merged with scores 500 and 350
		// keeps the top four: 900, 500, 400, 350. The warfare table is unchanged because warfare
		// was not the active mode.
		Assert.Equal(new object[] { 900, 500, 400, 350 }, Four("colonyCampaignHighScore{0}"));
		Assert.Equal(new object[] { 800, 600, 400, 100 }, Four("colonyWarfareHighScore{0}"));
		AssertNoScriptErrors();
	}

	[Fact]
	public void WhenEveryLifeIsGoneTheScoresAreRankedSavedAndTheMenuLoads()
	{
		ScoreCount sc = Hub();
		int loaded = -1;
		Engine.SceneBuilder = i => loaded = i;
		ScoreCount.colonyWarfareActive = true;
		Four("Player{0}Lives", 3, 3, 3, 3);
		Make<ColonyDemo>();
		Frames(1);
		Four("colonyWarfareHighScore{0}", 900, 700, 500, 300);
		Four("Player{0}Score", 800, 600, 100, 1000);
		// Lives are zeroed only after the first frame, so ColonyDemo starts with living players
		// and then sees every life gone.
		Four("Player{0}Lives", 0, 0, 0, 0);

		// After 9 s the game-over object is showing but no scene has loaded yet; by 11 s scene 0
		// is loaded.
		Frames(9 * 60);
		Assert.Equal(-1, loaded);
		Assert.NotEqual(0, Count("gameOver(Clone)"));
		Frames(2 * 60);
		Assert.Equal(0, loaded);
		// Ranking trace: scores 800, 600, 100, 1000 merged into 900, 700, 500, 300 leave 1000,
		// 900, 800, 700.
		Assert.Equal(new object[] { 1000, 900, 800, 700 }, Four("colonyWarfareHighScore{0}"));
		Assert.Equal(3, ScoreCount.PlayerOneLives);
		Assert.False(ScoreCount.colonyWarfareActive);
		// Saved: the next scene's ScoreCount and SaveLoad load the new table.
		Assert.Equal(1000, Hub().highScoreList.list_highScore_Warfare_1st);
		// The first instance's own table also holds the new fourth place.
		Assert.Equal(700, sc.highScoreList.list_highScore_Warfare_4th);
		AssertNoScriptErrors();
	}
}
