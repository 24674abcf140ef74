/// <summary>
/// Exposes Colorful.Wiggle to Lua scripts through the tolua runtime: Register declares the class
/// under its base type Colorful.BaseEffect and binds an equality operator, a string conversion and
/// six properties, each to a static callback. Every callback reads from the Lua stack L, with the
/// Wiggle instance at index 1 and any new value at index 2. It then uses the property on that
/// instance and returns how many values it left on the stack. Exceptions are turned into Lua errors
/// by toluaL_exception instead of escaping into native code.
/// </summary>
public class Colorful_WiggleWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// The RegFunction and RegVar calls that follow attach to the class opened here, so they
		// must come before EndClass.
		L.BeginClass(typeof(Colorful.Wiggle), typeof(Colorful.BaseEffect));
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter, so reading obj.Speed in
		// Lua calls get_Speed and assigning it calls set_Speed.
		L.RegVar("Mode", get_Mode, set_Mode);
		L.RegVar("Timer", get_Timer, set_Timer);
		L.RegVar("Speed", get_Speed, set_Speed);
		L.RegVar("Frequency", get_Frequency, set_Frequency);
		L.RegVar("Amplitude", get_Amplitude, set_Amplitude);
		L.RegVar("AutomaticTimer", get_AutomaticTimer, set_AutomaticTimer);
		L.EndClass();
	}

	/// <summary>
	/// Backs the Lua == operator. Both operands are cast to UnityEngine.Object, so the comparison
	/// uses Unity's overloaded ==, under which a destroyed object equals null.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			// Returning 1 tells Lua that one result, the boolean, is on the stack.
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Mode(System.IntPtr L)
	{
		// o is declared outside the try so that the catch can pass the value read from index 1 to
		// toluaL_exception with the message. It is still null if reading failed.
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			// A nil at index 1 gives a null obj, so the property read throws. A value of another
			// type makes this cast throw. Both end in the catch below.
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			Colorful.Wiggle.Algorithm ret = obj.Mode;
			// The enum goes through the generic ToLua.Push, while the float and bool properties
			// use the plain lua_push calls.
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Timer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single ret = obj.Timer;
			// The float widens to a Lua number without change, so a Timer of 0.1f reads back in
			// Lua as 0.100000001490116.
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Timer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single ret = obj.Speed;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Frequency(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single ret = obj.Frequency;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Frequency on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Amplitude(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single ret = obj.Amplitude;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Amplitude on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_AutomaticTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Boolean ret = obj.AutomaticTimer;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutomaticTimer on a nil value");
		}
	}

	/// <summary>
	/// Setters return 0 because they push nothing back onto the stack.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Mode(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			// CheckObject requires index 2 to hold an Algorithm value; anything else raises an
			// error before Mode is changed.
			Colorful.Wiggle.Algorithm arg0 = (Colorful.Wiggle.Algorithm)LuaInterface.ToLua.CheckObject(L, 2, typeof(Colorful.Wiggle.Algorithm));
			obj.Mode = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Timer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			// luaL_checknumber rejects a non-number at index 2 and returns a double, which is
			// narrowed here. Assigning 0.1 stores 0.1f, and values beyond the float range become
			// infinity.
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Timer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Timer on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Speed(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Speed = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Speed on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Frequency(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Frequency = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Frequency on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Amplitude(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Single arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Amplitude = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Amplitude on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_AutomaticTimer(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Wiggle obj = (Colorful.Wiggle)o;
			System.Boolean arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.AutomaticTimer = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index AutomaticTimer on a nil value");
		}
	}
}
