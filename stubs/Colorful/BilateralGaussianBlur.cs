// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class BilateralGaussianBlur : BaseEffect
	{
		public int Passes;
		public float Threshold;
		public float Amount;
	}
}
