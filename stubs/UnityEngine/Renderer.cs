// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public class Renderer : Component
	{
		/// <summary>
		/// The world box of what it draws.
		/// </summary>
		public Bounds bounds { get; set; }
	}
}
