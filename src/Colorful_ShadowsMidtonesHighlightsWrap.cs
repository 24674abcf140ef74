/// <summary>
/// Exposes Colorful.ShadowsMidtonesHighlights to Lua through the tolua LuaInterface binding:
/// Register declares the class with BaseEffect as its parent and binds an equality operator, a
/// string conversion and five read/write properties. Each property has a static getter and a static
/// setter callback. Both read the target effect from Lua stack slot 1 and cast it. The getter then
/// pushes the property value and reports one result, while the setter reads the new value from slot
/// 2, assigns it and reports none. Every callback catches any exception and returns what
/// toluaL_exception returns, so no exception propagates out of a callback.
/// </summary>
public class Colorful_ShadowsMidtonesHighlightsWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// BeginClass must come before the RegFunction and RegVar calls below and EndClass closes
		// the declaration; the second type names BaseEffect as the parent class.
		L.BeginClass(typeof(Colorful.ShadowsMidtonesHighlights), typeof(Colorful.BaseEffect));
		// __eq is the Lua metamethod behind ==, so comparing two of these effects in Lua runs
		// op_Equality below.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a getter and a setter under one Lua field name, so reading obj.Mode
		// calls get_Mode and assigning obj.Mode calls set_Mode.
		L.RegVar("Mode", get_Mode, set_Mode);
		L.RegVar("Shadows", get_Shadows, set_Shadows);
		L.RegVar("Midtones", get_Midtones, set_Midtones);
		L.RegVar("Highlights", get_Highlights, set_Highlights);
		L.RegVar("Amount", get_Amount, set_Amount);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			// The operand count is checked as two before either slot is read.
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			// Casting to UnityEngine.Object makes the == below resolve to UnityEngine.Object's
			// operator rather than a plain object reference comparison; a non-Object operand
			// throws InvalidCastException into the catch.
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// One boolean result is left on the Lua stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Mode(System.IntPtr L)
	{
		// Declared outside the try so the catch can pass the target to toluaL_exception; it is
		// still null if ToObject throws.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// Slot 1 holds the effect itself, and a value of another type fails this cast and
			// lands in the catch.
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			Colorful.ShadowsMidtonesHighlights.ColorMode ret = obj.Mode;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			// The property name in the message tells which accessor failed, since every accessor
			// shares this shape.
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shadows(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			UnityEngine.Color ret = obj.Shadows;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shadows on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Midtones(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			UnityEngine.Color ret = obj.Midtones;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Midtones on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Highlights(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			UnityEngine.Color ret = obj.Highlights;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Highlights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Amount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			float ret = obj.Amount;
			// The float widens to a Lua double, so 0.1f reads back in Lua as about 0.10000000149
			// rather than 0.1.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Mode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			// CheckObject checks slot 2 against ColorMode and returns it as object; the cast
			// unboxes it to the enum.
			Colorful.ShadowsMidtonesHighlights.ColorMode arg0 = (Colorful.ShadowsMidtonesHighlights.ColorMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(Colorful.ShadowsMidtonesHighlights.ColorMode));
			obj.Mode = arg0;
			// Setters leave no results on the Lua stack.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Shadows(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			// The new Color comes from slot 2 through ToColor, the same path the Midtones and
			// Highlights setters use.
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.Shadows = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shadows on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Midtones(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.Midtones = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Midtones on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Highlights(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			UnityEngine.Color arg0 = LuaInterface.ToLua.ToColor(L, 2);
			obj.Highlights = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Highlights on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Amount(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.ShadowsMidtonesHighlights obj = (Colorful.ShadowsMidtonesHighlights)o;
			// luaL_checknumber yields a double that is narrowed to float: 0.1 becomes
			// 0.100000001490116, and a value beyond float range such as 1e40 becomes infinity.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Amount = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}
}
