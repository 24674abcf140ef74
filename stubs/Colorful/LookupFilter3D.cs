// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	/// <summary>
	/// Recolours through a lookup: a strip texture whose width is its height squared.
	/// </summary>
	public class LookupFilter3D : UnityEngine.MonoBehaviour
	{
		public UnityEngine.Texture2D LookupTexture;
		public float Amount;
		public bool ForceCompatibility;
		public UnityEngine.Shader Shader2D;
		public UnityEngine.Shader Shader3D;
		UnityEngine.Material material2D;
		UnityEngine.Material material3D;

		public UnityEngine.Shader Shader2DSafe
		{
			get { return Shader2D != null ? Shader2D : UnityEngine.Shader.Find("Hidden/Colorful/LookupFilter2D"); }
		}

		public UnityEngine.Shader Shader3DSafe
		{
			get { return Shader3D != null ? Shader3D : UnityEngine.Shader.Find("Hidden/Colorful/LookupFilter3D"); }
		}

		/// <summary>
		/// The 2D shader's material when ForceCompatibility is set, else the 3D one's.
		/// </summary>
		public UnityEngine.Material Material
		{
			get { return ForceCompatibility ? BaseEffect.MaterialOf(ref material2D, Shader2DSafe) : BaseEffect.MaterialOf(ref material3D, Shader3DSafe); }
		}

		public bool ValidDimensions(UnityEngine.Texture2D tex)
		{
			return tex != null && tex.width == tex.height * tex.height;
		}

		/// <summary>
		/// Through Material when LookupTexture is valid, else a plain copy.
		/// </summary>
		public void Apply(UnityEngine.Texture source, UnityEngine.RenderTexture destination)
		{
			if (ValidDimensions(LookupTexture))
			{
				UnityEngine.Graphics.Blit(source, destination, Material);
			}
			else
			{
				UnityEngine.Graphics.Blit(source, destination);
			}
		}
	}
}
