// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class LoFiPalette : LookupFilter3D
	{
		public enum Preset
		{
		}

		public Preset Palette;
		public bool Pixelize;
		public float PixelSize;
	}
}
