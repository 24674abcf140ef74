/*
 * Lets Lua read and change which source channel feeds each output channel of a
 * Colorful.ChannelSwapper effect, using ToLua. RedSource, GreenSource and BlueSource are values of
 * the ChannelSwapper.Channel enum. Getters push the enum value and return 1. Setters check slot 2
 * against the enum type before casting and assigning, and return 0. The class is registered as a
 * subclass of Colorful.BaseEffect, with __eq and __tostring metamethods and errors routed through
 * toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_ChannelSwapperWrap {
    public static void Register(LuaState L) {
        // Opening the class with BaseEffect as parent must happen before the RegFunction and
        // RegVar calls, which add entries to this open class.
        L.BeginClass(typeof(Colorful.ChannelSwapper), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("RedSource", new LuaCSFunction(get_RedSource), new LuaCSFunction(set_RedSource));
        L.RegVar("GreenSource", new LuaCSFunction(get_GreenSource), new LuaCSFunction(set_GreenSource));
        L.RegVar("BlueSource", new LuaCSFunction(get_BlueSource), new LuaCSFunction(set_BlueSource));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L) {
        try {
            // Two operands are required before either is cast. The boolean result of Unity's == is
            // pushed as the one return value.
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
    static int get_RedSource(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelSwapper self = (Colorful.ChannelSwapper)obj;
            // The enum is pushed through ToLua.Push, so Lua receives a Channel value rather than a
            // bare number.
            Colorful.ChannelSwapper.Channel ret = self.RedSource;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RedSource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_GreenSource(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelSwapper self = (Colorful.ChannelSwapper)obj;
            Colorful.ChannelSwapper.Channel ret = self.GreenSource;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GreenSource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_BlueSource(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelSwapper self = (Colorful.ChannelSwapper)obj;
            Colorful.ChannelSwapper.Channel ret = self.BlueSource;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlueSource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_RedSource(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelSwapper self = (Colorful.ChannelSwapper)obj;
            // CheckObject validates slot 2 against Channel before the unboxing cast. A mismatched
            // value fails there and ends in the catch.
            Colorful.ChannelSwapper.Channel arg0 = (Colorful.ChannelSwapper.Channel)ToLua.CheckObject(L, 2, typeof(Colorful.ChannelSwapper.Channel));
            self.RedSource = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index RedSource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_GreenSource(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelSwapper self = (Colorful.ChannelSwapper)obj;
            Colorful.ChannelSwapper.Channel arg0 = (Colorful.ChannelSwapper.Channel)ToLua.CheckObject(L, 2, typeof(Colorful.ChannelSwapper.Channel));
            self.GreenSource = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index GreenSource on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_BlueSource(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelSwapper self = (Colorful.ChannelSwapper)obj;
            Colorful.ChannelSwapper.Channel arg0 = (Colorful.ChannelSwapper.Channel)ToLua.CheckObject(L, 2, typeof(Colorful.ChannelSwapper.Channel));
            // Each source property is set on its own, so two outputs may be given the same source
            // channel.
            self.BlueSource = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index BlueSource on a nil value");
        }
    }
}
