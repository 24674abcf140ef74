// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// A Lua function held from C#, called through a protected call: BeginPCall, the pushes,
	/// PCall, reading the results, EndPCall.
	/// </summary>
	public class LuaFunction : LuaBaseRef
	{
		System.Collections.Generic.Stack<int> tops = new System.Collections.Generic.Stack<int>();
		int resultPos;

		public LuaFunction(LuaState state, int reference) : base(state, reference)
		{
		}

		/// <summary>
		/// Remembers the stack top, so EndPCall can restore it, and pushes the function.
		/// </summary>
		public void BeginPCall()
		{
			tops.Push(luaState.L.GetTop());
			Push();
		}

		/// <summary>
		/// Calls the function with what was pushed since BeginPCall; a Lua error restores the
		/// stack and throws a LuaException with Lua's message.
		/// </summary>
		public void PCall()
		{
			KeraLua.Lua L = luaState.L;
			int top = tops.Peek();

			if (L.PCall(L.GetTop() - top - 1, -1, 0) != KeraLua.LuaStatus.OK)
			{
				string msg = LuaState.ErrorMessage(L);
				L.SetTop(tops.Pop());
				throw new LuaException(msg);
			}

			resultPos = top + 1;
		}

		/// <summary>
		/// Reads the next result, which must be a number or a string that converts to one; else the
		/// stack is restored, as after a failed PCall, and a LuaException is thrown.
		/// </summary>
		public double CheckNumber()
		{
			KeraLua.Lua L = luaState.L;

			if (resultPos > L.GetTop() || !L.IsNumber(resultPos))
			{
				string msg = "function result: number expected, got " + L.TypeName(L.Type(resultPos));
				L.SetTop(tops.Pop());
				throw new LuaException(msg);
			}

			return L.ToNumber(resultPos++);
		}

		public void EndPCall()
		{
			luaState.L.SetTop(tops.Pop());
		}

		public void Call()
		{
			BeginPCall();
			PCall();
			EndPCall();
		}

		/// <summary>
		/// Makes room for one more value on the state's stack, and gives the state.
		/// </summary>
		System.IntPtr StackSpace()
		{
			luaState.L.CheckStack(1);
			return luaState.L.Handle;
		}

		public void Push(bool b)
		{
			LuaDLL.lua_pushboolean(StackSpace(), b);
		}

		public void Push(string str)
		{
			LuaDLL.lua_pushstring(StackSpace(), str);
		}

		public void Push(UnityEngine.Vector3 v)
		{
			ToLua.Push(StackSpace(), v);
		}

		public void Push(System.Enum e)
		{
			ToLua.Push(StackSpace(), e);
		}

		public void Push(UnityEngine.Object obj)
		{
			ToLua.Push(StackSpace(), obj);
		}

		public void Push(LuaBaseRef lbr)
		{
			ToLua.Push(StackSpace(), lbr);
		}

		/// <summary>
		/// Pushes any value by its runtime type (see ToLua.Push(IntPtr, object)).
		/// </summary>
		public void Push(object obj)
		{
			ToLua.Push(StackSpace(), obj);
		}

		public void PushObject(object obj)
		{
			ToLua.PushObject(StackSpace(), obj);
		}

		public void PushSealed<T>(T obj)
		{
			ToLua.PushSealed<T>(StackSpace(), obj);
		}

		public void PushValue<T>(T value) where T : struct
		{
			ToLua.PushObject(StackSpace(), value);
		}
	}
}
