/// <summary>
/// The host's part: plays Unity for the game's start, hands a small scene to the main script and
/// runs the engine's frames. Usage: Example script.lua [frames]
/// </summary>
public static class Program
{
	/// <summary>
	/// args[0] is the main script's path and args[1], if present, the number of frames to run. Only
	/// a LuaException becomes exit code 1; any other exception leaves Main.
	/// </summary>
	public static int Main(string[] args)
	{
		try
		{
			// The first read of Instance adds a GameManager to a new GameObject. Its Awake runs
			// during AddComponent, so the Lua state exists and is bound before BuildScene uses it.
			GameLogic.GameManager manager = GameCore.UnitySingleton<GameLogic.GameManager>.Instance;
			// GameManager.Start runs this path with DoFile, so it must be set before any frame is
			// run.
			manager.mainScript = args[0];
			BuildScene(manager);

			// With no args[1], 3 frames run; a count of 0 or below runs none.
			for (int i = args.Length > 1 ? int.Parse(args[1]) : 3; i > 0; i--)
			{
				// A LuaException thrown in any frame skips the frames left and goes to the catch
				// below.
				UnityEngine.PlayerLoop.RunFrame();
			}

			return 0;
		}
		catch (LuaInterface.LuaException e)
		{
			System.Console.Error.WriteLine(e.Message);
			return 1;
		}
	}

	/// <summary>
	/// The dotted key stores value as field name of the global table scene, so that table must
	/// exist before the first Add.
	/// </summary>
	static void Add(LuaInterface.LuaState L, string name, object value)
	{
		L["scene." + name] = value;
	}

