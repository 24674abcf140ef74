// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Wiggle : BaseEffect
	{
		public enum Algorithm
		{
		}

		public Algorithm Mode;
		public float Timer;
		public float Speed;
		public float Frequency;
		public float Amplitude;
		public bool AutomaticTimer;
	}
}
