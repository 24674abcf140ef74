/*
 * Checks that InputField's OnChangeEvent and SubmitEvent are built from Lua with New().
 */
using Xunit;

public class InputFieldTests : LuaTest
{
	[Fact]
	public void EventsAreMadeFromLuaWithNoArguments()
	{
		object[] r = Run("return UnityEngine.UI.InputField.OnChangeEvent.New(), UnityEngine.UI.InputField.SubmitEvent.New()");

		Assert.IsType<UnityEngine.UI.InputField.OnChangeEvent>(r[0]);
		Assert.IsType<UnityEngine.UI.InputField.SubmitEvent>(r[1]);
		// Any argument to New is refused as an invalid constructor call.
		Assert.Contains("invalid arguments to ctor method: UnityEngine.UI.InputField.OnChangeEvent.New", Error("UnityEngine.UI.InputField.OnChangeEvent.New(1)"));
		Assert.Contains("invalid arguments to ctor method: UnityEngine.UI.InputField.SubmitEvent.New", Error("UnityEngine.UI.InputField.SubmitEvent.New('x')"));
	}
}
