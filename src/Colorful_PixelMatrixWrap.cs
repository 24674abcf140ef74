/*
 * Exposes Colorful.PixelMatrix to Lua. Register adds __eq, __tostring and the read-write
 * properties Size, Brightness and BlackBorder, each paired with a getter and a setter below. Every
 * callback reads the target from stack slot 1; setters take the new value from slot 2. Getters
 * return 1 and setters return 0, the count of values left for Lua. Size crosses as an integer,
 * Brightness as a float and BlackBorder as a boolean. Any exception is caught and turned into a
 * Lua error.
 */
using System;
using LuaInterface;

public class Colorful_PixelMatrixWrap
{
	public static void Register(LuaState L)
	{
		// BaseEffect is given as the base type so unregistered members resolve through it.
		// Registration has to stay between BeginClass and EndClass.
		L.BeginClass(typeof(global::Colorful.PixelMatrix), typeof(global::Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_PixelMatrixWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Size", new LuaCSFunction(Colorful_PixelMatrixWrap.get_Size), new LuaCSFunction(Colorful_PixelMatrixWrap.set_Size));
		L.RegVar("Brightness", new LuaCSFunction(Colorful_PixelMatrixWrap.get_Brightness), new LuaCSFunction(Colorful_PixelMatrixWrap.set_Brightness));
		L.RegVar("BlackBorder", new LuaCSFunction(Colorful_PixelMatrixWrap.get_BlackBorder), new LuaCSFunction(Colorful_PixelMatrixWrap.set_BlackBorder));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// Casting both operands to UnityEngine.Object makes Unity's overloaded == decide
			// equality.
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
	private static int get_Size(IntPtr L)
	{
		// Keeping obj outside the try lets the catch report the target and a message naming Size.
		// A null target passes the cast and throws on the property read.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.PixelMatrix pixelMatrix = (global::Colorful.PixelMatrix)obj;
			int size = pixelMatrix.Size;
			// Size is an int, so it is pushed with lua_pushinteger and Lua sees a whole number.
			LuaDLL.lua_pushinteger(L, size);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Size on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Brightness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.PixelMatrix pixelMatrix = (global::Colorful.PixelMatrix)obj;
			float brightness = pixelMatrix.Brightness;
			LuaDLL.lua_pushnumber(L, brightness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Brightness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_BlackBorder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.PixelMatrix pixelMatrix = (global::Colorful.PixelMatrix)obj;
			bool blackBorder = pixelMatrix.BlackBorder;
			LuaDLL.lua_pushboolean(L, blackBorder);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlackBorder on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Size(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.PixelMatrix pixelMatrix = (global::Colorful.PixelMatrix)obj;
			// The number is cast straight to int, which truncates toward zero: 3.9 becomes 3 and
			// -2.5 becomes -2. get_Size then reports 3, not 3.9.
			int size = (int)LuaDLL.luaL_checknumber(L, 2);
			pixelMatrix.Size = size;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Size on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Brightness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.PixelMatrix pixelMatrix = (global::Colorful.PixelMatrix)obj;
			// The Lua double is narrowed to float, so 0.1 is stored as the nearest float and reads
			// back as about 0.100000001490116.
			float brightness = (float)LuaDLL.luaL_checknumber(L, 2);
			pixelMatrix.Brightness = brightness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Brightness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_BlackBorder(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.PixelMatrix pixelMatrix = (global::Colorful.PixelMatrix)obj;
			// luaL_checkboolean requires a boolean in slot 2, so a number or nil is rejected
			// before BlackBorder changes.
			bool blackBorder = LuaDLL.luaL_checkboolean(L, 2);
			pixelMatrix.BlackBorder = blackBorder;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlackBorder on a nil value");
		}
		return result;
	}
}
