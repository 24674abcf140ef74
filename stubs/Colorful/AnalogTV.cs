// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class AnalogTV : BaseEffect
	{
		public bool AutomaticPhase;
		public float Phase;
		public bool ConvertToGrayscale;
		public float NoiseIntensity;
		public float ScanlinesIntensity;
		public int ScanlinesCount;
		public float ScanlinesOffset;
		public bool VerticalScanlines;
		public float Distortion;
		public float CubicDistortion;
		public float Scale;
	}
}
