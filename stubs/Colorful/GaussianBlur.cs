// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class GaussianBlur : BaseEffect
	{
		public int Passes;
		public float Downscaling;
		public float Amount;
	}
}
