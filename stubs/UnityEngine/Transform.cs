// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	/// <summary>
	/// Position (relative to the parent by translation only) and facing. Setting forward turns the
	/// transform as Unity's LookRotation does, keeping up towards the world's up.
	/// </summary>
	public class Transform : Component
	{
		Vector3 localPosition;
		Vector3 forwardAxis = new Vector3(0, 0, 1);
		Vector3 upAxis = new Vector3(0, 1, 0);

		internal Transform()
		{
		}

		public Transform parent { get; private set; }

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + localPosition; }
			set { localPosition = parent == null ? value : value - parent.position; }
		}

		public Vector3 forward
		{
			get { return forwardAxis; }
			set
			{
				Vector3 f = value.normalized;
				Vector3 right = Vector3.Cross(new Vector3(0, 1, 0), f);
				// Looking straight up or down, Unity turns from the world's forward.
				upAxis = right.magnitude < 1e-6f ? new Vector3(0, 0, f.y > 0 ? -1 : 1) : Vector3.Cross(f, right.normalized);
				forwardAxis = f;
			}
		}

		public Vector3 up
		{
			get { return upAxis; }
		}

		public void SetParent(Transform parent)
		{
			SetParent(parent, true);
		}

		public void SetParent(Transform parent, bool worldPositionStays)
		{
			Vector3 world = position;
			this.parent = parent;

			if (worldPositionStays)
			{
				position = world;
			}
		}
	}
}
