/*
 * Holds the French text for the same set of labels as the English class and copies it into
 * Constant_Strings through setLangStrings. The field names and the copy list match the English
 * class exactly, which lets any language class be applied in place of another. Applying this class
 * replaces every copied label with its French value until another language's setLangStrings runs.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_French : MonoBehaviour {
    /// <summary>
    /// Not copied by setLangStrings, so this value is read only where code reads
    /// Constant_Strings_French.prodName directly.
    /// </summary>
    public static string prodName	    =   "Furieux de Course";
    public static string WINNER		    =	"Lauréat";
	public static string LOOSER		    =	"-Vous Perdez-"; 
	public static string FIRST_PLACE	=	"1ère Position";
	public static string SECOND_PLACE	=	"2ème Position";
	public static string THIRD_PLACE	=	"3ème Position";	
	public static string TRY_NEXT_TIME	=	"Essayez de nouveau vous pouvez le faire"; 
	public static string RETRY			=	"Réessayer";
	public static string RESUME			=	"Continuent";
	public static string RESTART		=	"Redémarrer";
	public static string NEXT_LEVEL		=	"Prochain niveau";
	public static string MAIN_MENU		=	"écran principal";
	public static string PAUSED			=	"Pause";
	
	public static string SPEED			=	"Vitesse";
	public static string KM_HR			=	"km/h";
	/// <summary>
	/// Some labels, such as this one and OPTIONS_TEXT, have the same text as in English. They still
	/// get their own field so that every language writes every label.
	/// </summary>
	public static string POSITION		=	"Pos";
	public static string LAP			=	"Genoux";
	public static string TOUCH_TO_START	=	"Touchez pour commencer";
	
	public static string HELP1_TEXT		=	"Bouton gauche pour diriger votre voiture a quitté";
	/// <summary>
	/// The \n inside the string is a newline character, so this label shows on two lines wherever
	/// the text display keeps line breaks. HELP4_TEXT does the same.
	/// </summary>
	public static string HELP2_TEXT		= 	"Touche de fonction droite \npour diriger votre droite voiture";
	public static string HELP3_TEXT		=	"Monotouche bouton pour prendre inverser ou arrêter.";
	public static string HELP4_TEXT		=	"Bouton d'alimentation tactile \npour améliorer la vitesse de votre voiture.";
	public static string START_TEXT		=	"Démarrage";
	/// <summary>
	/// Shares its text with the English version but is still assigned in setLangStrings. Leaving
	/// out an assignment would keep the previous language's value in Constant_Strings.
	/// </summary>
	public static string OPTIONS_TEXT	=	"Options";
	public static string HELP_TEXT		=	"Aide";
	public static string MOREAPPS_TEXT	=	"Plus d'applications";
	public static string SELECTCAR_TEXT	=	"Sélectionnez votre voiture:";
	public static string SELECTLANG_TEXT=	"Sélectionnez la langue:";
	public static string SELECTTRACK_TEXT=	"Sélectionner une piste";
	public static string TOUCHTOSTART_TEXT=	"Écran tactile pour commencer";
	public static string TRACK1_TEXT	=	"Chemin 1";
	public static string TRACK2_TEXT	=	"Chemin 2";
	public static string TRACK3_TEXT	=	"Chemin 3";
	public static string TRACK4_TEXT	=	"Chemin 4";
	public static string TRACK5_TEXT	=	"Chemin 5";
	public static string TRACK6_TEXT	=	"Chemin 6";
	public static string TRACK7_TEXT	=	"Chemin 7";
	public static string TRACK8_TEXT	=	"Chemin 8";
	
    /// <summary>
    /// Copies all French labels except prodName into Constant_Strings, in the same field order as
    /// the English and German versions. Any field added to Constant_Strings must also be assigned
    /// here, or it keeps the text of the last language that did assign it.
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
		// Track labels here use "Chemin" followed by a plain digit, not the zero-padded numbers of
		// the English labels. Code that parses a track number out of these strings would see
		// different formats per language.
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