	static void BuildScene(GameLogic.GameManager manager)
	{
		LuaInterface.LuaState L = manager.luaState;
		// This must come before every Add; running it again would replace the table and drop the
		// fields already set.
		L.DoString("scene = {}");
		Add(L, "gameManager", manager);

		// One object carries the camera and every Colorful effect, each published under its class
		// name. This camera is also the shadow's main camera.
		UnityEngine.GameObject effects = new UnityEngine.GameObject("Main Camera");
		UnityEngine.Camera mainCamera = effects.AddComponent<UnityEngine.Camera>();
		Add(L, "AnalogTV", effects.AddComponent<Colorful.AnalogTV>());
		Add(L, "BilateralGaussianBlur", effects.AddComponent<Colorful.BilateralGaussianBlur>());
		Add(L, "BleachBypass", effects.AddComponent<Colorful.BleachBypass>());
		Add(L, "Blend", effects.AddComponent<Colorful.Blend>());
		Add(L, "BrightnessContrastGamma", effects.AddComponent<Colorful.BrightnessContrastGamma>());
		Add(L, "ChannelClamper", effects.AddComponent<Colorful.ChannelClamper>());
		Add(L, "ChannelMixer", effects.AddComponent<Colorful.ChannelMixer>());
		Add(L, "ChannelSwapper", effects.AddComponent<Colorful.ChannelSwapper>());
		Add(L, "ChromaticAberration", effects.AddComponent<Colorful.ChromaticAberration>());
		Add(L, "ComicBook", effects.AddComponent<Colorful.ComicBook>());
		Add(L, "FastVignette", effects.AddComponent<Colorful.FastVignette>());
		Add(L, "Frost", effects.AddComponent<Colorful.Frost>());
		Add(L, "GaussianBlur", effects.AddComponent<Colorful.GaussianBlur>());
		Add(L, "Glitch", effects.AddComponent<Colorful.Glitch>());
		Add(L, "HueSaturationValue", effects.AddComponent<Colorful.HueSaturationValue>());
		Add(L, "Levels", effects.AddComponent<Colorful.Levels>());
		Add(L, "LoFiPalette", effects.AddComponent<Colorful.LoFiPalette>());
		Add(L, "LookupFilter", effects.AddComponent<Colorful.LookupFilter>());
		Add(L, "LookupFilter3D", effects.AddComponent<Colorful.LookupFilter3D>());
		Add(L, "Negative", effects.AddComponent<Colorful.Negative>());
		Add(L, "Noise", effects.AddComponent<Colorful.Noise>());
		Add(L, "PixelMatrix", effects.AddComponent<Colorful.PixelMatrix>());
		Add(L, "Pixelate", effects.AddComponent<Colorful.Pixelate>());
		Add(L, "Posterize", effects.AddComponent<Colorful.Posterize>());
		Add(L, "SCurveContrast", effects.AddComponent<Colorful.SCurveContrast>());
		Add(L, "ShadowsMidtonesHighlights", effects.AddComponent<Colorful.ShadowsMidtonesHighlights>());
		Add(L, "Sharpen", effects.AddComponent<Colorful.Sharpen>());
		Add(L, "SmartSaturation", effects.AddComponent<Colorful.SmartSaturation>());
		Add(L, "Strokes", effects.AddComponent<Colorful.Strokes>());
		Add(L, "Technicolor", effects.AddComponent<Colorful.Technicolor>());
		Add(L, "Threshold", effects.AddComponent<Colorful.Threshold>());
		Add(L, "Vibrance", effects.AddComponent<Colorful.Vibrance>());
		Add(L, "Vintage", effects.AddComponent<Colorful.Vintage>());
		Add(L, "VintageFast", effects.AddComponent<Colorful.VintageFast>());
		Add(L, "WaveDistortion", effects.AddComponent<Colorful.WaveDistortion>());
		Add(L, "Wiggle", effects.AddComponent<Colorful.Wiggle>());
		// Named textures handed to the script: a 64 by 64 source, a 64 by 64 render texture with
		// no depth buffer, and a 256 by 16 texture.
		Add(L, "source", new UnityEngine.Texture2D(64, 64) { name = "source" });
		Add(L, "target", new UnityEngine.RenderTexture(64, 64, 0) { name = "target" });
		Add(L, "lut", new UnityEngine.Texture2D(256, 16) { name = "lut" });

		// The shadow starts finished, so its LateUpdate returns at once until the script calls
		// SetShadowCaster or SetBlackGround, which clear IsFinished.
		ShadowProjector shadow = new UnityEngine.GameObject("Shadow").AddComponent<ShadowProjector>();
		shadow.projector = new UnityEngine.GameObject("Projector").AddComponent<UnityEngine.Projector>();
		shadow.projector.material = new UnityEngine.Material(UnityEngine.Shader.Find("Projector/Shadow"));
		shadow.lightCamera = new UnityEngine.GameObject("Light Camera").AddComponent<UnityEngine.Camera>();
		shadow.lightCamera.transform.forward = new UnityEngine.Vector3(0, -1, 0);
		shadow.mainCamera = mainCamera;
		shadow.shadowTex = new UnityEngine.RenderTexture(512, 512, 0);
		// With a bounds collider set, LateUpdate frames this 10 by 4 by 10 box instead of the
		// casters' bounds.
		shadow.boundsCollider = new UnityEngine.GameObject("Shadow Bounds").AddComponent<UnityEngine.BoxCollider>();
		shadow.boundsCollider.size = new UnityEngine.Vector3(10, 4, 10);
		shadow.shadowReplaceShader = UnityEngine.Shader.Find("Hidden/ShadowReplace");
		shadow.IsFinished = true;
		Add(L, "shadow", shadow);
		Add(L, "caster1", Caster("Caster 1", new UnityEngine.Vector3(-2, 1, 0)));
		Add(L, "caster2", Caster("Caster 2", new UnityEngine.Vector3(3, 0.5f, 2)));
		Add(L, "background", new UnityEngine.GameObject("Background").transform);

		Add(L, "prefab", new UnityEngine.GameObject("Bullet"));
		Add(L, "poolRoot", new UnityEngine.GameObject("Pool").transform);
	}

	/// <summary>
	/// Caster 1 at (-2, 1, 0) gets bounds from (-2.5, 0, -0.5) to (-1.5, 2, 0.5), a 1 by 2 by 1 box
	/// centred on its position.
	/// </summary>
	static UnityEngine.Renderer Caster(string name, UnityEngine.Vector3 position)
	{
		UnityEngine.Renderer caster = new UnityEngine.GameObject(name).AddComponent<UnityEngine.Renderer>();
		caster.transform.position = position;
		caster.bounds = new UnityEngine.Bounds(position, new UnityEngine.Vector3(1, 2, 1));
		return caster;
	}
}
