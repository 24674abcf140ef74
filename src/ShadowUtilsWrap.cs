/*
 * Registers a Lua static library named ShadowUtils whose SetLightCamera callback chooses between
 * two C# overloads by the types it finds on the stack.
 */
using System;
using LuaInterface;

public class ShadowUtilsWrap
{
	public static void Register(LuaState L)
	{
		L.BeginStaticLibs("ShadowUtils");
		L.RegFunction("SetLightCamera", SetLightCamera);
		L.EndStaticLibs();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetLightCamera(IntPtr L)
	{
		try
		{
            // With exactly two values, Bounds then Camera goes to the Bounds overload and Camera
            // then Camera goes to the Camera overload. Any other count or pair of types throws.
            // Because the types were checked first, the reads can use ToObject and ToBounds.
            int count = LuaDLL.lua_gettop(L);

            if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Bounds, UnityEngine.Camera>(L, 1))
            {
                UnityEngine.Bounds arg0 = ToLua.ToBounds(L, 1);
                UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.ToObject(L, 2);
                ShadowUtils.SetLightCamera(arg0, arg1);
                return 0;
            }
            else if (count == 2 && TypeChecker.CheckTypes<UnityEngine.Camera, UnityEngine.Camera>(L, 1))
            {
                UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.ToObject(L, 1);
                UnityEngine.Camera arg1 = (UnityEngine.Camera)ToLua.ToObject(L, 2);
                ShadowUtils.SetLightCamera(arg0, arg1);
                return 0;
            }
            return LuaDLL.luaL_throw(L, "invalid arguments to method: ShadowUtils.SetLightCamera");
        }
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}
}
