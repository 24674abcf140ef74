/*
 * Exposes the Colorful.BilateralGaussianBlur effect to Lua, registered with BaseEffect as its base
 * so shared members come from that class's binding. It binds three settings, Passes, Threshold and
 * Amount, as Lua fields, each with a getter and a setter. Each accessor casts slot 1 to the effect
 * type. Getters push one value, setters read slot 2, and any exception becomes a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;
using Colorful;
using UnityEngine;

public class Colorful_BilateralGaussianBlurWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.BilateralGaussianBlur), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Passes is the only integer setting here; Threshold and Amount are floats.
		L.RegVar("Passes", new LuaCSFunction(get_Passes), new LuaCSFunction(set_Passes));
		L.RegVar("Threshold", new LuaCSFunction(get_Threshold), new LuaCSFunction(set_Threshold));
		L.RegVar("Amount", new LuaCSFunction(get_Amount), new LuaCSFunction(set_Amount));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required; then both are compared with UnityEngine.Object's
			// overloaded ==.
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
	static int get_Passes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BilateralGaussianBlur obj = (Colorful.BilateralGaussianBlur)o;
			// The int is pushed as a Lua integer, so a count of 4 reads back as 4 rather than 4.0.
			int ret = obj.Passes;
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Passes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BilateralGaussianBlur obj = (Colorful.BilateralGaussianBlur)o;
			float ret = obj.Threshold;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Threshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Amount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BilateralGaussianBlur obj = (Colorful.BilateralGaussianBlur)o;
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
	static int set_Passes(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BilateralGaussianBlur obj = (Colorful.BilateralGaussianBlur)o;
			// The (int) cast truncates toward zero without complaint, so assigning 2.9 from Lua
			// stores 2, and -0.5 stores 0.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.Passes = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Passes on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Threshold(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BilateralGaussianBlur obj = (Colorful.BilateralGaussianBlur)o;
			// luaL_checknumber rejects non-numeric input with a Lua error, and the accepted double
			// is narrowed to float.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Threshold = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Threshold on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Amount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BilateralGaussianBlur obj = (Colorful.BilateralGaussianBlur)o;
			// No range check happens here, so any numeric Amount reaches the effect after float
			// narrowing.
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
