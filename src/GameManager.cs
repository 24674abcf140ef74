namespace GameLogic
{
	/// <summary>
	/// The game's start: makes and binds the Lua state, runs the main script, and each frame calls
	/// the update actions that scripts added.
	/// </summary>
	public class GameManager : GameCore.UnitySingleton<GameManager>
	{
		/// <summary>
		/// The path of the main Lua script, set by the host before the first frame.
		/// </summary>
		public string mainScript;

		System.Collections.Generic.List<System.Action> updateEvents = new System.Collections.Generic.List<System.Action>();

		/// <summary>
		/// The scripts' state, for the host to hand them the scene's objects.
		/// </summary>
		public LuaInterface.LuaState luaState { get; private set; }

		protected override void Awake()
		{
			base.Awake();
			luaState = new LuaInterface.LuaState();
			LuaBinder.Bind(luaState);
		}

		void Start()
		{
			luaState.DoFile(mainScript);
		}

		/// <summary>
		/// Actions added or removed during a frame take effect from the next one.
		/// </summary>
		void Update()
		{
			foreach (System.Action action in updateEvents.ToArray())
			{
				action();
			}
		}

		/// <summary>
		/// Resets, so that no handler left on the shared bus calls into the closed state.
		/// </summary>
		protected override void OnDestroy()
		{
			base.OnDestroy();
			Reset();
			luaState.Dispose();
		}

		public void AddUpdateEvent(System.Action action)
		{
			updateEvents.Add(action);
		}

		public void RemoveUpdateEvent(System.Action action)
		{
			updateEvents.Remove(action);
		}

		/// <summary>
		/// Removes every update action and every GlobalEvent handler and queued event.
		/// </summary>
		public void Reset()
		{
			updateEvents.Clear();
			GlobalEvent.remove();
		}

		/// <summary>
		/// Resets, then runs the main script again in the same state.
		/// </summary>
		public void Restart()
		{
			Reset();
			luaState.DoFile(mainScript);
		}
	}
}
