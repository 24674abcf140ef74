namespace GameLogic
{
	/// <summary>
	/// An event bus: handlers by name, called in the order added, at once (DispatchEvent) or when
	/// UpdateEvent runs the queue (DispatchAsyncEvent).
	/// </summary>
	public class GameEvent : System.IDisposable
	{
		System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<(GameEventHandler handler, bool once)>> events = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<(GameEventHandler handler, bool once)>>();
		System.Collections.Generic.List<(string name, object[] args)> queue = new System.Collections.Generic.List<(string name, object[] args)>();

		/// <summary>
		/// Adds handler under name, once; a handler added with once is removed as it is first called.
		/// </summary>
		public void AddEvent(string name, GameEventHandler handler, bool once)
		{
			System.Collections.Generic.List<(GameEventHandler handler, bool once)> list;

			if (!events.TryGetValue(name, out list))
			{
				list = new System.Collections.Generic.List<(GameEventHandler handler, bool once)>();
				events[name] = list;
			}

			if (!list.Exists(e => e.handler == handler))
			{
				list.Add((handler, once));
			}
		}

		/// <summary>
		/// Calls the handlers that name has now; handlers added or removed meanwhile do not change
		/// this dispatch. An exception from a handler reaches the caller.
		/// </summary>
		public void DispatchEvent(string name, params object[] args)
		{
			System.Collections.Generic.List<(GameEventHandler handler, bool once)> list;

			if (!events.TryGetValue(name, out list))
			{
				return;
			}

			foreach ((GameEventHandler handler, bool once) in list.ToArray())
			{
				if (once)
				{
					RemoveEvent(name, handler);
				}

				handler(args);
			}
		}

		public void DispatchAsyncEvent(string name, params object[] args)
		{
			queue.Add((name, args));
		}

		/// <summary>
		/// Dispatches the queued events in order; those queued meanwhile wait for the next call.
		/// </summary>
		public void UpdateEvent()
		{
			(string name, object[] args)[] pending = queue.ToArray();
			queue.Clear();

			foreach ((string name, object[] args) in pending)
			{
				DispatchEvent(name, args);
			}
		}

		/// <summary>
		/// Removes every handler and queued event.
		/// </summary>
		public void RemoveEvent()
		{
			events.Clear();
			queue.Clear();
		}

		public void RemoveEvent(string name)
		{
			events.Remove(name);
		}

		public void RemoveEvent(string name, GameEventHandler handler)
		{
			System.Collections.Generic.List<(GameEventHandler handler, bool once)> list;

			if (events.TryGetValue(name, out list) && list.RemoveAll(e => e.handler == handler) > 0 && list.Count == 0)
			{
				events.Remove(name);
			}
		}

		public bool HasEvent(string name)
		{
			return events.ContainsKey(name);
		}

		public void Dispose()
		{
			RemoveEvent();
		}
	}
}
