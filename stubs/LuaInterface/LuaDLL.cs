// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// The stack calls that the wraps make. None of them raises a Lua error: a failed check throws a
	/// LuaException, and luaL_throw / toluaL_exception leave the error for the function's trampoline.
	/// </summary>
	public static class LuaDLL
	{
		public static int lua_gettop(System.IntPtr L)
		{
			return KeraLua.Lua.FromIntPtr(L).GetTop();
		}

		public static void lua_pushboolean(System.IntPtr L, bool value)
		{
			KeraLua.Lua.FromIntPtr(L).PushBoolean(value);
		}

		public static void lua_pushnumber(System.IntPtr L, double number)
		{
			KeraLua.Lua.FromIntPtr(L).PushNumber(number);
		}

		public static void lua_pushinteger(System.IntPtr L, long n)
		{
			KeraLua.Lua.FromIntPtr(L).PushInteger(n);
		}

		public static void tolua_pushint64(System.IntPtr L, long n)
		{
			KeraLua.Lua.FromIntPtr(L).PushInteger(n);
		}

		public static void lua_pushstring(System.IntPtr L, string str)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			if (str == null)
			{
				lua.PushNil();
			}
			else
			{
				lua.PushString(str);
			}
		}

		public static double luaL_checknumber(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			// As Lua's own check, a string that converts to a number is taken.
			if (!lua.IsNumber(stackPos))
			{
				throw ToLua.ArgError(lua, stackPos, "number");
			}

			return lua.ToNumber(stackPos);
		}

		public static bool luaL_checkboolean(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			if (lua.Type(stackPos) != KeraLua.LuaType.Boolean)
			{
				throw ToLua.ArgError(lua, stackPos, "boolean");
			}

			return lua.ToBoolean(stackPos);
		}

		/// <summary>
		/// Makes the function raise msg as a Lua error when it returns this value.
		/// </summary>
		public static int luaL_throw(System.IntPtr L, string msg)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			LuaState.Get(lua).PushError(lua, msg);
			return 2;
		}

		/// <summary>
		/// As luaL_throw, with msg when o is null (a nil self) and given, else the exception's message.
		/// </summary>
		public static int toluaL_exception(System.IntPtr L, System.Exception e, object o = null, string msg = null)
		{
			return luaL_throw(L, o == null && msg != null ? msg : e.Message);
		}
	}
}
