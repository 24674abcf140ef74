/*
 * Binds the shared Colorful.BaseEffect members for Lua, with MonoBehaviour as its base. It
 * registers an Apply method, equality and tostring metamethods, a writable Shader field, and
 * read-only ShaderSafe and Material fields. Effect-specific wrappers such as the AnalogTV one name
 * BaseEffect as their base, so these members serve every effect.
 */
using System;
using LuaInterface;
using Colorful;
using UnityEngine;

public class Colorful_BaseEffectWrap
{
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(Colorful.BaseEffect), typeof(UnityEngine.MonoBehaviour), null);
		L.RegFunction("Apply", new LuaCSFunction(Apply));
		L.RegFunction("__eq", new LuaCSFunction(op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(LuaInterface.ToLua.op_ToString));
		L.RegVar("Shader", new LuaCSFunction(get_Shader), new LuaCSFunction(set_Shader));
		// A null setter makes ShaderSafe, and Material below, read-only from Lua.
		L.RegVar("ShaderSafe", new LuaCSFunction(get_ShaderSafe), null);
		L.RegVar("Material", new LuaCSFunction(get_Material), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int Apply(IntPtr L)
	{
		try
		{
			// Three arguments are required because Lua's method-call syntax puts the effect itself
			// in slot 1, ahead of the source and destination.
			ToLua.CheckArgsCount(L, 3);
			// Unlike the property accessors, Apply validates each slot with CheckObject<T>, so a
			// wrong type fails here rather than at a cast.
			Colorful.BaseEffect obj = (Colorful.BaseEffect)ToLua.CheckObject<Colorful.BaseEffect>(L, 1);
			UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
			UnityEngine.RenderTexture arg1 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 3);
			obj.Apply(arg0, arg1);
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int op_Equality(IntPtr L)
	{
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			bool o = obj == obj2;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BaseEffect obj = (Colorful.BaseEffect)o;
			UnityEngine.Shader ret = obj.Shader;
			// Shader is pushed with PushSealed, whereas Material below uses the general Push.
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_ShaderSafe(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BaseEffect obj = (Colorful.BaseEffect)o;
			UnityEngine.Shader ret = obj.ShaderSafe;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index ShaderSafe on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_Material(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BaseEffect obj = (Colorful.BaseEffect)o;
			UnityEngine.Material ret = obj.Material;
			ToLua.Push(L, ret);
			return 1;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Material on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_Shader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.BaseEffect obj = (Colorful.BaseEffect)o;
			// The non-generic CheckObject validates slot 2 against the Shader type before the
			// assignment.
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			obj.Shader = arg0;
			return 0;
		}
		catch (Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index Shader on a nil value");
		}
	}
}
