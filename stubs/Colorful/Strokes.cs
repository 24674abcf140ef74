// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Strokes : BaseEffect
	{
		public enum ColorMode
		{
		}

		public ColorMode Mode;
		public float Amplitude;
		public float Frequency;
		public float Scaling;
		public float MaxThickness;
		public float Threshold;
		public float Harshness;
		public float RedLuminance;
		public float GreenLuminance;
		public float BlueLuminance;
	}
}
