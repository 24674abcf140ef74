// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// Tells which overload the values on the stack fit.
	/// </summary>
	public static class TypeChecker
	{
		public static bool CheckTypes<T1, T2>(System.IntPtr L, int pos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			return CheckType(lua, typeof(T1), pos) && CheckType(lua, typeof(T2), pos + 1);
		}

		/// <summary>
		/// A Bounds is a table with center and size; a class type is also nil.
		/// </summary>
		static bool CheckType(KeraLua.Lua lua, System.Type t, int pos)
		{
			switch (lua.Type(pos))
			{
				case KeraLua.LuaType.Nil:
					return !t.IsValueType;
				case KeraLua.LuaType.Table:
					return t == typeof(UnityEngine.Bounds) && ToLua.FieldType(lua, pos, "center") == KeraLua.LuaType.Table && ToLua.FieldType(lua, pos, "size") == KeraLua.LuaType.Table;
				default:
					return t.IsInstanceOfType(LuaState.Get(lua).ToUserData(lua, pos));
			}
		}
	}
}
