/// <summary>
/// Exposes UnityEngine.UI.InputField.OnChangeEvent to Lua: Register declares it as a class deriving
/// from UnityEvent&lt;string&gt;, with New as constructor and __tostring for string conversion.
/// </summary>
public class UnityEngine_UI_InputField_OnChangeEventWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(UnityEngine.UI.InputField.OnChangeEvent), typeof(UnityEngine.Events.UnityEvent<System.String>));
		L.RegFunction("New", _CreateUnityEngine_UI_InputField_OnChangeEvent);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int _CreateUnityEngine_UI_InputField_OnChangeEvent(System.IntPtr L)
	{
		try
		{
			// lua_gettop gives the number of arguments the Lua caller passed.
			int count = LuaInterface.LuaDLL.lua_gettop(L);

			// Only a call with no arguments builds an instance; New(x) raises a Lua error.
			if (count == 0)
			{
				UnityEngine.UI.InputField.OnChangeEvent obj = new UnityEngine.UI.InputField.OnChangeEvent();
				LuaInterface.ToLua.PushObject(L, obj);
				return 1;
			}
			else
			{
				return LuaInterface.LuaDLL.luaL_throw(L, "invalid arguments to ctor method: UnityEngine.UI.InputField.OnChangeEvent.New");
			}
		}
		catch (System.Exception e)
		{
			// Managed exceptions become Lua errors instead of escaping the native callback.
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}
}
