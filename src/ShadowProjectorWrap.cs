/*
 * Exposes the ShadowProjector component to Lua through ToLua. Register builds a Lua class table
 * whose functions and property accessors are the static callbacks below. Each callback receives
 * the Lua state and reads its arguments off the stack, with self in slot 1. It forwards the call
 * to the component and returns how many values it pushed back. Exceptions inside a callback are
 * caught and turned into Lua errors by toluaL_exception, so a failure surfaces in the calling
 * script. The wrapper keeps no state of its own between calls.
 */
using System;
using LuaInterface;

public class ShadowProjectorWrap
{
	/// <summary>
	/// Entries must be added between BeginClass and EndClass to land in this class table. Passing
	/// MonoBehaviour as the base type links this table to the base class registration. Each RegVar
	/// pairs a getter with a setter. The name string is what Lua scripts index, so renaming one
	/// here breaks scripts that use the old name.
	/// </summary>
	public static void Register(LuaState L)
	{
		L.BeginClass(typeof(ShadowProjector), typeof(UnityEngine.MonoBehaviour));
		L.RegFunction("SetShadowCaster", SetShadowCaster);
		L.RegFunction("SetBlackGround", SetBlackGround);
		// Binding __eq makes Lua's == on two of these objects go through op_Equality and compare
		// them as UnityEngine.Object values.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		L.RegVar("projector", get_projector, set_projector);
		L.RegVar("lightCamera", get_lightCamera, set_lightCamera);
		L.RegVar("shadowTex", get_shadowTex, set_shadowTex);
		L.RegVar("mainCamera", get_mainCamera, set_mainCamera);
		L.RegVar("shadowCasterList", get_shadowCasterList, set_shadowCasterList);
		L.RegVar("boundsCollider", get_boundsCollider, set_boundsCollider);
		L.RegVar("bgSp", get_bgSp, set_bgSp);
		L.RegVar("boundsOffset", get_boundsOffset, set_boundsOffset);
		L.RegVar("shadowReplaceShader", get_shadowReplaceShader, set_shadowReplaceShader);
		L.RegVar("IsFinished", get_IsFinished, set_IsFinished);
		L.RegVar("isAddFish", get_isAddFish, set_isAddFish);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetShadowCaster(IntPtr L)
	{
		try
		{
			// The count of 3 includes self, so scripts call proj:SetShadowCaster(renderer, flag).
			// CheckObject and luaL_checkboolean raise a Lua argument error naming the slot when a
			// value has the wrong type. Nothing is pushed back, hence the return of 0.
			ToLua.CheckArgsCount(L, 3);
			ShadowProjector obj = (ShadowProjector)ToLua.CheckObject<ShadowProjector>(L, 1);
			UnityEngine.Renderer arg0 = (UnityEngine.Renderer)ToLua.CheckObject<UnityEngine.Renderer>(L, 2);
			bool arg1 = LuaDLL.luaL_checkboolean(L, 3);
			obj.SetShadowCaster(arg0,arg1);
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int SetBlackGround(IntPtr L)
	{
		try
		{
			// Two slots are needed, self plus the Transform, so the colon call form is expected
			// here as well.
			ToLua.CheckArgsCount(L, 2);
			ShadowProjector obj = (ShadowProjector)ToLua.CheckObject<ShadowProjector>(L, 1);
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.SetBlackGround(arg0);
			return 0;
		}
		catch(Exception e)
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
			// ToObject is used rather than CheckObject, so both operands are fetched without a
			// type check. The cast to UnityEngine.Object is what rejects a non-Unity operand, and
			// the resulting InvalidCastException is reported through the catch block.
			UnityEngine.Object arg0 = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// This is Unity's overloaded operator, which compares the underlying engine objects
			// and also treats a destroyed object as equal to null.
			bool o = arg0 == arg1;
			LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e);
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_projector(IntPtr L)
	{
		// o is declared outside the try so the catch can hand whatever was read from slot 1 to
		// toluaL_exception, along with the message for the case where self is nil.
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			// The direct cast throws InvalidCastException if slot 1 holds another type. Reading
			// obj.projector throws NullReferenceException when slot 1 is nil. Both exceptions end
			// in the catch below.
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Projector ret = obj.projector;
			ToLua.PushSealed(L, ret);
			// Returning 1 tells Lua that exactly one value, the projector, is on the stack as the
			// result of the index.
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index projector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_lightCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Camera ret = obj.lightCamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			// The message names lightCamera so the Lua error says which property was read from
			// nil.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			// The RenderTexture goes through Push, while the Projector, Camera, Shader and list
			// getters use PushSealed.
			UnityEngine.RenderTexture ret = obj.shadowTex;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowTex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_mainCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Camera ret = obj.mainCamera;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowCasterList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			// The element type is fixed at Renderer, and set_shadowCasterList expects the same
			// List<Renderer> type in slot 2.
			System.Collections.Generic.List<UnityEngine.Renderer> ret = obj.shadowCasterList;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCasterList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boundsCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.BoxCollider ret = obj.boundsCollider;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boundsCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_bgSp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Transform ret = obj.bgSp;
			ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bgSp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_boundsOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			float ret = obj.boundsOffset;
			// The float is widened to a Lua number (a double). For example, a stored 0.1f reads
			// back in Lua as about 0.100000001.
			LuaDLL.lua_pushnumber(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boundsOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_shadowReplaceShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Shader ret = obj.shadowReplaceShader;
			ToLua.PushSealed(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowReplaceShader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_IsFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			bool ret = obj.IsFinished;
			// Pushed as a real Lua boolean, so scripts can test it directly in an if.
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFinished on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int get_isAddFish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			bool ret = obj.isAddFish;
			LuaDLL.lua_pushboolean(L, ret);
			return 1;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAddFish on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_projector(IntPtr L)
	{
		object o = null;

		try
		{
			// Setters read self from slot 1 and the new value from slot 2, which is the right-hand
			// side of proj.projector = v in Lua. They push nothing and return 0.
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			// CheckObject with a Type raises a Lua argument error for slot 2 when the value is not
			// a Projector. The shadowTex, boundsCollider and bgSp setters use the generic overload
			// instead.
			UnityEngine.Projector arg0 = (UnityEngine.Projector)ToLua.CheckObject(L, 2, typeof(UnityEngine.Projector));
			obj.projector = arg0;
			return 0;
		}
		catch(Exception e)
		{
			// This reuses the getter's message, so an assignment on a nil self is reported with
			// the same wording as a failed read.
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index projector on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_lightCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.lightCamera = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index lightCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowTex(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.RenderTexture arg0 = (UnityEngine.RenderTexture)ToLua.CheckObject<UnityEngine.RenderTexture>(L, 2);
			obj.shadowTex = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowTex on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_mainCamera(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Camera arg0 = (UnityEngine.Camera)ToLua.CheckObject(L, 2, typeof(UnityEngine.Camera));
			obj.mainCamera = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index mainCamera on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowCasterList(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			System.Collections.Generic.List<UnityEngine.Renderer> arg0 = (System.Collections.Generic.List<UnityEngine.Renderer>)ToLua.CheckObject(L, 2, typeof(System.Collections.Generic.List<UnityEngine.Renderer>));
			// This replaces the component's list reference with the object taken from slot 2.
			obj.shadowCasterList = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowCasterList on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boundsCollider(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.BoxCollider arg0 = (UnityEngine.BoxCollider)ToLua.CheckObject<UnityEngine.BoxCollider>(L, 2);
			obj.boundsCollider = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boundsCollider on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_bgSp(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Transform arg0 = (UnityEngine.Transform)ToLua.CheckObject<UnityEngine.Transform>(L, 2);
			obj.bgSp = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index bgSp on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_boundsOffset(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			// luaL_checknumber returns a double, so the cast narrows it. For example, 0.1 from Lua
			// is stored as 0.1f, about 0.100000001. A non-number in slot 2 raises an argument
			// error.
			float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
			obj.boundsOffset = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index boundsOffset on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_shadowReplaceShader(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			UnityEngine.Shader arg0 = (UnityEngine.Shader)ToLua.CheckObject(L, 2, typeof(UnityEngine.Shader));
			// The shader assigned here must pass the Shader type check on slot 2 before the
			// component sees it.
			obj.shadowReplaceShader = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index shadowReplaceShader on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_IsFinished(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			// luaL_checkboolean demands a boolean in slot 2, so nil or a number raises an error
			// instead of being coerced.
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			obj.IsFinished = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index IsFinished on a nil value");
		}
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	static int set_isAddFish(IntPtr L)
	{
		object o = null;

		try
		{
			o = ToLua.ToObject(L, 1);
			ShadowProjector obj = (ShadowProjector)o;
			bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
			// Same boolean rule as IsFinished. The flag is stored on the component with no further
			// processing here.
			obj.isAddFish = arg0;
			return 0;
		}
		catch(Exception e)
		{
			return LuaDLL.toluaL_exception(L, e, o, "attempt to index isAddFish on a nil value");
		}
	}
}
