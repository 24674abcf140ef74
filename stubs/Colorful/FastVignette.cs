// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class FastVignette : BaseEffect
	{
		public enum ColorMode
		{
		}

		public ColorMode Mode;
		public UnityEngine.Color Color;
		public UnityEngine.Vector2 Center;
		public float Sharpness;
		public float Darkness;
	}
}
