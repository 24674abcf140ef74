/// <summary>
/// The rest of DelegateFactory: the creators of the adapted delegate types, and the adapters that
/// DelegateFactory.cs lacks.
/// </summary>
public partial class DelegateFactory
{
	/// <summary>
	/// Maps each exact delegate type to a creator that takes the Lua function, an optional self
	/// table and a flag choosing CallWithSelf. It stays empty until Init runs, so CreateDelegate
	/// throws before then.
	/// </summary>
	static System.Collections.Generic.Dictionary<System.Type, DelegateCreate> dict = new System.Collections.Generic.Dictionary<System.Type, DelegateCreate>();

	/// <summary>
	/// Registers a creator for each adapted type. With flag set, the delegate calls the function
	/// through CallWithSelf with the given table; else through Call.
	/// </summary>
	public static void Init()
	{
		// Clearing first leaves exactly the entries below after each call; Bind calls Init for
		// every new state.
		dict.Clear();
		// A GameEventHandler's params array is spread into separate Lua arguments, so a handler
		// called with (5, "x") gives the function two values.
		dict[typeof(GameLogic.GameEventHandler)] = (func, self, flag) => flag ? new GameLogic.GameEventHandler(new GameLogic_GameEventHandler_Event(func, self).CallWithSelf) : new GameLogic.GameEventHandler(new GameLogic_GameEventHandler_Event(func).Call);
		// System.Action and CallBack both take no arguments, so both are built on CallBack_Event's
		// methods.
		dict[typeof(System.Action)] = (func, self, flag) => flag ? new System.Action(new CallBack_Event(func, self).CallWithSelf) : new System.Action(new CallBack_Event(func).Call);
		dict[typeof(BRADAVAN.Helper.LogoutAction)] = (func, self, flag) => flag ? new BRADAVAN.Helper.LogoutAction(new BRADAVAN_Helper_LogoutAction_Event(func, self).CallWithSelf) : new BRADAVAN.Helper.LogoutAction(new BRADAVAN_Helper_LogoutAction_Event(func).Call);
		dict[typeof(CallBack)] = (func, self, flag) => flag ? new CallBack(new CallBack_Event(func, self).CallWithSelf) : new CallBack(new CallBack_Event(func).Call);
		dict[typeof(CallBack<UnityEngine.Vector3>)] = (func, self, flag) => flag ? new CallBack<UnityEngine.Vector3>(new CallBack_UnityEngine_Vector3_Event(func, self).CallWithSelf) : new CallBack<UnityEngine.Vector3>(new CallBack_UnityEngine_Vector3_Event(func).Call);
		dict[typeof(System.Action<bool, ResUpdate.ResourcesUpdateState, object>)] = (func, self, flag) => flag ? new System.Action<bool, ResUpdate.ResourcesUpdateState, object>(new System_Action_bool_ResUpdate_ResourcesUpdateState_object_Event(func, self).CallWithSelf) : new System.Action<bool, ResUpdate.ResourcesUpdateState, object>(new System_Action_bool_ResUpdate_ResourcesUpdateState_object_Event(func).Call);
		dict[typeof(Spine.Unity.UpdateBonesDelegate)] = (func, self, flag) => flag ? new Spine.Unity.UpdateBonesDelegate(new Spine_Unity_UpdateBonesDelegate_Event(func, self).CallWithSelf) : new Spine.Unity.UpdateBonesDelegate(new Spine_Unity_UpdateBonesDelegate_Event(func).Call);
		dict[typeof(Spine.Unity.MeshGeneratorDelegate)] = (func, self, flag) => flag ? new Spine.Unity.MeshGeneratorDelegate(new Spine_Unity_MeshGeneratorDelegate_Event(func, self).CallWithSelf) : new Spine.Unity.MeshGeneratorDelegate(new Spine_Unity_MeshGeneratorDelegate_Event(func).Call);
		dict[typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate)] = (func, self, flag) => flag ? new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func, self).CallWithSelf) : new Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate(new Spine_Unity_SkeletonRenderer_SkeletonRendererDelegate_Event(func).Call);
		dict[typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate)] = (func, self, flag) => flag ? new Spine.Unity.SkeletonRenderer.InstructionDelegate(new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func, self).CallWithSelf) : new Spine.Unity.SkeletonRenderer.InstructionDelegate(new Spine_Unity_SkeletonRenderer_InstructionDelegate_Event(func).Call);
		dict[typeof(Spine.AnimationState.TrackEntryDelegate)] = (func, self, flag) => flag ? new Spine.AnimationState.TrackEntryDelegate(new Spine_AnimationState_TrackEntryDelegate_Event(func, self).CallWithSelf) : new Spine.AnimationState.TrackEntryDelegate(new Spine_AnimationState_TrackEntryDelegate_Event(func).Call);
		dict[typeof(Spine.AnimationState.TrackEntryEventDelegate)] = (func, self, flag) => flag ? new Spine.AnimationState.TrackEntryEventDelegate(new Spine_AnimationState_TrackEntryEventDelegate_Event(func, self).CallWithSelf) : new Spine.AnimationState.TrackEntryEventDelegate(new Spine_AnimationState_TrackEntryEventDelegate_Event(func).Call);
		dict[typeof(System.Func<UnityEngine.UI.ILayoutElement, float>)] = (func, self, flag) => flag ? new System.Func<UnityEngine.UI.ILayoutElement, float>(new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func, self).CallWithSelf) : new System.Func<UnityEngine.UI.ILayoutElement, float>(new System_Func_UnityEngine_UI_ILayoutElement_float_Event(func).Call);
		dict[typeof(System.Action<UnityEngine.GameObject>)] = (func, self, flag) => flag ? new System.Action<UnityEngine.GameObject>(new System_Action_UnityEngine_GameObject_Event(func, self).CallWithSelf) : new System.Action<UnityEngine.GameObject>(new System_Action_UnityEngine_GameObject_Event(func).Call);
		dict[typeof(System.Action<UnityEngine.RenderTexture>)] = (func, self, flag) => flag ? new System.Action<UnityEngine.RenderTexture>(new System_Action_UnityEngine_RenderTexture_Event(func, self).CallWithSelf) : new System.Action<UnityEngine.RenderTexture>(new System_Action_UnityEngine_RenderTexture_Event(func).Call);
	}

	/// <summary>
	/// Lookup is by exact type. CallBack&lt;UnityEngine.Vector3&gt; is registered, but any other
	/// CallBack&lt;T&gt; is not. An unregistered type throws a LuaException naming its full name;
	/// it never returns null.
	/// </summary>
	static DelegateCreate Creator(System.Type t)
	{
		DelegateCreate create;

		if (!dict.TryGetValue(t, out create))
		{
			throw new LuaInterface.LuaException(string.Format("Delegate {0} not registered", t.FullName));
		}

		return create;
	}

	/// <summary>
	/// Without self, the creator gets null and false, so the delegate goes through Call and the
	/// function sees only the delegate's own arguments.
	/// </summary>
	public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func)
	{
		return Creator(t)(func, null, false);
	}

	/// <summary>
	/// A delegate that passes self to the function first.
	/// </summary>
	public static System.Delegate CreateDelegate(System.Type t, LuaInterface.LuaFunction func, LuaInterface.LuaTable self)
	{
		// The true flag selects CallWithSelf, so self becomes the function's first parameter, as a
		// Lua function defined with colon syntax expects.
		return Creator(t)(func, self, true);
	}

	private partial class BRADAVAN_Helper_LogoutAction_Event : LuaInterface.LuaDelegate
	{
		/// <summary>
		/// Both constructors hand func, and self when given, to LuaDelegate; the call methods then
		/// read those fields.
		/// </summary>
		public BRADAVAN_Helper_LogoutAction_Event(LuaInterface.LuaFunction func) : base(func) { }
		public BRADAVAN_Helper_LogoutAction_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		/// <summary>
		/// The steps must stay in this order: begin the call, push the arguments in parameter
		/// order, run it, end it.
		/// </summary>
		public void Call(System.String param0)
		{
			func.BeginPCall();
			func.Push(param0);
			func.PCall();
			func.EndPCall();
		}
	}
	/// <summary>
	/// Each dispatched value reaches the script as its own argument, in order.
	/// </summary>
	private class GameLogic_GameEventHandler_Event : LuaInterface.LuaDelegate
	{
		public GameLogic_GameEventHandler_Event(LuaInterface.LuaFunction func) : base(func) { }
		public GameLogic_GameEventHandler_Event(LuaInterface.LuaFunction func, LuaInterface.LuaTable self) : base(func, self) { }
		/// <summary>
		/// An empty array pushes nothing and calls the function with no arguments. Values keep
		/// array order, so (1, "a", true) arrives as 1, "a", true.
		/// </summary>
		public void Call(params System.Object[] param0)
		{
			func.BeginPCall();
			foreach (System.Object arg in param0)
			{
				func.Push(arg);
			}
			func.PCall();
			func.EndPCall();
		}
		public void CallWithSelf(params System.Object[] param0)
		{
			func.BeginPCall();
			// self is pushed before the loop so it fills the first parameter: with param0 = {5},
			// the function receives self, 5.
			func.Push(self);
			foreach (System.Object arg in param0)
			{
				func.Push(arg);
			}
			func.PCall();
			func.EndPCall();
		}
	}
}
