// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class SCurveContrast : BaseEffect
	{
		public float RedSteepness;
		public float RedGamma;
		public float GreenSteepness;
		public float GreenGamma;
		public float BlueSteepness;
		public float BlueGamma;
	}
}
