/// <summary>
/// A projector shadow: the light camera renders the casters into shadowTex, which the projector
/// throws onto the scene. It is drawn again after the casters or the background change.
/// </summary>
public class ShadowProjector : UnityEngine.MonoBehaviour
{
	public UnityEngine.Projector projector;
	public UnityEngine.Camera lightCamera;
	public UnityEngine.RenderTexture shadowTex;
	public UnityEngine.Camera mainCamera;
	public System.Collections.Generic.List<UnityEngine.Renderer> shadowCasterList = new System.Collections.Generic.List<UnityEngine.Renderer>();
	public UnityEngine.BoxCollider boundsCollider;
	public UnityEngine.Transform bgSp;
	public float boundsOffset;
	public UnityEngine.Shader shadowReplaceShader;
	public bool IsFinished;
	public bool isAddFish;

	public void SetShadowCaster(UnityEngine.Renderer caster, bool add)
	{
		if (!add)
		{
			shadowCasterList.Remove(caster);
		}
		else if (!shadowCasterList.Contains(caster))
		{
			shadowCasterList.Add(caster);
		}

		IsFinished = false;
	}

	public void SetBlackGround(UnityEngine.Transform background)
	{
		bgSp = background;
		IsFinished = false;
	}

	/// <summary>
	/// Frames boundsCollider's box, else the casters' (grown by boundsOffset on every side), else
	/// the main camera's view; renders; and puts the projector in the light camera's place.
	/// </summary>
	void LateUpdate()
	{
		if (IsFinished)
		{
			return;
		}

		if (boundsCollider != null || shadowCasterList.Count > 0)
		{
			UnityEngine.Bounds box = boundsCollider != null ? boundsCollider.bounds : shadowCasterList[0].bounds;

			if (boundsCollider == null)
			{
				foreach (UnityEngine.Renderer caster in shadowCasterList)
				{
					box.Encapsulate(caster.bounds);
				}
			}

			box.size = box.size + new UnityEngine.Vector3(2, 2, 2) * boundsOffset;
			ShadowUtils.SetLightCamera(box, lightCamera);
		}
		else
		{
			ShadowUtils.SetLightCamera(mainCamera, lightCamera);
		}

		lightCamera.targetTexture = shadowTex;
		lightCamera.RenderWithShader(shadowReplaceShader, "");
		projector.transform.position = lightCamera.transform.position;
		projector.transform.forward = lightCamera.transform.forward;
		projector.orthographic = true;
		projector.orthographicSize = lightCamera.orthographicSize;
		projector.nearClipPlane = lightCamera.nearClipPlane;
		projector.farClipPlane = lightCamera.farClipPlane;
		projector.aspectRatio = lightCamera.aspect;
		projector.material.SetTexture("_ShadowTex", shadowTex);
		IsFinished = true;
	}
}
