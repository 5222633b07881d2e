// Stand-in for the Unity engine: colliders, CharacterController and the trigger pass (axis-aligned boxes in 3D).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		static int nextId;
		internal readonly int id = ++nextId;

		/// <summary>Half extents in local space, before scale.</summary>
		internal virtual Vector3 HalfSize => new Vector3(0.5f, 0.5f, 0.5f);
	}

	public class BoxCollider : Collider
	{
		public Vector3 size = new Vector3(1f, 1f, 1f);

		internal override Vector3 HalfSize => size / 2f;
		internal override void CopyFrom(Component source) => size = ((BoxCollider)source).size;
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		internal override Vector3 HalfSize => new Vector3(radius, radius, radius);
		internal override void CopyFrom(Component source) => radius = ((SphereCollider)source).radius;
	}

	/// <summary>Collides as a box of 2 * radius (0.5) on each axis; Move just moves the transform (nothing blocks it).</summary>
	public class CharacterController : Collider
	{
		public void Move(Vector3 motion) => transform.position = transform.position + motion;
	}

	/// <summary>
	/// The trigger pass: every pair of colliders on different GameObjects whose world boxes (position, lossy scale and
	/// rotation of the local box; a sphere as its box) began to overlap this frame sends OnTriggerEnter(Collider) /
	/// OnTriggerEnter() and OnCollisionEnter() to every MonoBehaviour of both GameObjects; a pair that stops
	/// overlapping sends OnTriggerExit(Collider). Pairs with a destroyed side drop out silently. Colliders under the same
	/// root transform are one body (as a Rigidbody's compound collider in Unity) and never trigger each other.
	/// </summary>
	internal static class Physics
	{
		static Dictionary<long, (Collider a, Collider b)> touching = new Dictionary<long, (Collider, Collider)>(PairKey.Comparer);

		/// <summary>Hashes a pair key (two collider ids) well: long's own hash (low ^ high) collides for pairs of small ids.</summary>
		sealed class PairKey : IEqualityComparer<long>
		{
			public static readonly PairKey Comparer = new PairKey();
			public bool Equals(long a, long b) => a == b;
			public int GetHashCode(long k) => (int)((ulong)(k * -7046029254386353131L) >> 32);
		}

		internal static void Clear() => touching.Clear();

		internal static void TriggerPass(List<GameObject> scene)
		{
			var cols = new List<Collider>();
			foreach (var go in scene)
				if (!go.destroyed)
					foreach (var c in go.components)
						if (c is Collider col && !col.destroyed) cols.Add(col);

			int n = cols.Count;
			var roots = new Transform[n];
			for (int i = 0; i < n; i++)
			{
				roots[i] = cols[i].transform;
				while (roots[i].parentTransform != null) roots[i] = roots[i].parentTransform;
			}
			var min = new Vector3[n];
			var max = new Vector3[n];
			for (int i = 0; i < n; i++) Bounds(cols[i], out min[i], out max[i]);

			// sweep along x over the boxes sorted by their left edge; then the new pairs in creation order
			var order = new int[n];
			for (int i = 0; i < n; i++) order[i] = i;
			Array.Sort(order, (p, q) => min[p].x != min[q].x ? min[p].x.CompareTo(min[q].x) : p.CompareTo(q));
			var now = new Dictionary<long, (Collider, Collider)>(PairKey.Comparer);
			var enters = new List<(int, int)>();
			for (int oi = 0; oi < n; oi++)
			{
				int i = order[oi];
				for (int oj = oi + 1; oj < n && min[order[oj]].x <= max[i].x; oj++)
				{
					int j = order[oj];
					if (min[i].y > max[j].y || min[j].y > max[i].y || min[i].z > max[j].z || min[j].z > max[i].z) continue;
					if (ReferenceEquals(roots[i], roots[j])) continue;
					Collider a = cols[i], b = cols[j];
					long key = a.id < b.id ? ((long)a.id << 32) | (uint)b.id : ((long)b.id << 32) | (uint)a.id;
					now[key] = (a, b);
					if (!touching.ContainsKey(key)) enters.Add(i < j ? (i, j) : (j, i));
				}
			}
			enters.Sort();
			var exits = new List<(Collider, Collider)>();
			foreach (var kv in touching)
				if (!now.ContainsKey(kv.Key) && !kv.Value.a.IsDead && !kv.Value.b.IsDead) exits.Add(kv.Value);
			touching = now;

			foreach (var (i, j) in enters)
			{
				Enter(cols[i].gameObject, cols[j]);
				Enter(cols[j].gameObject, cols[i]);
			}
			foreach (var (a, b) in exits)
			{
				Exit(a.gameObject, b);
				Exit(b.gameObject, a);
			}
		}

		static void Enter(GameObject go, Collider other)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.IsDead)
				{
					var m = Messages.Of(mb);
					if (m.TriggerEnter != null) Engine.Send(mb, m.TriggerEnter, new object[] { other });
					else Engine.Send(mb, m.TriggerEnterNoArg, null);
					Engine.Send(mb, m.CollisionEnter, null);
				}
		}

		static void Exit(GameObject go, Collider other)
		{
			foreach (var c in go.components.ToArray())
				if (c is MonoBehaviour mb && !mb.IsDead)
					Engine.Send(mb, Messages.Of(mb).TriggerExit, new object[] { other });
		}

		static void Bounds(Collider c, out Vector3 min, out Vector3 max)
		{
			Transform t = c.transform;
			Vector3 s = t.LossyScale(), h = c.HalfSize;
			h = new Vector3(Math.Abs(h.x * s.x), Math.Abs(h.y * s.y), Math.Abs(h.z * s.z));
			// extents of the rotated box: |R| * h
			Vector3 ax = Quaternion.Rotate(t.worldRotation, new Vector3(h.x, 0f, 0f));
			Vector3 ay = Quaternion.Rotate(t.worldRotation, new Vector3(0f, h.y, 0f));
			Vector3 az = Quaternion.Rotate(t.worldRotation, new Vector3(0f, 0f, h.z));
			var e = new Vector3(
				Math.Abs(ax.x) + Math.Abs(ay.x) + Math.Abs(az.x),
				Math.Abs(ax.y) + Math.Abs(ay.y) + Math.Abs(az.y),
				Math.Abs(ax.z) + Math.Abs(ay.z) + Math.Abs(az.z));
			Vector3 p = t.worldPosition;
			min = p - e;
			max = p + e;
		}
	}
}
