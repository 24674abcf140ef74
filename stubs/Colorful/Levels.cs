// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Levels : BaseEffect
	{
		public enum ColorMode
		{
		}

		public ColorMode Mode;
		public UnityEngine.Vector3 InputL;
		public UnityEngine.Vector3 InputR;
		public UnityEngine.Vector3 InputG;
		public UnityEngine.Vector3 InputB;
		public UnityEngine.Vector2 OutputL;
		public UnityEngine.Vector2 OutputR;
		public UnityEngine.Vector2 OutputG;
		public UnityEngine.Vector2 OutputB;
	}
}
