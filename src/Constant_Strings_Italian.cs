/*
 * Holds the Italian interface text and installs it as the active language. The constructor fills
 * one instance string per label, and setLangStrings copies each one into the static field of the
 * same name on Constant_Strings, which other screens read. Because the values live in instance
 * fields, setLangStrings needs a live component of this type. Each call overwrites whatever
 * another language wrote earlier, so the last call decides the text shown.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_Italian : MonoBehaviour {
	

	/// <summary>
	/// Unity serializes public instance fields, so a value saved on this component in a scene or
	/// prefab replaces the constructor's default after creation. Editing only the constructor may
	/// therefore leave the text shown unchanged.
	/// </summary>
	public string WINNER;
	public string LOOSER;
	public string FIRST_PLACE;
	public string SECOND_PLACE;
	public string THIRD_PLACE;
	public string TRY_NEXT_TIME;
	public string RETRY;
	public string RESUME;
	public string RESTART;
	public string NEXT_LEVEL;
	public string MAIN_MENU;
	public string PAUSED;
	public string SPEED;
	public string KM_HR;
	public string POSITION;
	public string LAP;
	public string TOUCH_TO_START;

	public string HELP1_TEXT;
	public string HELP2_TEXT;
	public string HELP3_TEXT;
	public string HELP4_TEXT;
	public string START_TEXT;
	public string OPTIONS_TEXT;
	public string HELP_TEXT;
	public string MOREAPPS_TEXT;
	public string SELECTCAR_TEXT;
	public string SELECTLANG_TEXT;

	public string SELECTTRACK_TEXT;
	public string TOUCHTOSTART_TEXT;
	public string TRACK1_TEXT;
	public string TRACK2_TEXT;
	public string TRACK3_TEXT;
	public string TRACK4_TEXT;
	public string TRACK5_TEXT;
	public string TRACK6_TEXT;
	public string TRACK7_TEXT;
	public string TRACK8_TEXT;




	
	
	public Constant_Strings_Italian () 
	{
		WINNER = "Vincitore";
		LOOSER = "-Si Perde-";
		FIRST_PLACE = "1 ° Posto";
		SECOND_PLACE ="2 ° Posto";
		THIRD_PLACE = "3 ° Posto";
		TRY_NEXT_TIME = "Riprova Si\n pu\u00f2 fare";
		RETRY = "Riprova";
		RESUME = "Riprendere";
		RESTART = "Ripartire";
		NEXT_LEVEL = "livello successivo";
		MAIN_MENU = "Schermata \nPrincipale";
		PAUSED = "In pausa";
		SPEED = "Velocit\u00e0";
		KM_HR = "km/ora";
		POSITION = "POS";
		LAP = "Giro";
		TOUCH_TO_START = "Toccare per avviare";

		HELP1_TEXT = "Pulsante sinistro tocco per guidare la vostra auto sinistra";
		HELP2_TEXT = "Toccare il tasto giusto per guidare la vostra auto destra";
		HELP3_TEXT = "Tocco verso il basso \npulsante per scattare indietro o rompere";
		HELP4_TEXT = "Premere il pulsante nitro per aumentare la velocit\u00e0 di auto";
		START_TEXT = "Inizio";
		OPTIONS_TEXT = "Opzioni";
		HELP_TEXT = "Aiutare";
		MOREAPPS_TEXT = "Pi\u00f9 Applicazioni";
		SELECTCAR_TEXT = "Selezionare la Vostra Auto:";
		SELECTLANG_TEXT = "Selezionare la lingua:";

		SELECTTRACK_TEXT = "Selezionare una traccia";
		TOUCHTOSTART_TEXT = "Tocco dello schermo per iniziare";
		TRACK1_TEXT = "Livello 1";
		TRACK2_TEXT = "Livello 2";
		TRACK3_TEXT = "Livello 3";
		TRACK4_TEXT = "Livello 4";
		TRACK5_TEXT = "Livello 5";
		TRACK6_TEXT = "Livello 6";
		TRACK7_TEXT = "Livello 7";
		TRACK8_TEXT = "Livello 8";

	}
	
	/// <summary>
	/// Static and not part of the copy in setLangStrings. It is read as
	/// Constant_Strings_Italian.prodName without an instance and is never written into
	/// Constant_Strings.
	/// </summary>
	public static string prodName="Furioso Corsa";
	
	
	
	/// <summary>
	/// One assignment per label, each going to the Constant_Strings field of the same name. A label
	/// left out here would keep the previous language's value. Screens see the Italian text only
	/// after this has run.
	/// </summary>
	public void setLangStrings()
	{
		Constant_Strings.WINNER=WINNER;
		Constant_Strings.LOOSER= LOOSER;
		Constant_Strings.FIRST_PLACE= FIRST_PLACE;
		Constant_Strings.SECOND_PLACE= SECOND_PLACE;
		Constant_Strings.THIRD_PLACE= THIRD_PLACE;
		Constant_Strings.TRY_NEXT_TIME= TRY_NEXT_TIME;
		Constant_Strings.RETRY= RETRY;
		Constant_Strings.RESUME= RESUME;
		Constant_Strings.RESTART= RESTART;
		Constant_Strings.NEXT_LEVEL= NEXT_LEVEL;
		Constant_Strings.MAIN_MENU= MAIN_MENU;
		Constant_Strings.PAUSED= PAUSED;
		Constant_Strings.SPEED= SPEED;
		Constant_Strings.KM_HR= KM_HR;
		Constant_Strings.POSITION= POSITION;
		Constant_Strings.LAP= LAP;
		Constant_Strings.TOUCH_TO_START= TOUCH_TO_START;

		Constant_Strings.HELP1_TEXT= HELP1_TEXT;
		Constant_Strings.HELP2_TEXT= HELP2_TEXT;
		Constant_Strings.HELP3_TEXT= HELP3_TEXT;
		Constant_Strings.HELP4_TEXT= HELP4_TEXT;
		Constant_Strings.START_TEXT= START_TEXT;
		Constant_Strings.OPTIONS_TEXT= OPTIONS_TEXT;
		Constant_Strings.HELP_TEXT= HELP_TEXT;
		Constant_Strings.MOREAPPS_TEXT= MOREAPPS_TEXT;
		Constant_Strings.SELECTCAR_TEXT= SELECTCAR_TEXT;
		Constant_Strings.SELECTLANG_TEXT= SELECTLANG_TEXT;

		Constant_Strings.SELECTTRACK_TEXT= SELECTTRACK_TEXT;
		Constant_Strings.TOUCHTOSTART_TEXT= TOUCHTOSTART_TEXT;
		// The eight track names map in order onto TRACK1_TEXT through TRACK8_TEXT.
		Constant_Strings.TRACK1_TEXT= TRACK1_TEXT;
		Constant_Strings.TRACK2_TEXT= TRACK2_TEXT;
		Constant_Strings.TRACK3_TEXT= TRACK3_TEXT;
		Constant_Strings.TRACK4_TEXT= TRACK4_TEXT;
		Constant_Strings.TRACK5_TEXT= TRACK5_TEXT;
		Constant_Strings.TRACK6_TEXT= TRACK6_TEXT;
		Constant_Strings.TRACK7_TEXT= TRACK7_TEXT;
		Constant_Strings.TRACK8_TEXT= TRACK8_TEXT;
	}
};
