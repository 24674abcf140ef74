/*
 * Exposes Colorful.ComicBook to Lua through ToLua, with Colorful.BaseEffect as its Lua base.
 * Register binds Lua equality and string conversion, then twelve properties, each mapped to a
 * getter and a setter callback. Every callback takes the effect from Lua stack slot 1. Five
 * properties move as numbers, one as a boolean, one as a Vector2 and five as Colors, and each type
 * has its own read and push calls on the stack. Getters return 1 after pushing the value and
 * setters return 0. Exceptions are caught and reported to Lua through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;
using UnityEngine;

public class Colorful_ComicBookWrap
{
	/// <summary>
	/// The calls must stay between BeginClass and EndClass; a RegVar placed after EndClass would
	/// not belong to the ComicBook entry.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.ComicBook), typeof(Colorful.BaseEffect), null);
		// __eq routes Lua's == on two ComicBook values to op_Equality, and __tostring reuses the
		// shared ToLua.op_ToString helper.
		L.RegFunction("__eq", new LuaCSFunction(Colorful_ComicBookWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("StripAngle", new LuaCSFunction(Colorful_ComicBookWrap.get_StripAngle), new LuaCSFunction(Colorful_ComicBookWrap.set_StripAngle));
		L.RegVar("StripDensity", new LuaCSFunction(Colorful_ComicBookWrap.get_StripDensity), new LuaCSFunction(Colorful_ComicBookWrap.set_StripDensity));
		L.RegVar("StripThickness", new LuaCSFunction(Colorful_ComicBookWrap.get_StripThickness), new LuaCSFunction(Colorful_ComicBookWrap.set_StripThickness));
		// StripLimits and the color properties below are struct-valued, so their callbacks use
		// ToLua's Vector2 and Color conversions instead of number or boolean calls.
		L.RegVar("StripLimits", new LuaCSFunction(Colorful_ComicBookWrap.get_StripLimits), new LuaCSFunction(Colorful_ComicBookWrap.set_StripLimits));
		L.RegVar("StripInnerColor", new LuaCSFunction(Colorful_ComicBookWrap.get_StripInnerColor), new LuaCSFunction(Colorful_ComicBookWrap.set_StripInnerColor));
		L.RegVar("StripOuterColor", new LuaCSFunction(Colorful_ComicBookWrap.get_StripOuterColor), new LuaCSFunction(Colorful_ComicBookWrap.set_StripOuterColor));
		L.RegVar("FillColor", new LuaCSFunction(Colorful_ComicBookWrap.get_FillColor), new LuaCSFunction(Colorful_ComicBookWrap.set_FillColor));
		L.RegVar("BackgroundColor", new LuaCSFunction(Colorful_ComicBookWrap.get_BackgroundColor), new LuaCSFunction(Colorful_ComicBookWrap.set_BackgroundColor));
		L.RegVar("EdgeDetection", new LuaCSFunction(Colorful_ComicBookWrap.get_EdgeDetection), new LuaCSFunction(Colorful_ComicBookWrap.set_EdgeDetection));
		L.RegVar("EdgeThreshold", new LuaCSFunction(Colorful_ComicBookWrap.get_EdgeThreshold), new LuaCSFunction(Colorful_ComicBookWrap.set_EdgeThreshold));
		L.RegVar("EdgeColor", new LuaCSFunction(Colorful_ComicBookWrap.get_EdgeColor), new LuaCSFunction(Colorful_ComicBookWrap.set_EdgeColor));
		L.RegVar("Amount", new LuaCSFunction(Colorful_ComicBookWrap.get_Amount), new LuaCSFunction(Colorful_ComicBookWrap.set_Amount));
		L.EndClass();
	}

	/// <summary>
	/// Same equality logic as every Unity object wrapper: exactly two arguments, both cast to
	/// UnityEngine.Object, result pushed as a boolean.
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
			// Unity's overloaded == is chosen because of the static type, not ComicBook's own
			// equality, since both locals are typed as UnityEngine.Object.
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
	private static int get_StripAngle(IntPtr L)
	{
		// Kept outside the try so the catch can pass the object from slot 1 to toluaL_exception
		// with the message for this property.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			// A wrong type in slot 1 throws InvalidCastException; a null only fails at the
			// property read that follows.
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			float stripAngle = comicBook.StripAngle;
			// lua_pushnumber takes a double, so the float widens exactly and Lua sees the same
			// value that is stored.
			LuaDLL.lua_pushnumber(L, stripAngle);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StripDensity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			float stripDensity = comicBook.StripDensity;
			LuaDLL.lua_pushnumber(L, stripDensity);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripDensity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StripThickness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			float stripThickness = comicBook.StripThickness;
			LuaDLL.lua_pushnumber(L, stripThickness);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripThickness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StripLimits(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// Vector2 is a struct, so the property returns a copy; the value pushed to Lua is
			// detached from the effect, and changing it in Lua alters nothing until it is assigned
			// back through set_StripLimits.
			Vector2 stripLimits = comicBook.StripLimits;
			// ToLua.Push picks its overload from the static type, which here is Vector2.
			ToLua.Push(L, stripLimits);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripLimits on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StripInnerColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// Color is also a struct, so this copy works like StripLimits: edits made in Lua reach
			// the effect only through set_StripInnerColor.
			Color stripInnerColor = comicBook.StripInnerColor;
			ToLua.Push(L, stripInnerColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripInnerColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_StripOuterColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			Color stripOuterColor = comicBook.StripOuterColor;
			ToLua.Push(L, stripOuterColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripOuterColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_FillColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			Color fillColor = comicBook.FillColor;
			ToLua.Push(L, fillColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FillColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_BackgroundColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			Color backgroundColor = comicBook.BackgroundColor;
			ToLua.Push(L, backgroundColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackgroundColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EdgeDetection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// The boolean is pushed as a real Lua boolean, which pairs with luaL_checkboolean in
			// set_EdgeDetection.
			bool edgeDetection = comicBook.EdgeDetection;
			LuaDLL.lua_pushboolean(L, edgeDetection);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EdgeDetection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EdgeThreshold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			float edgeThreshold = comicBook.EdgeThreshold;
			// Returned as a Lua number; a value read here and written back through
			// set_EdgeThreshold round-trips unchanged, because float widens to double exactly and
			// narrows back to the same float.
			LuaDLL.lua_pushnumber(L, edgeThreshold);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EdgeThreshold on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_EdgeColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			Color edgeColor = comicBook.EdgeColor;
			ToLua.Push(L, edgeColor);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EdgeColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			float amount = comicBook.Amount;
			// One value is pushed, so the method returns 1.
			LuaDLL.lua_pushnumber(L, amount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StripAngle(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// luaL_checknumber raises a Lua error on a non-number; the double is narrowed to
			// float, so very large values such as 1e40 become float infinity.
			float stripAngle = (float)LuaDLL.luaL_checknumber(L, 2);
			comicBook.StripAngle = stripAngle;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripAngle on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StripDensity(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// No range check is made here, so any number, including zero or a negative one, is
			// passed straight to the ComicBook property.
			float stripDensity = (float)LuaDLL.luaL_checknumber(L, 2);
			comicBook.StripDensity = stripDensity;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripDensity on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StripThickness(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			float stripThickness = (float)LuaDLL.luaL_checknumber(L, 2);
			comicBook.StripThickness = stripThickness;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripThickness on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StripLimits(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// ToLua.ToVector2 converts the Lua value in slot 2 to a Vector2, and the copy is then
			// stored as a whole by the property setter.
			Vector2 stripLimits = ToLua.ToVector2(L, 2);
			comicBook.StripLimits = stripLimits;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripLimits on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StripInnerColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// ToLua.ToColor converts slot 2 into a Color struct, which the property setter then
			// stores as a whole.
			Color stripInnerColor = ToLua.ToColor(L, 2);
			comicBook.StripInnerColor = stripInnerColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripInnerColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_StripOuterColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			Color stripOuterColor = ToLua.ToColor(L, 2);
			comicBook.StripOuterColor = stripOuterColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index StripOuterColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_FillColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// Works the same as set_StripInnerColor; only the target property differs.
			Color fillColor = ToLua.ToColor(L, 2);
			comicBook.FillColor = fillColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index FillColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_BackgroundColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			Color backgroundColor = ToLua.ToColor(L, 2);
			comicBook.BackgroundColor = backgroundColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index BackgroundColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EdgeDetection(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// luaL_checkboolean requires a Lua boolean in slot 2; other types raise a Lua error
			// that the catch below reports.
			bool edgeDetection = LuaDLL.luaL_checkboolean(L, 2);
			comicBook.EdgeDetection = edgeDetection;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EdgeDetection on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EdgeThreshold(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// Narrowed from double to float, like the other numeric setters.
			float edgeThreshold = (float)LuaDLL.luaL_checknumber(L, 2);
			comicBook.EdgeThreshold = edgeThreshold;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EdgeThreshold on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_EdgeColor(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// The whole Color is replaced; a Lua caller cannot change a single channel through
			// this callback.
			Color edgeColor = ToLua.ToColor(L, 2);
			comicBook.EdgeColor = edgeColor;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index EdgeColor on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			Colorful.ComicBook comicBook = (Colorful.ComicBook)obj;
			// The Lua number is narrowed to float and assigned without clamping, so keeping it in
			// range is left to ComicBook.Amount.
			float amount = (float)LuaDLL.luaL_checknumber(L, 2);
			comicBook.Amount = amount;
			result = 0;
		}
		catch (Exception e)
		{
			// The message names Amount, so a failed assignment reports which property was being
			// set.
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}
}
