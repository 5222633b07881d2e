// The host's scenes: what each scene file of the game holds, built as GameObjects with their scripts and the engine
// components those scripts look up on themselves. No game logic: everything that happens is the scripts' own work.
using System;
using UnityEngine;

public static class Scenes
{
	/// <summary>Builds scene <paramref name="index"/> (0 menu, 1 colony, 2 battle, 3 conflict, 4 mega, 5 debug).</summary>
	public static void Build(int index)
	{
		// Every scene reads and saves records: SaveLoad.Awake looks up the ScoreCount, so it comes first.
		Make("ScoreCount", null, typeof(ScoreCount));
		Make("SaveLoad", null, typeof(SaveLoad));
		Prefabs(index);
		switch (index)
		{
			case 0:
				// The keyboard first: a fire that opens the passcode page must not also type a key in that frame.
				Make("passcodeMenuScript", null, typeof(passcodeMenuScript));
				var menu = Make("mainMenuScript", null, typeof(mainMenuScript)).GetComponent<mainMenuScript>();
				// Six colony items that ResetAllTitles moves but no code creates, so the scene file must wire them (public
				// fields, set in the Inspector). They start in their parking column, x 60.
				menu.colonyBeginWhite = Item("colonyBegin(W)");
				menu.colonyBeginYellow = Item("colonyBegin(Y)");
				menu.colonyHighScoresWhite = Item("colonyHighScores(W)");
				menu.colonyHighScoresYellow = Item("colonyHighScores(Y)");
				menu.colonySettingsWhite = Item("colonySettings(W)");
				menu.colonySettingsYellow = Item("colonySettings(Y)");
				// The mega page's script sits on the prefab Prefabs/textItems/megaModeMenu, which is blank here; the menu
				// needs it running (it counts the unlocks and makes BEGIN ready), so the scene holds it, in the mega
				// column, with the children it reads: 1..31, four of them the lock messages it finds by name.
				GameObject mega = Make("megaModeMenu", null, typeof(megaModeMenu));
				mega.transform.position = new Vector3(330f, 0f, -6f);
				for (int i = 1; i <= 31; i++)
					Make(i >= 7 && i <= 10 ? new[] { "Small", "Mega", "Cylo", "Mystery" }[i - 7] : "megaModeMenu[" + i + "]", mega.transform, typeof(SpriteRenderer));
				break;
			case 1:
				Make("ColonyDemo", null, typeof(ColonyDemo));
				Make("ColonyDemoTitle", null, typeof(ColonyDemoTitle));
				Make("colonyCampaign", null, typeof(colonyCampaign));
				Make("difficultyNovice", null, typeof(difficultyNovice));
				Make("difficultyNormal", null, typeof(difficultyNormal));
				Make("difficultyAdvanced", null, typeof(difficultyAdvanced));
				Background();
				ColonyShips(4);
				break;
			case 2:
				Make("BattleModeTitle", null, typeof(BattleModeTitle));
				Make("BattleModeCount", null, typeof(BattleModeCount));
				Make("BattleModeAsteroids", null, typeof(BattleModeAsteroids));
				Ship(0, "Player{0}BattleShip", typeof(PlayerOneBattleControl), typeof(PlayerOneBattleControlXbox), typeof(PlayerOneBattleFireRight), typeof(PlayerOneBattleFireLeft));
				Ship(1, "Player{0}BattleShip", typeof(PlayerTwoBattleControl), typeof(PlayerTwoBattleControlXbox), typeof(PlayerTwoBattleFireRight), typeof(PlayerTwoBattleFireLeft));
				Ship(2, "Player{0}BattleShip", typeof(PlayerThrBattleControl), typeof(PlayerThrBattleControlXbox), typeof(PlayerThrBattleFireRight), typeof(PlayerThrBattleFireLeft));
				Ship(3, "Player{0}BattleShip", typeof(PlayerForBattleControl), typeof(PlayerForBattleControlXbox), typeof(PlayerForBattleFireRight), typeof(PlayerForBattleFireLeft));
				break;
			case 3:
				// Conflict mode pauses as the battle arena does; the battle pause menu's quit ends the conflict too.
				Make("BattleModeCount", null, typeof(BattleModeCount));
				// conflictTeamSelect moves its children 45, 52, 58 and 64 (the prompts); the scene file gives it 64.
				Children(Make("conflictTeamSelect", null, typeof(conflictTeamSelect)), 64, false);
				// Each team base reads the sprite of its first child.
				Children(At(Make("GreenRedCylo", null, typeof(CharacterController), typeof(conflictCyloGreenRed)), -2.5f), 1, true);
				Children(At(Make("BlueVioletCylo", null, typeof(CharacterController), typeof(conflictCyloBlueViolet)), 2.5f), 1, true);
				ConflictShips();
				break;
			case 4:
				Make("megaModeCount", null, typeof(megaModeCount));
				Make("megaModeShipSpawn", null, typeof(megaModeShipSpawn));
				ColonyShips(1);
				break;
			case 5:
				Make("debugSpawns", null, typeof(debugSpawns));
				Make("debugAdvanced", null, typeof(debugAdvanced));
				Make("debugPauseMenu", null, typeof(debugPauseMenu));
				// The selectors show the debug spawner's choice; the asteroid selector marks the scene (gameScene 9).
				Make("debugAsteroidSelector", null, typeof(SpriteRenderer), typeof(debugAsteroidSelector));
				Make("debugItemSelector", null, typeof(SpriteRenderer), typeof(debugItemSelector));
				Make("debugWeaponrySelector", null, typeof(SpriteRenderer), typeof(debugWeaponrySelector));
				Background();
				ColonyShips(4);
				break;
		}
	}

