/// <summary>
/// Exposes GameLogic.GameEvent to Lua through ToLua. Register builds the class table, mapping each
/// Lua name to a static callback. Each callback reads its arguments from the Lua stack, forwards
/// them to the C# instance, pushes any result and returns how many values it pushed. In every
/// instance method, slot 1 holds the GameEvent, so Lua must use colon syntax such as
/// ev:HasEvent("x"). Every callback turns a thrown C# exception into a Lua error instead of letting
/// it cross the native boundary.
/// </summary>
public class GameLogic_GameEventWrap
{
	public static void Register(LuaInterface.LuaState L)
    {
		// The GlobalEvent wrapper names GameEvent as its base, so the functions registered here
		// are also reachable from GlobalEvent values.
		L.BeginClass(typeof(GameLogic.GameEvent), typeof(System.Object), null);
		L.RegFunction("AddEvent", new LuaInterface.LuaCSFunction(AddEvent));
		L.RegFunction("RemoveEvent", new LuaInterface.LuaCSFunction(RemoveEvent));
		L.RegFunction("DispatchEvent", new LuaInterface.LuaCSFunction(DispatchEvent));
		L.RegFunction("DispatchAsyncEvent", new LuaInterface.LuaCSFunction(DispatchAsyncEvent));
		L.RegFunction("HasEvent", new LuaInterface.LuaCSFunction(HasEvent));
		L.RegFunction("UpdateEvent", new LuaInterface.LuaCSFunction(UpdateEvent));
		L.RegFunction("Dispose", new LuaInterface.LuaCSFunction(Dispose));
		// New is a plain function on the class table, so Lua creates instances with
		// GameEvent.New() and no arguments.
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameLogic_GameEvent));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
    }

	/// <summary>
	/// The attribute lets AOT builds such as IL2CPP produce a native entry point for this static
	/// method, so the Lua runtime can call it. The int it returns is the number of values left on
	/// the stack for Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameLogic_GameEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only the zero-argument form is accepted; passing anything raises a Lua error that
			// names the constructor.
			if (count == 0)
			{
				GameLogic.GameEvent obj = new GameLogic.GameEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameLogic.GameEvent.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

    [LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Three stack values are instance, event name and handler, and false is supplied for
			// the third parameter. The four-value form instead reads that boolean from slot 4 with
			// luaL_checkboolean.
			if (count == 3)
			{
				GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				// CheckDelegate converts the value in slot 3 into a GameEventHandler before it is
				// stored by AddEvent.
				GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 3);
				obj.AddEvent(arg0, arg1, false);
				return 0;
			}
			else if (count == 4)
			{
				GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 3);
				bool arg2 = LuaInterface.LuaDLL.luaL_checkboolean(L, 4);
				obj.AddEvent(arg0, arg1, arg2);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.GameEvent.AddEvent");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Stack size chooses the overload: 1 calls RemoveEvent with no arguments, 2 adds the
			// event name, and 3 adds the handler as well. Any other count raises a Lua error.
			if (count == 1)
			{
				GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
				obj.RemoveEvent();
				return 0;
			}
			else if (count == 2)
			{
				GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				obj.RemoveEvent(arg0);
				return 0;
			}
			else if (count == 3)
			{
				GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
				string arg0 = LuaInterface.ToLua.CheckString(L, 2);
				GameLogic.GameEventHandler arg1 = (GameLogic.GameEventHandler)LuaInterface.ToLua.CheckDelegate<GameLogic.GameEventHandler>(L, 3);
				obj.RemoveEvent(arg0, arg1);
				return 0;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.GameEvent.RemoveEvent");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// No argument count is enforced; everything after the instance and the name becomes
			// the params array. For obj:DispatchEvent("hit", 5, true) count is 4, so
			// ToParamsObject reads 2 values starting at slot 3. With only obj and name it reads 0,
			// and with fewer CheckString on slot 2 raises.
			GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			object[] arg1 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			obj.DispatchEvent(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int DispatchAsyncEvent(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);
			// Same stack layout and params handling as DispatchEvent; only the C# method called
			// differs.
			GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			object[] arg1 = LuaInterface.ToLua.ToParamsObject(L, 3, count - 2);
			obj.DispatchAsyncEvent(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int HasEvent(System.IntPtr L)
	{
		try
		{
			// CheckArgsCount rejects every call except instance plus name.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
			string arg0 = LuaInterface.ToLua.CheckString(L, 2);
			bool o = obj.HasEvent(arg0);
			// The bool is pushed as a Lua boolean, and returning 1 tells Lua that one result is on
			// the stack.
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateEvent(System.IntPtr L)
	{
		try
		{
			// Exactly one value, the instance, is allowed.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
			obj.UpdateEvent();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Dispose(System.IntPtr L)
	{
		try
		{
			// Exactly one value, the instance, is allowed before Dispose is forwarded.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.GameEvent obj = (GameLogic.GameEvent)LuaInterface.ToLua.CheckObject<GameLogic.GameEvent>(L, 1);
			obj.Dispose();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
