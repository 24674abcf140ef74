/*
 * Exposes Colorful.Pixelate to Lua. Register adds __eq, __tostring and four read-write properties:
 * Scale, AutomaticRatio, Ratio and Mode. Each getter reads the target from stack slot 1, pushes
 * one value and returns 1. Each setter reads the new value from slot 2, assigns it and returns 0.
 * Scale and Ratio cross as numbers narrowed to float, AutomaticRatio as a boolean, and the
 * SizeMode enum through ToLua.Push and CheckObject. Exceptions are caught and turned into Lua
 * errors through toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_PixelateWrap
{
	public static void Register(LuaState L)
	{
		// BaseEffect is registered as the base type so lookups of members not listed here fall
		// through to it. The RegVar calls must come between BeginClass and EndClass.
		L.BeginClass(typeof(global::Colorful.Pixelate), typeof(global::Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_PixelateWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Scale", new LuaCSFunction(Colorful_PixelateWrap.get_Scale), new LuaCSFunction(Colorful_PixelateWrap.set_Scale));
		L.RegVar("AutomaticRatio", new LuaCSFunction(Colorful_PixelateWrap.get_AutomaticRatio), new LuaCSFunction(Colorful_PixelateWrap.set_AutomaticRatio));
		L.RegVar("Ratio", new LuaCSFunction(Colorful_PixelateWrap.get_Ratio), new LuaCSFunction(Colorful_PixelateWrap.set_Ratio));
		L.RegVar("Mode", new LuaCSFunction(Colorful_PixelateWrap.get_Mode), new LuaCSFunction(Colorful_PixelateWrap.set_Mode));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Typing both sides as UnityEngine.Object hands the comparison to Unity's overloaded
			// ==.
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
	private static int get_Scale(IntPtr L)
	{
		// obj lives outside the try so the catch can pass the target and a message naming Scale. A
		// null target passes the cast and throws on the property read.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			float scale = pixelate.Scale;
			LuaDLL.lua_pushnumber(L, scale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_AutomaticRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			bool automaticRatio = pixelate.AutomaticRatio;
			LuaDLL.lua_pushboolean(L, automaticRatio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AutomaticRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Ratio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			float ratio = pixelate.Ratio;
			LuaDLL.lua_pushnumber(L, ratio);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Ratio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Mode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			global::Colorful.Pixelate.SizeMode mode = pixelate.Mode;
			// The SizeMode value goes through ToLua.Push, while the float and boolean getters push
			// with LuaDLL directly.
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
	private static int set_Scale(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			// The Lua double is narrowed to float, so 0.1 is stored as the nearest float and
			// get_Scale later returns about 0.100000001490116.
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			pixelate.Scale = scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_AutomaticRatio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			// luaL_checkboolean requires a boolean in slot 2, and AutomaticRatio is left unchanged
			// if that check fails.
			bool automaticRatio = LuaDLL.luaL_checkboolean(L, 2);
			pixelate.AutomaticRatio = automaticRatio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index AutomaticRatio on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Ratio(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			// Ratio is assigned as given. Nothing in this setter reads or changes AutomaticRatio,
			// so the two are set independently from Lua.
			float ratio = (float)LuaDLL.luaL_checknumber(L, 2);
			pixelate.Ratio = ratio;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Ratio on a nil value");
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
			global::Colorful.Pixelate pixelate = (global::Colorful.Pixelate)obj;
			// CheckObject with typeof(SizeMode) checks slot 2 before the cast, so a value of
			// another type is rejected before Mode is assigned.
			global::Colorful.Pixelate.SizeMode mode = (global::Colorful.Pixelate.SizeMode)ToLua.CheckObject(L, 2, typeof(global::Colorful.Pixelate.SizeMode));
			pixelate.Mode = mode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
		}
		return result;
	}
}
