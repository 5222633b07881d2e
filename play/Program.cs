// The host: loads scene 0, turns typed commands into the game's input, runs the frames and prints what the camera shows.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program
{
	const string Help = "commands: up down left right fire back y pu lb rb start (p2..p10 before one of them for that player), key w|a|s|d, wait N, quit";

	public static int Main()
	{
		Engine.SceneBuilder = Scenes.Build;
		Engine.LoadScene(0);
		Engine.Frames(3);
		Show();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().ToLowerInvariant().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			if (words[0] == "quit") break;
			if (words[0] == "wait" && words.Length == 2 && int.TryParse(words[1], out int n) && n >= 0)
				Engine.Frames(n);
			else if (Hold(words))
			{
				Engine.Frame();
				// A frame with the input released, so the same button typed twice is pressed twice.
				Input.Clear();
				Engine.Frame();
			}
			else
			{
				Console.WriteLine("? " + line.Trim() + "    " + Help);
				continue;
			}
			Show();
		}
		if (Engine.Exceptions.Count == 0) return 0;
		Console.Error.WriteLine(Engine.Exceptions.Count + " exception(s) in the game's scripts:");
		foreach (var same in Engine.Exceptions.GroupBy(e => e.ToString()))
			Console.Error.WriteLine((same.Count() > 1 ? same.Count() + " times: " : "") + same.Key);
		return 1;
	}

	/// <summary>Sets the input of one command ("fire", "p2 up", "key w"); false when it is not a command.</summary>
	static bool Hold(string[] words)
	{
		if (words.Length == 2 && words[0] == "key" && "wasd".Contains(words[1]) && words[1].Length == 1)
		{
			Input.SetKey(words[1], true);
			return true;
		}
		string player = "";
		if (words.Length == 2 && words[0].Length >= 2 && words[0][0] == 'p' && int.TryParse(words[0].Substring(1), out int p) && p >= 1 && p <= 10)
		{
			player = p == 1 ? "" : p == 10 ? "PX" : "P" + p;
			words = words.Skip(1).ToArray();
		}
		if (words.Length != 1) return false;
		switch (words[0])
		{
			case "up": Input.SetAxis("LeftJoystick" + player + "Y", 1f); return true;
			case "down": Input.SetAxis("LeftJoystick" + player + "Y", -1f); return true;
			case "right": Input.SetAxis("LeftJoystick" + player + "X", 1f); return true;
			case "left": Input.SetAxis("LeftJoystick" + player + "X", -1f); return true;
			case "fire": Input.SetButton("LeftLaser" + player, true); return true;
			case "back": Input.SetButton("RightLaser" + player, true); return true;
			case "y": Input.SetButton("YButton" + player, true); return true;
			case "pu": Input.SetButton("PowerUpLaser" + player, true); return true;
			case "lb": Input.SetButton("Left Bumper" + player, true); return true;
			case "rb": Input.SetButton("Right Bumper" + player, true); return true;
			case "start": if (player != "") return false; Input.SetButton("Start", true); return true;
			default: return false;
		}
	}

	/// <summary>
	/// Prints the scene, the menu page and what stands in the camera's view, top to bottom, then what stands just
	/// right of it. The view: as wide as the scripts' screen limit, x within ±(width/height)/0.5805, and as high as that over the aspect, ±1/0.5805,
	/// around y 1.125, the middle of the band -0.5 to 2.75 that the scripts keep ships and spawns in. Only objects
	/// with a SpriteRenderer are seen (the prefabs and the ships have one, the scripts' own objects none).
	/// </summary>
	static void Show()
	{
		float halfWidth = (float)Screen.width / Screen.height / 0.5805f, halfHeight = 1f / 0.5805f, middle = 1.125f;
		var sprites = Engine.SceneObjects()
			.Where(g => g.GetComponent<SpriteRenderer>() != null && Math.Abs(g.transform.position.y - middle) <= halfHeight).ToList();
		Console.WriteLine("scene " + Engine.CurrentScene + "  page " + mainMenuScript.menuDisplayPublic);
		foreach (string name in Names(sprites.Where(g => Math.Abs(g.transform.position.x) <= halfWidth)))
			Console.WriteLine("  " + name);
		// Spawns come in from the right, beyond the edge of the view.
		var coming = Names(sprites.Where(g => g.transform.position.x > halfWidth && g.transform.position.x <= halfWidth + 20f)).ToList();
		if (coming.Count > 0)
			Console.WriteLine("  right of the view: " + string.Join(", ", coming));
		Console.WriteLine();
	}

	/// <summary>Each name once, top to bottom, with xN for repeats.</summary>
	static IEnumerable<string> Names(IEnumerable<GameObject> objects) => objects
		.GroupBy(g => g.name)
		.Select(k => (name: k.Key, count: k.Count(), y: k.Max(g => g.transform.position.y)))
		.OrderByDescending(k => k.y).ThenBy(k => k.name, StringComparer.Ordinal)
		.Select(k => k.name + (k.count > 1 ? " x" + k.count : ""));
}
