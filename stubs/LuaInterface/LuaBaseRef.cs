// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// A Lua value kept alive in the registry of its state, so C# can hold it and push it back.
	/// </summary>
	public class LuaBaseRef
	{
		protected LuaState luaState;
		protected int reference;

		public LuaBaseRef(LuaState state, int reference)
		{
			luaState = state;
			this.reference = reference;
		}

		/// <summary>
		/// Pushes the referenced value on top of the state's stack.
		/// </summary>
		public void Push()
		{
			luaState.L.RawGetInteger(KeraLua.LuaRegistry.Index, reference);
		}
	}
}
