// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// A Lua table held from C#.
	/// </summary>
	public class LuaTable : LuaBaseRef
	{
		public LuaTable(LuaState state, int reference) : base(state, reference)
		{
		}
	}
}
