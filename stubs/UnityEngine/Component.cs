// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public override string name
		{
			get { return gameObject.name; }
			set { gameObject.name = value; }
		}
	}
}
