/*
 * Tests binding-layer behaviour through real wrapped types: errors caught by pcall, lookups of
 * missing or read-only members, inherited functions, userdata identity and destroyed objects, enum
 * checks, and value conversion through DoString and the indexer.
 */
using Xunit;

/// <summary>
/// The tolua runtime replacement, through the real wraps.
/// </summary>
public class RuntimeTests : LuaTest
{
	[Fact]
	public void ErrorInBoundCallIsCaughtByPcallAndTheStateGoesOn()
	{
		L["effect"] = Make<Colorful.Negative>();

		// The failed assignment raises a catchable error and leaves Amount at its default of 0.
		object[] r = Run("local ok, err = pcall(function() effect.Amount = 'x' end) return ok, err, effect.Amount");

		Assert.Equal(false, r[0]);
		Assert.Contains("bad argument #2 (number expected, got string)", (string)r[1]);
		Assert.Equal(0.0, r[2]);
		Assert.Equal(0.25, Run("effect.Amount = 0.25 return effect.Amount")[0]);
		// As in Lua's own check, a string that converts to a number is a number.
		Assert.Equal(0.75, Run("effect.Amount = '0.75' return effect.Amount")[0]);
	}

	[Fact]
	public void LookupsAssignmentsAndNilSelf()
	{
		L["effect"] = Make<Colorful.Negative>();

		// Reading the instance field projector through the ShadowProjector type table raises an
		// index error.
		Assert.Contains("attempt to index projector on a nil value", Error("return ShadowProjector.projector"));
		Assert.Contains("property 'inst' is read-only", Error("GameLogic.GlobalEvent.inst = GameLogic.GlobalEvent.New()"));
		Assert.Contains("field or property 'Nothing' does not exist", Error("effect.Nothing = 1"));
		// An unknown member raises an error on write, but reads as nil.
		Assert.Null(Run("return effect.Nothing")[0]);
	}

	[Fact]
	public void AnInstanceFindsItsBaseClassFunctions()
	{
		L["effect"] = Make<Colorful.Vintage>();

		// Functions reached from a derived object are the same function values the base class
		// exposes. An unset texture field reads as nil.
		object[] r = Run("local ev = GameLogic.GlobalEvent.New() return rawequal(ev.AddEvent, GameLogic.GameEvent.AddEvent), rawequal(effect.Apply, Colorful.BaseEffect.Apply), rawequal(effect.LookupTexture, nil)");

		Assert.Equal(new object[] { true, true, true }, r);
	}

	[Fact]
	public void AnObjectIsTheSameUserdataEachTimeAndNilOnceDestroyed()
	{
		Colorful.Negative effect = Make<Colorful.Negative>();
		L["a"] = effect;
		L["b"] = effect;

		// Pushing the same object twice yields one userdata, for engine objects and for inst
		// alike.
		Assert.Equal(true, Run("return rawequal(a, b) and rawequal(GameLogic.GlobalEvent.inst, GameLogic.GlobalEvent.inst)")[0]);
		UnityEngine.Object.Destroy(effect);
		L["c"] = effect;
		// After Destroy, a fresh push gives nil, while the earlier handles a and b remain the same
		// userdata.
		Assert.Equal(true, Run("return c == nil and a == b")[0]);
	}

	[Fact]
	public void AnEnumSetterTakesOnlyAValueOfItsEnum()
	{
		Colorful.Glitch from = Make<Colorful.Glitch>();
		Colorful.Glitch to = Make<Colorful.Glitch>();
		from.Mode = (Colorful.Glitch.GlitchingMode)2;
		L["from"] = from;
		L["to"] = to;
		L["blend"] = Make<Colorful.Blend>();

		// A value copied from another value of the same enum is accepted, and tostring shows its
		// number.
		Assert.Equal(new object[] { true, "2" }, Run("to.Mode = from.Mode return to.Mode == from.Mode, tostring(to.Mode)"));
		Assert.Equal((Colorful.Glitch.GlitchingMode)2, to.Mode);
		Assert.Contains("Colorful.Glitch+GlitchingMode expected, got number", Error("to.Mode = 1"));
		Assert.Contains("expected, got Colorful.Blend+BlendingMode", Error("to.Mode = blend.Mode"));
	}

	[Fact]
	public void DoStringAndTheIndexerConvertValues()
	{
		Run("t = {}");
		// A dotted key writes into the table t. The C# int arrives as a Lua integer but comes back
		// to C# as 3.0.
		L["t.n"] = 3;
		L["t.s"] = "x";

		object[] r = Run("return t.n, math.type(t.n), t.s, true, nil, {}, print");

		Assert.Equal(new object[] { 3.0, "integer", "x", true, null }, r[0..5]);
		Assert.IsType<LuaInterface.LuaTable>(r[5]);
		Assert.IsType<LuaInterface.LuaFunction>(r[6]);
		Assert.Same(r[6], L["print"]);
		Assert.Contains("attempt to index", Assert.Throws<LuaInterface.LuaException>(() => L["t.s.x"] = 1).Message);
		// Text crosses both ways as UTF-8, in values and in chunks.
		L["t.u"] = "héllo 你好";
		Assert.Equal(new object[] { true, 13.0, "héllo 你好" }, Run("return t.u == 'héllo 你好', #t.u, t.u"));
	}
}
