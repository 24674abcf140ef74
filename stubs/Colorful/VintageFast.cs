// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class VintageFast : LookupFilter3D
	{
		public Vintage.InstragramFilter Filter;
	}
}
