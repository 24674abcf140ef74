/*
 * Exposes the Colorful.BleachBypass effect to Lua with BaseEffect as its base. It binds equality
 * and tostring metamethods and a single float field, Amount. As in the other effect wrappers,
 * accessors cast slot 1 to the effect type and report any exception as a Lua error.
 */
using System;
using LuaInterface;
using Colorful;
using UnityEngine;

public class Colorful_BleachBypassWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.BleachBypass), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Amount is both readable and writable from Lua.
		L.RegVar("Amount", new LuaCSFunction(get_Amount), new LuaCSFunction(set_Amount));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Amount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BleachBypass obj = (Colorful.BleachBypass)o;
			float ret = obj.Amount;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Amount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BleachBypass obj = (Colorful.BleachBypass)o;
			// The Lua number is narrowed from double to float, and no range check is applied
			// before the assignment.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Amount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}
}
