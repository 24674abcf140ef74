/*
 * Gives one shared GameEvent, inst, a static front, so C# and the Lua scripts add, remove and
 * dispatch handlers on the same bus without passing it around. Each function forwards to the
 * matching instance method. Events queued by dispatchAsync wait until updateEvent is called.
 * remove() with no arguments clears both handlers and queue, as GameManager.Reset does.
 */
namespace GameLogic
{
	/// <summary>
	/// The one bus that the game's scripts and C# share, reached through static functions.
	/// </summary>
	public class GlobalEvent : GameEvent
	{
		public static readonly GlobalEvent inst = new GlobalEvent();

		public static void add(string name, GameEventHandler handler, bool once)
		{
			inst.AddEvent(name, handler, once);
		}

		public static void remove()
		{
			inst.RemoveEvent();
		}

		public static void remove(string name)
		{
			inst.RemoveEvent(name);
		}

		public static void remove(string name, GameEventHandler handler)
		{
			inst.RemoveEvent(name, handler);
		}

		public static void dispatch(string name, params object[] args)
		{
			inst.DispatchEvent(name, args);
		}

		public static void dispatchAsync(string name, params object[] args)
		{
			inst.DispatchAsyncEvent(name, args);
		}

		public static bool hasEvent(string name)
		{
			return inst.HasEvent(name);
		}

		public static void updateEvent()
		{
			inst.UpdateEvent();
		}

		/// <summary>
		/// Same as add with once false, so the handler stays until it is removed.
		/// </summary>
		public static void AddLuaEvent(string name, GameEventHandler handler)
		{
			inst.AddEvent(name, handler, false);
		}

		public static void RemoveLuaEvent(string name, GameEventHandler handler)
		{
			inst.RemoveEvent(name, handler);
		}

		public static void DispatchLuaEvent(string name, params object[] args)
		{
			inst.DispatchEvent(name, args);
		}
	}
}
