// Stand-in for the Colorful image-effects package (GPU shaders): the settings are real; drawing
// goes through the engine stand-in.
namespace Colorful
{
	public class Glitch : BaseEffect
	{
		public enum GlitchingMode
		{
		}

		public class InterferenceSettings
		{
		}

		public class TearingSettings
		{
		}

		public bool RandomActivation;
		public UnityEngine.Vector2 RandomEvery;
		public UnityEngine.Vector2 RandomDuration;
		public GlitchingMode Mode;
		public InterferenceSettings SettingsInterferences = new InterferenceSettings();
		public TearingSettings SettingsTearing = new TearingSettings();
		public bool IsActive { get; private set; } = true;
	}
}
