using UnityEngine;

/// <summary>
/// The shared text table. A language pack's setLangStrings fills it, and every screen reads its
/// captions from here.
/// </summary>
public class Constant_Strings {
	
	public static string WINNER;
	public static string LOOSER;
	public static string FIRST_PLACE;
	public static string SECOND_PLACE;
	public static string THIRD_PLACE;
	public static string TRY_NEXT_TIME;
	public static string RETRY;
	public static string RESUME;
	public static string RESTART;
	public static string NEXT_LEVEL;
	public static string MAIN_MENU;
	public static string PAUSED;
	
	public static string SPEED;
	public static string KM_HR;
	public static string POSITION;
	public static string LAP;
	public static string TOUCH_TO_START;
	
	public static string HELP1_TEXT;
	public static string HELP2_TEXT;
	public static string HELP3_TEXT;
	public static string HELP4_TEXT;
	public static string START_TEXT;
	public static string OPTIONS_TEXT;
	public static string HELP_TEXT;
	public static string MOREAPPS_TEXT;
	public static string SELECTCAR_TEXT;
	public static string SELECTLANG_TEXT;
	public static string SELECTTRACK_TEXT;
	public static string TOUCHTOSTART_TEXT;
	public static string TRACK1_TEXT;
	public static string TRACK2_TEXT;
	public static string TRACK3_TEXT;
	public static string TRACK4_TEXT;
	public static string TRACK5_TEXT;
	public static string TRACK6_TEXT;
	public static string TRACK7_TEXT;
	public static string TRACK8_TEXT;
	
	/// <summary>
	/// Picks the language index from the device's language, in the order of the menu's flags. It
	/// saves nothing; only a tap on a flag does.
	/// </summary>
	public static void setSystemLanguage ()
	{
		if (Application.systemLanguage == SystemLanguage.French)
			Constant_Init.selectedLang = 1;
		else if (Application.systemLanguage == SystemLanguage.German)
			Constant_Init.selectedLang = 2;
		else if (Application.systemLanguage == SystemLanguage.Danish)
			Constant_Init.selectedLang = 3;
		else if (Application.systemLanguage == SystemLanguage.Dutch)
			Constant_Init.selectedLang = 4;
		else if (Application.systemLanguage == SystemLanguage.Italian)
			Constant_Init.selectedLang = 5;
		else if (Application.systemLanguage == SystemLanguage.Spanish)
			Constant_Init.selectedLang = 6;
		else if (Application.systemLanguage == SystemLanguage.Portuguese)
			Constant_Init.selectedLang = 7;
		else if (Application.systemLanguage == SystemLanguage.Japanese)
			Constant_Init.selectedLang = 8;
		else
			Constant_Init.selectedLang = 0;
	}
	
	/// <summary>
	/// Fills the table from the pack for the language index. Danish (3), Dutch (4) and any index
	/// without a pack get English. A new pack instance is made each time, because the Italian and
	/// Spanish packs fill their texts in their constructors.
	/// </summary>
	public static void setLanguageStrings (int lang)
	{
		if (lang == 1)
			new Constant_Strings_French().setLangStrings();
		else if (lang == 2)
			new Constant_Strings_German().setLangStrings();
		else if (lang == 5)
			new Constant_Strings_Italian().setLangStrings();
		else if (lang == 6)
			new Constant_Strings_Spanish().setLangStrings();
		else if (lang == 7)
			new Constant_Strings_Portuguese().setLangStrings();
		else if (lang == 8)
			new Constant_Strings_Japanese().setLangStrings();
		else
			new Constant_Strings_English().setLangStrings();
	}
}
