/*
 * Exposes a Colorful.Glitch effect to Lua, declared under Colorful.BaseEffect. It binds __eq and
 * __tostring, six read-write properties, and one read-only property, IsActive. Each callback takes
 * the component from stack slot 1. Getters push a single result. Setters read slot 2 with a
 * conversion that matches the property type: luaL_checkboolean for booleans, ToLua.ToVector2 for
 * vectors, ToLua.CheckObject for the enum and the two settings objects. All exceptions are turned
 * into Lua errors through LuaDLL.toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_GlitchWrap
{
	public static void Register(LuaState L)
	{
		// The binding is built between BeginClass and EndClass; each property added to it needs a
		// RegVar line inside that pair.
		L.BeginClass(typeof(Colorful.Glitch), typeof(Colorful.BaseEffect), null);
		L.RegFunction("__eq", new LuaCSFunction(Colorful_GlitchWrap.op_Equality));
		L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
		L.RegVar("RandomActivation", new LuaCSFunction(Colorful_GlitchWrap.get_RandomActivation), new LuaCSFunction(Colorful_GlitchWrap.set_RandomActivation));
		L.RegVar("RandomEvery", new LuaCSFunction(Colorful_GlitchWrap.get_RandomEvery), new LuaCSFunction(Colorful_GlitchWrap.set_RandomEvery));
		L.RegVar("RandomDuration", new LuaCSFunction(Colorful_GlitchWrap.get_RandomDuration), new LuaCSFunction(Colorful_GlitchWrap.set_RandomDuration));
		L.RegVar("Mode", new LuaCSFunction(Colorful_GlitchWrap.get_Mode), new LuaCSFunction(Colorful_GlitchWrap.set_Mode));
		L.RegVar("SettingsInterferences", new LuaCSFunction(Colorful_GlitchWrap.get_SettingsInterferences), new LuaCSFunction(Colorful_GlitchWrap.set_SettingsInterferences));
		L.RegVar("SettingsTearing", new LuaCSFunction(Colorful_GlitchWrap.get_SettingsTearing), new LuaCSFunction(Colorful_GlitchWrap.set_SettingsTearing));
		// Passing null as the setter makes IsActive read-only from Lua, so only get_IsActive
		// exists for it.
		L.RegVar("IsActive", new LuaCSFunction(Colorful_GlitchWrap.get_IsActive), null);
		L.EndClass();
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int op_Equality(IntPtr L)
	{
		int result;
		try
		{
			ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
			UnityEngine.Object obj2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
			// The comparison uses the UnityEngine.Object == overload on both casted operands; a
			// non-Object operand throws and is reported with no target or message.
			bool b = obj == obj2;
			LuaDLL.lua_pushboolean(L, b);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, null, null);
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RandomActivation(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// RandomActivation is a boolean and goes out as a Lua boolean.
			bool randomActivation = glitch.RandomActivation;
			LuaDLL.lua_pushboolean(L, randomActivation);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomActivation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RandomEvery(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			UnityEngine.Vector2 randomEvery = glitch.RandomEvery;
			// Vector2 values go through the typed ToLua.Push overload.
			ToLua.Push(L, randomEvery);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomEvery on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_RandomDuration(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			UnityEngine.Vector2 randomDuration = glitch.RandomDuration;
			ToLua.Push(L, randomDuration);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomDuration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_Mode(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			Colorful.Glitch.GlitchingMode mode = glitch.Mode;
			// The GlitchingMode enum is also pushed with ToLua.Push.
			ToLua.Push(L, mode);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SettingsInterferences(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			Colorful.Glitch.InterferenceSettings settingsInterferences = glitch.SettingsInterferences;
			// The settings value is pushed with ToLua.PushObject, the general object path, rather
			// than a typed Push overload.
			ToLua.PushObject(L, settingsInterferences);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index SettingsInterferences on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_SettingsTearing(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			Colorful.Glitch.TearingSettings settingsTearing = glitch.SettingsTearing;
			ToLua.PushObject(L, settingsTearing);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index SettingsTearing on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int get_IsActive(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// This getter is the only accessor for IsActive, because Register gives it no setter.
			bool isActive = glitch.IsActive;
			LuaDLL.lua_pushboolean(L, isActive);
			result = 1;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index IsActive on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RandomActivation(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// luaL_checkboolean reads slot 2; a Lua error raised there happens before the property
			// is touched.
			bool randomActivation = LuaDLL.luaL_checkboolean(L, 2);
			glitch.RandomActivation = randomActivation;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomActivation on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RandomEvery(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// Slot 2 is converted with ToLua.ToVector2, not with a check call.
			UnityEngine.Vector2 randomEvery = ToLua.ToVector2(L, 2);
			glitch.RandomEvery = randomEvery;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomEvery on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_RandomDuration(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			UnityEngine.Vector2 randomDuration = ToLua.ToVector2(L, 2);
			glitch.RandomDuration = randomDuration;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index RandomDuration on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_Mode(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// CheckObject is asked for slot 2 as a GlitchingMode and returns it as object, so the
			// value is unboxed before assignment.
			Colorful.Glitch.GlitchingMode mode = (Colorful.Glitch.GlitchingMode)ToLua.CheckObject(L, 2, typeof(Colorful.Glitch.GlitchingMode));
			glitch.Mode = mode;
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SettingsInterferences(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// The generic CheckObject<T> fetches slot 2 as an InterferenceSettings, and the result
			// is cast before being assigned.
			Colorful.Glitch.InterferenceSettings settingsInterferences = (Colorful.Glitch.InterferenceSettings)ToLua.CheckObject<Colorful.Glitch.InterferenceSettings>(L, 2);
			glitch.SettingsInterferences = settingsInterferences;
			// The setter pushes no result, so it returns 0.
			result = 0;
		}
		catch (Exception e)
		{
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index SettingsInterferences on a nil value");
		}
		return result;
	}

	[MonoPInvokeCallback(typeof(LuaCSFunction))]
	private static int set_SettingsTearing(IntPtr L)
	{
		object o = null;
		int result;
		try
		{
			o = ToLua.ToObject(L, 1);
			Colorful.Glitch glitch = (Colorful.Glitch)o;
			// Slot 2 is fetched the same way as in set_SettingsInterferences, but as a
			// TearingSettings.
			Colorful.Glitch.TearingSettings settingsTearing = (Colorful.Glitch.TearingSettings)ToLua.CheckObject<Colorful.Glitch.TearingSettings>(L, 2);
			glitch.SettingsTearing = settingsTearing;
			result = 0;
		}
		catch (Exception e)
		{
			// The handler receives the slot-1 value read so far, or null, together with the
			// SettingsTearing message.
			result = LuaDLL.toluaL_exception(L, e, o, "attempt to index SettingsTearing on a nil value");
		}
		return result;
	}
}
