/*
 * Exposes a Colorful.FastVignette component to Lua through the ToLua binding layer. Register
 * declares the Lua class with Colorful.BaseEffect as its base, then binds an equality metamethod,
 * a string conversion and five read-write properties to the static callbacks below. Every callback
 * receives the raw Lua state and reads the target component from stack slot 1. A getter pushes one
 * value; a setter consumes the value in slot 2. Any exception is turned into a Lua error through
 * LuaDLL.toluaL_exception so it never propagates out of the callback.
 */
using System;
using LuaInterface;

public class Colorful_FastVignetteWrap
{
	/// <summary>
	/// Every RegFunction and RegVar call sits between BeginClass and EndClass, so a new property
	/// belongs inside that pair; each RegVar binds a Lua field name to a getter and a setter
	/// callback.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.FastVignette), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_FastVignetteWrap.op_Equality));
		// __tostring is served by the shared ToLua.op_ToString rather than by a callback defined
		// in this class.
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Mode", new LuaCSFunction(Colorful_FastVignetteWrap.get_Mode), new LuaCSFunction(Colorful_FastVignetteWrap.set_Mode));
		L.RegVar("Color", new LuaCSFunction(Colorful_FastVignetteWrap.get_Color), new LuaCSFunction(Colorful_FastVignetteWrap.set_Color));
		L.RegVar("Center", new LuaCSFunction(Colorful_FastVignetteWrap.get_Center), new LuaCSFunction(Colorful_FastVignetteWrap.set_Center));
		L.RegVar("Sharpness", new LuaCSFunction(Colorful_FastVignetteWrap.get_Sharpness), new LuaCSFunction(Colorful_FastVignetteWrap.set_Sharpness));
		L.RegVar("Darkness", new LuaCSFunction(Colorful_FastVignetteWrap.get_Darkness), new LuaCSFunction(Colorful_FastVignetteWrap.set_Darkness));
		L.EndClass();
	}

	/// <summary>
	/// The MonoPInvokeCallback attribute lets this static method be passed to native Lua as a
	/// function pointer under ahead-of-time compilation; like every callback here, it returns how
	/// many values it left on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Exactly two operands are required: the two sides of the Lua == comparison.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both sides are cast to UnityEngine.Object, so Unity's overloaded == operator decides
			// equality rather than plain reference comparison; an operand that is not a
			// UnityEngine.Object makes the cast throw and lands in the catch below.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			// Unlike the property callbacks, no target object or message is passed to the handler
			// here.
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mode(IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the handler whatever was read
		// from slot 1, together with the nil-index message; it is still null if ToObject itself
		// threw.
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			// A slot-1 value that is not a FastVignette fails this cast and is reported through
			// the same catch.
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			Colorful.FastVignette.ColorMode mode = fastVignette.Mode;
			// The enum goes through ToLua.Push, while the float properties further down use
			// lua_pushnumber directly.
			ToLua.Push(L, mode);
			// One value, the property, is left on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Color(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			UnityEngine.Color color = fastVignette.Color;
			ToLua.Push(L, color);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Color on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Center(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			UnityEngine.Vector2 center = fastVignette.Center;
			ToLua.Push(L, center);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Center on a nil value");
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
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			float sharpness = fastVignette.Sharpness;
			// The float widens to a Lua number without losing precision.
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
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			float darkness = fastVignette.Darkness;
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
	private static int set_Mode(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			// ToLua.CheckObject is asked for slot 2 as a ColorMode and returns it as object, hence
			// the unboxing cast.
			Colorful.FastVignette.ColorMode mode = (Colorful.FastVignette.ColorMode)ToLua.CheckObject(L, 2, typeof(Colorful.FastVignette.ColorMode));
			fastVignette.Mode = mode;
			// Setters return 0 because they push nothing back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Color(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			// Slot 2 is converted with ToLua.ToColor rather than by a check call, unlike the
			// numeric setters.
			UnityEngine.Color color = ToLua.ToColor(L, 2);
			fastVignette.Color = color;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Color on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Center(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			UnityEngine.Vector2 center = ToLua.ToVector2(L, 2);
			fastVignette.Center = center;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Center on a nil value");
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
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the resulting
			// double is then narrowed to float, so a Lua 0.1 is stored as roughly 0.100000001.
			float sharpness = (float)LuaDLL.luaL_checknumber(L, 2);
			fastVignette.Sharpness = sharpness;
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
			Colorful.FastVignette fastVignette = (Colorful.FastVignette)o;
			// The same float narrowing applies here as in set_Sharpness.
			float darkness = (float)LuaDLL.luaL_checknumber(L, 2);
			fastVignette.Darkness = darkness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Darkness on a nil value");
		}
		return result;
	}
}
