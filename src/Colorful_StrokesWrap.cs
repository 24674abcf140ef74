/*
 * Exposes Colorful.Strokes to Lua through tolua. Register records the type, with
 * Colorful.BaseEffect as its base, and binds an equality metamethod, a string conversion and ten
 * read-write fields. Lua calls each field's getter or setter with the effect object at stack index
 * 1 and, for setters, the new value at index 2. Every callback converts its arguments, reads or
 * writes the matching C# property and pushes any result. It then returns how many values it left
 * on the Lua stack, and its catch block turns any exception into a Lua error instead of letting it
 * cross into native code.
 */
using System;
using LuaInterface;

public class Colorful_StrokesWrap
{
	/// <summary>
	/// Everything between BeginClass and EndClass is attached to the Strokes class table, so each
	/// RegFunction and RegVar call has to stay inside that pair.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.Strokes), typeof(Colorful.BaseEffect), null);
		// __eq makes Lua's == on two Strokes references use op_Equality below rather than plain
		// userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Colorful_StrokesWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// Each RegVar binds a Lua field name to a getter run on reads and a setter run on
		// assignment, so obj.Amplitude = 2 in Lua ends in set_Amplitude.
		L.RegVar("Mode", new LuaCSFunction(Colorful_StrokesWrap.get_Mode), new LuaCSFunction(Colorful_StrokesWrap.set_Mode));
		L.RegVar("Amplitude", new LuaCSFunction(Colorful_StrokesWrap.get_Amplitude), new LuaCSFunction(Colorful_StrokesWrap.set_Amplitude));
		L.RegVar("Frequency", new LuaCSFunction(Colorful_StrokesWrap.get_Frequency), new LuaCSFunction(Colorful_StrokesWrap.set_Frequency));
		L.RegVar("Scaling", new LuaCSFunction(Colorful_StrokesWrap.get_Scaling), new LuaCSFunction(Colorful_StrokesWrap.set_Scaling));
		L.RegVar("MaxThickness", new LuaCSFunction(Colorful_StrokesWrap.get_MaxThickness), new LuaCSFunction(Colorful_StrokesWrap.set_MaxThickness));
		L.RegVar("Threshold", new LuaCSFunction(Colorful_StrokesWrap.get_Threshold), new LuaCSFunction(Colorful_StrokesWrap.set_Threshold));
		L.RegVar("Harshness", new LuaCSFunction(Colorful_StrokesWrap.get_Harshness), new LuaCSFunction(Colorful_StrokesWrap.set_Harshness));
		L.RegVar("RedLuminance", new LuaCSFunction(Colorful_StrokesWrap.get_RedLuminance), new LuaCSFunction(Colorful_StrokesWrap.set_RedLuminance));
		L.RegVar("GreenLuminance", new LuaCSFunction(Colorful_StrokesWrap.get_GreenLuminance), new LuaCSFunction(Colorful_StrokesWrap.set_GreenLuminance));
		L.RegVar("BlueLuminance", new LuaCSFunction(Colorful_StrokesWrap.get_BlueLuminance), new LuaCSFunction(Colorful_StrokesWrap.set_BlueLuminance));
		L.EndClass();
	}

	/// <summary>
	/// The callback attribute lets native Lua code call this static method under ahead-of-time
	/// compilation, where managed delegates cannot be marshalled otherwise.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two arguments are required, and both are cast to UnityEngine.Object, so
			// comparing with a non-Unity value such as a number throws and becomes a Lua error.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Unity's overloaded == is used here, so a destroyed object compares equal to a null
			// reference.
			bool flag = obj == obj2;
			LuaDLL.lua_pushboolean(L, flag);
			// 1 tells Lua that one value, the boolean, was pushed.
			result = 1;
		}
		catch (Exception e)
		{
			// This overload gets no object or message because no single field is being indexed.
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	/// <summary>
	/// The enum goes through the general ToLua.Push path rather than lua_pushnumber, as the float
	/// fields do, so set_Mode can read the same ColorMode value back with CheckObject.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Mode(IntPtr L)
	{
		// obj is declared before the try so the catch can pass it to toluaL_exception. It stays
		// null when argument 1 is nil, which is the case the nil-index message describes.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// An argument of the wrong type fails this cast with InvalidCastException. A nil
			// argument gives null here and fails on the property read instead, and both end in the
			// catch.
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			Colorful.Strokes.ColorMode mode = strokes.Mode;
			ToLua.Push(L, mode);
			// A getter returns 1 because it pushes exactly one value.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The float widens to a double when pushed, so Lua sees the exact stored value: 0.1f comes
	/// back as 0.100000001490116.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Amplitude(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float amplitude = strokes.Amplitude;
			LuaDLL.lua_pushnumber(L, amplitude);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amplitude on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Frequency(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float frequency = strokes.Frequency;
			LuaDLL.lua_pushnumber(L, frequency);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Frequency on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Scaling(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float scaling = strokes.Scaling;
			LuaDLL.lua_pushnumber(L, scaling);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scaling on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_MaxThickness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float maxThickness = strokes.MaxThickness;
			LuaDLL.lua_pushnumber(L, maxThickness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxThickness on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Threshold is only read and pushed here. No comparison or clamping takes place in this
	/// wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Threshold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float threshold = strokes.Threshold;
			LuaDLL.lua_pushnumber(L, threshold);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Threshold on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Harshness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float harshness = strokes.Harshness;
			LuaDLL.lua_pushnumber(L, harshness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Harshness on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The three luminance getters are independent. Each reads only its own channel property.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_RedLuminance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float redLuminance = strokes.RedLuminance;
			LuaDLL.lua_pushnumber(L, redLuminance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RedLuminance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_GreenLuminance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float greenLuminance = strokes.GreenLuminance;
			LuaDLL.lua_pushnumber(L, greenLuminance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GreenLuminance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BlueLuminance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float blueLuminance = strokes.BlueLuminance;
			LuaDLL.lua_pushnumber(L, blueLuminance);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlueLuminance on a nil value");
		}
		return result;
	}

	/// <summary>
	/// CheckObject makes sure argument 2 is a ColorMode before the unboxing cast, so a plain Lua
	/// number raises an argument error instead of being converted to an enum member.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Mode(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			Colorful.Strokes.ColorMode mode = (Colorful.Strokes.ColorMode)ToLua.CheckObject(L, 2, typeof(Colorful.Strokes.ColorMode));
			strokes.Mode = mode;
			// A setter returns 0 because an assignment pushes nothing back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
		}
		return result;
	}

	/// <summary>
	/// luaL_checknumber accepts a number, or a string Lua can convert to one, and yields a double.
	/// The cast to float loses precision and turns values beyond float range into infinity: 1e39
	/// becomes positive infinity. No clamping happens in this wrapper.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Amplitude(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float amplitude = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.Amplitude = amplitude;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amplitude on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Frequency(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float frequency = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.Frequency = frequency;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Frequency on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Scaling(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float scaling = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.Scaling = scaling;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Scaling on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_MaxThickness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float maxThickness = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.MaxThickness = maxThickness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index MaxThickness on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Like the other float setters, this hands the narrowed value straight to the property, so any
	/// range rule belongs to Strokes itself.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Threshold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float threshold = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.Threshold = threshold;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Threshold on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Harshness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float harshness = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.Harshness = harshness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Harshness on a nil value");
		}
		return result;
	}

	/// <summary>
	/// Setting one luminance channel leaves the other two untouched in this wrapper. A script that
	/// wants new weights must assign each channel separately.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_RedLuminance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float redLuminance = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.RedLuminance = redLuminance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RedLuminance on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_GreenLuminance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float greenLuminance = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.GreenLuminance = greenLuminance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GreenLuminance on a nil value");
		}
		return result;
	}

	/// <summary>
	/// The last setter follows the same pattern, and its error message names BlueLuminance, so an
	/// error from Lua can be traced back to this field.
	/// </summary>
	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BlueLuminance(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.Strokes strokes = (Colorful.Strokes)obj;
			float blueLuminance = (float)LuaDLL.luaL_checknumber(L, 2);
			strokes.BlueLuminance = blueLuminance;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlueLuminance on a nil value");
		}
		return result;
	}
}
