/*
 * Makes the Colorful.Levels component usable from Lua through the LuaInterface runtime. Register
 * adds the class under its base Colorful.BaseEffect, along with an equality metamethod, a tostring
 * metamethod and nine properties, each bound to a static getter and setter below. Every callback
 * receives the raw Lua state, reads the target object from stack index 1, and returns how many
 * values it pushed back: 1 for the getters and the equality test, 0 for the setters. Exceptions
 * raised inside a callback are caught and passed to toluaL_exception rather than leaving the
 * callback.
 */
using System;

public class Colorful_LevelsWrap {
	/// <summary>
	/// Adds the class to the given LuaState. Every RegFunction and RegVar call has to sit between
	/// BeginClass and EndClass so that it lands on this class, so any new member goes inside that
	/// pair.
	/// </summary>
	public static void Register(LuaInterface.LuaState L) {
		// Colorful.BaseEffect is named as the base, so only the members declared on Levels itself
		// are registered here.
		L.BeginClass(typeof(Colorful.Levels), typeof(Colorful.BaseEffect));
		// Binds Lua's == on two wrapped values to op_Equality, and __tostring to the shared ToLua
		// helper.
		L.RegFunction("__eq", op_Equality);
		L.RegFunction("__tostring", LuaInterface.ToLua.op_ToString);
		// The four Input properties carry Vector3 values and the four Output properties carry
		// Vector2 values. The L, R, G and B suffixes each have their own getter and setter pair.
		L.RegVar("Mode", get_Mode, set_Mode);
		L.RegVar("InputL", get_InputL, set_InputL);
		L.RegVar("InputR", get_InputR, set_InputR);
		L.RegVar("InputG", get_InputG, set_InputG);
		L.RegVar("InputB", get_InputB, set_InputB);
		L.RegVar("OutputL", get_OutputL, set_OutputL);
		L.RegVar("OutputR", get_OutputR, set_OutputR);
		L.RegVar("OutputG", get_OutputG, set_OutputG);
		L.RegVar("OutputB", get_OutputB, set_OutputB);
		L.EndClass();
	}

	/// <summary>
	/// Implements Lua's == for two wrapped values. CheckArgsCount requires exactly two stack
	/// values. Both are cast to UnityEngine.Object so that Unity's overloaded == decides the
	/// result, under which a destroyed object compares equal to null. A value that is not a
	/// UnityEngine.Object makes the cast throw, and the catch hands that exception to
	/// toluaL_exception.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int op_Equality(IntPtr L) {
		try {
			LuaInterface.ToLua.CheckArgsCount(L, 2);
			UnityEngine.Object arg0 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 1);
			UnityEngine.Object arg1 = (UnityEngine.Object)LuaInterface.ToLua.ToObject(L, 2);
			bool o = arg0 == arg1;
			LuaInterface.LuaDLL.lua_pushboolean(L, o);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e);
		}
	}

	/// <summary>
	/// Getter for Mode. o is declared before the try so that the catch can pass whatever was read
	/// from index 1 to toluaL_exception, together with the nil-index message. If index 1 held nil,
	/// obj is null, and reading obj.Mode throws a NullReferenceException that ends up in that
	/// catch. The ColorMode enum value is pushed through the generic ToLua.Push.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_Mode(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			Colorful.Levels.ColorMode ret = obj.Mode;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	/// <summary>
	/// Getter for InputL: reads the Vector3 property and pushes it as a single Lua value, which is
	/// why it returns 1.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InputL(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 ret = obj.InputL;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputL on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as the InputL getter, reading the R channel's Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InputR(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 ret = obj.InputR;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputR on a nil value");
		}
	}

	/// <summary>
	/// Same pattern, reading the G channel's Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InputG(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 ret = obj.InputG;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputG on a nil value");
		}
	}

	/// <summary>
	/// Same pattern, reading the B channel's Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_InputB(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 ret = obj.InputB;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputB on a nil value");
		}
	}

	/// <summary>
	/// The Output getters follow the Input pattern but read and push a Vector2 instead of a
	/// Vector3.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OutputL(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 ret = obj.OutputL;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputL on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as the OutputL getter, for the R channel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OutputR(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 ret = obj.OutputR;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputR on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as the OutputL getter, for the G channel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OutputG(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 ret = obj.OutputG;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputG on a nil value");
		}
	}

	/// <summary>
	/// Same pattern as the OutputL getter, for the B channel.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int get_OutputB(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 ret = obj.OutputB;
			LuaInterface.ToLua.Push(L, ret);
			return 1;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputB on a nil value");
		}
	}

	/// <summary>
	/// Setter for Mode. Index 1 holds the target and index 2 the assigned value. CheckObject
	/// validates index 2 against the ColorMode type before the cast. The setter returns 0 because
	/// an assignment yields no Lua result. The nil-index message is reused here, so a failed
	/// assignment is reported with the same wording as a failed read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_Mode(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			Colorful.Levels.ColorMode arg0 = (Colorful.Levels.ColorMode)LuaInterface.ToLua.CheckObject(L, 2, typeof(Colorful.Levels.ColorMode));
			obj.Mode = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index Mode on a nil value");
		}
	}

	/// <summary>
	/// Setter for InputL. Index 2 is converted with ToVector3 and stored as a whole, so an
	/// assignment always replaces all three components of the property together.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InputL(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.InputL = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputL on a nil value");
		}
	}

	/// <summary>
	/// Same as the InputL setter, storing into InputR.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InputR(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.InputR = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputR on a nil value");
		}
	}

	/// <summary>
	/// Same as the InputL setter, storing into InputG.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InputG(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.InputG = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputG on a nil value");
		}
	}

	/// <summary>
	/// Same as the InputL setter, storing into InputB.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_InputB(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector3 arg0 = LuaInterface.ToLua.ToVector3(L, 2);
			obj.InputB = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index InputB on a nil value");
		}
	}

	/// <summary>
	/// Setter for OutputL. Index 2 is read with ToVector2, so the assigned value is taken as a
	/// two-component vector rather than the three components the Input setters read.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OutputL(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.OutputL = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputL on a nil value");
		}
	}

	/// <summary>
	/// Same as the OutputL setter, storing into OutputR.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OutputR(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.OutputR = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputR on a nil value");
		}
	}

	/// <summary>
	/// Same as the OutputL setter, storing into OutputG.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OutputG(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.OutputG = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputG on a nil value");
		}
	}

	/// <summary>
	/// Same as the OutputL setter, storing into OutputB.
	/// </summary>
	[LuaInterface.MonoPInvokeCallbackAttribute(typeof(LuaInterface.LuaCSFunction))]
	static int set_OutputB(IntPtr L) {
		object o = null;
		try {
			o = LuaInterface.ToLua.ToObject(L, 1);
			Colorful.Levels obj = (Colorful.Levels)o;
			UnityEngine.Vector2 arg0 = LuaInterface.ToLua.ToVector2(L, 2);
			obj.OutputB = arg0;
			return 0;
		}
		catch(Exception e) {
			return LuaInterface.LuaDLL.toluaL_exception(L, e, o, "attempt to index OutputB on a nil value");
		}
	}
}
