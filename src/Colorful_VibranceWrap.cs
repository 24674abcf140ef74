/*
 * Exposes Colorful.Vibrance to Lua through the tolua binding layer. Register declares the type as
 * a subclass of Colorful.BaseEffect and wires Lua metamethods and property accessors to the static
 * callbacks below. Each callback takes its target from Lua stack slot 1 and converts between Lua
 * values and the effect's float or bool properties. It returns how many values it left on the
 * stack. Any exception is caught and handed to toluaL_exception rather than being thrown back
 * through native Lua code.
 */
using System;
using LuaInterface;

public class Colorful_VibranceWrap
{
	/// <summary>
	/// Must run on the given LuaState before scripts use Vibrance. New members belong between
	/// BeginClass and EndClass, which open and close the class being filled.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.Vibrance), typeof(Colorful.BaseEffect), null);
		// Binding __eq routes Lua's == between two of these objects to op_Equality.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar pairs a getter and setter under one Lua name, so reading obj.Amount in Lua
		// calls get_Amount and assigning to it calls set_Amount.
		L.RegVar("Amount", new LuaCSFunction(get_Amount), new LuaCSFunction(set_Amount));
		L.RegVar("RedChannel", new LuaCSFunction(get_RedChannel), new LuaCSFunction(set_RedChannel));
		L.RegVar("GreenChannel", new LuaCSFunction(get_GreenChannel), new LuaCSFunction(set_GreenChannel));
		L.RegVar("BlueChannel", new LuaCSFunction(get_BlueChannel), new LuaCSFunction(set_BlueChannel));
		L.RegVar("AdvancedMode", new LuaCSFunction(get_AdvancedMode), new LuaCSFunction(set_AdvancedMode));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the method as a callback that native Lua code may invoke, which
	/// ahead-of-time compiled builds need for delegates handed to native code.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Exactly two operands are required. Both are cast to UnityEngine.Object, so a
			// non-Object operand throws InvalidCastException and ends up in the catch.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used, so a destroyed object compares equal to null instead
			// of by plain reference.
			bool o = a == b;
			LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one result, the boolean, was pushed.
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
		// o is declared outside the try so the catch can pass it on. It stays null if ToObject
		// throws or if slot 1 holds nil.
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A null o casts without error, and the NullReferenceException then comes from the
			// property read. A wrong type throws InvalidCastException here instead. Both reach the
			// catch.
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single ret = obj.Amount;
			// The float is widened to a Lua number, so 0.5f arrives as 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			// The exception, the target and the nil-index message go to toluaL_exception, and its
			// return value becomes this callback's result.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_RedChannel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single ret = obj.RedChannel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedChannel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_GreenChannel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single ret = obj.GreenChannel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreenChannel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_BlueChannel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single ret = obj.BlueChannel;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlueChannel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_AdvancedMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Boolean ret = obj.AdvancedMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdvancedMode on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Amount(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			// luaL_checknumber raises a Lua error if argument 2 is not a number. The double is
			// then narrowed to float, so 0.1 is stored as the nearest float, about 0.100000001.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Amount = arg0;
			// Setters push nothing, so they report 0 results.
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_RedChannel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RedChannel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedChannel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_GreenChannel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.GreenChannel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreenChannel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_BlueChannel(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BlueChannel = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlueChannel on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_AdvancedMode(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Vibrance obj = (Colorful.Vibrance)o;
			// AdvancedMode reads argument 2 through luaL_checkboolean rather than a number check,
			// matching its bool type.
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AdvancedMode = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdvancedMode on a nil value");
		}
	}
}
