public partial class DelegateFactory
{
    private partial class BRADAVAN_Helper_LogoutAction_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Runs the bound Lua function with the stored table as its first argument and the string
        /// after it, so a Lua handler written as a method (function t:f(s)) receives that table as
        /// self. BeginPCall, the pushes, PCall and EndPCall must run in this order.
        /// </summary>
        public void CallWithSelf(System.String param0)
        {
            func.BeginPCall();
            // The table goes through the table-reference overload of Push rather than a generic
            // object push.
            func.Push(self);
            // The string is pushed after the table, so Lua sees it as the second argument.
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a callback taking one Vector3, using the same pair of constructors
    /// and the same Call and CallWithSelf split as the other adapters in this class.
    /// </summary>
    private class CallBack_UnityEngine_Vector3_Event : LuaInterface.LuaDelegate
    {
        /// <summary>
        /// Binds only the function, for callers that invoke it through Call.
        /// </summary>
        public CallBack_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func) : base(func) { }
        /// <summary>
        /// Also keeps a table, which CallWithSelf pushes ahead of the real arguments.
        /// </summary>
        public CallBack_UnityEngine_Vector3_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.Vector3 param0)
        {
            // BeginPCall opens the call, arguments are pushed in parameter order, PCall runs the
            // function as a Lua protected call, and EndPCall closes it; skipping EndPCall would
            // leave the call open.
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Lua receives two values here: the stored table, then the vector.
        /// </summary>
        public void CallWithSelf(UnityEngine.Vector3 param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a callback that takes no arguments and returns nothing.
    /// </summary>
    private class CallBack_Event : LuaInterface.LuaDelegate
    {
        public CallBack_Event(LuaInterface.LuaFunction func) : base(func) { }
        public CallBack_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call()
        {
            // With no arguments there is nothing to push, so the single Call shortcut replaces the
            // four-step sequence; CallWithSelf still needs the long form because it must push the
            // table.
            func.Call();
        }
        public void CallWithSelf()
        {
            func.BeginPCall();
            func.Push(self);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to an action taking a flag, a resource-update state and an untyped
    /// object, pushed to Lua in that order.
    /// </summary>
    private class System_Action_bool_ResUpdate_ResourcesUpdateState_object_Event : LuaInterface.LuaDelegate
    {
        public System_Action_bool_ResUpdate_ResourcesUpdateState_object_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_bool_ResUpdate_ResourcesUpdateState_object_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(System.Boolean param0, ResUpdate.ResourcesUpdateState param1, System.Object param2)
        {
            func.BeginPCall();
            func.Push(param0);
            // The state is pushed through whichever Push overload matches
            // ResUpdate.ResourcesUpdateState at compile time.
            func.Push(param1);
            // The third parameter is typed System.Object, so any value, including null, can arrive
            // here and is pushed as given.
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(System.Boolean param0, ResUpdate.ResourcesUpdateState param1, System.Object param2)
        {
            func.BeginPCall();
            // The table goes first, so the Lua function receives four values and the flag becomes
            // its second argument.
            func.Push(self);
            func.Push(param0);
            func.Push(param1);
            func.Push(param2);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a bone-update callback whose argument is typed only as the
    /// ISkeletonAnimation interface.
    /// </summary>
    private class Spine_Unity_UpdateBonesDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public Spine_Unity_UpdateBonesDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            // The argument's static type is an interface, so it goes through PushObject rather
            // than a type-specific Push overload.
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.ISkeletonAnimation param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a mesh-generator callback that receives a MeshGeneratorBuffers
    /// value.
    /// </summary>
    private class Spine_Unity_MeshGeneratorDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public Spine_Unity_MeshGeneratorDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(Spine.Unity.MeshGeneratorBuffers param0)
        {
            func.BeginPCall();
            // The buffers go through the generic PushValue with the type argument fixed as
            // MeshGeneratorBuffers.
            func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.MeshGeneratorBuffers param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushValue<Spine.Unity.MeshGeneratorBuffers>(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// The renderer goes through the Unity-object overload of Push, which applies Unity's own null
    /// test to the renderer.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// As with Call, the renderer is pushed through Push, but only after the stored table.
        /// </summary>
        public void CallWithSelf(Spine.Unity.SkeletonRenderer param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a callback that receives a SkeletonRendererInstruction, pushed with
    /// PushObject.
    /// </summary>
    private class Spine_Unity_SkeletonRenderer_InstructionDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(Spine.Unity.SkeletonRendererInstruction param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.Unity.SkeletonRendererInstruction param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a track-entry callback with one TrackEntry argument.
    /// </summary>
    private class Spine_AnimationState_TrackEntryDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public Spine_AnimationState_TrackEntryDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(Spine.TrackEntry param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    private class Spine_AnimationState_TrackEntryEventDelegate_Event : LuaInterface.LuaDelegate
    {
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func) : base(func) { }
        public Spine_AnimationState_TrackEntryEventDelegate_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The track entry is pushed before the event, so Lua sees them as its first and second
        /// arguments.
        /// </summary>
        public void Call(Spine.TrackEntry param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// Lua receives three values here: the table, the track entry and the event.
        /// </summary>
        public void CallWithSelf(Spine.TrackEntry param0, Spine.Event param1)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PushObject(param1);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to a Func that takes a layout element and must return a number.
    /// </summary>
    private class System_Func_UnityEngine_UI_ILayoutElement_float_Event : LuaInterface.LuaDelegate
    {
        public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Func_UnityEngine_UI_ILayoutElement_float_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// Unlike the other adapters, this one reads a result back from Lua before closing the
        /// call.
        /// </summary>
        public System.Single Call(UnityEngine.UI.ILayoutElement param0)
        {
            func.BeginPCall();
            func.PushObject(param0);
            func.PCall();
            // The result is read after PCall, while the call is still open, and before EndPCall
            // closes it; CheckNumber takes a number from Lua and the value is cast down to
            // System.Single.
            System.Single ret = (System.Single)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
        public System.Single CallWithSelf(UnityEngine.UI.ILayoutElement param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushObject(param0);
            func.PCall();
            // Same order as in Call: the result is read after PCall and before EndPCall; the
            // pushed table does not shift where the return value is read.
            System.Single ret = (System.Single)func.CheckNumber();
            func.EndPCall();
            return ret;
        }
    }
    /// <summary>
    /// Adapts a Lua function to an action taking one GameObject.
    /// </summary>
    private class System_Action_UnityEngine_GameObject_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_GameObject_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_GameObject_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        public void Call(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            // GameObject is a sealed Unity class, so it is pushed through PushSealed with that
            // exact type as the type argument.
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PCall();
            func.EndPCall();
        }
        public void CallWithSelf(UnityEngine.GameObject param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.PushSealed<UnityEngine.GameObject>(param0);
            func.PCall();
            func.EndPCall();
        }
    }
    /// <summary>
    /// Adapts a Lua function to an action taking one RenderTexture.
    /// </summary>
    private class System_Action_UnityEngine_RenderTexture_Event : LuaInterface.LuaDelegate
    {
        public System_Action_UnityEngine_RenderTexture_Event(LuaInterface.LuaFunction func) : base(func) { }
        public System_Action_UnityEngine_RenderTexture_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
        /// <summary>
        /// The render texture goes through the UnityEngine.Object overload, matching the renderer
        /// adapter.
        /// </summary>
        public void Call(UnityEngine.RenderTexture param0)
        {
            func.BeginPCall();
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
        /// <summary>
        /// The render texture follows the table and uses the same Push overload as Call.
        /// </summary>
        public void CallWithSelf(UnityEngine.RenderTexture param0)
        {
            func.BeginPCall();
            func.Push(self);
            func.Push(param0);
            func.PCall();
            func.EndPCall();
        }
    }

    /// <summary>
    /// Describes a factory that builds a System.Delegate from a Lua function, an optional table and
    /// a boolean flag; the two constructors on each adapter correspond to binding with or without
    /// that table.
    /// </summary>
    public delegate System.Delegate DelegateCreate(LuaInterface.LuaFunction func, LuaInterface.LuaTable self, bool flag);
}
