// Stand-in for the Unity engine: Input, read by the game and set by the host or tests (SetButton, SetAxis, SetKey, Clear).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode { A = 97, D = 100, S = 115, W = 119 }

	public static class Input
	{
		static readonly HashSet<string> buttons = new HashSet<string>(), keys = new HashSet<string>();
		static HashSet<string> buttonsBefore = new HashSet<string>(), keysBefore = new HashSet<string>();
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0f;
		public static bool GetButtonDown(string buttonName) => buttons.Contains(buttonName) && !buttonsBefore.Contains(buttonName);
		public static bool GetButtonUp(string buttonName) => !buttons.Contains(buttonName) && buttonsBefore.Contains(buttonName);
		public static bool GetKey(KeyCode key) => keys.Contains(key.ToString().ToLowerInvariant());
		public static bool GetKey(string name) => keys.Contains(name);
		public static bool GetKeyDown(string name) => keys.Contains(name) && !keysBefore.Contains(name);

		// ---- the stand-in's own setters

		/// <summary>Holds or releases a button: GetButtonDown is true in the first frame it is held, GetButtonUp in the first frame after release.</summary>
		public static void SetButton(string name, bool held)
		{
			if (held) buttons.Add(name); else buttons.Remove(name);
		}

		public static void SetAxis(string name, float value) => axes[name] = value;

		/// <summary>Holds or releases a key by its name (KeyCode.W is "w").</summary>
		public static void SetKey(string name, bool held)
		{
			if (held) keys.Add(name); else keys.Remove(name);
		}

		/// <summary>Releases every button and key and sets every axis to 0.</summary>
		public static void Clear()
		{
			buttons.Clear();
			keys.Clear();
			axes.Clear();
		}

		internal static void EndFrame()
		{
			buttonsBefore = new HashSet<string>(buttons);
			keysBefore = new HashSet<string>(keys);
		}

		internal static void ResetAll()
		{
			Clear();
			buttonsBefore.Clear();
			keysBefore.Clear();
		}
	}
}
