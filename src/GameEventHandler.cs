namespace GameLogic
{
	/// <summary>
	/// A handler of a GameEvent: receives the values the event was dispatched with.
	/// </summary>
	public delegate void GameEventHandler(params object[] args);
}
