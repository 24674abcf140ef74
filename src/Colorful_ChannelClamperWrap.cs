/*
 * Binds a Colorful.ChannelClamper effect into Lua through ToLua. Its Red, Green and Blue channel
 * settings are exposed as Vector2 fields that can be read and assigned. Register builds the Lua
 * class under Colorful.BaseEffect. Getters push one Vector2 copy of the property, and setters
 * convert slot 2 with ToVector2 before assigning. Each callback catches exceptions and reports
 * them through toluaL_exception, so C# exceptions do not escape into native Lua code.
 */
using System;
using LuaInterface;

public class Colorful_ChannelClamperWrap {
    public static void Register(LuaState L) {
        // BaseEffect is named as the parent class so the Lua type is set up as a subclass of the
        // shared effect base.
        L.BeginClass(typeof(Colorful.ChannelClamper), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("Red", new LuaCSFunction(get_Red), new LuaCSFunction(set_Red));
        L.RegVar("Green", new LuaCSFunction(get_Green), new LuaCSFunction(set_Green));
        L.RegVar("Blue", new LuaCSFunction(get_Blue), new LuaCSFunction(set_Blue));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L) {
        try {
            // A call with other than two operands fails the count check. Unity's Object equality
            // then compares the two Unity objects, with a destroyed object equal to null.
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
    static int get_Red(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelClamper self = (Colorful.ChannelClamper)obj;
            // The property returns a Vector2 struct. Pushing it gives Lua an independent value, so
            // editing it in Lua does not change the clamper.
            UnityEngine.Vector2 ret = self.Red;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Red on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Green(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelClamper self = (Colorful.ChannelClamper)obj;
            UnityEngine.Vector2 ret = self.Green;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Green on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Blue(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelClamper self = (Colorful.ChannelClamper)obj;
            UnityEngine.Vector2 ret = self.Blue;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Blue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Red(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelClamper self = (Colorful.ChannelClamper)obj;
            // Slot 2 is read as a Vector2. Slot 1 must already hold a ChannelClamper, or the cast
            // throws and the catch reports it.
            UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
            self.Red = arg0;
            // No value is pushed after the assignment, so the return value is 0.
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Red on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Green(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelClamper self = (Colorful.ChannelClamper)obj;
            UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
            self.Green = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Green on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Blue(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelClamper self = (Colorful.ChannelClamper)obj;
            UnityEngine.Vector2 arg0 = ToLua.ToVector2(L, 2);
            self.Blue = arg0;
            return 0;
        } catch(Exception e) {
            // The message names the field Lua was indexing, so a nil receiver is reported as a
            // failed index of Blue.
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Blue on a nil value");
        }
    }
}
