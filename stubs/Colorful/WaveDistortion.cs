// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class WaveDistortion : BaseEffect
	{
		public float Amplitude;
		public float Waves;
		public float ColorGlitch;
		public float Phase;
	}
}
