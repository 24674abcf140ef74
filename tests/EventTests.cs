/*
 * Tests GameLogic.GameEvent and the static GlobalEvent from Lua: adding, one-shot and duplicate
 * handlers, removal by handler, by name or all at once, and the async queue flushed by
 * UpdateEvent. Also covers changes made during a dispatch and how errors come back. Each chunk is
 * prefixed with Log.
 */
using Xunit;

public class EventTests : LuaTest
{
	/// <summary>
	/// f appends its arguments, comma-joined, to log. Numbers passed through DispatchEvent arrive
	/// as floats, so 5 logs as 5.0.
	/// </summary>
	const string Log = "log = {} function f(...) log[#log + 1] = table.concat({...}, ',') end ";

	[Fact]
	public void AGameEventFromLua()
	{
		object[] r = Run(Log + @"
			local ev = GameLogic.GameEvent.New()
			local function g() log[#log + 1] = 'g' end
			ev:AddEvent('hit', f)
			ev:AddEvent('hit', f)
			ev:AddEvent('hit', g, true)
			ev:DispatchEvent('hit', 5, 'x')
			ev:DispatchEvent('hit', 6)
			local has = ev:HasEvent('hit')
			ev:RemoveEvent('hit', f)
			local removed = not ev:HasEvent('hit')
			ev:AddEvent('a', f)
			ev:AddEvent('b', f)
			ev:RemoveEvent('a')
			ev:DispatchEvent('a', 'by name')
			ev:DispatchAsyncEvent('b', 'async')
			local held = #log
			ev:UpdateEvent()
			ev:DispatchAsyncEvent('b', 'dropped')
			ev:RemoveEvent()
			ev:UpdateEvent()
			ev:AddEvent('c', f)
			ev:Dispose()
			return table.concat(log, '|'), has, removed, held, ev:HasEvent('b'), ev:HasEvent('c')");

		// Trace: f was added twice yet logs once per dispatch, and g, added as one-shot, runs only
		// the first time. held is 3 because 'async' waits for UpdateEvent. 'by name' is missing
		// since 'a' was removed, and 'dropped' is lost because RemoveEvent() empties everything
		// before the update. Dispose clears 'c'.
		Assert.Equal(new object[] { "5.0,x|g|6.0|async", true, true, 3.0, false, false }, r);
	}

	[Fact]
	public void GlobalEventIsTheSharedBus()
	{
		object[] r = Run(Log + @"
			local G = GameLogic.GlobalEvent
			G.add('e', f)
			G.AddLuaEvent('l', f)
			G.add('once', f, true)
			G.dispatch('e', 'one')
			G.inst:DispatchEvent('l', 'two')
			G.DispatchLuaEvent('once', 'three')
			G.dispatch('once', 'again')
			G.dispatchAsync('e', 'four')
			local held = #log
			G.updateEvent()
			G.RemoveLuaEvent('l', f)
			G.remove('e', f)
			G.add('x', f)
			G.add('y', f)
			G.remove('x')
			local y = G.hasEvent('y')
			G.add('z', f)
			return table.concat(log, ','), held, G.hasEvent('l'), G.hasEvent('e'), G.hasEvent('x'), y, rawequal(G.inst, G.New())");

		// The lower-case and Lua-named functions all act on inst. 'once' fires only on its first
		// dispatch, and New gives an object other than inst.
		Assert.Equal(new object[] { "one,two,three,four", 3.0, false, false, false, true, false }, r);
		Assert.True(GameLogic.GlobalEvent.inst.HasEvent("z"));
		GameLogic.GlobalEvent.dispatch("y", 7);
		// A C# dispatch reaches the Lua handler, and the int 7 logs as 7 rather than 7.0.
		Assert.Equal("one,two,three,four,7", Run("return table.concat(log, ',')")[0]);
		Run("GameLogic.GlobalEvent.remove()");
		Assert.False(GameLogic.GlobalEvent.hasEvent("y") || GameLogic.GlobalEvent.hasEvent("z"));
	}

	[Fact]
	public void HandlersAddedDuringADispatchWaitForTheNext()
	{
		object[] r = Run(Log + @"
			local ev = GameLogic.GameEvent.New()
			ev:AddEvent('e', function() ev:AddEvent('e', f) ev:RemoveEvent('e', g) end)
			function g() log[#log + 1] = 'g' end
			ev:AddEvent('e', g)
			ev:DispatchEvent('e', 1)
			ev:DispatchEvent('e', 2)
			return table.concat(log, '|')");

		// Changes made during a dispatch apply from the next one: g, removed mid-dispatch, still
		// runs on dispatch 1, and f, added mid-dispatch, first runs on dispatch 2.
		Assert.Equal("g|2.0", r[0]);
	}

	[Fact]
	public void ErrorsReachTheScript()
	{
		Assert.Equal(new object[] { false, true }, Run(@"
			local ev = GameLogic.GameEvent.New()
			ev:AddEvent('e', function(n) error('handler failed on ' .. n) end)
			local ok, err = pcall(ev.DispatchEvent, ev, 'e', 3)
			return ok, err:find('handler failed on 3', 1, true) ~= nil"));
		Assert.Contains("bad argument #3 (GameLogic.GameEventHandler expected, got number)", Error("GameLogic.GameEvent.New():AddEvent('e', 1)"));
		// Calling add with a colon passes the GlobalEvent table as the event name, so argument 1
		// is a table.
		Assert.Contains("bad argument #1 (string expected, got table)", Error("GameLogic.GlobalEvent:add('e', print)"));
	}
}
