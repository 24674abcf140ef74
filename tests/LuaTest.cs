// The engine stand-in and GlobalEvent are static, as in the game: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh state bound by LuaBinder, as the game binds it; the GameObjects a test makes are
/// destroyed after it, and GlobalEvent is emptied.
/// </summary>
public abstract class LuaTest : System.IDisposable
{
	protected readonly LuaInterface.LuaState L = new LuaInterface.LuaState();
	readonly System.Collections.Generic.List<UnityEngine.GameObject> made = new System.Collections.Generic.List<UnityEngine.GameObject>();

	protected LuaTest()
	{
		LuaBinder.Bind(L);
	}

	protected object[] Run(string chunk)
	{
		return L.DoString(chunk);
	}

	/// <summary>
	/// The message of the Lua error that the chunk raises.
	/// </summary>
	protected string Error(string chunk)
	{
		return Xunit.Assert.Throws<LuaInterface.LuaException>(() => L.DoString(chunk)).Message;
	}

	protected T Make<T>(string name = "test") where T : UnityEngine.Component
	{
		UnityEngine.GameObject obj = new UnityEngine.GameObject(name);
		made.Add(obj);
		return typeof(T) == typeof(UnityEngine.Transform) ? (T)(object)obj.transform : obj.AddComponent<T>();
	}

	public virtual void Dispose()
	{
		made.ForEach(UnityEngine.Object.Destroy);
		GameLogic.GlobalEvent.remove();
		L.Dispose();
	}
}
