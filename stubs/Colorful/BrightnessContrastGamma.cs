// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class BrightnessContrastGamma : BaseEffect
	{
		public float Brightness;
		public float Contrast;
		public UnityEngine.Vector3 ContrastCoeff;
		public float Gamma;
	}
}
