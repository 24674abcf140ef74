// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Blend : BaseEffect
	{
		public enum BlendingMode
		{
		}

		public UnityEngine.Texture Texture;
		public float Amount;
		public BlendingMode Mode;
	}
}
