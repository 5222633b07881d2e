// Stand-in for the Unity engine: Object, the base of every engine object (name, null semantics, Instantiate, Destroy, FindObjectOfType).
using System;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get => objectName; set => objectName = value; }

		/// <summary>True once the object has been destroyed (at the end of the frame Destroy was called in).</summary>
		internal virtual bool IsDead => destroyed;

		static bool IsNull(Object o) => (object)o == null || o.IsDead;

		// As in Unity, a destroyed object compares equal to null and converts to false.
		public static implicit operator bool(Object exists) => !IsNull(exists);

		public static bool operator ==(Object a, Object b)
		{
			bool aNull = IsNull(a), bNull = IsNull(b);
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);

		public override bool Equals(object other) => other is Object o ? this == o : other == null && IsNull(this);

		public override int GetHashCode() => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

		public override string ToString() => name + " (" + GetType().FullName + ")";

		internal Object ShallowCopy() => (Object)MemberwiseClone();

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) => Engine.Clone(original, true, position, rotation);

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object => (T)Engine.Clone(original, true, position, rotation);

		/// <summary>A copy that keeps the original's position and rotation.</summary>
		public static Object Instantiate(Object original) => Engine.Clone(original, false, default, default);

		/// <summary>Destroys a scene GameObject (with its children) or a component at the end of the frame.</summary>
		public static void Destroy(Object obj) => Engine.RequestDestroy(obj);

		public static T FindObjectOfType<T>() where T : Object => (T)Engine.Find(typeof(T));

		public static Object FindObjectOfType(Type type) => Engine.Find(type);
	}
}
