// Stand-in for the Unity engine: Time, Screen, Debug, Application, SceneManager and the namespaces src names.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		internal static double now;

		/// <summary>Engine.FrameStep * timeScale.</summary>
		public static float deltaTime { get; internal set; }
		/// <summary>Scaled seconds since the start (or since Engine.Reset).</summary>
		public static float time => (float)now;
		public static float timeScale { get; set; } = 1f;
	}

	public static class Screen
	{
		public static int width = 1920;
		public static int height = 1080;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message == null ? "Null" : message.ToString());
	}

	public static class Application
	{
		/// <summary>$PERSISTENT_DATA_PATH (read each time), else ~/.local/share/spaceshooter; created if missing.</summary>
		public static string persistentDataPath
		{
			get
			{
				string path = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "spaceshooter");
				Directory.CreateDirectory(path);
				return path;
			}
		}
	}
}

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>Carried out at the end of the current frame (see Engine.LoadScene).</summary>
		public static void LoadScene(int sceneBuildIndex) => Engine.RequestScene(sceneBuildIndex);
	}
}

// Namespaces src imports without using any type from them.
namespace UnityEngine.UI { internal static class NamespacePlaceholder { } }
namespace UnityEngine.Tilemaps { internal static class NamespacePlaceholder { } }
namespace UnityEngine.SocialPlatforms { internal static class NamespacePlaceholder { } }
namespace UnityEngine.SocialPlatforms.Impl { internal static class NamespacePlaceholder { } }
