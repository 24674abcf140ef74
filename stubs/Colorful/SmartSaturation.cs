// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class SmartSaturation : BaseEffect
	{
		public float Boost;
		public UnityEngine.AnimationCurve Curve;

		/// <summary>
		/// Makes the curve lookup (a texture with no pixels in the stand-in) and gives it to Material.
		/// </summary>
		public void UpdateCurve()
		{
			Material.SetTexture("_CurveTex", new UnityEngine.Texture2D(256, 1));
		}
	}
}
