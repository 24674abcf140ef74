// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class ComicBook : BaseEffect
	{
		public float StripAngle;
		public float StripDensity;
		public float StripThickness;
		public UnityEngine.Vector2 StripLimits;
		public UnityEngine.Color StripInnerColor;
		public UnityEngine.Color StripOuterColor;
		public UnityEngine.Color FillColor;
		public UnityEngine.Color BackgroundColor;
		public bool EdgeDetection;
		public float EdgeThreshold;
		public UnityEngine.Color EdgeColor;
		public float Amount;
	}
}
