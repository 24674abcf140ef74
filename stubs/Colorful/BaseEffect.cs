// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	/// <summary>
	/// An image effect: draws a source into a destination through its material.
	/// </summary>
	public class BaseEffect : UnityEngine.MonoBehaviour
	{
		public UnityEngine.Shader Shader;
		UnityEngine.Material material;

		/// <summary>
		/// Shader when one is set, else the effect's own.
		/// </summary>
		public UnityEngine.Shader ShaderSafe
		{
			get { return Shader != null ? Shader : UnityEngine.Shader.Find("Hidden/Colorful/" + GetType().Name); }
		}

		/// <summary>
		/// Made from ShaderSafe on first use, and made again after the shader changed.
		/// </summary>
		public UnityEngine.Material Material
		{
			get { return MaterialOf(ref material, ShaderSafe); }
		}

		internal static UnityEngine.Material MaterialOf(ref UnityEngine.Material material, UnityEngine.Shader shader)
		{
			if (material == null || material.shader != shader)
			{
				material = new UnityEngine.Material(shader);
			}

			return material;
		}

		public void Apply(UnityEngine.Texture source, UnityEngine.RenderTexture destination)
		{
			UnityEngine.Graphics.Blit(source, destination, Material);
		}
	}
}
