// Stand-in for the tolua runtime (LuaInterface): a small replacement over KeraLua (Lua 5.4).
namespace LuaInterface
{
	/// <summary>
	/// A C# function that Lua calls: it reads its arguments from the stack of L and returns how
	/// many results it pushed.
	/// </summary>
	[System.Runtime.InteropServices.UnmanagedFunctionPointer(System.Runtime.InteropServices.CallingConvention.Cdecl)]
	public delegate int LuaCSFunction(System.IntPtr L);
}
