// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Technicolor : BaseEffect
	{
		public float Exposure;
		public UnityEngine.Vector3 Balance;
		public float Amount;
	}
}
