// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// Converts between Lua values and C# values. nil is null; numbers are doubles; a C# object is
	/// a userdata (nil for a null or destroyed Unity object); Vector2, Vector3, Color and Bounds are
	/// tables; functions and tables are LuaFunction and LuaTable.
	/// </summary>
	public static class ToLua
	{
		internal static LuaException ArgError(KeraLua.Lua lua, int pos, string expected)
		{
			object obj = LuaState.Get(lua).ToUserData(lua, pos);
			string got = obj != null ? obj.GetType().FullName : lua.TypeName(lua.Type(pos));
			return new LuaException(string.Format("bad argument #{0} ({1} expected, got {2})", pos, expected, got));
		}

		public static void CheckArgsCount(System.IntPtr L, int count)
		{
			int n = LuaDLL.lua_gettop(L);

			if (n != count)
			{
				throw new LuaException(string.Format("no overload for method takes '{0}' arguments", n));
			}
		}

		/// <summary>
		/// The object behind a userdata, else null.
		/// </summary>
		public static object ToObject(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			return LuaState.Get(lua).ToUserData(lua, stackPos);
		}

		public static object CheckObject<T>(System.IntPtr L, int stackPos)
		{
			return CheckObject(L, stackPos, typeof(T));
		}

		/// <summary>
		/// A userdata holding a t, or nil for a class type.
		/// </summary>
		public static object CheckObject(System.IntPtr L, int stackPos, System.Type type)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			object obj = LuaState.Get(lua).ToUserData(lua, stackPos);

			if (obj != null ? type.IsInstanceOfType(obj) : lua.IsNoneOrNil(stackPos) && !type.IsValueType)
			{
				return obj;
			}

			throw ArgError(lua, stackPos, type.FullName);
		}

		/// <summary>
		/// A string, or a number as text; nil gives null.
		/// </summary>
		public static string CheckString(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			if (lua.IsNoneOrNil(stackPos))
			{
				return null;
			}

			if (!lua.IsStringOrNumber(stackPos))
			{
				throw ArgError(lua, stackPos, "string");
			}

			return lua.ToString(stackPos, false);
		}

		public static object ToVarObject(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			switch (lua.Type(stackPos))
			{
				case KeraLua.LuaType.Boolean:
					return lua.ToBoolean(stackPos);
				case KeraLua.LuaType.Number:
					return lua.ToNumber(stackPos);
				case KeraLua.LuaType.String:
					return lua.ToString(stackPos, false);
				case KeraLua.LuaType.Table:
				case KeraLua.LuaType.Function:
					return LuaState.Get(lua).ToRef(lua, stackPos);
				default:
					return LuaState.Get(lua).ToUserData(lua, stackPos);
			}
		}

		public static object[] ToParamsObject(System.IntPtr L, int stackPos, int count)
		{
			object[] list = new object[System.Math.Max(count, 0)];

			for (int i = 0; i < list.Length; i++)
			{
				list[i] = ToVarObject(L, stackPos + i);
			}

			return list;
		}

		/// <summary>
		/// The delegate of type T for a Lua function, the same each time for the same function; nil
		/// gives null.
		/// </summary>
		public static T CheckDelegate<T>(System.IntPtr L, int stackPos) where T : System.Delegate
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			if (lua.IsNoneOrNil(stackPos))
			{
				return null;
			}

			if (lua.Type(stackPos) != KeraLua.LuaType.Function)
			{
				throw ArgError(lua, stackPos, typeof(T).FullName);
			}

			LuaState state = LuaState.Get(lua);
			return (T)state.GetDelegate((LuaFunction)state.ToRef(lua, stackPos), typeof(T));
		}

		/// <summary>
		/// Pushes a table field without metamethods and gives its type; the caller pops it.
		/// </summary>
		static KeraLua.LuaType Field(KeraLua.Lua lua, int pos, string name)
		{
			pos = lua.AbsIndex(pos);
			lua.PushString(name);
			return lua.RawGet(pos);
		}

		internal static KeraLua.LuaType FieldType(KeraLua.Lua lua, int pos, string name)
		{
			KeraLua.LuaType t = Field(lua, pos, name);
			lua.Pop(1);
			return t;
		}

		static float Number(KeraLua.Lua lua, int pos, string name, float missing = 0)
		{
			float value = Field(lua, pos, name) == KeraLua.LuaType.Nil ? missing : (float)lua.ToNumber(-1);
			lua.Pop(1);
			return value;
		}

		static void CheckTable(KeraLua.Lua lua, int pos, string expected)
		{
			if (lua.Type(pos) != KeraLua.LuaType.Table)
			{
				throw ArgError(lua, pos, expected);
			}
		}

		static UnityEngine.Vector3 ToVector3(KeraLua.Lua lua, int pos)
		{
			CheckTable(lua, pos, "Vector3");
			return new UnityEngine.Vector3(Number(lua, pos, "x"), Number(lua, pos, "y"), Number(lua, pos, "z"));
		}

		public static UnityEngine.Vector2 ToVector2(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			CheckTable(lua, stackPos, "Vector2");
			return new UnityEngine.Vector2(Number(lua, stackPos, "x"), Number(lua, stackPos, "y"));
		}

		public static UnityEngine.Vector3 ToVector3(System.IntPtr L, int stackPos)
		{
			return ToVector3(KeraLua.Lua.FromIntPtr(L), stackPos);
		}

		/// <summary>
		/// A colour table; a missing alpha is 1.
		/// </summary>
		public static UnityEngine.Color ToColor(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			CheckTable(lua, stackPos, "Color");
			return new UnityEngine.Color(Number(lua, stackPos, "r"), Number(lua, stackPos, "g"), Number(lua, stackPos, "b"), Number(lua, stackPos, "a", 1));
		}

		public static UnityEngine.Bounds ToBounds(System.IntPtr L, int stackPos)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);
			CheckTable(lua, stackPos, "Bounds");
			Field(lua, stackPos, "center");
			Field(lua, stackPos, "size");
			UnityEngine.Bounds b = new UnityEngine.Bounds(ToVector3(lua, -2), ToVector3(lua, -1));
			lua.Pop(2);
			return b;
		}

		static void PushTable(KeraLua.Lua lua, params (string, float)[] fields)
		{
			lua.CreateTable(0, fields.Length);

			foreach ((string name, float value) in fields)
			{
				lua.PushNumber(value);
				lua.SetField(-2, name);
			}
		}

		public static void Push(System.IntPtr L, UnityEngine.Vector2 v)
		{
			PushTable(KeraLua.Lua.FromIntPtr(L), ("x", v.x), ("y", v.y));
		}

		public static void Push(System.IntPtr L, UnityEngine.Vector3 v)
		{
			PushTable(KeraLua.Lua.FromIntPtr(L), ("x", v.x), ("y", v.y), ("z", v.z));
		}

		public static void Push(System.IntPtr L, UnityEngine.Color c)
		{
			PushTable(KeraLua.Lua.FromIntPtr(L), ("r", c.r), ("g", c.g), ("b", c.b), ("a", c.a));
		}

		/// <summary>
		/// An enum value is a userdata holding the boxed value: the same for the same type and value.
		/// </summary>
		public static void Push(System.IntPtr L, System.Enum e)
		{
			PushObject(L, e);
		}

		public static void Push(System.IntPtr L, UnityEngine.Object obj)
		{
			PushObject(L, obj);
		}

		/// <summary>
		/// Pushes any value by its runtime type: integers as Lua integers, other numbers as floats,
		/// vectors and colours as tables, a LuaFunction or LuaTable as its Lua value.
		/// </summary>
		public static void Push(System.IntPtr L, object obj)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			switch (obj)
			{
				case bool b:
					lua.PushBoolean(b);
					break;
				case string s:
					lua.PushString(s);
					break;
				case int or long or short or byte:
					lua.PushInteger(System.Convert.ToInt64(obj));
					break;
				case float or double:
					lua.PushNumber(System.Convert.ToDouble(obj));
					break;
				case UnityEngine.Vector2 v2:
					Push(L, v2);
					break;
				case UnityEngine.Vector3 v3:
					Push(L, v3);
					break;
				case UnityEngine.Color c:
					Push(L, c);
					break;
				case LuaBaseRef r:
					r.Push();
					LuaState.Get(lua).L.XMove(lua, 1);
					break;
				default:
					PushObject(L, obj);
					break;
			}
		}

		public static void PushSealed<T>(System.IntPtr L, T obj)
		{
			PushObject(L, obj);
		}

		/// <summary>
		/// Pushes obj as a userdata; a null or destroyed Unity object is nil.
		/// </summary>
		public static void PushObject(System.IntPtr L, object obj)
		{
			KeraLua.Lua lua = KeraLua.Lua.FromIntPtr(L);

			if (obj == null || (obj is UnityEngine.Object u && u == null))
			{
				lua.PushNil();
			}
			else
			{
				LuaState.Get(lua).PushUserData(lua, obj);
			}
		}

		[MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
		public static int op_ToString(System.IntPtr L)
		{
			try
			{
				object obj = ToObject(L, 1);
				LuaDLL.lua_pushstring(L, obj == null ? "nil" : obj.ToString());
				return 1;
			}
			catch (System.Exception e)
			{
				return LuaDLL.toluaL_exception(L, e);
			}
		}
	}
}
