/*
 * Exposes Colorful.HueSaturationValue to Lua scripts through the ToLua binding layer. Register
 * declares the type with BaseEffect as its parent. It then binds an equality metamethod, a string
 * conversion and twenty-two properties, each backed by a getter and setter pair defined below.
 * Every callback receives the raw Lua state pointer and reads the target object from stack slot 1.
 * A getter pushes one result; a setter also reads the new value from slot 2 and pushes nothing.
 * Any exception thrown inside a callback is caught and passed to LuaDLL.toluaL_exception, and that
 * call's return value becomes the callback's result.
 */
using System;
using LuaInterface;

public class Colorful_HueSaturationValueWrap
{
	/// <summary>
	/// BeginClass and EndClass bracket every registration call. A new property therefore needs its
	/// RegVar line inside that pair, and both of its accessors must be defined in this class.
	/// </summary>
	public static void Register(LuaState L)
	{
		// The second argument records BaseEffect as the parent type of the Lua class being built
		// here.
		L.BeginClass(typeof(Colorful.HueSaturationValue), typeof(Colorful.BaseEffect));
		// __eq is the Lua metamethod for ==, so comparing two instances with == in a Lua script
		// runs op_Equality.
		L.RegFunction("__eq", op_Equality);
		// __tostring is bound to the shared ToLua formatter, so this class defines no string
		// conversion of its own.
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// Each RegVar pairs a Lua field name with a getter and a setter. The names match the C#
		// properties exactly, so Lua code spells them the same way.
		L.RegVar("MasterHue", get_MasterHue, set_MasterHue);
		L.RegVar("MasterSaturation", get_MasterSaturation, set_MasterSaturation);
		L.RegVar("MasterValue", get_MasterValue, set_MasterValue);
		// The six colour ranges follow the Master group in the same Hue, Saturation, Value order.
		// This gives seven groups of three float properties.
		L.RegVar("RedsHue", get_RedsHue, set_RedsHue);
		L.RegVar("RedsSaturation", get_RedsSaturation, set_RedsSaturation);
		L.RegVar("RedsValue", get_RedsValue, set_RedsValue);
		L.RegVar("YellowsHue", get_YellowsHue, set_YellowsHue);
		L.RegVar("YellowsSaturation", get_YellowsSaturation, set_YellowsSaturation);
		L.RegVar("YellowsValue", get_YellowsValue, set_YellowsValue);
		L.RegVar("GreensHue", get_GreensHue, set_GreensHue);
		L.RegVar("GreensSaturation", get_GreensSaturation, set_GreensSaturation);
		L.RegVar("GreensValue", get_GreensValue, set_GreensValue);
		L.RegVar("CyansHue", get_CyansHue, set_CyansHue);
		L.RegVar("CyansSaturation", get_CyansSaturation, set_CyansSaturation);
		L.RegVar("CyansValue", get_CyansValue, set_CyansValue);
		L.RegVar("BluesHue", get_BluesHue, set_BluesHue);
		L.RegVar("BluesSaturation", get_BluesSaturation, set_BluesSaturation);
		L.RegVar("BluesValue", get_BluesValue, set_BluesValue);
		L.RegVar("MagentasHue", get_MagentasHue, set_MagentasHue);
		L.RegVar("MagentasSaturation", get_MagentasSaturation, set_MagentasSaturation);
		L.RegVar("MagentasValue", get_MagentasValue, set_MagentasValue);
		// AdvancedMode is the only boolean property registered; the other twenty-one are floats.
		L.RegVar("AdvancedMode", get_AdvancedMode, set_AdvancedMode);
		L.EndClass();
	}

