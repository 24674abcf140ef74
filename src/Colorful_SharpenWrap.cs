/// <summary>
/// Exposes Colorful.Sharpen to Lua in the same way as the other effect wrappers here. Register
/// binds ==, tostring and three read/write properties. Each static callback takes the effect from
/// stack slot 1 and either pushes a value or assigns one read from slot 2. The float properties
/// Strength and Clamp pass through lua_pushnumber and luaL_checknumber, and the Algorithm-typed
/// Mode passes through ToLua.Push and CheckObject.
/// </summary>
public class Colorful_SharpenWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// All RegFunction and RegVar calls must fall between BeginClass and EndClass, which scope
		// them to Sharpen.
		L.BeginClass(typeof(Colorful.Sharpen), typeof(Colorful.BaseEffect));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Mode", get_Mode, set_Mode);
		L.RegVar("Strength", get_Strength, set_Strength);
		L.RegVar("Clamp", get_Clamp, set_Clamp);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			// Because both operands are typed as UnityEngine.Object, this == uses that type's
			// operator rather than a plain reference check.
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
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
		// Kept outside the try so the catch can hand the target to toluaL_exception; it stays null
		// if ToObject threw.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Sharpen obj = (Colorful.Sharpen)o;
			Colorful.Sharpen.Algorithm ret = obj.Mode;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Strength(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Sharpen obj = (Colorful.Sharpen)o;
			float ret = obj.Strength;
			// Strength widens from float to double for Lua, and returning 1 reports the one pushed
			// value.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Strength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Clamp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Sharpen obj = (Colorful.Sharpen)o;
			float ret = obj.Clamp;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Clamp on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Mode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Sharpen obj = (Colorful.Sharpen)o;
			// CheckObject returns slot 2 as object, and the explicit cast unboxes it to
			// Sharpen.Algorithm.
			Colorful.Sharpen.Algorithm arg0 = (Colorful.Sharpen.Algorithm)LuaInterface.ToLua.CheckObject(L, 2, typeof(Colorful.Sharpen.Algorithm));
			obj.Mode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Strength(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Sharpen obj = (Colorful.Sharpen)o;
			// The Lua double is narrowed to float, so digits past about seven significant places
			// are lost: 1.23456789 is stored as roughly 1.2345679.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Strength = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Strength on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Clamp(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Sharpen obj = (Colorful.Sharpen)o;
			// No range is applied here, so any number from Lua is assigned to Clamp as is.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Clamp = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Clamp on a nil value");
		}
	}
}
