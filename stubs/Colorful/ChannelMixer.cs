// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class ChannelMixer : BaseEffect
	{
		public UnityEngine.Vector3 Red;
		public UnityEngine.Vector3 Green;
		public UnityEngine.Vector3 Blue;
		public UnityEngine.Vector3 Constant;
	}
}
