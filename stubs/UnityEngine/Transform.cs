// Stand-in for the Unity engine: Transform. Keeps world position and rotation, local scale, parent and children.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space { World = 0, Self = 1 }

	public class Transform : Component, IEnumerable
	{
		internal Vector3 worldPosition;
		internal Quaternion worldRotation = Quaternion.identity;
		internal Vector3 scale = new Vector3(1f, 1f, 1f);
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();

		internal Transform() { }

		/// <summary>World position; setting it moves the children along.</summary>
		public Vector3 position
		{
			get => worldPosition;
			set => Shift(value - worldPosition);
		}

		void Shift(Vector3 delta)
		{
			worldPosition = worldPosition + delta;
			foreach (var c in children) c.Shift(delta);
		}

		/// <summary>World rotation; setting it turns the children about this transform's position.</summary>
		public Quaternion rotation
		{
			get => worldRotation;
			set
			{
				Quaternion turn = Quaternion.Mul(Normalize(value), Quaternion.Inverse(worldRotation));
				worldRotation = Normalize(value);
				foreach (var c in children) c.Turn(turn, worldPosition);
			}
		}

		void Turn(Quaternion turn, Vector3 pivot)
		{
			worldPosition = pivot + Quaternion.Rotate(turn, worldPosition - pivot);
			worldRotation = Normalize(Quaternion.Mul(turn, worldRotation));
			foreach (var c in children) c.Turn(turn, pivot);
		}

		static Quaternion Normalize(Quaternion q)
		{
			float n = Mathf.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
			return n == 0f ? Quaternion.identity : new Quaternion(q.x / n, q.y / n, q.z / n, q.w / n);
		}

		/// <summary>World rotation as Euler angles in degrees (each in [0, 360)).</summary>
		public Vector3 eulerAngles
		{
			get => worldRotation.ToEuler();
			set => rotation = Quaternion.Euler(value);
		}

		public Vector3 localScale { get => scale; set => scale = value; }

		/// <summary>Product of the local scales up the parents.</summary>
		internal Vector3 LossyScale()
		{
			Vector3 s = scale;
			for (var p = parentTransform; p != null; p = p.parentTransform)
				s = new Vector3(s.x * p.scale.x, s.y * p.scale.y, s.z * p.scale.z);
			return s;
		}

		/// <summary>The parent; setting it keeps the world position (null makes this a root).</summary>
		public Transform parent
		{
			get => parentTransform;
			set
			{
				if (ReferenceEquals(value, parentTransform)) return;
				for (var p = value; p != null; p = p.parentTransform)
					if (ReferenceEquals(p, this)) return;
				parentTransform?.children.Remove(this);
				parentTransform = value;
				value?.children.Add(this);
			}
		}

		public Vector3 right => Quaternion.Rotate(worldRotation, new Vector3(1f, 0f, 0f));
		public Vector3 up => Quaternion.Rotate(worldRotation, new Vector3(0f, 1f, 0f));
		public Vector3 forward => Quaternion.Rotate(worldRotation, new Vector3(0f, 0f, 1f));

		public void Rotate(float xAngle, float yAngle, float zAngle) => Rotate(xAngle, yAngle, zAngle, Space.Self);

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			Quaternion e = Quaternion.Euler(xAngle, yAngle, zAngle);
			rotation = relativeTo == Space.Self ? Quaternion.Mul(worldRotation, e) : Quaternion.Mul(e, worldRotation);
		}

		/// <summary>The children in order (a snapshot, so reparenting while iterating is safe).</summary>
		public IEnumerator GetEnumerator() => children.ToArray().GetEnumerator();
	}
}
