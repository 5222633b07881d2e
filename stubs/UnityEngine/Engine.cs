// Stand-in for the Unity engine: the Engine driver (not Unity API): scene registry, frame loop, messages, Instantiate/Destroy, triggers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Drives the stand-in engine. One Frame() runs, in order: Time; Start of every live enabled behaviour that has
	/// not started (those alive at the start of the frame; objects made during the frame get Awake at once and
	/// Start in the next frame); Update of every started live enabled behaviour (a snapshot); coroutines; Invokes;
	/// the trigger pass; destroys; a pending scene load; input edge bookkeeping.
	/// </summary>
	public static class Engine
	{
		public static float FrameStep = 1f / 60f;
		public static Action<int> SceneBuilder;
		public static int CurrentScene;
		/// <summary>Exceptions thrown by scripts' messages, coroutines and invokes (each is also printed once to stderr).</summary>
		public static List<Exception> Exceptions = new List<Exception>();

		static readonly List<GameObject> scene = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<Object> pendingDestroys = new List<Object>();
		static readonly List<Routine> routines = new List<Routine>();
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly HashSet<string> printed = new HashSet<string>();
		static int? pendingScene;
		static int frameCount;

		class Routine { public MonoBehaviour owner; public IEnumerator body; public int frame; public double until; }
		class Invocation { public MonoBehaviour owner; public string method; public int frame; public double until; }

		public static void Frames(int n)
		{
			for (int i = 0; i < n; i++) Frame();
		}

		public static void Frame()
		{
			frameCount++;
			Time.deltaTime = FrameStep * Time.timeScale;
			Time.now += Time.deltaTime;

			foreach (var b in behaviours.ToArray())
				if (!b.started && !b.IsDead && b.enabled)
				{
					b.started = true;
					Send(b, Messages.Of(b).Start, null);
				}
			foreach (var b in behaviours.ToArray())
				if (b.started && !b.IsDead && b.enabled)
					Send(b, Messages.Of(b).Update, null);

			foreach (var r in routines.ToArray())
				if (r.owner.IsDead) routines.Remove(r);
				else if (frameCount > r.frame && Time.now >= r.until) Step(r);

			foreach (var inv in invocations.ToArray())
				if (inv.owner.IsDead) invocations.Remove(inv);
				else if (frameCount > inv.frame && Time.now >= inv.until)
				{
					invocations.Remove(inv);
					MethodInfo m = Messages.Find(inv.owner.GetType(), inv.method, Type.EmptyTypes);
					if (m == null) Report(inv.owner, new MissingMethodException(inv.owner.GetType().Name, inv.method));
					else Send(inv.owner, m, null);
				}

			Physics.TriggerPass(scene);

			DestroyPending();

			if (pendingScene.HasValue) LoadScene(pendingScene.Value);

			Input.EndFrame();
		}

		/// <summary>At once: destroys every object of the scene, sets CurrentScene and calls SceneBuilder(index).</summary>
		public static void LoadScene(int index)
		{
			DestroyAll();
			pendingScene = null;
			CurrentScene = index;
			SceneBuilder?.Invoke(index);
		}

		/// <summary>For tests: empties the scene, clears coroutines, invokes, pending loads, Exceptions and input; Time back to 0, timeScale 1; CurrentScene 0. The Resources cache is kept.</summary>
		public static void Reset()
		{
			DestroyAll();
			pendingScene = null;
			CurrentScene = 0;
			frameCount = 0;
			Time.now = 0;
			Time.deltaTime = 0f;
			Time.timeScale = 1f;
			Input.ResetAll();
			Exceptions.Clear();
			printed.Clear();
		}

		/// <summary>Every live GameObject in the scene (roots and children), in creation order.</summary>
		public static List<GameObject> SceneObjects() => scene.FindAll(g => !g.destroyed);

		internal static void RequestScene(int index) => pendingScene = index;

		internal static void AddToScene(GameObject go)
		{
			go.inScene = true;
			scene.Add(go);
		}

		internal static void ComponentAdded(Component c)
		{
			if (c is MonoBehaviour b)
			{
				behaviours.Add(b);
				Awake(b);
			}
		}

		static void Awake(MonoBehaviour b)
		{
			if (b.awoken) return;
			b.awoken = true;
			Send(b, Messages.Of(b).Awake, null);
		}

		// ---- messages and errors

		internal static void Send(MonoBehaviour b, MethodInfo m, object[] args)
		{
			if (m == null) return;
			try { m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, args, null); }
			catch (Exception e) { Report(b, e); }
		}

		static void Report(MonoBehaviour b, Exception e)
		{
			Exceptions.Add(e);
			string where = b.GetType().Name;
			if (printed.Add(where + "|" + e.GetType().FullName + "|" + e.Message + "|" + e.TargetSite))
				Console.Error.WriteLine("Exception in " + where + " (on '" + b.name + "'): " + e);
		}

		// ---- coroutines and invokes

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var r = new Routine { owner = owner, body = body };
			if (Step(r)) routines.Add(r);
			return new Coroutine();
		}

		/// <summary>Advances a routine to its next yield; false when it has finished (or thrown).</summary>
		static bool Step(Routine r)
		{
			bool more;
			try { more = r.body.MoveNext(); }
			catch (Exception e) { Report(r.owner, e); more = false; }
			if (!more) { routines.Remove(r); return false; }
			r.frame = frameCount;
			r.until = r.body.Current is WaitForSeconds w ? Time.now + w.seconds - 1e-6 : 0.0;
			return true;
		}

		internal static void AddInvoke(MonoBehaviour owner, string method, float time)
		{
			invocations.Add(new Invocation { owner = owner, method = method, frame = frameCount, until = Time.now + time - 1e-6 });
		}

		// ---- finding

		internal static Object Find(Type type)
		{
			foreach (var go in scene)
			{
				if (go.destroyed) continue;
				if (type.IsInstanceOfType(go)) return go;
				foreach (var c in go.components)
					if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			}
			return null;
		}

		// ---- destroying

		internal static void RequestDestroy(Object obj)
		{
			if ((object)obj == null || obj.IsDead) return;
			GameObject go = obj as GameObject ?? (obj as Component)?.gameObject;
			if (go == null || !go.inScene || obj is Transform) return; // assets, prefabs and Transforms are not destroyed
			if (!pendingDestroys.Contains(obj)) pendingDestroys.Add(obj);
		}

		static void DestroyPending()
		{
			if (pendingDestroys.Count == 0) return;
			var list = pendingDestroys.ToArray();
			pendingDestroys.Clear();
			foreach (var obj in list)
			{
				if (obj.IsDead) continue;
				if (obj is GameObject go)
				{
					go.transform.parentTransform?.children.Remove(go.transform);
					MarkDead(go);
				}
				else
				{
					obj.destroyed = true;
					((Component)obj).gameObject.components.Remove((Component)obj);
				}
			}
			scene.RemoveAll(g => g.destroyed);
			behaviours.RemoveAll(b => b.IsDead);
		}

		static void MarkDead(GameObject go)
		{
			go.destroyed = true;
			foreach (var c in go.components) c.destroyed = true;
			foreach (var child in go.transform.children) MarkDead(child.gameObject);
		}

		static void DestroyAll()
		{
			foreach (var go in scene)
			{
				go.destroyed = true;
				foreach (var c in go.components) c.destroyed = true;
			}
			scene.Clear();
			behaviours.Clear();
			pendingDestroys.Clear();
			routines.Clear();
			invocations.Clear();
			Physics.Clear();
		}

		// ---- Instantiate

		/// <summary>
		/// Deep copy of the GameObject (or the component's GameObject) with its children and components. Every instance
		/// field a script declares is copied; references to objects inside the copied hierarchy point to the copies,
		/// arrays and Lists are copied (with the same remapping), other values shallow. The copy is a root named
		/// name + "(Clone)", joins the scene and its behaviours get Awake at once.
		/// </summary>
		internal static Object Clone(Object original, bool place, Vector3 position, Quaternion rotation)
		{
			if ((object)original == null) throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject source = original as GameObject ?? (original as Component)?.gameObject;
			if (source == null)
			{
				Object copy = original.ShallowCopy();
				copy.name = original.name + "(Clone)";
				return copy;
			}

			var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			var pairs = new List<(Component from, Component to)>();
			GameObject root = CopyTree(source, map, pairs);
			foreach (var (from, to) in pairs)
			{
				to.CopyFrom(from);
				foreach (var f in Fields.Of(from.GetType()))
					f.SetValue(to, Remap(f.GetValue(from), map));
			}

			root.name = source.name + "(Clone)";
			Transform st = source.transform;
			Quaternion turn = place ? Quaternion.Mul(rotation, Quaternion.Inverse(st.worldRotation)) : Quaternion.identity;
			Vector3 at = place ? position : st.worldPosition;
			foreach (var (from, to) in pairs)
				if (from is Transform ft)
				{
					var tt = (Transform)to;
					tt.worldPosition = at + Quaternion.Rotate(turn, ft.worldPosition - st.worldPosition);
					tt.worldRotation = Quaternion.Mul(turn, ft.worldRotation);
				}
			root.transform.worldRotation = place ? rotation : st.worldRotation;

			var added = new List<MonoBehaviour>();
			foreach (var (from, to) in pairs)
			{
				if (to is Transform t) AddToScene(t.gameObject);
				if (to is MonoBehaviour b) { behaviours.Add(b); added.Add(b); }
			}
			foreach (var b in added)
				if (!b.IsDead) Awake(b);
			return map[original];
		}

		static GameObject CopyTree(GameObject source, Dictionary<Object, Object> map, List<(Component, Component)> pairs)
		{
			var copy = new GameObject(source.name, false) { tag = source.tag };
			map[source] = copy;
			foreach (var c in source.components)
			{
				Component n;
				if (c is Transform) n = copy.transform;
				else
				{
					n = (Component)Activator.CreateInstance(c.GetType(), true);
					copy.Attach(n);
				}
				map[c] = n;
				pairs.Add((c, n));
			}
			copy.transform.scale = source.transform.scale;
			foreach (var child in source.transform.children)
			{
				GameObject cc = CopyTree(child.gameObject, map, pairs);
				cc.transform.parentTransform = copy.transform;
				copy.transform.children.Add(cc.transform);
			}
			return copy;
		}

		static object Remap(object value, Dictionary<Object, Object> map)
		{
			switch (value)
			{
				case null:
					return null;
				case Object o:
					return map.TryGetValue(o, out var m) ? m : o;
				case Array a:
					var arr = (Array)a.Clone();
					if (arr.Rank == 1 && !arr.GetType().GetElementType().IsValueType)
						for (int i = 0; i < arr.Length; i++) arr.SetValue(Remap(arr.GetValue(i), map), i);
					return arr;
				case IList list when value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>):
					var copy = (IList)Activator.CreateInstance(value.GetType());
					foreach (var item in list) copy.Add(Remap(item, map));
					return copy;
				default:
					return value;
			}
		}

		/// <summary>Instance fields declared by script classes (not by the engine's own classes), cached per type.</summary>
		static class Fields
		{
			static readonly Dictionary<Type, FieldInfo[]> cache = new Dictionary<Type, FieldInfo[]>();

			public static FieldInfo[] Of(Type type)
			{
				if (cache.TryGetValue(type, out var fields)) return fields;
				var list = new List<FieldInfo>();
				for (var t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
					list.AddRange(t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly));
				return cache[type] = list.ToArray();
			}
		}
	}

	/// <summary>The message methods of a script class, found by name (private or public, in the class or its bases), cached per type.</summary>
	internal class Messages
	{
		public MethodInfo Awake, Start, Update, TriggerEnter, TriggerEnterNoArg, TriggerExit, CollisionEnter;
		static readonly Dictionary<Type, Messages> cache = new Dictionary<Type, Messages>();

		public static Messages Of(MonoBehaviour b)
		{
			Type type = b.GetType();
			if (cache.TryGetValue(type, out var m)) return m;
			Type[] collider = { typeof(Collider) };
			return cache[type] = new Messages
			{
				Awake = Find(type, "Awake", Type.EmptyTypes),
				Start = Find(type, "Start", Type.EmptyTypes),
				Update = Find(type, "Update", Type.EmptyTypes),
				TriggerEnter = Find(type, "OnTriggerEnter", collider),
				TriggerEnterNoArg = Find(type, "OnTriggerEnter", Type.EmptyTypes),
				TriggerExit = Find(type, "OnTriggerExit", collider),
				CollisionEnter = Find(type, "OnCollisionEnter", Type.EmptyTypes),
			};
		}

		public static MethodInfo Find(Type type, string name, Type[] parameters)
		{
			for (var t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				var m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, parameters, null);
				if (m != null) return m;
			}
			return null;
		}
	}
}
