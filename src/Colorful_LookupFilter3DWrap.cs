/*
 * Makes the Colorful.LookupFilter3D component usable from Lua. Register binds two methods
 * (ValidDimensions and Apply), the equality and tostring metamethods, five read-write properties
 * and three read-only properties whose setters are null. The method callbacks check the argument
 * count and type-check every argument with CheckObject before calling into the component. The
 * property callbacks instead take the target from index 1 with ToObject and cast it directly.
 * Every callback catches exceptions and passes them to toluaL_exception, and the property
 * callbacks add a message naming the member.
 */
using System;

public class Colorful_LookupFilter3DWrap {
	public static void Register(LuaInterface.LuaState L) {
		// UnityEngine.MonoBehaviour is named as the base, so only members declared on
		// LookupFilter3D are registered here. Colorful_LoFiPaletteWrap in turn names this class as
		// its base.
		L.BeginClass(typeof(Colorful.LookupFilter3D), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("ValidDimensions", ValidDimensions);
		L.RegFunction("Apply", Apply);
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("LookupTexture", get_LookupTexture, set_LookupTexture);
		L.RegVar("Amount", get_Amount, set_Amount);
		L.RegVar("ForceCompatibility", get_ForceCompatibility, set_ForceCompatibility);
		L.RegVar("Shader2D", get_Shader2D, set_Shader2D);
		L.RegVar("Shader3D", get_Shader3D, set_Shader3D);
		// Shader2DSafe, Shader3DSafe and Material are registered with a null setter, so this wrap
		// gives Lua no way to assign them.
		L.RegVar("Shader2DSafe", get_Shader2DSafe, null);
		L.RegVar("Shader3DSafe", get_Shader3DSafe, null);
		L.RegVar("Material", get_Material, null);
		L.EndClass();
	}

	/// <summary>
	/// Calls ValidDimensions with a Texture2D and pushes the boolean result. Exactly two stack
	/// values are required: the component at index 1 and the texture at index 2. The self argument
	/// is type-checked with CheckObject&lt;T&gt; here, unlike the property callbacks, which cast it
	/// directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int ValidDimensions(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)LuaInterface.ToLua.CheckObject<Colorful.LookupFilter3D>(L, 1);
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			bool o = obj.ValidDimensions(arg0);
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Apply expects exactly three stack values in this order: the component, a source Texture and
	/// a destination RenderTexture, each type-checked before the call. It returns 0 because nothing
	/// is pushed back to Lua.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int Apply(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 3);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)LuaInterface.ToLua.CheckObject<Colorful.LookupFilter3D>(L, 1);
			UnityEngine.Texture arg0 = (UnityEngine.Texture)LuaInterface.ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			UnityEngine.RenderTexture arg1 = (UnityEngine.RenderTexture)LuaInterface.ToLua.CheckObject<UnityEngine.RenderTexture>(L, 3);
			obj.Apply(arg0, arg1);
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Same UnityEngine.Object equality as the other wraps, which relies on Unity's overloaded ==
	/// operator.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for LookupTexture. Texture2D is pushed with PushSealed, as are the Shader properties
	/// below, while the Material getter uses the generic Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_LookupTexture(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Texture2D ret = obj.LookupTexture;
			LuaInterface.ToLua.PushSealed<UnityEngine.Texture2D>(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookupTexture on a nil value");
		}
	}

	/// <summary>
	/// Getter for Amount. The float widens to a Lua number without loss, so 0.5f is read in Lua as
	/// exactly 0.5.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Amount(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			float ret = obj.Amount;
			LuaInterface.LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}

	/// <summary>
	/// Getter for ForceCompatibility: pushes the flag as a Lua boolean.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_ForceCompatibility(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			bool ret = obj.ForceCompatibility;
			LuaInterface.LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceCompatibility on a nil value");
		}
	}

	/// <summary>
	/// Getter for Shader2D. It is paired with set_Shader2D, unlike the read-only Shader2DSafe.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shader2D(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Shader ret = obj.Shader2D;
			LuaInterface.ToLua.PushSealed<UnityEngine.Shader>(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader2D on a nil value");
		}
	}

	/// <summary>
	/// Getter for Shader3D, paired with set_Shader3D.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shader3D(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Shader ret = obj.Shader3D;
			LuaInterface.ToLua.PushSealed<UnityEngine.Shader>(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader3D on a nil value");
		}
	}

	/// <summary>
	/// Getter for Shader2DSafe. It is registered without a setter and only reads whatever the
	/// component's property returns.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shader2DSafe(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Shader ret = obj.Shader2DSafe;
			LuaInterface.ToLua.PushSealed<UnityEngine.Shader>(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader2DSafe on a nil value");
		}
	}

	/// <summary>
	/// Getter for Shader3DSafe, also registered without a setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Shader3DSafe(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Shader ret = obj.Shader3DSafe;
			LuaInterface.ToLua.PushSealed<UnityEngine.Shader>(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader3DSafe on a nil value");
		}
	}

	/// <summary>
	/// Getter for Material. It reads obj.Material once per access, so whatever that property does
	/// on each read happens every time Lua reads Material.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Material(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Material ret = obj.Material;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Material on a nil value");
		}
	}

	/// <summary>
	/// Setter for LookupTexture. CheckObject validates index 2 against Texture2D before the cast,
	/// and the result replaces the component's texture.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_LookupTexture(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Texture2D arg0 = (UnityEngine.Texture2D)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Texture2D));
			obj.LookupTexture = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index LookupTexture on a nil value");
		}
	}

	/// <summary>
	/// Setter for Amount. The Lua double is narrowed to float, so 0.75 is stored exactly as 0.75f
	/// while 0.1 becomes about 0.100000001. A non-number at index 2 is rejected by
	/// luaL_checknumber.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Amount(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			float arg0 = (float)LuaInterface.LuaDLL.luaL_checknumber(L, 2);
			obj.Amount = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
		}
	}

	/// <summary>
	/// Setter for ForceCompatibility. Index 2 is read with luaL_checkboolean and stored directly.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_ForceCompatibility(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			bool arg0 = LuaInterface.LuaDLL.luaL_checkboolean(L, 2);
			obj.ForceCompatibility = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index ForceCompatibility on a nil value");
		}
	}

	/// <summary>
	/// Setter for Shader2D. CheckObject validates index 2 as a Shader before the cast.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Shader2D(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Shader arg0 = (UnityEngine.Shader)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.Shader2D = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader2D on a nil value");
		}
	}

	/// <summary>
	/// Setter for Shader3D, following the same checks as the Shader2D setter.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Shader3D(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.LookupFilter3D obj = (Colorful.LookupFilter3D)o;
			UnityEngine.Shader arg0 = (UnityEngine.Shader)LuaInterface.ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.Shader3D = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader3D on a nil value");
		}
	}
}
