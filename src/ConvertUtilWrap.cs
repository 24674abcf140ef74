/// <summary>
/// Publishes the static ConvertUtil helpers to Lua as a library table named ConvertUtil, with one
/// callback per helper. Each callback requires exactly one argument, reads it from the Lua stack,
/// calls the matching ConvertUtil method, pushes its single result and returns 1. Any exception
/// becomes a Lua error through toluaL_exception. The Obj helpers take any Lua value, while the Str
/// helpers require a string.
/// </summary>
public class ConvertUtilWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		// Functions registered before EndStaticLibs land in the ConvertUtil table, so Lua calls
		// them as ConvertUtil.StrToInt(s).
		L.BeginStaticLibs("ConvertUtil");
		L.RegFunction("ObjToString", ObjToString);
		L.RegFunction("ObjToUpdateProgress", ObjToUpdateProgress);
		L.RegFunction("ObjToFloat", ObjToFloat);
		L.RegFunction("ObjToInt", ObjToInt);
		L.RegFunction("StrToLong", StrToLong);
		L.RegFunction("StrToInt", StrToInt);
		L.RegFunction("StrToByte", StrToByte);
		L.RegFunction("StrToShort", StrToShort);
		L.RegFunction("StrToFloat", StrToFloat);
		L.EndStaticLibs();
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ObjToString(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// ToVarObject accepts any Lua value at index 1, so no type check happens here. What
			// ConvertUtil.ObjToString does with an unexpected type decides the result.
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.String o = ConvertUtil.ObjToString(arg0);
			LuaInterface.LuaDLL.lua_pushstring(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ObjToUpdateProgress(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			ResUpdate.ResUpdateProgress o = ConvertUtil.ObjToUpdateProgress(arg0);
			// The progress result is pushed as a wrapped C# object rather than as a Lua number or
			// string.
			LuaInterface.ToLua.PushObject(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ObjToFloat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Single o = ConvertUtil.ObjToFloat(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ObjToInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.Object arg0 = LuaInterface.ToLua.ToVarObject(L, 1);
			System.Int32 o = ConvertUtil.ObjToInt(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StrToLong(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			// CheckString raises an error when index 1 is not a string, before StrToLong runs.
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Int64 o = ConvertUtil.StrToLong(arg0);
			// tolua_pushint64 keeps all 64 bits. A plain Lua number would round large values, for
			// example 9007199254740993 to 9007199254740992.
			LuaInterface.LuaDLL.tolua_pushint64(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StrToInt(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Int32 o = ConvertUtil.StrToInt(arg0);
			LuaInterface.LuaDLL.lua_pushinteger(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StrToByte(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Byte o = ConvertUtil.StrToByte(arg0);
			// Byte and Int16 results go out through lua_pushnumber. Every value of these types,
			// such as 255 or -32768, fits exactly in a Lua number.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StrToShort(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Int16 o = ConvertUtil.StrToShort(arg0);
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int StrToFloat(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			System.String arg0 = LuaInterface.ToLua.CheckString(L, 1);
			System.Single o = ConvertUtil.StrToFloat(arg0);
			// The float is widened when pushed, so a parsed "0.1" reaches Lua as
			// 0.100000001490116.
			LuaInterface.LuaDLL.lua_pushnumber(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
