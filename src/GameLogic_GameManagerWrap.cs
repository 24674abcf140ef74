/// <summary>
/// Exposes GameLogic.GameManager to Lua via ToLua, registering four instance methods plus equality
/// and string metamethods. No New function is registered, so Lua can only work with manager objects
/// it receives from C#. Each method callback checks the exact argument count, takes the manager
/// from slot 1 and forwards the call. Thrown exceptions are converted into Lua errors.
/// </summary>
public class GameLogic_GameManagerWrap
{
	public static void Register(LuaInterface.LuaState L)
    {
		// The base is the UnitySingleton type for this manager, so members registered for that
		// base are reachable from the manager's Lua table.
		L.BeginClass(typeof(GameLogic.GameManager), typeof(GameCore.UnitySingleton<GameLogic.GameManager>), null);
		L.RegFunction("Restart", new LuaInterface.LuaCSFunction(Restart));
		L.RegFunction("Reset", new LuaInterface.LuaCSFunction(Reset));
		L.RegFunction("AddUpdateEvent", new LuaInterface.LuaCSFunction(AddUpdateEvent));
		L.RegFunction("RemoveUpdateEvent", new LuaInterface.LuaCSFunction(RemoveUpdateEvent));
		// Registering __eq makes Lua's == on manager userdata go through op_Equality instead of
		// plain reference identity.
		L.RegFunction("__eq", new LuaInterface.LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Restart(System.IntPtr L)
	{
		try
		{
			// Only the instance is accepted; any extra value is a Lua error.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.GameManager obj = (GameLogic.GameManager)LuaInterface.ToLua.CheckObject<GameLogic.GameManager>(L, 1);
			obj.Restart();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Reset(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.GameManager obj = (GameLogic.GameManager)LuaInterface.ToLua.CheckObject<GameLogic.GameManager>(L, 1);
			obj.Reset();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int AddUpdateEvent(System.IntPtr L)
	{
		try
		{
			// Exactly instance plus one callback is required.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.GameManager obj = (GameLogic.GameManager)LuaInterface.ToLua.CheckObject<GameLogic.GameManager>(L, 1);
			// Slot 2 is converted to a System.Action before it is handed to the manager.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.AddUpdateEvent(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int RemoveUpdateEvent(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			GameLogic.GameManager obj = (GameLogic.GameManager)LuaInterface.ToLua.CheckObject<GameLogic.GameManager>(L, 1);
			// The same conversion is used here as in AddUpdateEvent.
			System.Action arg0 = (System.Action)LuaInterface.ToLua.CheckDelegate<System.Action>(L, 2);
			obj.RemoveUpdateEvent(arg0);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// ToObject is used instead of a checked read, so a nil operand becomes null. The
			// comparison then uses UnityEngine.Object's == operator, which also treats a destroyed
			// object as equal to null. A value that is not a UnityEngine.Object fails the cast and
			// surfaces as a Lua error.
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0==arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
