/*
 * Exposes Colorful.Vintage to Lua as a subclass of Colorful.LookupFilter. It has the shared __eq
 * and __tostring metamethods and a Filter property of the nested Colorful.Vintage.InstragramFilter
 * type, the same type the VintageFast wrapper uses. Each callback reads the component from stack
 * slot 1 and reports failures through toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_VintageWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.Vintage), typeof(Colorful.LookupFilter), null);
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
			// Both operands must be UnityEngine.Object values. A destroyed one compares equal to
			// null under Unity's ==.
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
			Colorful.Vintage obj = (Colorful.Vintage)o;
			Colorful.Vintage.InstragramFilter ret = obj.Filter;
			// The filter value goes through ToLua.Push, which converts the InstragramFilter value
			// for Lua, leaving one result.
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
			Colorful.Vintage obj = (Colorful.Vintage)o;
			// Argument 2 must pass CheckObject for InstragramFilter. A value of another type
			// raises an error before obj.Filter changes.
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
