/*
 * Binds Colorful.SCurveContrast to Lua through ToLua, exposing a steepness and a gamma value for
 * each of the red, green and blue channels as read-write fields. Register builds the class table
 * under Colorful.BaseEffect. Every field gets a getter that reads the effect from stack slot 1 and
 * pushes a float, plus a setter that takes a number from slot 2 and assigns it. All callbacks
 * catch exceptions and report them through toluaL_exception, so failures surface to scripts as Lua
 * errors instead of unwinding through the native call.
 */
using UnityEngine;
using System;
using LuaInterface;

public class Colorful_SCurveContrastWrap
{
    /// <summary>
    /// Builds the class for the given Lua state. __tostring reuses ToLua's shared converter, while
    /// __eq uses the local op_Equality. Each RegVar name is the key Lua scripts index on the
    /// object, so renaming one here changes the field name scripts must use.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Colorful.SCurveContrast), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("RedSteepness", get_RedSteepness, set_RedSteepness);
        L.RegVar("RedGamma", get_RedGamma, set_RedGamma);
        L.RegVar("GreenSteepness", get_GreenSteepness, set_GreenSteepness);
        L.RegVar("GreenGamma", get_GreenGamma, set_GreenGamma);
        L.RegVar("BlueSteepness", get_BlueSteepness, set_BlueSteepness);
        L.RegVar("BlueGamma", get_BlueGamma, set_BlueGamma);
        L.EndClass();
    }

    /// <summary>
    /// CheckArgsCount enforces exactly two operands. Comparing them as UnityEngine.Object applies
    /// Unity's equality operator, under which an object Unity has destroyed compares equal to a
    /// null reference.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L)
    {
        try
        {
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object obj = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = obj == o1;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        }
        catch (Exception e)
        {
            // Unlike the accessors, this path passes no object or nil-index message, only the
            // exception itself.
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RedSteepness(IntPtr L)
    {
        // o is declared before the try so the catch sees how far the read got. A null value means
        // slot 1 produced no object, which is the case the nil-index message describes.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // A value that is not an SCurveContrast throws InvalidCastException here. A nil value
            // casts to null and then throws when RedSteepness is read. Both paths reach the catch.
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float ret = obj.RedSteepness;
            // lua_pushnumber widens the float to a Lua number, and returning 1 tells Lua that one
            // value was pushed.
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedSteepness on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_RedGamma(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float ret = obj.RedGamma;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedGamma on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GreenSteepness(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float ret = obj.GreenSteepness;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreenSteepness on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GreenGamma(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float ret = obj.GreenGamma;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreenGamma on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BlueSteepness(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float ret = obj.BlueSteepness;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlueSteepness on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BlueGamma(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float ret = obj.BlueGamma;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlueGamma on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RedSteepness(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            // luaL_checknumber returns a double that is narrowed here to float, so a value such as
            // 0.1 is stored at float precision rather than exactly as Lua held it.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.RedSteepness = arg0;
            // Zero results, because the setter leaves nothing on the stack for the caller.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedSteepness on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RedGamma(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.RedGamma = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index RedGamma on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_GreenSteepness(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.GreenSteepness = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreenSteepness on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_GreenGamma(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.GreenGamma = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index GreenGamma on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BlueSteepness(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.BlueSteepness = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlueSteepness on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BlueGamma(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.SCurveContrast obj = (Colorful.SCurveContrast)o;
            // Nothing in this wrapper clamps or validates the number, so whatever value Lua passes
            // is assigned directly to BlueGamma.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.BlueGamma = arg0;
            return 0;
        }
        catch (Exception e)
        {
            // The same message text is used for both the BlueGamma getter and setter, so the error
            // does not say whether a read or a write failed.
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index BlueGamma on a nil value");
        }
    }
}
