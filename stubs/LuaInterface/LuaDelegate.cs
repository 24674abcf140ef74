// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// The target of a delegate made from a Lua function: the function, and the table that a
	/// method-style delegate passes first.
	/// </summary>
	public class LuaDelegate
	{
		public LuaFunction func = null;
		public LuaTable self = null;

		public LuaDelegate(LuaFunction func)
		{
			this.func = func;
		}

		public LuaDelegate(LuaFunction func, LuaTable self)
		{
			this.func = func;
			this.self = self;
		}
	}
}
