// Stand-in for the Unity engine: plain C# that lets the game's code run; it renders nothing.
namespace UnityEngine
{
	/// <summary>
	/// The frame loop, for the host to play Unity: each RunFrame calls Start on the behaviours that
	/// have not started, then Update and LateUpdate, on the live, enabled behaviours of active
	/// GameObjects. An exception from a behaviour reaches the caller.
	/// </summary>
	public static class PlayerLoop
	{
		static System.Collections.Generic.List<MonoBehaviour> behaviours = new System.Collections.Generic.List<MonoBehaviour>();

		internal static void Add(MonoBehaviour behaviour)
		{
			behaviours.Add(behaviour);
		}

		public static void RunFrame()
		{
			behaviours.RemoveAll(b => b == null);
			MonoBehaviour[] live = behaviours.FindAll(b => b.enabled && b.gameObject.activeSelf).ToArray();

			foreach (MonoBehaviour b in live)
			{
				if (!b.started && b != null)
				{
					b.started = true;
					b.Send("Start");
				}
			}

			foreach (string message in new[] { "Update", "LateUpdate" })
			{
				foreach (MonoBehaviour b in live)
				{
					if (b != null)
					{
						b.Send(message);
					}
				}
			}
		}
	}
}
