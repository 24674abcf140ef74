/*
 * Exposes a Colorful.Blend component to Lua scripts through ToLua. It registers Blend as a class
 * derived from Colorful.BaseEffect, with read/write Texture, Amount and Mode fields plus equality
 * and string conversion. Register must run on the LuaState before scripts use these members. After
 * that, each read or assignment from Lua calls one static callback here: it takes the receiver
 * from stack slot 1, reads or writes one property, and returns the count of values it pushed.
 */
using System;
using LuaInterface;

public class Colorful_BlendWrap {
    public static void Register(LuaState L) {
        // Every RegFunction and RegVar call must sit between BeginClass and EndClass so that it
        // attaches to the Blend class opened here.
        L.BeginClass(typeof(Colorful.Blend), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("Texture", new LuaCSFunction(get_Texture), new LuaCSFunction(set_Texture));
        L.RegVar("Amount", new LuaCSFunction(get_Amount), new LuaCSFunction(set_Amount));
        L.RegVar("Mode", new LuaCSFunction(get_Mode), new LuaCSFunction(set_Mode));
        L.EndClass();
    }

    /// <summary>
    /// The attribute marks the static method as a native callback, so Lua can call it through a
    /// function pointer under ahead-of-time compilation.
    /// </summary>
    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L) {
        try {
            // Exactly two operands are required. Casting both to UnityEngine.Object lets Unity's
            // overloaded == decide, which counts a destroyed object as equal to null. A non-Unity
            // operand fails the cast and ends in the catch.
            ToLua.CheckArgsCount(L, 2);
            UnityEngine.Object o1 = (UnityEngine.Object)ToLua.ToObject(L, 1);
            UnityEngine.Object o2 = (UnityEngine.Object)ToLua.ToObject(L, 2);
            bool o = o1 == o2;
            LuaDLL.lua_pushboolean(L, o);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e);
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Texture(IntPtr L) {
        // obj is declared outside the try so the catch can hand toluaL_exception whatever slot 1
        // held, null included. A null receiver makes the property read throw.
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.Blend self = (Colorful.Blend)obj;
            UnityEngine.Texture ret = self.Texture;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Texture on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Amount(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.Blend self = (Colorful.Blend)obj;
            float ret = self.Amount;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Mode(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.Blend self = (Colorful.Blend)obj;
            Colorful.Blend.BlendingMode ret = self.Mode;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Texture(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.Blend self = (Colorful.Blend)obj;
            UnityEngine.Texture arg0 = (UnityEngine.Texture)ToLua.CheckObject<UnityEngine.Texture>(L, 2);
            self.Texture = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Texture on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Amount(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.Blend self = (Colorful.Blend)obj;
            // A non-number is rejected. The Lua double is narrowed to float, so 0.1 becomes the
            // nearest float, about 0.100000001.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            self.Amount = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Amount on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Mode(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.Blend self = (Colorful.Blend)obj;
            // The enum is checked against the BlendingMode type before the cast, unlike the
            // numeric setter.
            Colorful.Blend.BlendingMode arg0 = (Colorful.Blend.BlendingMode)ToLua.CheckObject(L, 2, typeof(Colorful.Blend.BlendingMode));
            self.Mode = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Mode on a nil value");
        }
    }
}
