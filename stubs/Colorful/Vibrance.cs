// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Vibrance : BaseEffect
	{
		public float Amount;
		public float RedChannel;
		public float GreenChannel;
		public float BlueChannel;
		public bool AdvancedMode;
	}
}
