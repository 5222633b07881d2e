// Stand-in for the Unity engine: GameObject, a named, tagged holder of components with a Transform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool inScene;
		readonly Transform ownTransform;

		public string tag { get; set; } = "Untagged";

		public Transform transform => ownTransform;

		/// <summary>A new GameObject joins the scene at once.</summary>
		public GameObject() : this("New Game Object") { }

		public GameObject(string name) : this(name, true) { }

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			ownTransform = new Transform();
			Attach(ownTransform);
			if (inScene) Engine.AddToScene(this);
		}

		internal void Attach(Component c)
		{
			c.owner = this;
			components.Add(c);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		/// <summary>Adds a component; a MonoBehaviour gets Awake at once when the GameObject is in the scene.</summary>
		public Component AddComponent(Type componentType)
		{
			var c = (Component)Activator.CreateInstance(componentType, true);
			Attach(c);
			if (inScene && !destroyed) Engine.ComponentAdded(c);
			return c;
		}

		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t) return t;
			return default;
		}

		public Component GetComponent(Type type)
		{
			foreach (var c in components)
				if (type.IsInstanceOfType(c)) return c;
			return null;
		}

		/// <summary>The first component whose class name is <paramref name="type"/>.</summary>
		public Component GetComponent(string type)
		{
			foreach (var c in components)
				if (c.GetType().Name == type || c.GetType().FullName == type) return c;
			return null;
		}

		/// <summary>Components of type T on this GameObject and its descendants: self first, then depth-first in child order.</summary>
		public T[] GetComponentsInChildren<T>()
		{
			var found = new List<T>();
			Collect(this, found);
			return found.ToArray();
		}

		static void Collect<T>(GameObject go, List<T> found)
		{
			foreach (var c in go.components)
				if (c is T t) found.Add(t);
			foreach (var child in go.transform.children)
				Collect(child.gameObject, found);
		}
	}
}
