// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	/// <summary>
	/// An axis-aligned box.
	/// </summary>
	public struct Bounds
	{
		public Bounds(Vector3 center, Vector3 size)
		{
			this.center = center;
			this.size = size;
		}

		public Vector3 center { get; set; }
		public Vector3 size { get; set; }

		public Vector3 extents
		{
			get { return size * 0.5f; }
		}

		public Vector3 min
		{
			get { return center - extents; }
		}

		public Vector3 max
		{
			get { return center + extents; }
		}

		/// <summary>
		/// Grows the box to hold b too.
		/// </summary>
		public void Encapsulate(Bounds b)
		{
			Vector3 lo = Vector3.Min(min, b.min);
			Vector3 hi = Vector3.Max(max, b.max);
			center = (lo + hi) * 0.5f;
			size = hi - lo;
		}
	}
}
