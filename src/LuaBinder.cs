/// <summary>
/// Joins the wraps to a Lua state: after Bind, each bound class is reachable at the Lua path of its
/// full name, and Lua functions can be made into delegates.
/// </summary>
public static class LuaBinder
{
	/// <summary>
	/// Each wrap's Register is called once on L, in ordinal order of the wrap names:
	/// LookupFilter3DWrap comes before LookupFilterWrap, and VintageFastWrap before VintageWrap,
	/// since '3' and 'F' sort before 'W'. GameManager.Awake calls Bind right after creating its
	/// state, before any script runs.
	/// </summary>
	public static void Bind(LuaInterface.LuaState L)
	{
		Colorful_AnalogTVWrap.Register(L);
		Colorful_BaseEffectWrap.Register(L);
		Colorful_BilateralGaussianBlurWrap.Register(L);
		Colorful_BleachBypassWrap.Register(L);
		Colorful_BlendWrap.Register(L);
		Colorful_BrightnessContrastGammaWrap.Register(L);
		Colorful_ChannelClamperWrap.Register(L);
		Colorful_ChannelMixerWrap.Register(L);
		Colorful_ChannelSwapperWrap.Register(L);
		Colorful_ChromaticAberrationWrap.Register(L);
		Colorful_ComicBookWrap.Register(L);
		Colorful_FastVignetteWrap.Register(L);
		Colorful_FrostWrap.Register(L);
		Colorful_GaussianBlurWrap.Register(L);
		Colorful_GlitchWrap.Register(L);
		Colorful_HueSaturationValueWrap.Register(L);
		Colorful_LevelsWrap.Register(L);
		Colorful_LoFiPaletteWrap.Register(L);
		Colorful_LookupFilter3DWrap.Register(L);
		Colorful_LookupFilterWrap.Register(L);
		Colorful_NegativeWrap.Register(L);
		Colorful_NoiseWrap.Register(L);
		Colorful_PixelMatrixWrap.Register(L);
		Colorful_PixelateWrap.Register(L);
		Colorful_PosterizeWrap.Register(L);
		Colorful_SCurveContrastWrap.Register(L);
		Colorful_ShadowsMidtonesHighlightsWrap.Register(L);
		Colorful_SharpenWrap.Register(L);
		Colorful_SmartSaturationWrap.Register(L);
		Colorful_StrokesWrap.Register(L);
		Colorful_TechnicolorWrap.Register(L);
		Colorful_ThresholdWrap.Register(L);
		Colorful_VibranceWrap.Register(L);
		Colorful_VintageFastWrap.Register(L);
		Colorful_VintageWrap.Register(L);
		Colorful_WaveDistortionWrap.Register(L);
		Colorful_WiggleWrap.Register(L);
		// ConvertUtil's wrap makes its conversions callable from scripts.
		ConvertUtilWrap.Register(L);
		GameLogic_GameEventWrap.Register(L);
		GameLogic_GameManagerWrap.Register(L);
		GameLogic_GameObjectPoolWrap.Register(L);
		GameLogic_GlobalEventWrap.Register(L);
		ShadowProjectorWrap.Register(L);
		ShadowUtilsWrap.Register(L);
		UnityEngine_UI_InputField_OnChangeEventWrap.Register(L);
		UnityEngine_UI_InputField_SubmitEventWrap.Register(L);
		// DelegateFactory's table is static and shared by every state, so this call resets it for
		// all of them. Without it, CreateDelegate throws a LuaException for every delegate type.
		DelegateFactory.Init();
	}
}
