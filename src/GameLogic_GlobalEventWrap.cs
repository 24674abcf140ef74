/// <summary>
/// Exposes GameLogic.GlobalEvent, a subclass of GameEvent, to Lua. The inherited instance methods
/// come through the base class table, while this wrapper adds static functions. These static
/// functions take no instance, so their arguments start at slot 1 and Lua calls them with dot
/// syntax, for example GlobalEvent.dispatch("name", 1). The read-only inst variable hands Lua the
/// object held in the static inst, and New creates fresh instances. Each callback forwards to the
/// matching static C# member, pushes any result and maps exceptions to Lua errors.
/// </summary>
public class GameLogic_GlobalEventWrap
{
	public static void Register(LuaInterface.LuaState L)
    {
		// Naming GameEvent as the base links this table to the one built by the GameEvent wrapper,
		// so calls such as inst:AddEvent resolve there.
		L.BeginClass(typeof(GameLogic.GlobalEvent), typeof(GameLogic.GameEvent), null);
		L.RegFunction("add", new LuaInterface.LuaCSFunction(add));
		L.RegFunction("remove", new LuaInterface.LuaCSFunction(remove));
		L.RegFunction("dispatch", new LuaInterface.LuaCSFunction(dispatch));
		L.RegFunction("dispatchAsync", new LuaInterface.LuaCSFunction(dispatchAsync));
		L.RegFunction("hasEvent", new LuaInterface.LuaCSFunction(hasEvent));
		L.RegFunction("updateEvent", new LuaInterface.LuaCSFunction(updateEvent));
		L.RegFunction("AddLuaEvent", new LuaInterface.LuaCSFunction(AddLuaEvent));
		L.RegFunction("RemoveLuaEvent", new LuaInterface.LuaCSFunction(RemoveLuaEvent));
		L.RegFunction("DispatchLuaEvent", new LuaInterface.LuaCSFunction(DispatchLuaEvent));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameLogic_GlobalEvent));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Only a getter is registered and the setter is null, so inst can be read from Lua but not
		// assigned.
		L.RegVar("inst", new LuaInterface.LuaCSFunction(get_inst), null);
		L.EndClass();
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameLogic_GlobalEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// As with GameEvent, only a call with no arguments constructs an instance.
			if (count == 0)
			{
				GameLogic.GlobalEvent obj = new GameLogic.GlobalEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameLogic.GlobalEvent.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int add(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Two values are name and handler, with false supplied for the flag; three values read
			// the flag from slot 3. A colon call would put the class table in slot 1 and fail
			// CheckString.
			if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 2);
				GameLogic.GlobalEvent.add(arg0, arg1, false);
				return 0;
			}
			else if (count == 3)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 2);
				System.Boolean arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 3);
				GameLogic.GlobalEvent.add(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.GlobalEvent.add");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int remove(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Stack size picks the overload: 0 calls remove() with nothing, 1 passes a name, and 2
			// passes a name and handler. Larger counts raise a Lua error.
			if (count == 0)
			{
				GameLogic.GlobalEvent.remove();
				return 0;
			}
			else if (count == 1)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				GameLogic.GlobalEvent.remove(arg0);
				return 0;
			}
			else if (count == 2)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 2);
				GameLogic.GlobalEvent.remove(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.GlobalEvent.remove");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int dispatch(System.IntPtr L)
	{
		try
		{
			// Everything after the name becomes the params array. GlobalEvent.dispatch("start", a,
			// b) gives count 3, so 2 values are read from slot 2. With only the name, the array is
			// empty.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Object[] arg1 = LuaInterface.ToLua.ToParamsObject(L, 2, count - 1);
			GameLogic.GlobalEvent.dispatch(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int dispatchAsync(System.IntPtr L)
	{
		try
		{
			// Same layout as dispatch; only the static C# target differs.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Object[] arg1 = LuaInterface.ToLua.ToParamsObject(L, 2, count - 1);
			GameLogic.GlobalEvent.dispatchAsync(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int hasEvent(System.IntPtr L)
	{
		try
		{
			// Exactly one value, the event name, is accepted, and the result comes back as a Lua
			// boolean.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Boolean o = GameLogic.GlobalEvent.hasEvent(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int updateEvent(System.IntPtr L)
	{
		try
		{
			// Any argument is rejected, so a colon call, which would supply the class table, fails
			// here.
			LuaInterface.ToLua.CheckArgsCount(L, 0);
			GameLogic.GlobalEvent.updateEvent();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddLuaEvent(System.IntPtr L)
	{
		try
		{
			// Both name and handler are required; unlike add, there is no form with a third flag.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 2);
			GameLogic.GlobalEvent.AddLuaEvent(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveLuaEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 2);
			GameLogic.GlobalEvent.RemoveLuaEvent(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchLuaEvent(System.IntPtr L)
	{
		try
		{
			// Uses the same name-then-params layout as dispatch, forwarding to DispatchLuaEvent.
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Object[] arg1 = LuaInterface.ToLua.ToParamsObject(L, 2, count - 1);
			GameLogic.GlobalEvent.DispatchLuaEvent(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_inst(System.IntPtr L)
	{
		try
		{
			// The getter checks no arguments and pushes inst whatever the stack holds, returning
			// it as the one result.
			LuaInterface.ToLua.PushObject(L, GameLogic.GlobalEvent.inst);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
