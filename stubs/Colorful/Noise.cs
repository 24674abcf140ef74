// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Noise : BaseEffect
	{
		public enum ColorMode
		{
		}

		public ColorMode Mode;
		public bool Animate;
		public float Seed;
		public float Strength;
		public float LumContribution;
	}
}
