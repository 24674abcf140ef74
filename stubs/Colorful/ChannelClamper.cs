// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class ChannelClamper : BaseEffect
	{
		public UnityEngine.Vector2 Red;
		public UnityEngine.Vector2 Green;
		public UnityEngine.Vector2 Blue;
	}
}
