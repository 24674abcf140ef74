/// <summary>
/// Exposes Colorful.SmartSaturation to Lua: besides ==, tostring and the Boost and Curve
/// properties, Register binds UpdateCurve as a callable method. The property callbacks fetch the
/// effect with ToObject and a cast, while UpdateCurve uses CheckObject&lt;SmartSaturation&gt; and
/// an exact argument count. Curve crosses as an AnimationCurve object through PushObject and
/// CheckObject, and Boost crosses as a Lua number.
/// </summary>
public class Colorful_SmartSaturationWrap
{
	public static void Register(LuaInterface.LuaState L)
	{
		L.BeginClass(typeof(Colorful.SmartSaturation), typeof(Colorful.BaseEffect));
		// Registered with RegFunction rather than RegVar, so Lua calls it as a method, for example
		// effect:UpdateCurve().
		L.RegFunction("UpdateCurve", UpdateCurve);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("Boost", get_Boost, set_Boost);
		L.RegVar("Curve", get_Curve, set_Curve);
		L.EndClass();
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int UpdateCurve(System.IntPtr L)
	{
		try
		{
			// Only the effect itself is accepted, as the single argument that colon-call syntax
			// supplies.
			LuaInterface.ToLua.CheckArgsCount(L, 1);
			Colorful.SmartSaturation obj = (Colorful.SmartSaturation)LuaInterface.ToLua.CheckObject<Colorful.SmartSaturation>(L, 1);
			obj.UpdateCurve();
			// Nothing is pushed, so zero results are reported.
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(System.IntPtr L)
	{
		try
		{
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = obj == obj2;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Boost(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.SmartSaturation obj = (Colorful.SmartSaturation)o;
			float ret = obj.Boost;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Boost on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int get_Curve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.SmartSaturation obj = (Colorful.SmartSaturation)o;
			UnityEngine.AnimationCurve ret = obj.Curve;
			// PushObject passes the AnimationCurve to Lua as an object rather than as numbers,
			// because the curve is a reference type with no number form.
			LuaInterface.ToLua.PushObject(L, ret);
			return 1;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Curve on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Boost(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.SmartSaturation obj = (Colorful.SmartSaturation)o;
			// Lua's double is narrowed to float before it is assigned to Boost.
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Boost = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Boost on a nil value");
		}
	}

	[LuaInterface.MonoPInvokeCallback(typeof(LuaInterface.LuaCSFunction))]
	static int set_Curve(System.IntPtr L)
	{
		object o = null;

		try
		{
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.SmartSaturation obj = (Colorful.SmartSaturation)o;
			// CheckObject<AnimationCurve> checks that slot 2 holds an AnimationCurve before the
			// cast.
			UnityEngine.AnimationCurve arg0 = (UnityEngine.AnimationCurve)LuaInterface.ToLua.CheckObject<UnityEngine.AnimationCurve>(L, 2);
			// This setter only assigns Curve; it does not call UpdateCurve.
			obj.Curve = arg0;
			return 0;
		}
		catch (System.Exception e)
		{
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Curve on a nil value");
		}
	}
}
