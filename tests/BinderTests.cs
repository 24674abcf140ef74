using System.Linq;
using Xunit;

public class BinderTests : LuaTest
{
	/// <summary>
	/// Each *Wrap in the assembly has its class at the Lua path of its name, so a wrap left out of
	/// LuaBinder fails.
	/// </summary>
	[Fact]
	public void EveryWrapIsReachableAfterBind()
	{
		var wraps = typeof(LuaBinder).Assembly.GetTypes().Where(t => t.Name.EndsWith("Wrap") && t.GetMethod("Register") != null).ToList();

		Assert.Equal(46, wraps.Count);

		foreach (System.Type wrap in wraps)
		{
			string path = wrap.Name.Substring(0, wrap.Name.Length - 4).Replace('_', '.');
			Assert.True((bool)Run("local t = " + path + " return next(t) ~= nil")[0], path);
		}
	}

	static string Example(string file)
	{
		string dir = System.AppContext.BaseDirectory;

		while (!System.IO.File.Exists(System.IO.Path.Combine(dir, "example", "main.lua")))
		{
			dir = System.IO.Path.GetDirectoryName(dir);
		}

		return System.IO.Path.Combine(dir, "example", file);
	}

	static int Start(string script)
	{
		try
		{
			return Program.Main(new[] { script });
		}
		finally
		{
			UnityEngine.Object.Destroy(GameCore.UnitySingleton<GameLogic.GameManager>.Instance.gameObject);
		}
	}

	/// <summary>
	/// The example starts the game through the engine stand-in and runs the README's script; a Lua
	/// error gives exit code 1.
	/// </summary>
	[Fact]
	public void ExampleRunsTheReadmeScript()
	{
		string bad = System.IO.Path.GetTempFileName();
		System.IO.File.WriteAllText(bad, "scene.Negative:Apply(scene.source)");

		Assert.Equal(0, Start(Example("main.lua")));
		Assert.Equal(1, Start(bad));
		System.IO.File.Delete(bad);
	}
}
