/*
 * Exposes Colorful.Threshold to Lua through tolua as a subclass of Colorful.BaseEffect. Register
 * binds equality, string conversion and three read-write fields: two floats and the boolean
 * UseNoise. Each getter reads the effect at stack index 1, pushes one value and returns 1. Each
 * setter also reads the new value from index 2, assigns it and returns 0, with exceptions turned
 * into Lua errors.
 */
using System;
using LuaInterface;

public class Colorful_ThresholdWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.Threshold), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_ThresholdWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Value", new LuaCSFunction(Colorful_ThresholdWrap.get_Value), new LuaCSFunction(Colorful_ThresholdWrap.set_Value));
		L.RegVar("NoiseRange", new LuaCSFunction(Colorful_ThresholdWrap.get_NoiseRange), new LuaCSFunction(Colorful_ThresholdWrap.set_NoiseRange));
		L.RegVar("UseNoise", new LuaCSFunction(Colorful_ThresholdWrap.get_UseNoise), new LuaCSFunction(Colorful_ThresholdWrap.set_UseNoise));
		L.EndClass();
	}

	/// <summary>
	/// Exactly two UnityEngine.Object arguments are required, compared with Unity's overloaded ==.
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
			bool flag = obj == obj2;
			LuaDLL.lua_pushboolean(L, flag);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			// A nil first argument leaves obj null, and the nil-index message below covers that
			// case.
			obj = ToLua.ToObject(L, 1);
			Colorful.Threshold threshold = (Colorful.Threshold)obj;
			float value = threshold.Value;
			LuaDLL.lua_pushnumber(L, value);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Value on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_NoiseRange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Threshold threshold = (Colorful.Threshold)obj;
			float noiseRange = threshold.NoiseRange;
			LuaDLL.lua_pushnumber(L, noiseRange);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NoiseRange on a nil value");
		}
		return result;
	}

	/// <summary>
	/// UseNoise is pushed as a real Lua boolean, so Lua code can test it directly in conditions.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_UseNoise(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Threshold threshold = (Colorful.Threshold)obj;
			bool useNoise = threshold.UseNoise;
			LuaDLL.lua_pushboolean(L, useNoise);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UseNoise on a nil value");
		}
		return result;
	}

	/// <summary>
	/// No clamping happens in this wrapper: the double is narrowed to float and assigned as is.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Value(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Threshold threshold = (Colorful.Threshold)obj;
			float value = (float)LuaDLL.luaL_checknumber(L, 2);
			threshold.Value = value;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Value on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The same narrowing applies here, so 1e39 arrives as positive infinity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_NoiseRange(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Threshold threshold = (Colorful.Threshold)obj;
			float noiseRange = (float)LuaDLL.luaL_checknumber(L, 2);
			threshold.NoiseRange = noiseRange;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index NoiseRange on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checkboolean requires a boolean at argument 2 instead of applying Lua truthiness, so
	/// passing nil or 0 raises an error rather than setting false.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_UseNoise(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Threshold threshold = (Colorful.Threshold)obj;
			bool useNoise = LuaDLL.luaL_checkboolean(L, 2);
			threshold.UseNoise = useNoise;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index UseNoise on a nil value");
		}
		return result;
	}
}
