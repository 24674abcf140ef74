// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class ChannelSwapper : BaseEffect
	{
		public enum Channel
		{
		}

		public Channel RedSource;
		public Channel GreenSource;
		public Channel BlueSource;
	}
}
