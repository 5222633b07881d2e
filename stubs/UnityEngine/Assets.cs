// Stand-in for the Unity engine: assets and the components that show them (no rendering, no sound) and Resources.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Sprite : Object { }

	public class AudioClip : Object { }

	public class RuntimeAnimatorController : Object { }

	public class SpriteRenderer : Component
	{
		public Sprite sprite { get; set; }
		public Color color { get; set; } = new Color(1f, 1f, 1f, 1f);

		internal override void CopyFrom(Component source)
		{
			var s = (SpriteRenderer)source;
			sprite = s.sprite;
			color = s.color;
		}
	}

	/// <summary>Keeps the parameters and layer weights it is given; there are no state machines.</summary>
	public class Animator : Behaviour
	{
		Dictionary<string, int> integers = new Dictionary<string, int>();
		Dictionary<int, float> weights = new Dictionary<int, float>();

		public RuntimeAnimatorController runtimeAnimatorController { get; set; }

		public void SetInteger(string name, int value) => integers[name] = value;
		public void SetLayerWeight(int layerIndex, float weight) => weights[layerIndex] = weight;

		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex) => new AnimatorStateInfo();

		internal override void CopyFrom(Component source)
		{
			base.CopyFrom(source);
			var a = (Animator)source;
			runtimeAnimatorController = a.runtimeAnimatorController;
			integers = new Dictionary<string, int>(a.integers);
			weights = new Dictionary<int, float>(a.weights);
		}
	}

	public struct AnimatorStateInfo
	{
		/// <summary>There are no state machines, so no state is ever the current one.</summary>
		public bool IsName(string name) => false;
	}

	public class AudioSource : Behaviour
	{
		public float pitch { get; set; } = 1f;

		public void Play() { }

		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { }

		internal override void CopyFrom(Component source)
		{
			base.CopyFrom(source);
			pitch = ((AudioSource)source).pitch;
		}
	}

	/// <summary>
	/// Blank placeholder assets, one per path and kind, cached. A GameObject placeholder (outside the scene) is named
	/// after the path's last segment and carries a SpriteRenderer, an Animator and an AudioSource. Load(path) gives a
	/// RuntimeAnimatorController for paths under an "Animations" folder, else a GameObject.
	/// </summary>
	public static class Resources
	{
		static readonly Dictionary<(string, Type), Object> cache = new Dictionary<(string, Type), Object>();

		public static Object Load(string path)
		{
			bool animation = Array.IndexOf(path.Split('/'), "Animations") >= 0;
			return Load(path, animation ? typeof(RuntimeAnimatorController) : typeof(GameObject));
		}

		public static T Load<T>(string path) where T : Object => (T)Load(path, typeof(T));

		public static Object Load(string path, Type systemTypeInstance)
		{
			Type type = systemTypeInstance == typeof(Object) ? typeof(GameObject) : systemTypeInstance;
			if (cache.TryGetValue((path, type), out var found)) return found;
			string name = path.Substring(path.LastIndexOf('/') + 1);
			Object asset;
			if (type == typeof(GameObject))
			{
				var go = new GameObject(name, false);
				go.AddComponent<SpriteRenderer>();
				go.AddComponent<Animator>();
				go.AddComponent<AudioSource>();
				asset = go;
			}
			else if (typeof(Component).IsAssignableFrom(type))
			{
				var go = (GameObject)Load(path, typeof(GameObject));
				asset = go.GetComponent(type) ?? go.AddComponent(type);
			}
			else
			{
				asset = (Object)Activator.CreateInstance(type, true);
				asset.name = name;
			}
			return cache[(path, type)] = asset;
		}
	}
}
