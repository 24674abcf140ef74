/*
 * Makes a Colorful.BrightnessContrastGamma effect scriptable from Lua via ToLua. Brightness,
 * Contrast and Gamma are passed as numbers, and ContrastCoeff as a Vector3. Register attaches the
 * callbacks to a class under Colorful.BaseEffect. Each callback then follows one pattern: read the
 * receiver from slot 1 and cast it, then either push the property (returning 1) or read slot 2 and
 * assign it (returning 0). Any exception is turned into a Lua error by toluaL_exception.
 */
using System;
using LuaInterface;

public class Colorful_BrightnessContrastGammaWrap {
    public static void Register(LuaState L) {
        // The getter and setter pair for each name is bound in one RegVar call. Leaving out the
        // setter would make that field read-only from Lua.
        L.BeginClass(typeof(Colorful.BrightnessContrastGamma), typeof(Colorful.BaseEffect), null);
        L.RegFunction("__eq", new LuaCSFunction(op_Equality));
        L.RegFunction("__tostring", new LuaCSFunction(ToLua.op_ToString));
        L.RegVar("Brightness", new LuaCSFunction(get_Brightness), new LuaCSFunction(set_Brightness));
        L.RegVar("Contrast", new LuaCSFunction(get_Contrast), new LuaCSFunction(set_Contrast));
        L.RegVar("ContrastCoeff", new LuaCSFunction(get_ContrastCoeff), new LuaCSFunction(set_ContrastCoeff));
        L.RegVar("Gamma", new LuaCSFunction(get_Gamma), new LuaCSFunction(set_Gamma));
        L.EndClass();
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int op_Equality(IntPtr L) {
        try {
            // Both slots are converted before comparing. The bool pushed here is the single
            // result, hence the return of 1.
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
    static int get_Brightness(IntPtr L) {
        // Keeping obj outside the try lets the error path report the receiver. If slot 1 held nil,
        // obj stays null and the cast yields null, so the property access throws.
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            float ret = self.Brightness;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Brightness on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Contrast(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            float ret = self.Contrast;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Contrast on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_ContrastCoeff(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            // Vector3 is a value type, so ret is a copy. Changing the pushed vector in Lua only
            // reaches the effect through an assignment that calls set_ContrastCoeff.
            UnityEngine.Vector3 ret = self.ContrastCoeff;
            ToLua.Push(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ContrastCoeff on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int get_Gamma(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            float ret = self.Gamma;
            LuaDLL.lua_pushnumber(L, ret);
            return 1;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Gamma on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Brightness(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            // The argument is narrowed from double to float. A value such as 1.5 survives exactly,
            // but 0.2 is rounded to the nearest float.
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            self.Brightness = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Brightness on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Contrast(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            self.Contrast = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Contrast on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_ContrastCoeff(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            // The three-component value is read with ToVector3 instead of luaL_checknumber,
            // because it is not a single number.
            UnityEngine.Vector3 arg0 = ToLua.ToVector3(L, 2);
            self.ContrastCoeff = arg0;
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index ContrastCoeff on a nil value");
        }
    }

    [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
    static int set_Gamma(IntPtr L) {
        object obj = null;
        try {
            obj = ToLua.ToObject(L, 1);
            Colorful.BrightnessContrastGamma self = (Colorful.BrightnessContrastGamma)obj;
            float arg0 = (float)LuaDLL.luaL_checknumber(L, 2);
            self.Gamma = arg0;
            // The setter leaves nothing on the Lua stack, so it reports zero results.
            return 0;
        } catch(Exception e) {
            return LuaDLL.toluaL_exception(L, e, obj, "attempt to index Gamma on a nil value");
        }
    }
}
