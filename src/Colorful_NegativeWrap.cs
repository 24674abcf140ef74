/*
 * Exposes Colorful.Negative to Lua, laid out like the other effect classes here. Register maps
 * __eq, __tostring and a read-write Amount property onto static callbacks, each of which reads its
 * target from stack slot 1 and returns the number of values it pushed.
 */
using System;
using LuaInterface;

public class Colorful_NegativeWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(global::Colorful.Negative), typeof(global::Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_NegativeWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Amount", new LuaCSFunction(Colorful_NegativeWrap.get_Amount), new LuaCSFunction(Colorful_NegativeWrap.set_Amount));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object lhs = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object rhs = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = lhs == rhs;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A null target passes this cast and throws on the Amount read, and the catch turns
			// that into a Lua error.
			global::Colorful.Negative negative = (global::Colorful.Negative)obj;
			float amount = negative.Amount;
			LuaDLL.lua_pushnumber(L, amount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Negative negative = (global::Colorful.Negative)obj;
			// The Lua number is a double narrowed to float, so 0.1 is stored as the nearest float
			// and get_Amount later returns about 0.100000001490116.
			float amount = (float)LuaDLL.luaL_checknumber(L, 2);
			negative.Amount = amount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}
}
