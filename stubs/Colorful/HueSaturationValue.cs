// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class HueSaturationValue : BaseEffect
	{
		public float MasterHue;
		public float MasterSaturation;
		public float MasterValue;
		public float RedsHue;
		public float RedsSaturation;
		public float RedsValue;
		public float YellowsHue;
		public float YellowsSaturation;
		public float YellowsValue;
		public float GreensHue;
		public float GreensSaturation;
		public float GreensValue;
		public float CyansHue;
		public float CyansSaturation;
		public float CyansValue;
		public float BluesHue;
		public float BluesSaturation;
		public float BluesValue;
		public float MagentasHue;
		public float MagentasSaturation;
		public float MagentasValue;
		public bool AdvancedMode;
	}
}
