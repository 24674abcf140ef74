// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	public static class Debug
	{
		public static void LogError(object message)
		{
			System.Console.Error.WriteLine(message);
		}
	}
}
