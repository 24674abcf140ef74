/*
 * Exposes Colorful.Noise to Lua. Register adds __eq, __tostring and five read-write properties,
 * Mode, Animate, Seed, Strength and LumContribution, each backed by a getter and a setter below.
 * Getters read the object from stack slot 1, push one value and return 1. Setters also read the
 * new value from slot 2, assign it and return 0. Values cross as Lua types: the ColorMode enum
 * goes through ToLua.Push and CheckObject, Animate travels as a boolean, and the rest are numbers
 * narrowed to float.
 */
using System;
using LuaInterface;

public class Colorful_NoiseWrap
{
	public static void Register(LuaState L)
	{
		// Registering BaseEffect as the base type lets members not listed here resolve through
		// that type's table. The RegVar calls must sit between BeginClass and EndClass.
		L.BeginClass(typeof(global::Colorful.Noise), typeof(global::Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_NoiseWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Mode", new LuaCSFunction(Colorful_NoiseWrap.get_Mode), new LuaCSFunction(Colorful_NoiseWrap.set_Mode));
		L.RegVar("Animate", new LuaCSFunction(Colorful_NoiseWrap.get_Animate), new LuaCSFunction(Colorful_NoiseWrap.set_Animate));
		L.RegVar("Seed", new LuaCSFunction(Colorful_NoiseWrap.get_Seed), new LuaCSFunction(Colorful_NoiseWrap.set_Seed));
		L.RegVar("Strength", new LuaCSFunction(Colorful_NoiseWrap.get_Strength), new LuaCSFunction(Colorful_NoiseWrap.set_Strength));
		L.RegVar("LumContribution", new LuaCSFunction(Colorful_NoiseWrap.get_LumContribution), new LuaCSFunction(Colorful_NoiseWrap.set_LumContribution));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Typing both sides as UnityEngine.Object makes Unity's overloaded == do the
			// comparison.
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
	private static int get_Mode(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the target, possibly null, to
		// toluaL_exception along with a message naming Mode.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			global::Colorful.Noise.ColorMode mode = noise.Mode;
			// The enum value goes through ToLua.Push, unlike the numeric and boolean getters,
			// which push with LuaDLL directly.
			ToLua.Push(L, mode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Animate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			bool animate = noise.Animate;
			LuaDLL.lua_pushboolean(L, animate);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Animate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Seed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			// Seed is a float widened to double for Lua, so a stored 0.1f reads back as roughly
			// 0.100000001490116.
			float seed = noise.Seed;
			LuaDLL.lua_pushnumber(L, seed);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Seed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Strength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			float strength = noise.Strength;
			LuaDLL.lua_pushnumber(L, strength);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Strength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_LumContribution(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			float lumContribution = noise.LumContribution;
			LuaDLL.lua_pushnumber(L, lumContribution);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LumContribution on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Mode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			// CheckObject with the enum type checks slot 2 before the cast, so a value of another
			// type is rejected before Mode changes.
			global::Colorful.Noise.ColorMode mode = (global::Colorful.Noise.ColorMode)ToLua.CheckObject(L, 2, typeof(global::Colorful.Noise.ColorMode));
			noise.Mode = mode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Animate(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			// luaL_checkboolean requires a boolean in slot 2, and nothing is assigned unless that
			// check passes.
			bool animate = LuaDLL.luaL_checkboolean(L, 2);
			noise.Animate = animate;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Animate on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Seed(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			// The double from Lua is narrowed to float. A value beyond float range, such as 1e40,
			// becomes positive infinity rather than failing.
			float seed = (float)LuaDLL.luaL_checknumber(L, 2);
			noise.Seed = seed;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Seed on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Strength(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			float strength = (float)LuaDLL.luaL_checknumber(L, 2);
			noise.Strength = strength;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Strength on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_LumContribution(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Noise noise = (global::Colorful.Noise)obj;
			// As with Seed and Strength, no range check happens here, so whatever number Lua
			// passes is handed to the property after narrowing to float.
			float lumContribution = (float)LuaDLL.luaL_checknumber(L, 2);
			noise.LumContribution = lumContribution;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LumContribution on a nil value");
		}
		return result;
	}
}
