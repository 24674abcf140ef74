// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Pixelate : BaseEffect
	{
		public enum SizeMode
		{
		}

		public float Scale;
		public bool AutomaticRatio;
		public float Ratio;
		public SizeMode Mode;
	}
}
