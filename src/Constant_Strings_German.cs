/*
 * Holds the German text for the shared set of labels and writes it into Constant_Strings through
 * setLangStrings, in the same way as the English and French classes. Because all three classes
 * write the same fields, whichever setLangStrings ran last decides the language the game displays.
 * The product name stays outside that copy and is only reachable through this class's own static
 * field.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_German : MonoBehaviour {
    /// <summary>
    /// Excluded from setLangStrings, so applying German leaves Constant_Strings' product name
    /// unchanged.
    /// </summary>
    public static string prodName	    =   "Wütend Rennen";
    public static string WINNER		    =	"Gewinner";
	public static string LOOSER		    =	"-Sie verlieren-"; 
	public static string FIRST_PLACE	=	"1. Platz";
	public static string SECOND_PLACE	=	"2. Platz";
	public static string THIRD_PLACE	=	"3. Platz";	
	public static string TRY_NEXT_TIME	=	"Versuchen Sie es erneut Sie es tun können"; 
	public static string RETRY			=	"Wiederholen";
	public static string RESUME			=	"Fortsetzen";
	public static string RESTART		=	"Wiederbeginn";
	public static string NEXT_LEVEL		=	"Nächste Stufe";
	public static string MAIN_MENU		=	"Hauptbildschirm";
	public static string PAUSED			=	"Pause";
	
	public static string SPEED			=	"Schnelle";
	/// <summary>
	/// The unit text is copied as-is into Constant_Strings.KM_HR. Any speed display that appends it
	/// to a number shows it exactly as written here.
	/// </summary>
	public static string KM_HR			=	"km/st";
	public static string POSITION		=	"Pos";
	public static string LAP			=	"Runde";
	public static string TOUCH_TO_START	=	"Tippen, um zu starten";
	
	/// <summary>
	/// Each of the four German help lines has a \n after the comma, so all of them break onto a
	/// second line where newlines are honoured. That makes them taller than the single-line English
	/// ones.
	/// </summary>
	public static string HELP1_TEXT		=	"Drücken Sie die linke Taste,\n um Ihr Auto nach links lenken";
	public static string HELP2_TEXT		= 	"Rechts drücken,\n um Ihr Auto rechts lenken";
	public static string HELP3_TEXT		=	"Nach unten drücken,\n um rückwärts zu nehmen oder zu brechen";
	public static string HELP4_TEXT		=	"Drücken Sie den Netzschalter,\n um Ihr Auto die Geschwindigkeit steigern";
	/// <summary>
	/// Identical to the English START_TEXT but still copied, which keeps the rule that every
	/// language assigns every label.
	/// </summary>
	public static string START_TEXT		=	"Start";
	public static string OPTIONS_TEXT	=	"Optionen";
	public static string HELP_TEXT		=	"Hilfe";
	public static string MOREAPPS_TEXT	=	"Mehr Anwendungen";
	public static string SELECTCAR_TEXT	=	"Wählen Sie Ihr Auto:";
	public static string SELECTLANG_TEXT=	"Wählen Sie Sprache:";
	public static string SELECTTRACK_TEXT=	"Wählen Sie eine Gasse";
	public static string TOUCHTOSTART_TEXT=	"Tippen Sie auf dem Bildschirm zu starten";
	public static string TRACK1_TEXT	=	"Spur-1";
	public static string TRACK2_TEXT	=	"Spur-2";
	public static string TRACK3_TEXT	=	"Spur-3";
	public static string TRACK4_TEXT	=	"Spur-4";
	public static string TRACK5_TEXT	=	"Spur-5";
	public static string TRACK6_TEXT	=	"Spur-6";
	public static string TRACK7_TEXT	=	"Spur-7";
	public static string TRACK8_TEXT	=	"Spur-8";
	
    /// <summary>
    /// Overwrites every Constant_Strings label except the product name with its German value. There
    /// is no check of the current language, so calling it twice simply repeats the same assignments
    /// with no further effect.
    /// </summary>
    public virtual void setLangStrings ()
    {
		Constant_Strings.WINNER = WINNER;
		Constant_Strings.LOOSER = LOOSER;
		Constant_Strings.FIRST_PLACE = FIRST_PLACE;
		Constant_Strings.SECOND_PLACE = SECOND_PLACE;
		Constant_Strings.THIRD_PLACE = THIRD_PLACE;
		Constant_Strings.TRY_NEXT_TIME =  TRY_NEXT_TIME; 
		Constant_Strings.RETRY = RETRY;
		Constant_Strings.RESUME = RESUME;
		Constant_Strings.RESTART = RESTART;
		Constant_Strings.NEXT_LEVEL = NEXT_LEVEL;
		Constant_Strings.MAIN_MENU = MAIN_MENU;
		Constant_Strings.PAUSED = PAUSED;
		
		Constant_Strings.SPEED = SPEED;
		Constant_Strings.KM_HR = KM_HR;
		Constant_Strings.POSITION = POSITION;
		Constant_Strings.LAP = LAP;
		Constant_Strings.TOUCH_TO_START = TOUCH_TO_START;
		
		Constant_Strings.HELP1_TEXT = HELP1_TEXT;
		Constant_Strings.HELP2_TEXT = HELP2_TEXT;
		Constant_Strings.HELP3_TEXT = HELP3_TEXT;
		Constant_Strings.HELP4_TEXT = HELP4_TEXT;
		Constant_Strings.START_TEXT = START_TEXT;
		Constant_Strings.OPTIONS_TEXT = OPTIONS_TEXT;
		Constant_Strings.HELP_TEXT = HELP_TEXT;
		Constant_Strings.MOREAPPS_TEXT = MOREAPPS_TEXT;
		Constant_Strings.SELECTCAR_TEXT = SELECTCAR_TEXT;
		Constant_Strings.SELECTLANG_TEXT = SELECTLANG_TEXT;
		Constant_Strings.SELECTTRACK_TEXT = SELECTTRACK_TEXT;
		Constant_Strings.TOUCHTOSTART_TEXT = TOUCHTOSTART_TEXT;
		// The eight German track labels use "Spur-" and a plain digit. As in the other classes,
		// TRACKn_TEXT is copied to the Constant_Strings field with the same n.
		Constant_Strings.TRACK1_TEXT = TRACK1_TEXT;
		Constant_Strings.TRACK2_TEXT = TRACK2_TEXT;
		Constant_Strings.TRACK3_TEXT = TRACK3_TEXT;
		Constant_Strings.TRACK4_TEXT = TRACK4_TEXT;
		Constant_Strings.TRACK5_TEXT = TRACK5_TEXT;
		Constant_Strings.TRACK6_TEXT = TRACK6_TEXT;
		Constant_Strings.TRACK7_TEXT = TRACK7_TEXT;
		Constant_Strings.TRACK8_TEXT = TRACK8_TEXT;
    }
}
