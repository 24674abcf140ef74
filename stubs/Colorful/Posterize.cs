// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Posterize : BaseEffect
	{
		public int Levels;
		public float Amount;
		public bool LuminosityOnly;
	}
}
