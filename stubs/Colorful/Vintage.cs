// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Vintage : LookupFilter
	{
		public enum InstragramFilter
		{
		}

		public InstragramFilter Filter;
	}
}
