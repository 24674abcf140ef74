// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}
}
