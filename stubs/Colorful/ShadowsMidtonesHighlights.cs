// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class ShadowsMidtonesHighlights : BaseEffect
	{
		public enum ColorMode
		{
		}

		public ColorMode Mode;
		public UnityEngine.Color Shadows;
		public UnityEngine.Color Midtones;
		public UnityEngine.Color Highlights;
		public float Amount;
	}
}
