/*
 * Exposes Colorful.LookupFilter to Lua through tolua. Register builds a class table that maps
 * __eq, __tostring and the LookupTexture and Amount properties onto the static callbacks below.
 * Lua reads a property by calling its getter with the object in stack slot 1. It assigns one by
 * calling the setter with the object in slot 1 and the new value in slot 2. Each callback returns
 * how many values it left on the Lua stack, and turns any .NET exception into a Lua error through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_LookupFilterWrap
{
	public static void Register(LuaState L)
	{
		// BeginClass must come before the registrations and EndClass after them. Naming BaseEffect
		// as the base type lets lookups of members not registered here fall back to that type's
		// table.
		L.BeginClass(typeof(global::Colorful.LookupFilter), typeof(global::Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_LookupFilterWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("LookupTexture", new LuaCSFunction(Colorful_LookupFilterWrap.get_LookupTexture), new LuaCSFunction(Colorful_LookupFilterWrap.set_LookupTexture));
		L.RegVar("Amount", new LuaCSFunction(Colorful_LookupFilterWrap.get_Amount), new LuaCSFunction(Colorful_LookupFilterWrap.set_Amount));
		L.EndClass();
	}

	/// <summary>
	/// The attribute lets native Lua call this static method under ahead-of-time compilation. Both
	/// operands are typed as UnityEngine.Object, so Unity's overloaded == decides the result rather
	/// than plain reference equality.
	/// </summary>
	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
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
	private static int get_LookupTexture(IntPtr L)
	{
		// obj is declared outside the try so the catch can pass the target to toluaL_exception
		// with a message naming the property. A null obj passes the cast and then throws on the
		// property read; an object of another type throws at the cast.
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.LookupFilter lookupFilter = (global::Colorful.LookupFilter)obj;
			UnityEngine.Texture lookupTexture = lookupFilter.LookupTexture;
			ToLua.Push(L, lookupTexture);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LookupTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int get_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.LookupFilter lookupFilter = (global::Colorful.LookupFilter)obj;
			float amount = lookupFilter.Amount;
			LuaDLL.lua_pushnumber(L, amount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_LookupTexture(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.LookupFilter lookupFilter = (global::Colorful.LookupFilter)obj;
			// The generic CheckObject checks slot 2 against Texture before the assignment, and the
			// setter returns 0 because it pushes nothing.
			UnityEngine.Texture lookupTexture = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			lookupFilter.LookupTexture = lookupTexture;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index LookupTexture on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
	private static int set_Amount(IntPtr L)
	{
		object obj = null;
		int result;
		try
		{
			obj = ToLua.ToObject(L, 1);
			global::Colorful.LookupFilter lookupFilter = (global::Colorful.LookupFilter)obj;
			float amount = (float)LuaDLL.luaL_checknumber(L, 2);
			lookupFilter.Amount = amount;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
		}
		return result;
	}
}
