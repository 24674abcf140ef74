/*
 * Exposes Colorful.Technicolor to Lua through tolua, registered as a subclass of
 * Colorful.BaseEffect with equality, string conversion and three read-write fields. Two of the
 * fields are floats passed as Lua numbers, and Balance is a UnityEngine.Vector3 passed through
 * tolua's vector conversion. Each callback takes the effect at stack index 1, reports through its
 * return value how many values it pushed, and converts exceptions into Lua errors.
 */
using System;
using LuaInterface;

public class Colorful_TechnicolorWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.Technicolor), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_TechnicolorWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Exposure", new LuaCSFunction(Colorful_TechnicolorWrap.get_Exposure), new LuaCSFunction(Colorful_TechnicolorWrap.set_Exposure));
		L.RegVar("Balance", new LuaCSFunction(Colorful_TechnicolorWrap.get_Balance), new LuaCSFunction(Colorful_TechnicolorWrap.set_Balance));
		L.RegVar("Amount", new LuaCSFunction(Colorful_TechnicolorWrap.get_Amount), new LuaCSFunction(Colorful_TechnicolorWrap.set_Amount));
		L.EndClass();
	}

	/// <summary>
	/// Both arguments must be UnityEngine.Object instances, and Unity's == treats a destroyed
	/// object as equal to null.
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

	/// <summary>
	/// Exposure is pushed as a double widened from float.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Exposure(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Technicolor technicolor = (Colorful.Technicolor)obj;
			float exposure = technicolor.Exposure;
			LuaDLL.lua_pushnumber(L, exposure);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Exposure on a nil value");
		}
		return result;
	}

	/// <summary>
	/// ToLua.Push hands the Vector3 to Lua as a vector value rather than a number.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Balance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Technicolor technicolor = (Colorful.Technicolor)obj;
			UnityEngine.Vector3 balance = technicolor.Balance;
			ToLua.Push(L, balance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Balance on a nil value");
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
			Colorful.Technicolor technicolor = (Colorful.Technicolor)obj;
			float amount = technicolor.Amount;
			LuaDLL.lua_pushnumber(L, amount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The double from luaL_checknumber is narrowed to float, so out-of-range numbers become
	/// infinity.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Exposure(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Technicolor technicolor = (Colorful.Technicolor)obj;
			float exposure = (float)LuaDLL.luaL_checknumber(L, 2);
			technicolor.Exposure = exposure;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Exposure on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Vector3 is a struct, so its value is copied into Balance. Later edits to the Lua vector have
	/// no effect until Balance is assigned again.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Balance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Technicolor technicolor = (Colorful.Technicolor)obj;
			UnityEngine.Vector3 balance = ToLua.ToVector3(L, 2);
			technicolor.Balance = balance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Balance on a nil value");
		}
		return result;
	}

	/// <summary>
	/// A setter returns 0 because nothing is pushed back to Lua.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Technicolor technicolor = (Colorful.Technicolor)obj;
			float amount = (float)LuaDLL.luaL_checknumber(L, 2);
			technicolor.Amount = amount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}
}
