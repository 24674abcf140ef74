/*
 * Starts the game as the host does: the main script is written to a temp file, and the singleton
 * GameManager is pointed at it. The manager is handed to its own Lua state as gm, and frames run
 * with RunFrame. The tests check update handlers, Restart and Reset, cleanup of the shared bus,
 * argument checks, and GameObjectPool.
 */
using Xunit;

public class StartTests : LuaTest
{
	/// <summary>
	/// Each test instance gets its own temp file, which Dispose deletes.
	/// </summary>
	string script = System.IO.Path.GetTempFileName();
	GameLogic.GameManager manager;

	/// <summary>
	/// The game's start as the host makes it: the engine creates the GameManager, the host points
	/// it at the main script and hands it to the scripts, and the frames run it.
	/// </summary>
	GameLogic.GameManager Start(string main)
	{
		System.IO.File.WriteAllText(script, main);
		manager = GameCore.UnitySingleton<GameLogic.GameManager>.Instance;
		manager.mainScript = script;
		// The manager runs its own luaState, not the base class's L, so checks read that state.
		manager.luaState["gm"] = manager;
		return manager;
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++)
		{
			UnityEngine.PlayerLoop.RunFrame();
		}
	}

	public override void Dispose()
	{
		if (manager != null)
		{
			// The manager's object is not in the base class's list of made objects, so it is
			// destroyed here.
			UnityEngine.Object.Destroy(manager.gameObject);
		}

		System.IO.File.Delete(script);
		base.Dispose();
	}

	[Fact]
	public void TheMainScriptsUpdateRunsEachFrameUntilRemoved()
	{
		Start(@"
			runs = (runs or 0) + 1
			count = 0
			function tick() count = count + 1 end
			gm:AddUpdateEvent(tick)");

		Frames(3);
		// runs of 1 shows the main script ran once in three frames; count of 3 shows tick ran on
		// every frame.
		Assert.Equal(new object[] { 1.0, 3.0 }, manager.luaState.DoString("return runs, count"));
		manager.luaState.DoString("gm:RemoveUpdateEvent(tick)");
		Frames(2);
		// Once tick is removed, two more frames leave count unchanged.
		Assert.Equal(3.0, manager.luaState["count"]);
		Assert.Same(manager, GameCore.UnitySingleton<GameLogic.GameManager>.Instance);
	}

	[Fact]
	public void RestartRunsTheMainScriptAgainAndResetClearsTheGame()
	{
		Start(@"
			runs = (runs or 0) + 1
			count = 0
			GameLogic.GlobalEvent.add('e', print)
			gm:AddUpdateEvent(function()
				count = count + 1
				if runs == 1 then gm:Restart() end
			end)");

		Frames(3);
		// runs of 2 shows Restart ran the main script again. That run resets count to 0, so count
		// reflects only the second run's frames.
		Assert.Equal(new object[] { 2.0, 2.0 }, manager.luaState.DoString("return runs, count"));
		manager.Reset();
		Frames(1);
		Assert.Equal(2.0, manager.luaState["count"]);
		// After Reset a frame no longer counts, and the script's handler on the shared GlobalEvent
		// is gone.
		Assert.False(GameLogic.GlobalEvent.hasEvent("e"));
		// A destroyed game leaves none of its scripts' handlers on the shared bus.
		manager.luaState.DoString("GameLogic.GlobalEvent.add('d', print)");
		UnityEngine.Object.Destroy(manager.gameObject);
		GameLogic.GlobalEvent.dispatch("d", 1);
		Assert.False(GameLogic.GlobalEvent.hasEvent("d"));
	}

	[Fact]
	public void TheWrapsCheckTheirArgumentCounts()
	{
		L["gm"] = Start("");
		L["prefab"] = Make<UnityEngine.Transform>().gameObject;

		// A dot call omits self, so Restart sees zero arguments.
		Assert.Contains("no overload for method takes '0' arguments", Error("gm.Restart()"));
		// The pool needs a root as well as a name, prefab and size; three arguments match no
		// constructor.
		Assert.Contains("invalid arguments to ctor method: GameLogic.GameObjectPool.New", Error("GameLogic.GameObjectPool.New('p', prefab, 1)"));
	}

	[Fact]
	public void APoolHandsOutGrowsAndTakesBack()
	{
		UnityEngine.GameObject prefab = Make<UnityEngine.Transform>("bullet").gameObject;
		UnityEngine.Transform root = Make<UnityEngine.Transform>("root");
		L["prefab"] = prefab;
		L["root"] = root;

		// Trace: grows hands out an inactive clone, then grows past size 1 when asked with true.
		// fixed gives a, then nil. Returning a under the wrong name 'p' is refused, and returning
		// it twice under 'q' stores it once, so a comes back and the next call is nil. After
		// ClearGameObjectPool, nothing is left.
		object[] r = Run(@"
			local grows = GameLogic.GameObjectPool.New('p', prefab, 1, root)
			local fixed = GameLogic.GameObjectPool.New('q', prefab, 1, root, false)
			a = fixed:NextAvailableObject(true)
			local none = fixed:NextAvailableObject()
			fixed:ReturnObjectToPool('p', a)
			local refused = fixed:NextAvailableObject()
			fixed:ReturnObjectToPool('q', a)
			fixed:ReturnObjectToPool('q', a)
			local back = fixed:NextAvailableObject()
			local once = fixed:NextAvailableObject()
			fixed:ReturnObjectToPool('q', a)
			fixed:ClearGameObjectPool()
			return grows:NextAvailableObject(), grows:NextAvailableObject(true), none, refused, rawequal(back, a), once, fixed:NextAvailableObject()");

		UnityEngine.GameObject first = (UnityEngine.GameObject)r[0];
		UnityEngine.GameObject grown = (UnityEngine.GameObject)r[1];
		Assert.Equal("bullet(Clone)", first.name);
		Assert.False(first.activeSelf);
		Assert.True(grown.activeSelf);
		Assert.Same(root, grown.transform.parent);
		Assert.Equal(new object[] { null, null, true, null, null }, r[2..]);
		// Clearing the pool destroyed the pooled object a.
		Assert.True((UnityEngine.GameObject)L["a"] == null);
	}
}
