using Xunit;

/// <summary>
/// Light cameras look straight down: right is +x, up is +z, and depth runs along -y. The clip
/// planes start at the default near plane, 0.3.
/// </summary>
public class ShadowTests : LuaTest
{
	UnityEngine.Camera LightCamera()
	{
		UnityEngine.Camera light = Make<UnityEngine.Camera>("light");
		light.transform.forward = new UnityEngine.Vector3(0, -1, 0);
		return light;
	}

	static void AssertFramed(UnityEngine.Vector3 position, float size, float far, UnityEngine.Vector3 at, float orthographicSize, float farClipPlane)
	{
		Assert.Equal(new[] { position.x, position.y, position.z, size, far }, new[] { at.x, at.y, at.z, orthographicSize, farClipPlane }, new FloatComparer());
	}

	class FloatComparer : System.Collections.Generic.IEqualityComparer<float>
	{
		public bool Equals(float a, float b)
		{
			return System.Math.Abs(a - b) < 1e-4f;
		}

		public int GetHashCode(float f)
		{
			return 0;
		}
	}

	[Fact]
	public void SetLightCameraFramesABoxOrAView()
	{
		UnityEngine.Camera light = LightCamera();
		UnityEngine.Camera main = Make<UnityEngine.Camera>("main");
		main.fieldOfView = 90;
		main.nearClipPlane = 1;
		main.farClipPlane = 3;
		L["light"] = light;
		L["main"] = main;

		// x from -1 to 3, z from -1 to 7 (the taller), depth from -5 to 1.
		Run("ShadowUtils.SetLightCamera({center = {x = 1, y = 2, z = 3}, size = {x = 4, y = 6, z = 8}}, light)");
		Assert.True(light.orthographic);
		AssertFramed(new UnityEngine.Vector3(1, 5.3f, 3), 4, 6.3f, light.transform.position, light.orthographicSize, light.farClipPlane);

		// The same box through a camera a quarter as wide as high: x fits only at size 2 / 0.25.
		light.aspect = 0.25f;
		Run("ShadowUtils.SetLightCamera({center = {x = 1, y = 2, z = 3}, size = {x = 4, y = 6, z = 8}}, light)");
		Assert.Equal(8, light.orthographicSize, 4);

		// The main camera at the origin looking along +z: its frustum spans x and y from -3 to 3
		// and z from 1 to 3.
		light.aspect = 1;
		Run("ShadowUtils.SetLightCamera(main, light)");
		AssertFramed(new UnityEngine.Vector3(0, 3.3f, 2), 3, 6.3f, light.transform.position, light.orthographicSize, light.farClipPlane);
		// An orthographic main camera of size 2 sees a box: x and y from -2 to 2, z from 1 to 3.
		main.orthographic = true;
		main.orthographicSize = 2;
		Run("ShadowUtils.SetLightCamera(main, light)");
		AssertFramed(new UnityEngine.Vector3(0, 2.3f, 2), 2, 4.3f, light.transform.position, light.orthographicSize, light.farClipPlane);

		Assert.Contains("invalid arguments to method: ShadowUtils.SetLightCamera", Error("ShadowUtils.SetLightCamera('box', light)"));
	}

	[Fact]
	public void AShadowProjectorFramesItsCasters()
	{
		UnityEngine.Camera light = LightCamera();
		UnityEngine.Projector projector = Make<UnityEngine.Projector>("projector");
		projector.material = new UnityEngine.Material(UnityEngine.Shader.Find("Projector/Shadow"));
		UnityEngine.RenderTexture tex = new UnityEngine.RenderTexture(256, 256, 0);
		ShadowProjector shadow = Make<ShadowProjector>("shadow");
		UnityEngine.Renderer caster1 = Make<UnityEngine.Renderer>("caster1");
		UnityEngine.Renderer caster2 = Make<UnityEngine.Renderer>("caster2");
		caster1.bounds = new UnityEngine.Bounds(new UnityEngine.Vector3(-2, 1, 0), new UnityEngine.Vector3(1, 2, 1));
		caster2.bounds = new UnityEngine.Bounds(new UnityEngine.Vector3(3, 0.5f, 2), new UnityEngine.Vector3(1, 2, 1));
		L["shadow"] = shadow;
		L["light"] = light;
		L["projector"] = projector;
		L["tex"] = tex;
		L["caster1"] = caster1;
		L["caster2"] = caster2;

		Run(@"
			shadow.lightCamera = light
			shadow.projector = projector
			shadow.shadowTex = tex
			shadow.boundsOffset = 0.5
			shadow:SetShadowCaster(caster1, true)
			shadow:SetShadowCaster(caster2, true)
			shadow:SetShadowCaster(caster1, true)");
		UnityEngine.PlayerLoop.RunFrame();

		// The union, grown by 0.5: x from -3 to 4, z from -1 to 3, depth from -2.5 to 1.
		Assert.Equal(2, shadow.shadowCasterList.Count);
		Assert.Equal(true, Run("return shadow.IsFinished")[0]);
		AssertFramed(new UnityEngine.Vector3(0.5f, 2.8f, 1), 3.5f, 3.8f, light.transform.position, light.orthographicSize, light.farClipPlane);
		AssertFramed(light.transform.position, light.orthographicSize, light.farClipPlane, projector.transform.position, projector.orthographicSize, projector.farClipPlane);
		Assert.Equal(light.transform.forward, projector.transform.forward);
		Assert.Same(tex, light.targetTexture);
		Assert.Same(tex, projector.material.GetTexture("_ShadowTex"));

		// caster1 alone, grown: x from -3 to -1, z from -1 to 1, depth from -2.5 to 0.5.
		Run("shadow:SetShadowCaster(caster2, false)");
		Assert.False(shadow.IsFinished);
		UnityEngine.PlayerLoop.RunFrame();
		AssertFramed(new UnityEngine.Vector3(-2, 2.8f, 0), 1, 3.3f, projector.transform.position, projector.orthographicSize, projector.farClipPlane);

		// A collider's box wins over the casters: x from -0.5 to 2.5, z and depth from -1.5 to 1.5.
		UnityEngine.BoxCollider box = Make<UnityEngine.BoxCollider>("box");
		box.center = new UnityEngine.Vector3(1, 0, 0);
		box.size = new UnityEngine.Vector3(2, 2, 2);
		L["box"] = box;
		L["background"] = Make<UnityEngine.Transform>("background");
		Run("shadow.boundsCollider = box shadow:SetBlackGround(background)");
		UnityEngine.PlayerLoop.RunFrame();
		AssertFramed(new UnityEngine.Vector3(1, 1.8f, 0), 1.5f, 3.3f, projector.transform.position, projector.orthographicSize, projector.farClipPlane);

		// With neither, the main camera's view (as in SetLightCameraFramesABoxOrAView).
		UnityEngine.Camera main = Make<UnityEngine.Camera>("main");
		main.fieldOfView = 90;
		main.nearClipPlane = 1;
		main.farClipPlane = 3;
		L["main"] = main;
		Run("shadow.boundsCollider = nil shadow.mainCamera = main shadow:SetShadowCaster(caster1, false)");
		UnityEngine.PlayerLoop.RunFrame();
		AssertFramed(new UnityEngine.Vector3(0, 3.3f, 2), 3, 6.3f, projector.transform.position, projector.orthographicSize, projector.farClipPlane);

		Assert.Contains("bad argument #3 (boolean expected, got number)", Error("shadow:SetShadowCaster(caster1, 1)"));
	}
}
