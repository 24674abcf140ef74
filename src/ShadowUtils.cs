/// <summary>
/// Frames an orthographic light camera around what must cast a shadow.
/// </summary>
public static class ShadowUtils
{
	/// <summary>
	/// Frames the box as seen along the light's own forward.
	/// </summary>
	public static void SetLightCamera(UnityEngine.Bounds bounds, UnityEngine.Camera light)
	{
		UnityEngine.Vector3 min = bounds.min;
		UnityEngine.Vector3 max = bounds.max;
		UnityEngine.Vector3[] corners = new UnityEngine.Vector3[8];

		for (int i = 0; i < 8; i++)
		{
			corners[i] = new UnityEngine.Vector3((i & 1) == 0 ? min.x : max.x, (i & 2) == 0 ? min.y : max.y, (i & 4) == 0 ? min.z : max.z);
		}

		Frame(corners, light);
	}

	/// <summary>
	/// Frames the main camera's view volume, between its near and far planes: a frustum, or for an
	/// orthographic camera a box.
	/// </summary>
	public static void SetLightCamera(UnityEngine.Camera main, UnityEngine.Camera light)
	{
		UnityEngine.Transform t = main.transform;
		UnityEngine.Vector3 right = UnityEngine.Vector3.Cross(t.up, t.forward);
		float tan = (float)System.Math.Tan(main.fieldOfView * System.Math.PI / 360);
		UnityEngine.Vector3[] corners = new UnityEngine.Vector3[8];

		for (int i = 0; i < 8; i++)
		{
			float z = (i & 4) == 0 ? main.nearClipPlane : main.farClipPlane;
			float half = main.orthographic ? main.orthographicSize : z * tan;
			float h = (i & 1) == 0 ? -half : half;
			float w = ((i & 2) == 0 ? -half : half) * main.aspect;
			corners[i] = t.position + t.forward * z + t.up * h + right * w;
		}

		Frame(corners, light);
	}

	/// <summary>
	/// Makes light orthographic, centred on the points across its view, standing back so that the
	/// nearest lies on its near plane and the farthest on its far plane, and just large enough that
	/// their extent up, and right divided by aspect, fits.
	/// </summary>
	static void Frame(UnityEngine.Vector3[] corners, UnityEngine.Camera light)
	{
		UnityEngine.Transform t = light.transform;
		UnityEngine.Vector3 right = UnityEngine.Vector3.Cross(t.up, t.forward);
		UnityEngine.Vector3 lo = new UnityEngine.Vector3(float.MaxValue, float.MaxValue, float.MaxValue);
		UnityEngine.Vector3 hi = -lo;

		foreach (UnityEngine.Vector3 c in corners)
		{
			UnityEngine.Vector3 p = new UnityEngine.Vector3(UnityEngine.Vector3.Dot(c, right), UnityEngine.Vector3.Dot(c, t.up), UnityEngine.Vector3.Dot(c, t.forward));
			lo = UnityEngine.Vector3.Min(lo, p);
			hi = UnityEngine.Vector3.Max(hi, p);
		}

		light.orthographic = true;
		t.position = right * ((lo.x + hi.x) / 2) + t.up * ((lo.y + hi.y) / 2) + t.forward * (lo.z - light.nearClipPlane);
		light.farClipPlane = light.nearClipPlane + hi.z - lo.z;
		light.orthographicSize = System.Math.Max((hi.y - lo.y) / 2, (hi.x - lo.x) / 2 / light.aspect);
	}
}
