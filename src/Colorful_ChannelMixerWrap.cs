/*
 * Gives Lua scripts access to a Colorful.ChannelMixer effect through ToLua. Its Red, Green, Blue
 * and Constant settings are exposed as read/write Vector3 fields. Register declares the class as a
 * child of Colorful.BaseEffect and binds one getter and one setter per field, plus __eq and
 * __tostring. At run time each callback reads the receiver from slot 1, casts it to ChannelMixer,
 * and either pushes the Vector3 (one result) or reads a Vector3 from slot 2 and stores it (no
 * result). Failures go to toluaL_exception with a message naming the field.
 */
using System;
using LuaInterface;

public class Colorful_ChannelMixerWrap {
    public static void Register(LuaState L) {
        // Registration order within the BeginClass/EndClass block does not change behavior, but
        // every entry must come before EndClass closes the class.
        L.BeginClass(typeof(Colorful.ChannelMixer), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("Red", new LuaCSFunction(get_Red), new LuaCSFunction(set_Red));
        L.RegVar("Green", new LuaCSFunction(get_Green), new LuaCSFunction(set_Green));
        L.RegVar("Blue", new LuaCSFunction(get_Blue), new LuaCSFunction(set_Blue));
        L.RegVar("Constant", new LuaCSFunction(get_Constant), new LuaCSFunction(set_Constant));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L) {
        try {
            // Equality goes through UnityEngine.Object rather than reference comparison, so
            // Unity's rules apply. A wrong operand type makes the cast throw, and the catch
            // converts that to a Lua error.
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
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            // The getter works on a copy of the struct. Lua must assign a whole Vector3 back
            // through set_Red to change the mixer.
            UnityEngine.Vector3 ret = self.Red;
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
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            UnityEngine.Vector3 ret = self.Green;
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
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            UnityEngine.Vector3 ret = self.Blue;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Blue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Constant(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            // Constant follows the same copy rule as the channel vectors.
            UnityEngine.Vector3 ret = self.Constant;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Constant on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Red(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            // The vector in slot 2 is converted with ToVector3, and the whole vector replaces Red
            // in one assignment.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            self.Red = arg0;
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
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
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
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            self.Blue = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Blue on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Constant(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.ChannelMixer self = (Colorful.ChannelMixer)obj;
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            self.Constant = arg0;
            // Returning 0 means the assignment from Lua yields no values.
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Constant on a nil value");
        }
    }
}
