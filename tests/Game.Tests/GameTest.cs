using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of every test: a fresh stand-in engine, the game's statics back at their starting values
/// and PERSISTENT_DATA_PATH pointed at a temporary folder that is removed afterwards.
/// </summary>
public abstract class GameTest : IDisposable
{
	protected readonly string DataPath;

	protected GameTest()
	{
		DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
		Environment.SetEnvironmentVariable("PERSISTENT_DATA_PATH", DataPath);
		Engine.Reset();
		ResetStatics();
	}

	public void Dispose()
	{
		Engine.Reset();
		Engine.SceneBuilder = null;
		ResetStatics();
		if (Directory.Exists(DataPath))
			Directory.Delete(DataPath, true);
	}

	/// <summary>The starting value of every static field of the game's classes, taken before any test runs.</summary>
	static readonly List<(FieldInfo field, object value)> Starting = new List<(FieldInfo, object)>();

	static GameTest()
	{
		foreach (Type t in typeof(ScoreCount).Assembly.GetTypes())
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly && !t.IsGenericTypeDefinition)
					Starting.Add((f, Copy(f.GetValue(null))));
	}

	static object Copy(object value) => value is Array a ? a.Clone() : value;

	/// <summary>Puts every static field of the game's classes back to its starting value.</summary>
	protected static void ResetStatics()
	{
		foreach ((FieldInfo field, object value) in Starting)
			field.SetValue(null, Copy(value));
	}

	/// <summary>A GameObject in the scene holding script T, as a scene file would hold it.</summary>
	protected static T Make<T>(string name = null, params Type[] engineComponents) where T : Component
	{
		GameObject go = new GameObject(name ?? typeof(T).Name);
		foreach (Type c in engineComponents)
			go.AddComponent(c);
		return go.AddComponent<T>();
	}

	/// <summary>Holds a button for one frame, then releases it.</summary>
	protected static void Press(string button)
	{
		Input.SetButton(button, true);
		Engine.Frame();
		Input.SetButton(button, false);
	}

	/// <summary>Holds an axis for one frame, then releases it.</summary>
	protected static void Tilt(string axis, float value)
	{
		Input.SetAxis(axis, value);
		Engine.Frame();
		Input.SetAxis(axis, 0f);
	}

	protected static void Frames(int n) => Engine.Frames(n);

	protected static void AssertNoScriptErrors() => Assert.Empty(Engine.Exceptions);
}
