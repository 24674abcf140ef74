/*
 * Exposes Colorful.ChromaticAberration to Lua through ToLua. Register declares the class with
 * Colorful.BaseEffect as its Lua base, then binds equality, string conversion and four properties
 * to the static callbacks below. Each callback takes the effect from Lua stack slot 1, and setters
 * take the new value from slot 2. Getters push one value and return 1; setters push nothing and
 * return 0. Any exception is turned into a Lua error by LuaDLL.toluaL_exception instead of
 * propagating out of the native callback.
 */
using System;
using LuaInterface;

public class Colorful_ChromaticAberrationWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket the registration, so every RegFunction and RegVar call
	/// between them is attached to the ChromaticAberration entry rather than to another class.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.ChromaticAberration), typeof(Colorful.BaseEffect), null);
		// Binding __eq lets Lua's == operator on two wrapped effects run op_Equality instead of
		// comparing userdata identity.
		L.RegFunction("__eq", new LuaCSFunction(Colorful_ChromaticAberrationWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		// RegVar pairs a getter with a setter, so reading effect.RedRefraction in Lua calls
		// get_RedRefraction and assigning to it calls set_RedRefraction.
		L.RegVar("RedRefraction", new LuaCSFunction(Colorful_ChromaticAberrationWrap.get_RedRefraction), new LuaCSFunction(Colorful_ChromaticAberrationWrap.set_RedRefraction));
		L.RegVar("GreenRefraction", new LuaCSFunction(Colorful_ChromaticAberrationWrap.get_GreenRefraction), new LuaCSFunction(Colorful_ChromaticAberrationWrap.set_GreenRefraction));
		L.RegVar("BlueRefraction", new LuaCSFunction(Colorful_ChromaticAberrationWrap.get_BlueRefraction), new LuaCSFunction(Colorful_ChromaticAberrationWrap.set_BlueRefraction));
		L.RegVar("PreserveAlpha", new LuaCSFunction(Colorful_ChromaticAberrationWrap.get_PreserveAlpha), new LuaCSFunction(Colorful_ChromaticAberrationWrap.set_PreserveAlpha));
		L.EndClass();
	}

	/// <summary>
	/// The attribute marks the static method as callable from native code, which ahead-of-time
	/// compiled platforms need for a Lua C function.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// Any call that does not pass exactly two arguments fails here and is reported through
			// the catch block.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// Both operands are statically typed as UnityEngine.Object, so Unity's overloaded ==
			// is used rather than plain reference equality; an argument that is not a
			// UnityEngine.Object fails the cast and becomes a Lua error.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RedRefraction(IntPtr L)
	{
		// obj is declared outside the try so the catch block can hand whatever was read from slot
		// 1 to toluaL_exception along with the property-specific message.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A value of another type in slot 1 throws InvalidCastException here; a null casts
			// without error and the property read on the next line throws instead.
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			float redRefraction = chromaticAberration.RedRefraction;
			LuaDLL.lua_pushnumber(L, redRefraction);
			// Returning 1 tells Lua that one result, the pushed number, is on the stack.
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RedRefraction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_GreenRefraction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			float greenRefraction = chromaticAberration.GreenRefraction;
			LuaDLL.lua_pushnumber(L, greenRefraction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GreenRefraction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BlueRefraction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			float blueRefraction = chromaticAberration.BlueRefraction;
			LuaDLL.lua_pushnumber(L, blueRefraction);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlueRefraction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_PreserveAlpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			bool preserveAlpha = chromaticAberration.PreserveAlpha;
			LuaDLL.lua_pushboolean(L, preserveAlpha);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PreserveAlpha on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RedRefraction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			// luaL_checknumber raises a Lua error when slot 2 is not a number; the double it
			// returns is narrowed to float, so 0.1 is stored as about 0.100000001.
			float redRefraction = (float)LuaDLL.luaL_checknumber(L, 2);
			chromaticAberration.RedRefraction = redRefraction;
			// Setters return 0 because nothing is pushed back to Lua.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index RedRefraction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_GreenRefraction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			float greenRefraction = (float)LuaDLL.luaL_checknumber(L, 2);
			chromaticAberration.GreenRefraction = greenRefraction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index GreenRefraction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BlueRefraction(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			float blueRefraction = (float)LuaDLL.luaL_checknumber(L, 2);
			chromaticAberration.BlueRefraction = blueRefraction;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlueRefraction on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_PreserveAlpha(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ChromaticAberration chromaticAberration = (Colorful.ChromaticAberration)obj;
			// luaL_checkboolean requires slot 2 to be a Lua boolean, so a number such as 1 is not
			// accepted as true.
			bool preserveAlpha = LuaDLL.luaL_checkboolean(L, 2);
			chromaticAberration.PreserveAlpha = preserveAlpha;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index PreserveAlpha on a nil value");
		}
		return result;
	}
}
