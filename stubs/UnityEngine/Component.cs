// Stand-in for the Unity engine: Component, Behaviour and MonoBehaviour.
using System;
using System.Collections;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;

		public Transform transform => owner?.transform;

		public string tag { get => owner.tag; set => owner.tag = value; }

		/// <summary>A component's name is its GameObject's name.</summary>
		public override string name
		{
			get => owner != null ? owner.name : base.name;
			set { if (owner != null) owner.name = value; else base.name = value; }
		}

		internal override bool IsDead => destroyed || (owner != null && owner.destroyed);

		public T GetComponent<T>() => owner.GetComponent<T>();

		public Component GetComponent(Type type) => owner.GetComponent(type);

		public Component GetComponent(string type) => owner.GetComponent(type);

		public T[] GetComponentsInChildren<T>() => owner.GetComponentsInChildren<T>();

		/// <summary>Copies the engine's own state from <paramref name="source"/> (used by Instantiate).</summary>
		internal virtual void CopyFrom(Component source) { }
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;

		internal override void CopyFrom(Component source) => enabled = ((Behaviour)source).enabled;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;

		public static void print(object message) => Debug.Log(message);

		/// <summary>Runs the routine at once up to its first yield; the frame loop resumes it.</summary>
		public Coroutine StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		/// <summary>Calls the named method of this script after <paramref name="time"/> seconds of scaled time.</summary>
		public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time);
	}

	public sealed class Coroutine
	{
		internal Coroutine() { }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
