/*
 * Exposes Colorful.VintageFast to Lua as a subclass of Colorful.LookupFilter3D. It has the shared
 * __eq and __tostring metamethods and one Filter property, whose getter and setter move a
 * Colorful.Vintage.InstragramFilter value between Lua and the component. Callbacks take the
 * component from stack slot 1 and turn any exception into a Lua error through toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_VintageFastWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.VintageFast), typeof(Colorful.LookupFilter3D), null);
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Filter", new LuaCSFunction(get_Filter), new LuaCSFunction(set_Filter));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			// Two operands are required. Both are cast to UnityEngine.Object and compared with
			// Unity's overloaded ==.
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

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int get_Filter(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.VintageFast obj = (Colorful.VintageFast)o;
			Colorful.Vintage.InstragramFilter ret = obj.Filter;
			// ToLua.Push is used instead of lua_pushnumber because the value has the
			// InstragramFilter type, not float.
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Filter on a nil value");
		}
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	static int set_Filter(IntPtr L)
	{
		object o = null;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.VintageFast obj = (Colorful.VintageFast)o;
			// CheckObject verifies that argument 2 has the InstragramFilter type before the cast,
			// so a mismatched value raises an error instead of being stored.
			Colorful.Vintage.InstragramFilter arg0 = (Colorful.Vintage.InstragramFilter)ToLua.CheckObject(L, 2, typeof(Colorful.Vintage.InstragramFilter));
			obj.Filter = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Filter on a nil value");
		}
	}
}