	/// <summary>
	/// Implements Lua == for two instances, and exactly two arguments are required. Both are cast
	/// to UnityEngine.Object, so the comparison uses Unity's overloaded operator, under which a
	/// destroyed object compares equal to null.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			// A nil argument casts to null without error, but a non-null value that is not a
			// UnityEngine.Object makes this cast throw, which sends control to the catch below.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			// One boolean is pushed, and the return value 1 tells Lua how many results the call
			// left on the stack.
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			// The two-argument overload is used here because no single target object or property
			// name applies to an equality test.
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for MasterHue. It takes the instance from slot 1, pushes the float as a Lua number
	/// and reports one result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MasterHue(IntPtr L)
	{
		// o is declared outside the try so the catch can pass the value fetched from slot 1 to the
		// exception helper. It stays null if ToObject itself threw.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// If slot 1 held nil, this cast yields null and the property read below throws a
			// NullReferenceException, which is the case the nil-value message describes. A value
			// of another type throws InvalidCastException here instead.
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.MasterHue;
			// lua_pushnumber widens the single-precision value to a Lua number, so a stored 0.1f
			// reads back in Lua as about 0.100000001.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message text names MasterHue, so each accessor's error carries the name of its
			// own property.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterHue on a nil value");
		}
	}

	/// <summary>
	/// Reads MasterSaturation from the instance in slot 1 and leaves one number on the Lua stack.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MasterSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.MasterSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterSaturation on a nil value");
		}
	}

	/// <summary>
	/// Reads MasterValue. Like every float getter here, it does no range check and reports the
	/// stored value as it is.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MasterValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.MasterValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterValue on a nil value");
		}
	}

	/// <summary>
	/// Reads RedsHue. Only slot 1 is read, so any further values on the stack do not affect the
	/// result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedsHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.RedsHue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedsHue on a nil value");
		}
	}

	/// <summary>
	/// RedsSaturation getter. It returns 1 because exactly one value is pushed on success.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedsSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.RedsSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedsSaturation on a nil value");
		}
	}

	/// <summary>
	/// RedsValue getter. Its catch names RedsValue, so a failure identifies which field was being
	/// read.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_RedsValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.RedsValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedsValue on a nil value");
		}
	}

	/// <summary>
	/// YellowsHue getter. Slot 1 is fetched with ToObject and then cast, so a wrong type shows up
	/// as a cast exception inside the try.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YellowsHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.YellowsHue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YellowsHue on a nil value");
		}
	}

	/// <summary>
	/// YellowsSaturation getter. It follows the same fetch, cast, read and push sequence as the
	/// others.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YellowsSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.YellowsSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YellowsSaturation on a nil value");
		}
	}

	/// <summary>
	/// YellowsValue getter. The property read happens inside the try, so any exception it throws
	/// also reaches the handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_YellowsValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.YellowsValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YellowsValue on a nil value");
		}
	}

	/// <summary>
	/// GreensHue getter. It pushes the current float without changing the instance.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreensHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.GreensHue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreensHue on a nil value");
		}
	}

	/// <summary>
	/// GreensSaturation getter. It returns one Lua number taken from the instance in slot 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreensSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.GreensSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreensSaturation on a nil value");
		}
	}

	/// <summary>
	/// GreensValue getter. The catch passes o, which holds whatever ToObject returned before the
	/// failure.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_GreensValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.GreensValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreensValue on a nil value");
		}
	}

	/// <summary>
	/// CyansHue getter. It reads the instance from slot 1 and pushes a single number.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CyansHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.CyansHue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CyansHue on a nil value");
		}
	}

	/// <summary>
	/// CyansSaturation getter. It leaves the object in slot 1 in place and adds its result above
	/// it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CyansSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.CyansSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CyansSaturation on a nil value");
		}
	}

	/// <summary>
	/// CyansValue getter. A nil receiver ends in the nil-value message naming CyansValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_CyansValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.CyansValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CyansValue on a nil value");
		}
	}

	/// <summary>
	/// BluesHue getter. It widens the float to a Lua number exactly as the MasterHue getter does.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BluesHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.BluesHue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BluesHue on a nil value");
		}
	}

	/// <summary>
	/// BluesSaturation getter. It pushes one number and returns the count 1.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BluesSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.BluesSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BluesSaturation on a nil value");
		}
	}

	/// <summary>
	/// BluesValue getter. It reads the property once, and the read happens inside the try block.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_BluesValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.BluesValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BluesValue on a nil value");
		}
	}

	/// <summary>
	/// MagentasHue getter. It takes the instance from slot 1 and reports a single result.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagentasHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.MagentasHue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MagentasHue on a nil value");
		}
	}

	/// <summary>
	/// MagentasSaturation getter. A non-matching object in slot 1 throws at the cast and is routed
	/// to the catch.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagentasSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.MagentasSaturation;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MagentasSaturation on a nil value");
		}
	}

	/// <summary>
	/// MagentasValue getter. This is the last of the twenty-one float getters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_MagentasValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single ret = obj.MagentasValue;
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MagentasValue on a nil value");
		}
	}

	/// <summary>
	/// AdvancedMode getter. It pushes a Lua boolean with lua_pushboolean, unlike the float getters,
	/// which push numbers.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_AdvancedMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Boolean ret = obj.AdvancedMode;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdvancedMode on a nil value");
		}
	}

	/// <summary>
	/// Setter for MasterHue. Slot 1 holds the instance and slot 2 the new value, and it returns 0
	/// because it pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MasterHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			// luaL_checknumber yields a double, and the cast to float rounds it. For example,
			// 1.23456789 is stored as 1.2345679, and the getter later returns that rounded value.
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			// The assignment runs only after both slots are read, so a rejected second argument
			// leaves the property unchanged.
			obj.MasterHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterHue on a nil value");
		}
	}

	/// <summary>
	/// MasterSaturation setter. A value like 1e40 exceeds the float range and becomes positive
	/// infinity after the cast.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MasterSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MasterSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterSaturation on a nil value");
		}
	}

	/// <summary>
	/// MasterValue setter. It stores any finite or infinite number given, with no clamping in this
	/// layer.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MasterValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MasterValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MasterValue on a nil value");
		}
	}

	/// <summary>
	/// RedsHue setter. A nil object in slot 1 casts to null, and the assignment then throws a
	/// NullReferenceException, reported with the RedsHue message.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RedsHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RedsHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedsHue on a nil value");
		}
	}

	/// <summary>
	/// RedsSaturation setter. It narrows the number from slot 2 to float before assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RedsSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RedsSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedsSaturation on a nil value");
		}
	}

	/// <summary>
	/// RedsValue setter. It returns 0 results after the assignment.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_RedsValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.RedsValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedsValue on a nil value");
		}
	}

	/// <summary>
	/// YellowsHue setter. A value that fails luaL_checknumber is rejected before the instance is
	/// touched.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YellowsHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.YellowsHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YellowsHue on a nil value");
		}
	}

	/// <summary>
	/// YellowsSaturation setter. It reads the instance first and the new value second, then
	/// assigns.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YellowsSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.YellowsSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YellowsSaturation on a nil value");
		}
	}

	/// <summary>
	/// YellowsValue setter. Its single assignment happens inside the try, so errors raised by the
	/// property reach the handler.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_YellowsValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.YellowsValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index YellowsValue on a nil value");
		}
	}

	/// <summary>
	/// GreensHue setter. It applies the same double-to-float narrowing as the MasterHue setter.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GreensHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.GreensHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreensHue on a nil value");
		}
	}

	/// <summary>
	/// GreensSaturation setter. It passes o to the exception helper on failure, as the getters do.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GreensSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.GreensSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreensSaturation on a nil value");
		}
	}

	/// <summary>
	/// GreensValue setter. It writes slot 2 into the property and pushes nothing.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_GreensValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.GreensValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreensValue on a nil value");
		}
	}

	/// <summary>
	/// CyansHue setter. Slot 2 must hold a number for luaL_checknumber to accept it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CyansHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CyansHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CyansHue on a nil value");
		}
	}

	/// <summary>
	/// CyansSaturation setter. A value such as 0.3 is stored as the nearest float, about
	/// 0.30000001.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CyansSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CyansSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CyansSaturation on a nil value");
		}
	}

	/// <summary>
	/// CyansValue setter. It returns 0, telling Lua the call produced no results.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_CyansValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.CyansValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index CyansValue on a nil value");
		}
	}

	/// <summary>
	/// BluesHue setter. It reads the target from slot 1 and the value from slot 2.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BluesHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BluesHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BluesHue on a nil value");
		}
	}

	/// <summary>
	/// BluesSaturation setter. It narrows to float, then assigns once.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BluesSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BluesSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BluesSaturation on a nil value");
		}
	}

	/// <summary>
	/// BluesValue setter. Its failure message names BluesValue.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_BluesValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.BluesValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index BluesValue on a nil value");
		}
	}

	/// <summary>
	/// MagentasHue setter. It follows the same read, check, narrow and assign order as the other
	/// float setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagentasHue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MagentasHue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MagentasHue on a nil value");
		}
	}

	/// <summary>
	/// MagentasSaturation setter. It does not check the range of the new value before assigning it.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagentasSaturation(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MagentasSaturation = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MagentasSaturation on a nil value");
		}
	}

	/// <summary>
	/// MagentasValue setter. This is the last of the twenty-one float setters.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_MagentasValue(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Single arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.MagentasValue = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index MagentasValue on a nil value");
		}
	}

	/// <summary>
	/// AdvancedMode setter. It reads slot 2 with luaL_checkboolean and is the only setter that does
	/// not narrow a double.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_AdvancedMode(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.HueSaturationValue obj = (Colorful.HueSaturationValue)o;
			System.Boolean arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.AdvancedMode = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index AdvancedMode on a nil value");
		}
	}
}