	/// <summary>
	/// The prefabs that carry scene <paramref name="index"/>'s flow scripts, blank here, get those scripts: the pause
	/// menus (which look up nothing on themselves), the debug pause background (debugMenuDestroy removes it when the
	/// pause ends) and the mega mode ships (hit through a collider). Resources keeps
	/// its placeholders across scene loads, so a script already there is not added again.
	/// </summary>
	public static void Prefabs(int index)
	{
		if (index == 1 || index == 4) Prefab("Miscellaneous/colonyPauseBackground", typeof(colonyPauseMenu));
		if (index == 2 || index == 3) Prefab("Miscellaneous/battlePauseMenu", typeof(BattlePauseMenu));
		if (index == 4)
			foreach (string size in new[] { "Small", "Mega", "Cylo" })
				Prefab("MegaModeShips/megaMode" + size + "Ship", typeof(BoxCollider), typeof(megaModeShip));
		if (index == 5) Prefab("Miscellaneous/debugPauseBackground", typeof(debugMenuDestroy));
	}

	static void Prefab(string path, params Type[] components)
	{
		var prefab = (GameObject)Resources.Load("Prefabs/2D/" + path);
		foreach (Type t in components)
			if (prefab.GetComponent(t) == null) prefab.AddComponent(t);
	}

	static readonly string[] Numbers = { "One", "Two", "Thr", "For", "Fiv", "Six", "Sev", "Eig", "Nin", "Ten" };

	/// <summary>The background spawners, which follow the background settings of the colony and debug pages.</summary>
	static void Background()
	{
		foreach (Type t in new[] { typeof(starSpawn), typeof(nebulaSpawn), typeof(planetSpawn), typeof(galaxySpawn), typeof(starClusterSpawn) })
			Make(t.Name, null, t);
	}

	static void ColonyShips(int count)
	{
		Type[][] ships =
		{
			new[] { typeof(PlayerControl), typeof(PlayerControlXbox), typeof(playerFireRight), typeof(playerFireLeft) },
			new[] { typeof(playerTwoControl), typeof(playerTwoControlXbox), typeof(playerTwoFireRight), typeof(playerTwoFireLeft) },
			new[] { typeof(playerThrControl), typeof(playerThrControlXbox), typeof(playerThrFireRight), typeof(playerThrFireLeft) },
			new[] { typeof(playerForControl), typeof(playerForControlXbox), typeof(playerForFireRight), typeof(playerForFireLeft) },
		};
		for (int i = 0; i < count; i++)
			Ship(i, "player{0}Ship", ships[i][0], ships[i][1], ships[i][2], ships[i][3]);
	}

	static void ConflictShips()
	{
		for (int i = 0; i < 10; i++)
		{
			string p = "Player" + Numbers[i] + "Conflict";
			// The turrets and the name tag test their parent's name "Player<N>ConflictShip".
			GameObject ship = Ship(i, "Player{0}ConflictShip", Script(p + "Control"), Script(p + "ControlXbox"), Script(p + "FireRight"), Script(p + "FireLeft"));
			// The name tag shows two sprites: its children 1 and 2.
			Children(Make(p + "Tag", ship.transform, Script(p + "Tag")), 2, true);
		}
	}

	/// <summary>
	/// A player ship: the collider tagged "playerShip" with the control scripts (sprite, animator, character
	/// controller), and the right and left turrets as children tagged with the player ("playerOne" ...), which is
	/// how the hit tests tell the players apart.
	/// </summary>
	static GameObject Ship(int player, string name, Type control, Type xbox, Type fireRight, Type fireLeft)
	{
		GameObject ship = Make(string.Format(name, Numbers[player]), null,
			typeof(SpriteRenderer), typeof(Animator), typeof(CharacterController), control, xbox);
		ship.tag = "playerShip";
		ship.transform.position = new Vector3(-2f, 2.25f - 0.3f * player, 1f);
		if (fireRight != null) Make("rightTurret", ship.transform, fireRight).tag = "player" + Numbers[player];
		if (fireLeft != null) Make("leftTurret", ship.transform, fireLeft).tag = "player" + Numbers[player];
		return ship;
	}

	/// <summary>A scene object with the given components, under <paramref name="parent"/> (at its position) if given.</summary>
	static GameObject Make(string name, Transform parent, params Type[] components)
	{
		var go = new GameObject(name);
		if (parent != null)
		{
			go.transform.position = parent.position;
			go.transform.parent = parent;
		}
		foreach (Type t in components)
			if (t != null) go.AddComponent(t);
		return go;
	}

	static GameObject Item(string name)
	{
		GameObject go = Make(name, null, typeof(SpriteRenderer));
		go.transform.position = new Vector3(60f, 1f, -6f);
		return go;
	}

	static GameObject At(GameObject go, float x)
	{
		go.transform.position = new Vector3(x, 1.1f, 1f);
		return go;
	}

	static void Children(GameObject go, int count, bool sprites)
	{
		for (int i = 1; i <= count; i++)
			Make(go.name + "Child" + i, go.transform, sprites ? typeof(SpriteRenderer) : null);
	}

	/// <summary>A script class of the game by its name (null if the game has none of that name).</summary>
	static Type Script(string name)
	{
		foreach (Type t in typeof(ScoreCount).Assembly.GetTypes())
			if (string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase)) return t;
		return null;
	}
}
