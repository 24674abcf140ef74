/*
 * Exposes Colorful.WaveDistortion to Lua as a subclass of Colorful.BaseEffect. Register binds the
 * __eq and __tostring metamethods and four float properties, each with a getter and setter
 * callback. Getters read the component from stack slot 1 and push one number. Setters also read
 * argument 2 as a number and store it as float. Every callback catches exceptions and returns
 * toluaL_exception's result, so errors surface in Lua.
 */
using System;
using LuaInterface;

public class Colorful_WaveDistortionWrap
{
	/// <summary>
	/// Registration must happen before scripts index WaveDistortion. The RegVar calls fill the
	/// class opened by BeginClass until EndClass closes it.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.WaveDistortion), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Amplitude", new LuaCSFunction(get_Amplitude), new LuaCSFunction(set_Amplitude));
		L.RegVar("Waves", new LuaCSFunction(get_Waves), new LuaCSFunction(set_Waves));
		L.RegVar("ColorGlitch", new LuaCSFunction(get_ColorGlitch), new LuaCSFunction(set_ColorGlitch));
		L.RegVar("Phase", new LuaCSFunction(get_Phase), new LuaCSFunction(set_Phase));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Requires two operands, each cast to UnityEngine.Object; a non-Object operand throws
			// InvalidCastException and is caught.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object a = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object b = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = a == b;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Amplitude(IntPtr L)
	{
		object o = null;
		try
		{
			// If slot 1 is nil, o stays null and the later property read throws, which the catch
			// reports with the target still null.
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single ret = obj.Amplitude;
			// One Lua number is pushed and 1 is returned to say so.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amplitude on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Waves(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single ret = obj.Waves;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Waves on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_ColorGlitch(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single ret = obj.ColorGlitch;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ColorGlitch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Phase(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single ret = obj.Phase;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Phase on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Amplitude(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			// The checked double is narrowed to float. 3 stays exactly 3f, but a value like 1e40
			// is too large for float and becomes positive infinity.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Amplitude = arg0;
			// Nothing is pushed, so the setter returns 0.
			return 0;
		}
		catch (Exception e)
		{
			// The message names Amplitude so a failed assignment is reported against the right
			// property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amplitude on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Waves(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.Waves = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Waves on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_ColorGlitch(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.ColorGlitch = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ColorGlitch on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Phase(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.WaveDistortion obj = (Colorful.WaveDistortion)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// No range is enforced here, so any number that passes luaL_checknumber is written to
			// Phase.
			obj.Phase = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Phase on a nil value");
		}
	}
}
