// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	/// <summary>
	/// Base of everything the engine owns. A destroyed object equals null, as in Unity.
	/// </summary>
	public class Object
	{
		string objectName = "";
		bool destroyed;

		public virtual string name
		{
			get { return objectName; }
			set { objectName = value; }
		}

		public static bool operator ==(Object x, Object y)
		{
			bool xNull = (object)x == null || x.destroyed;
			bool yNull = (object)y == null || y.destroyed;
			return xNull || yNull ? xNull && yNull : ReferenceEquals(x, y);
		}

		public static bool operator !=(Object x, Object y)
		{
			return !(x == y);
		}

		public static implicit operator bool(Object exists)
		{
			return exists != null;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		/// <summary>
		/// Destroys obj at once (Unity waits for the end of the frame); a GameObject's components go
		/// with it.
		/// </summary>
		public static void Destroy(Object obj)
		{
			if (obj != null)
			{
				obj.DestroyObject();
			}
		}

		internal virtual void DestroyObject()
		{
			destroyed = true;
		}

		/// <summary>
		/// A new GameObject with copies of the original's components.
		/// </summary>
		public static GameObject Instantiate(GameObject original)
		{
			return original.Clone();
		}

		internal Object Copy()
		{
			return (Object)MemberwiseClone();
		}
	}
}
