/*
 * Holds the English text for every on-screen label in public static string fields and copies them
 * into the matching fields of Constant_Strings when setLangStrings is called. Constant_Strings
 * acts as shared state that the rest of the game reads, and each language class writes the same
 * set of fields there. Calling this class's setLangStrings after another language's overwrites
 * every copied label, so the last call decides which language is shown.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_English : MonoBehaviour {
    /// <summary>
    /// setLangStrings never copies this field, so Constant_Strings keeps whatever product name it
    /// had regardless of which language is applied.
    /// </summary>
    public static string prodName	    =   "Furious Race";
    public static string WINNER		    =	"Winner";
	/// <summary>
	/// The field keeps the name LOOSER, and the same name is used in Constant_Strings and in the
	/// other language classes, so renaming it means changing it everywhere.
	/// </summary>
	public static string LOOSER		    =	"-YOU LOSE-"; 
	public static string FIRST_PLACE	=	"1st Place";
	public static string SECOND_PLACE	=	"2nd Place";
	public static string THIRD_PLACE	=	"3rd Place";	
	public static string TRY_NEXT_TIME	=	"Try Again You can do it !"; 
	public static string RETRY			=	"Retry";
	public static string RESUME			=	"Continue";
	public static string RESTART		=	"Restart";
	public static string NEXT_LEVEL		=	"Next Level";
	public static string MAIN_MENU		=	"Main Screen";
	public static string PAUSED			=	"Paused";
	
	public static string SPEED			=	"Speed";
	public static string KM_HR			=	"km/hr";
	public static string POSITION		=	"Pos";
	public static string LAP			=	"Lap";
	public static string TOUCH_TO_START	=	"Touch To Start";
	
	/// <summary>
	/// The four English help lines have no embedded line breaks, unlike the French and German
	/// versions of some of them, so each English line is one line of text unless the display wraps
	/// it.
	/// </summary>
	public static string HELP1_TEXT		=	"Touch Left Arrow to Steer your car Left";
	public static string HELP2_TEXT		= 	"Touch Right Arrow to Steer  your car Right";
	public static string HELP3_TEXT		=	"Touch Down Arrow to take reverse or break.";
	public static string HELP4_TEXT		=	"Touch Power Button to Boost your car's speed.";
	public static string START_TEXT		=	"Start";
	public static string OPTIONS_TEXT	=	"Options";
	public static string HELP_TEXT		=	"Help";
	public static string MOREAPPS_TEXT	=	"More Application";
	public static string SELECTCAR_TEXT	=	"Select Your Car:";
	public static string SELECTLANG_TEXT=	"Select Language:";
	public static string SELECTTRACK_TEXT=	"Select a Track";
	public static string TOUCHTOSTART_TEXT=	"Touch Screen to Start";
	public static string TRACK1_TEXT	=	"TRACK - 01";
	public static string TRACK2_TEXT	=	"TRACK - 02";
	public static string TRACK3_TEXT	=	"TRACK - 03";
	public static string TRACK4_TEXT	=	"TRACK - 04";
	public static string TRACK5_TEXT	=	"TRACK - 05";
	public static string TRACK6_TEXT	=	"TRACK - 06";
	public static string TRACK7_TEXT	=	"TRACK - 07";
	public static string TRACK8_TEXT	=	"TRACK - 08";
	
    /// <summary>
    /// Assigns each static label to the field of the same name in Constant_Strings, one field per
    /// line. Fields are not static readonly, so a value changed here at runtime is what gets
    /// copied. Being virtual lets a subclass change the copying.
    /// </summary>
    public virtual void setLangStrings ()
    {
		// Each assignment copies only a string reference, so the order of these lines does not
		// matter and a partial run cannot leave mixed types. A run does switch labels one by one,
		// though.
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
		// The eight track labels map one to one onto TRACK1_TEXT through TRACK8_TEXT. Adding a
		// ninth track needs a new field here, in Constant_Strings, and in every other language
		// class.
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
