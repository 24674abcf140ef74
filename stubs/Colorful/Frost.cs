// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Frost : BaseEffect
	{
		public float Scale;
		public float Sharpness;
		public float Darkness;
		public bool EnableVignette;
	}
}
