/*
 * Exposes the Colorful.AnalogTV effect's settings to Lua through the tolua binding layer. Register
 * opens a class entry for AnalogTV with BaseEffect as its base. It attaches equality and tostring
 * metamethods and binds each setting as a Lua field backed by a getter and setter pair. Every
 * accessor takes the effect from stack slot 1 without a type check and relies on a cast to reject
 * wrong values. Any exception is turned into a Lua error through toluaL_exception. Getters push
 * one value and return 1; setters read slot 2, assign it and return 0.
 */
using System;
using LuaInterface;
using Colorful;
using UnityEngine;

/// <summary>
/// Holds only static callbacks and registration; it keeps no state of its own between calls.
/// </summary>
public class Colorful_AnalogTVWrap
{
	/// <summary>
	/// All RegFunction and RegVar calls must sit between BeginClass and EndClass, which bracket
	/// this class entry in the LuaState.
	/// </summary>
	public static void Register(LuaState L)
	{
		// Passing BaseEffect as the base type links AnalogTV to the class that
		// Colorful_BaseEffectWrap registers. Apply, Shader and Material are bound there and are
		// not repeated here.
		L.BeginClass(typeof(Colorful.AnalogTV), typeof(Colorful.BaseEffect), null);
		// Lua consults __eq only when == compares two values that are not primitively equal, such
		// as two distinct userdata.
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		// Each RegVar pairs a Lua field name with its getter and setter; a Lua read such as
		// effect.AutomaticPhase calls the getter, and an assignment calls the setter.
		L.RegVar("AutomaticPhase", new LuaCSFunction(get_AutomaticPhase), new LuaCSFunction(set_AutomaticPhase));
		L.RegVar("Phase", new LuaCSFunction(get_Phase), new LuaCSFunction(set_Phase));
		L.RegVar("ConvertToGrayscale", new LuaCSFunction(get_ConvertToGrayscale), new LuaCSFunction(set_ConvertToGrayscale));
		L.RegVar("NoiseIntensity", new LuaCSFunction(get_NoiseIntensity), new LuaCSFunction(set_NoiseIntensity));
		L.RegVar("ScanlinesIntensity", new LuaCSFunction(get_ScanlinesIntensity), new LuaCSFunction(set_ScanlinesIntensity));
		// ScanlinesCount is the only int-typed setting in this class, so its getter pushes an
		// integer and its setter truncates the incoming number.
		L.RegVar("ScanlinesCount", new LuaCSFunction(get_ScanlinesCount), new LuaCSFunction(set_ScanlinesCount));
		L.RegVar("ScanlinesOffset", new LuaCSFunction(get_ScanlinesOffset), new LuaCSFunction(set_ScanlinesOffset));
		L.RegVar("VerticalScanlines", new LuaCSFunction(get_VerticalScanlines), new LuaCSFunction(set_VerticalScanlines));
		L.RegVar("Distortion", new LuaCSFunction(get_Distortion), new LuaCSFunction(set_Distortion));
		L.RegVar("CubicDistortion", new LuaCSFunction(get_CubicDistortion), new LuaCSFunction(set_CubicDistortion));
		L.RegVar("Scale", new LuaCSFunction(get_Scale), new LuaCSFunction(set_Scale));
		L.EndClass();
	}

	/// <summary>
	/// Both operands are cast to UnityEngine.Object so the comparison uses Unity's overloaded ==
	/// rather than plain reference equality; under it, a destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// A call with any count other than two arguments raises a Lua error before either
			// operand is read.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// An operand that is not a UnityEngine.Object makes its cast throw, and the catch
			// reports it as a Lua error.
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			// This overload carries no object or message, because there is no single indexed value
			// to blame.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// This is the template for every getter in the class. The variable o is declared outside the
	/// try so the catch can hand over the value read from slot 1, which is null if Lua passed nil.
	/// The message passed with it names the property.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AutomaticPhase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The cast is the only type check. A value that is not an AnalogTV throws
			// InvalidCastException, and nil yields null, so the property read throws
			// NullReferenceException; both land in the catch.
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			bool ret = obj.AutomaticPhase;
			LuaDLL.lua_pushboolean(L, ret);
			// Returning 1 tells Lua that exactly one result was pushed.
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutomaticPhase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Phase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.Phase;
			// The float is widened to a Lua number, which is a double, so the value comes back
			// exactly; 0.5f reads as 0.5.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Phase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ConvertToGrayscale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			bool ret = obj.ConvertToGrayscale;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConvertToGrayscale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_NoiseIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.NoiseIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NoiseIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScanlinesIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.ScanlinesIntensity;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScanlinesIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScanlinesCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			int ret = obj.ScanlinesCount;
			// Pushed as a Lua integer, so Lua sees 240 rather than 240.0.
			LuaDLL.lua_pushinteger(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScanlinesCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ScanlinesOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.ScanlinesOffset;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScanlinesOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_VerticalScanlines(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			bool ret = obj.VerticalScanlines;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VerticalScanlines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Distortion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.Distortion;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Distortion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CubicDistortion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.CubicDistortion;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CubicDistortion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float ret = obj.Scale;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}

	/// <summary>
	/// This is the template for every setter. Lua passes the object in slot 1 and the assigned
	/// value in slot 2. The method returns 0 because nothing is pushed.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AutomaticPhase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			// The flag is read from slot 2 as a Lua boolean before it is assigned.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AutomaticPhase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AutomaticPhase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Phase(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			// luaL_checknumber raises a Lua error if slot 2 is not a number or a numeric string.
			// The double is then narrowed to float, so 0.1 is stored as the nearest float, about
			// 0.100000001.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Phase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Phase on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ConvertToGrayscale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.ConvertToGrayscale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ConvertToGrayscale on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_NoiseIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.NoiseIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index NoiseIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScanlinesIntensity(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ScanlinesIntensity = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScanlinesIntensity on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScanlinesCount(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			// The (int) cast truncates toward zero with no error, so 3.7 becomes 3 and -2.9
			// becomes -2.
			int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
			obj.ScanlinesCount = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScanlinesCount on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_ScanlinesOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ScanlinesOffset = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ScanlinesOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_VerticalScanlines(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			// Assigning a new orientation only changes the property; this wrapper triggers nothing
			// else.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.VerticalScanlines = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index VerticalScanlines on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Distortion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// This wrapper applies no range check, so any number Lua supplies reaches Distortion
			// after narrowing to float.
			obj.Distortion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Distortion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CubicDistortion(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// Like Distortion, the value goes straight to the effect; pairing the two in Lua needs
			// two separate assignments.
			obj.CubicDistortion = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CubicDistortion on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Scale(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.AnalogTV obj = (Colorful.AnalogTV)o;
			// Zero, negative or very large numbers pass through unchanged apart from float
			// narrowing; one beyond float range becomes infinity.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Scale = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Scale on a nil value");
		}
	}
}
