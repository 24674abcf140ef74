// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// A failed check in a bound call, or a Lua error caught by a protected call from C#.
	/// </summary>
	public class LuaException : System.Exception
	{
		public LuaException(string msg) : base(msg)
		{
		}
	}
}
