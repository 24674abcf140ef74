/*
 * Exposes a Colorful.Frost effect to Lua, registering it under Colorful.BaseEffect with four
 * read-write properties plus __eq and __tostring metamethods. Each getter reads the component from
 * stack slot 1 and pushes a single value. Each setter reads the new value from slot 2 and assigns
 * it. Failures in any callback are reported back to Lua through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_FrostWrap
{
	/// <summary>
	/// The order of the RegVar calls only sets the order of registration; each name is bound
	/// independently to its getter and setter.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.Frost), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_FrostWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Scale", new LuaCSFunction(Colorful_FrostWrap.get_Scale), new LuaCSFunction(Colorful_FrostWrap.set_Scale));
		L.RegVar("Sharpness", new LuaCSFunction(Colorful_FrostWrap.get_Sharpness), new LuaCSFunction(Colorful_FrostWrap.set_Sharpness));
		L.RegVar("Darkness", new LuaCSFunction(Colorful_FrostWrap.get_Darkness), new LuaCSFunction(Colorful_FrostWrap.set_Darkness));
		L.RegVar("EnableVignette", new LuaCSFunction(Colorful_FrostWrap.get_EnableVignette), new LuaCSFunction(Colorful_FrostWrap.set_EnableVignette));
		L.EndClass();
	}

	/// <summary>
	/// Equality is delegated to the UnityEngine.Object == operator after casting both operands, and
	/// the callback demands exactly two arguments.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// A non-Object operand throws on the cast, and the catch hands the exception over
			// without a target or message.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Scale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			float scale = frost.Scale;
			// Scale, Sharpness and Darkness are all floats, pushed as Lua numbers.
			LuaDLL.lua_pushnumber(L, scale);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Sharpness(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			float sharpness = frost.Sharpness;
			LuaDLL.lua_pushnumber(L, sharpness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Sharpness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Darkness(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			float darkness = frost.Darkness;
			LuaDLL.lua_pushnumber(L, darkness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Darkness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EnableVignette(IntPtr L)
	{
		object o = null;
		int result;
		// o starts as null so that, if ToObject throws, the catch still passes a defined value
		// with its nil-index message.
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			bool enableVignette = frost.EnableVignette;
			// The boolean is pushed as a Lua boolean, not as a number.
			LuaDLL.lua_pushboolean(L, enableVignette);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableVignette on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Scale(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			// luaL_checknumber rejects a non-number in slot 2 with a Lua error before any
			// assignment, and the double result is narrowed to float.
			float scale = (float)LuaDLL.luaL_checknumber(L, 2);
			frost.Scale = scale;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Sharpness(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			float sharpness = (float)LuaDLL.luaL_checknumber(L, 2);
			frost.Sharpness = sharpness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Sharpness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Darkness(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			float darkness = (float)LuaDLL.luaL_checknumber(L, 2);
			frost.Darkness = darkness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Darkness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EnableVignette(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Frost frost = (Colorful.Frost)o;
			// Slot 2 is read with luaL_checkboolean, the boolean counterpart of the
			// luaL_checknumber calls in the numeric setters.
			bool enableVignette = LuaDLL.luaL_checkboolean(L, 2);
			frost.EnableVignette = enableVignette;
			// Nothing is pushed, so the setter reports zero results.
			result = 0;
		}
		catch (Exception e)
		{
			// The property name in the message lets a Lua caller tell which field access failed.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index EnableVignette on a nil value");
		}
		return result;
	}
}
