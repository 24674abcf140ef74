// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class ChromaticAberration : BaseEffect
	{
		public float RedRefraction;
		public float GreenRefraction;
		public float BlueRefraction;
		public bool PreserveAlpha;
	}
}
