/// <summary>
/// Exposes GameLogic.GameObjectPool to Lua with a constructor and instance methods that take an
/// object out, give one back and clear the pool. Overloads are picked by the number of values on
/// the Lua stack. The shorter forms pass a fixed boolean: true for the constructor and false for
/// NextAvailableObject. Every callback returns the number of values it pushed and turns C#
/// exceptions into Lua errors.
/// </summary>
public class GameLogic_GameObjectPoolWrap
{
	public static void Register(LuaInterface.LuaState L)
    {
		L.BeginClass(typeof(GameLogic.GameObjectPool), typeof(System.Object), null);
		L.RegFunction("NextAvailableObject", new LuaInterface.LuaCSFunction(NextAvailableObject));
		L.RegFunction("ReturnObjectToPool", new LuaInterface.LuaCSFunction(ReturnObjectToPool));
		L.RegFunction("ClearGameObjectPool", new LuaInterface.LuaCSFunction(ClearGameObjectPool));
		L.RegFunction("New", new LuaInterface.LuaCSFunction(_CreateGameLogic_GameObjectPool));
		L.RegFunction("__tostring", new LuaInterface.LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.EndClass();
    }

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateGameLogic_GameObjectPool(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Four values are a string, a GameObject, a number and a Transform, and true is
			// supplied as the fifth constructor argument. Five values read that flag from slot 5.
			if (count == 4)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				// luaL_checknumber yields a double, and the cast truncates toward zero, so 3.9
				// becomes 3 and -2.5 becomes -2.
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 4);
				// Constructor arguments start at slot 1 because there is no instance yet. Calling
				// New with colon syntax would put the class table in slot 1 and fail the string
				// check.
				GameLogic.GameObjectPool obj = new GameLogic.GameObjectPool(arg0, arg1, arg2, arg3, true);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else if (count == 5)
			{
				System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
				UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.GameObject));
				System.Int32 arg2 = (System.Int32)LuaInterface.LuaDLL.luaL_checknumber(L, 3);
				UnityEngine.Transform arg3 = (UnityEngine.Transform)LuaInterface.ToLua.CheckObject<UnityEngine.Transform>(L, 4);
				System.Boolean arg4 = LuaInterface.LuaDLL.luaL_checkboolean(L, 5);
				GameLogic.GameObjectPool obj = new GameLogic.GameObjectPool(arg0, arg1, arg2, arg3, arg4);
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: GameLogic.GameObjectPool.New");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int NextAvailableObject(System.IntPtr L)
	{
		try
		{
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			if (count == 1)
			{
				GameLogic.GameObjectPool obj = (GameLogic.GameObjectPool)LuaInterface.ToLua.CheckObject<GameLogic.GameObjectPool>(L, 1);
				// With only the instance on the stack, false is passed. PushSealed pushes the
				// returned GameObject as the single result.
				UnityEngine.GameObject o = obj.NextAvailableObject(false);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else if (count == 2)
			{
				GameLogic.GameObjectPool obj = (GameLogic.GameObjectPool)LuaInterface.ToLua.CheckObject<GameLogic.GameObjectPool>(L, 1);
				// The two-value form takes the flag from slot 2 instead of defaulting it.
				System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
				UnityEngine.GameObject o = obj.NextAvailableObject(arg0);
				LuaInterface.ToLua.PushSealed(L, o);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to method: GameLogic.GameObjectPool.NextAvailableObject");
			}
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ReturnObjectToPool(System.IntPtr L)
	{
		try
		{
			// Exactly three values are required: instance, a string and the GameObject being
			// returned.
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			GameLogic.GameObjectPool obj = (GameLogic.GameObjectPool)LuaInterface.ToLua.CheckObject<GameLogic.GameObjectPool>(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 2);
			// The non-generic CheckObject is given typeof(GameObject) and raises if slot 3 holds
			// another type.
			UnityEngine.GameObject arg1 = (UnityEngine.GameObject)LuaInterface.ToLua.CheckObject(L, 3, typeof(UnityEngine.GameObject));
			obj.ReturnObjectToPool(arg0, arg1);
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ClearGameObjectPool(System.IntPtr L)
	{
		try
		{
			// Only the instance is accepted.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			GameLogic.GameObjectPool obj = (GameLogic.GameObjectPool)LuaInterface.ToLua.CheckObject<GameLogic.GameObjectPool>(L, 1);
			obj.ClearGameObjectPool();
			return 0;
		}
		catch(System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
