// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public sealed class Projector : Behaviour
	{
		public bool orthographic;
		public float orthographicSize = 10;
		public float nearClipPlane = 0.1f;
		public float farClipPlane = 100;
		public float aspectRatio = 1;
		public Material material;
	}
}
