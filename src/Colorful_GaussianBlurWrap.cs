/*
 * Exposes a Colorful.GaussianBlur effect to Lua with the read-write properties Passes, Downscaling
 * and Amount, plus __eq and __tostring, on top of the Colorful.BaseEffect class binding. Getters
 * read the component from stack slot 1 and push one value; setters take the value from slot 2.
 * Exceptions are converted to Lua errors through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_GaussianBlurWrap
{
	public static void Register(LuaState L)
	{
		// The base type passed here links this class to the Colorful.BaseEffect binding.
		L.BeginClass(typeof(Colorful.GaussianBlur), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_GaussianBlurWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("Passes", new LuaCSFunction(Colorful_GaussianBlurWrap.get_Passes), new LuaCSFunction(Colorful_GaussianBlurWrap.set_Passes));
		L.RegVar("Downscaling", new LuaCSFunction(Colorful_GaussianBlurWrap.get_Downscaling), new LuaCSFunction(Colorful_GaussianBlurWrap.set_Downscaling));
		L.RegVar("Amount", new LuaCSFunction(Colorful_GaussianBlurWrap.get_Amount), new LuaCSFunction(Colorful_GaussianBlurWrap.set_Amount));
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			// The callback demands exactly two operands, then compares them with
			// UnityEngine.Object's == operator after casting both.
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Passes(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.GaussianBlur gaussianBlur = (Colorful.GaussianBlur)o;
			int passes = gaussianBlur.Passes;
			// Passes is an int, so it is pushed with lua_pushinteger rather than lua_pushnumber.
			LuaDLL.lua_pushinteger(L, passes);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Passes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Downscaling(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.GaussianBlur gaussianBlur = (Colorful.GaussianBlur)o;
			float downscaling = gaussianBlur.Downscaling;
			// Downscaling is a float and goes out as a Lua number.
			LuaDLL.lua_pushnumber(L, downscaling);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Downscaling on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Amount(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.GaussianBlur gaussianBlur = (Colorful.GaussianBlur)o;
			float amount = gaussianBlur.Amount;
			LuaDLL.lua_pushnumber(L, amount);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Passes(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.GaussianBlur gaussianBlur = (Colorful.GaussianBlur)o;
			// The C# cast truncates the Lua number toward zero, so 2.9 becomes 2 and -1.5 becomes
			// -1; a non-number in slot 2 is rejected by luaL_checknumber first.
			int passes = (int)LuaDLL.luaL_checknumber(L, 2);
			gaussianBlur.Passes = passes;
			// Setters leave nothing on the stack and so return 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Passes on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Downscaling(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.GaussianBlur gaussianBlur = (Colorful.GaussianBlur)o;
			// The Lua double is narrowed to float before it is assigned.
			float downscaling = (float)LuaDLL.luaL_checknumber(L, 2);
			gaussianBlur.Downscaling = downscaling;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Downscaling on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Amount(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.GaussianBlur gaussianBlur = (Colorful.GaussianBlur)o;
			float amount = (float)LuaDLL.luaL_checknumber(L, 2);
			gaussianBlur.Amount = amount;
			result = 0;
		}
		catch (Exception e)
		{
			// On failure, o holds whatever was read from slot 1, which the handler receives along
			// with the message.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
		return result;
	}
}
