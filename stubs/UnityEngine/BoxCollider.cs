// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public class BoxCollider : Component
	{
		public Vector3 center;
		public Vector3 size = new Vector3(1, 1, 1);

		/// <summary>
		/// The world box: center and size moved by the transform's position.
		/// </summary>
		public Bounds bounds
		{
			get { return new Bounds(transform.position + center, size); }
		}
	}
}
