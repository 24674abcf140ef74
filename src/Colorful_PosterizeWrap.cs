/*
 * Exposes Colorful.Posterize to Lua through ToLua. Register declares the class with
 * Colorful.BaseEffect as its Lua base and binds equality, string conversion and three read-write
 * fields to static callbacks. Each callback reads the effect object from Lua stack slot 1. A
 * getter pushes one result, and a setter consumes a value from slot 2. Any exception is turned
 * into a Lua error rather than leaving the callback.
 */
using UnityEngine;
using System;
using LuaInterface;

public class Colorful_PosterizeWrap
{
    /// <summary>
    /// The registrations must sit between BeginClass and EndClass so they attach to the Posterize
    /// class table. Each RegVar pairs a getter with a setter, so Lua reads and writes of that field
    /// name go through those two callbacks.
    /// </summary>
    public static void Register(LuaInterface.LuaState L)
    {
        L.BeginClass(typeof(Colorful.Posterize), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", op_Equality);
        L.RegFunction("__tostring", ToLua.op_ToString);
        L.RegVar("Levels", get_Levels, set_Levels);
        L.RegVar("Amount", get_Amount, set_Amount);
        L.RegVar("LuminosityOnly", get_LuminosityOnly, set_LuminosityOnly);
        L.EndClass();
    }

    /// <summary>
    /// Backs Lua's == for two wrapped objects. Both operands are cast to UnityEngine.Object, so the
    /// comparison uses Unity's overloaded equality operator. It returns 1 because exactly one
    /// boolean is pushed.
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
            return LuaDLL.toluaL_exception(L, e);
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Levels(IntPtr L)
    {
        // o is declared outside the try so the catch can pass along whatever slot 1 produced. It
        // is still null when the value was nil or ToObject failed, which is the case the nil-index
        // message describes.
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            // A nil value passes this cast as null and then fails on the property read, while a
            // value of another type throws InvalidCastException here; both paths end in the catch.
            Colorful.Posterize obj = (Colorful.Posterize)o;
            int ret = obj.Levels;
            LuaDLL.lua_pushinteger(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Levels on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Amount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.Posterize obj = (Colorful.Posterize)o;
            float ret = obj.Amount;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_LuminosityOnly(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.Posterize obj = (Colorful.Posterize)o;
            bool ret = obj.LuminosityOnly;
            LuaDLL.lua_pushboolean(L, ret);
            return 1;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuminosityOnly on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Levels(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.Posterize obj = (Colorful.Posterize)o;
            // luaL_checknumber yields a double, and the int cast truncates toward zero, so 3.7
            // sets Levels to 3 and -2.9 sets it to -2.
            int arg0 = (int)LuaDLL.luaL_checknumber(L, 2);
            obj.Levels = arg0;
            // Setters leave nothing on the stack, hence zero results.
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Levels on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Amount(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.Posterize obj = (Colorful.Posterize)o;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            obj.Amount = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index Amount on a nil value");
        }
    }
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_LuminosityOnly(IntPtr L)
    {
        object o = null;
        try
        {
            o = ToLua.ToObject(L, 1);
            Colorful.Posterize obj = (Colorful.Posterize)o;
            bool arg0 = LuaDLL.luaL_checkboolean(L, 2);
            obj.LuminosityOnly = arg0;
            return 0;
        }
        catch (Exception e)
        {
            return LuaDLL.toluaL_exception(L, e, o, "attempt to index LuminosityOnly on a nil value");
        }
    }
}
