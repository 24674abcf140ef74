/*
 * Checks ConvertUtil's conversions called from Lua, including the errors they raise. Also checks
 * that DelegateFactory turns a Lua function into a delegate of each registered type, with and
 * without a self table.
 */
using Xunit;

public class ConvertTests : LuaTest
{
	[Fact]
	public void ConvertUtilFromLua()
	{
		L["progress"] = new ResUpdate.ResUpdateProgress();

		// The long literal is one above 2 to the 53rd, which a double cannot hold. Comparing it
		// with both neighbours proves it arrives as a Lua integer.
		object[] r = Run(@"
			local C = ConvertUtil
			local long = C.StrToLong('9007199254740993')
			return C.ObjToString(1.5), C.ObjToString('s'), C.ObjToFloat('2.5'), C.ObjToFloat(3), C.ObjToInt('7'), C.ObjToInt(8),
				long == 9007199254740993 and long ~= 9007199254740992, math.type(C.StrToInt('-3')), C.StrToInt(-3), C.StrToByte('255'), C.StrToShort('-300'), C.StrToFloat('0.25'),
				rawequal(C.ObjToUpdateProgress(progress), progress), C.ObjToUpdateProgress(5)");

		// Numbers come back to C# as doubles, so 7 reads as 7.0, even though math.type reports
		// StrToInt's result as an integer inside Lua. ObjToUpdateProgress hands back the same
		// progress object, and gives nil for a number.
		Assert.Equal(new object[] { "1.5", "s", 2.5, 3.0, 7.0, 8.0, true, "integer", -3.0, 255.0, -300.0, 0.25, true, null }, r);
		// .NET parse and range failures surface as Lua errors carrying the .NET message.
		Assert.Contains("not in a correct format", Error("ConvertUtil.StrToInt('x')"));
		Assert.Contains("Value was either too large or too small for an unsigned byte", Error("ConvertUtil.StrToByte('256')"));
		Assert.Contains("no overload for method takes '2' arguments", Error("ConvertUtil.ObjToInt(1, 2)"));
	}

	/// <summary>
	/// An empty class used only as an argument; tostring in Lua shows its nested name,
	/// ConvertTests+Skeleton.
	/// </summary>
	class Skeleton : Spine.Unity.ISkeletonAnimation
	{
	}

	class Layout : UnityEngine.UI.ILayoutElement
	{
	}

	/// <summary>
	/// A delegate of every adapted type, with and without a self table, hands the Lua function its
	/// arguments in order (the table first), and the Func gets the function's number back.
	/// </summary>
	[Fact]
	public void EveryAdaptedDelegateCallsItsLuaFunction()
	{
		// record writes each argument into the global last: the self table as 'self', a table with
		// z (a Vector3 crossing as a table) as "x y z", and anything else by tostring. It returns
		// 2.5, which Func delegates pass back.
		Run(@"
			self = {}
			function record(...)
				local t = {}
				for i = 1, select('#', ...) do
					local v = select(i, ...)
					t[i] = rawequal(v, self) and 'self' or type(v) == 'table' and v.z and v.x .. ' ' .. v.y .. ' ' .. v.z or tostring(v)
				end
				last = table.concat(t, ',')
				return 2.5
			end");
		LuaInterface.LuaFunction func = (LuaInterface.LuaFunction)L["record"];
		LuaInterface.LuaTable self = (LuaInterface.LuaTable)L["self"];
		Spine.TrackEntry entry = new Spine.TrackEntry();
		UnityEngine.GameObject obj = Make<UnityEngine.Transform>("obj").gameObject;
		// Each case gives a delegate type, its arguments and the text record should leave. The
		// GameEventHandler's single object array is spread into separate Lua arguments, and the
		// enum arrives as its number, 4.
		var cases = new (System.Type type, object[] args, string seen)[]
		{
			(typeof(GameLogic.GameEventHandler), new object[] { new object[] { 5, "x", true } }, "5,x,true"),
			(typeof(System.Action), new object[0], ""),
			(typeof(BRADAVAN.Helper.LogoutAction), new object[] { "bye" }, "bye"),
			(typeof(CallBack), new object[0], ""),
			(typeof(CallBack<UnityEngine.Vector3>), new object[] { new UnityEngine.Vector3(1, 2, 3) }, "1.0 2.0 3.0"),
			(typeof(System.Action<bool, ResUpdate.ResourcesUpdateState, object>), new object[] { true, (ResUpdate.ResourcesUpdateState)4, "o" }, "true,4,o"),
			(typeof(Spine.Unity.UpdateBonesDelegate), new object[] { new Skeleton() }, "ConvertTests+Skeleton"),
			(typeof(Spine.Unity.MeshGeneratorDelegate), new object[] { new Spine.Unity.MeshGeneratorBuffers() }, "Spine.Unity.MeshGeneratorBuffers"),
			(typeof(Spine.Unity.SkeletonRenderer.SkeletonRendererDelegate), new object[] { Make<Spine.Unity.SkeletonRenderer>("skeleton") }, "skeleton (Spine.Unity.SkeletonRenderer)"),
			(typeof(Spine.Unity.SkeletonRenderer.InstructionDelegate), new object[] { new Spine.Unity.SkeletonRendererInstruction() }, "Spine.Unity.SkeletonRendererInstruction"),
			(typeof(Spine.AnimationState.TrackEntryDelegate), new object[] { entry }, "Spine.TrackEntry"),
			(typeof(Spine.AnimationState.TrackEntryEventDelegate), new object[] { entry, new Spine.Event() }, "Spine.TrackEntry,Spine.Event"),
			(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), new object[] { new Layout() }, "ConvertTests+Layout"),
			(typeof(System.Action<UnityEngine.GameObject>), new object[] { obj }, "obj (UnityEngine.GameObject)"),
			(typeof(System.Action<UnityEngine.RenderTexture>), new object[] { new UnityEngine.RenderTexture(1, 1, 0) { name = "rt" } }, "rt (UnityEngine.RenderTexture)"),
		};

		foreach ((System.Type type, object[] args, string seen) in cases)
		{
			object result = DelegateFactory.CreateDelegate(type, func).DynamicInvoke(args);
			Assert.Equal(seen, L["last"]);
			// The same delegate bound with self must give the same result and must pass self as
			// the first argument.
			Assert.Equal(result, DelegateFactory.CreateDelegate(type, func, self).DynamicInvoke(args));
			Assert.Equal(seen == "" ? "self" : "self," + seen, L["last"]);
			// Only the Func type returns anything, converted to float; every other delegate
			// returns null.
			Assert.Equal(type.Name.StartsWith("Func") ? 2.5f : null, result);
		}

		Run("function record() return 'x' end");
		System.Func<UnityEngine.UI.ILayoutElement, float> noNumber = (System.Func<UnityEngine.UI.ILayoutElement, float>)DelegateFactory.CreateDelegate(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), (LuaInterface.LuaFunction)L["record"]);
		// A Func<..., float> whose Lua function returns a non-numeric string raises when it is
		// invoked.
		Assert.Contains("number expected, got string", Assert.Throws<LuaInterface.LuaException>(() => noNumber(null)).Message);
		Run("function numeric() return '1.5' end");
		Assert.Equal(1.5f, DelegateFactory.CreateDelegate(typeof(System.Func<UnityEngine.UI.ILayoutElement, float>), (LuaInterface.LuaFunction)L["numeric"]).DynamicInvoke(new object[] { null }));
		// A delegate type with no adapter fails at creation, not at call time.
		Assert.Contains("not registered", Assert.Throws<LuaInterface.LuaException>(() => DelegateFactory.CreateDelegate(typeof(System.Action<int>), func)).Message);
	}
}
