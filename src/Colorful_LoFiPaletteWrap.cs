/*
 * Makes Colorful.LoFiPalette usable from Lua. Register adds the class under its base
 * Colorful.LookupFilter3D, with equality and tostring metamethods and three properties. Each
 * property has a getter that pushes one value and a setter that pushes none, and both read the
 * target object from stack index 1. Exceptions are caught and passed to toluaL_exception, with a
 * message naming the property.
 */
using System;

public class Colorful_LoFiPaletteWrap {
	public static void Register(LuaInterface.LuaState L) {
		// Only Palette, Pixelize and PixelSize are registered here. Members of
		// Colorful.LookupFilter3D such as Amount are registered by Colorful_LookupFilter3DWrap and
		// are not repeated.
		L.BeginClass(typeof(Colorful.LoFiPalette), typeof(Colorful.LookupFilter3D));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Palette", get_Palette, set_Palette);
		L.RegVar("Pixelize", get_Pixelize, set_Pixelize);
		L.RegVar("PixelSize", get_PixelSize, set_PixelSize);
		L.EndClass();
	}

	/// <summary>
	/// Same equality test as the other wraps: exactly two arguments, both cast to
	/// UnityEngine.Object and compared with Unity's == operator, with cast failures handed to
	/// toluaL_exception.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Palette holds a Preset enum value, which is pushed through the generic ToLua.Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Palette(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LoFiPalette obj = (Colorful.LoFiPalette)o;
			Colorful.LoFiPalette.Preset ret = obj.Palette;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Palette on a nil value");
		}
	}

	/// <summary>
	/// The boolean and float getters push through lua_pushboolean and lua_pushnumber directly, with
	/// no object wrapping.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Pixelize(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LoFiPalette obj = (Colorful.LoFiPalette)o;
			bool ret = obj.Pixelize;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Pixelize on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_PixelSize(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LoFiPalette obj = (Colorful.LoFiPalette)o;
			float ret = obj.PixelSize;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PixelSize on a nil value");
		}
	}

	/// <summary>
	/// CheckObject validates index 2 as a Preset before the cast, so a value of another type fails
	/// before Palette is changed.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Palette(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LoFiPalette obj = (Colorful.LoFiPalette)o;
			Colorful.LoFiPalette.Preset arg0 = (Colorful.LoFiPalette.Preset)LuaInterface.ToLua.CheckObject(L, 2, typeof(Colorful.LoFiPalette.Preset));
			obj.Palette = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Palette on a nil value");
		}
	}

	/// <summary>
	/// Reads index 2 with luaL_checkboolean and stores it into Pixelize.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Pixelize(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LoFiPalette obj = (Colorful.LoFiPalette)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.Pixelize = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Pixelize on a nil value");
		}
	}

	/// <summary>
	/// luaL_checknumber returns the Lua number as a double, which is narrowed to float. For
	/// example, 0.1 from Lua is stored as the nearest float, about 0.100000001. A non-number at
	/// index 2 is rejected by luaL_checknumber, so PixelSize is not assigned.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_PixelSize(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LoFiPalette obj = (Colorful.LoFiPalette)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.PixelSize = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index PixelSize on a nil value");
		}
	}
}
