/*
 * Holds the Spanish text for menus, race results, in-race labels, help screens and track names,
 * filled in by the constructor. Calling setLangStrings copies each of these fields into the
 * same-named static member of Constant_Strings, so that class then carries the Spanish text. The
 * copy takes whatever the fields hold at the moment of the call.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_Spanish : MonoBehaviour 
{
	
	/// <summary>
	/// Public instance fields on a MonoBehaviour are serialized by Unity, so values saved on a
	/// scene or prefab instance replace the constructor defaults below when that object loads.
	/// </summary>
	public string 	WINNER;
	public string 	LOOSER;
	public string 	FIRST_PLACE;
	public string 	SECOND_PLACE;
	public string 	THIRD_PLACE;
	public string 	TRY_NEXT_TIME;
	public string 	RETRY;
	public string 	RESUME;
	public string 	RESTART;
	public string 	NEXT_LEVEL;
	public string 	MAIN_MENU;
	public string 	PAUSED;
	public string 	SPEED;
	public string 	KM_HR;
	public string 	POSITION;
	public string 	LAP;
	public string 	TOUCH_TO_START;
	public string 	HELP1_TEXT;
	public string 	HELP2_TEXT;
	public string 	HELP3_TEXT;
	public string 	HELP4_TEXT;
	public string 	START_TEXT;
	public string 	OPTIONS_TEXT;
	public string 	HELP_TEXT;
	public string 	MOREAPPS_TEXT;
	public string 	SELECTCAR_TEXT;
	public string 	SELECTLANG_TEXT ;
	public string 	SELECTTRACK_TEXT;
	public string 	TOUCHTOSTART_TEXT;
	public string 	TRACK1_TEXT;
	public string 	TRACK2_TEXT;
	public string 	TRACK3_TEXT;
	public string 	TRACK4_TEXT;
	public string 	TRACK5_TEXT;
	public string 	TRACK6_TEXT;
	public string 	TRACK7_TEXT;
	public string 	TRACK8_TEXT ;  
    /// <summary>
    /// Static, so Unity does not serialize it and it is shared by all instances; setLangStrings
    /// does not copy it.
    /// </summary>
    public static string prodName  ="Furioso Carrera";
    

	/// <summary>
	/// Sets the default text for every instance field. Any field left out here would stay null
	/// until serialized data or other code assigned it.
	/// </summary>
	public Constant_Strings_Spanish(){
		
		WINNER  = "Ganador";
		LOOSER = "-se pierde-";
		FIRST_PLACE  = "1er lugar";
		SECOND_PLACE  = "2 º Lugar";
		THIRD_PLACE  = "3er Lugar";
		TRY_NEXT_TIME  = "Inténtalo de nuevo se puede hacer";
		// Each "\n" starts a new line when the text is shown, so this value renders on three
		// lines, one word per line.
		RETRY  = "vuelva\na\nintentar";
		RESUME  = "resumen";
		RESTART  = "reinicie";
		NEXT_LEVEL  = "siguiente nivel";
		MAIN_MENU  = "pantalla principal";
		PAUSED  = "hizo una pausa";
		SPEED  = "Velocidad";
		KM_HR  = "km/h";
		POSITION  = "POS";
		LAP  =  "LAP";
		TOUCH_TO_START = "Toque para empezar";
		HELP1_TEXT  = "Botón táctil izquierda para dirigir el coche se salió de";
		HELP2_TEXT  = "Toque el botón derecho para dirigir a su derecho de auto";
		HELP3_TEXT = "Toque abajo para tomar revertir o detener";
		// The single "\n" splits this hint into two lines.
		HELP4_TEXT = "toque el botón de encendido\n para aumentar su velocidad coche";
		START_TEXT  = "Comienzo";
		OPTIONS_TEXT  = "Opciones";
		HELP_TEXT  = "Ayuda";
		MOREAPPS_TEXT  = "Más aplicaciones";
		SELECTCAR_TEXT  = "Seleccione su vehículo:";
		SELECTLANG_TEXT  = "Seleccionar el idioma:";
		SELECTTRACK_TEXT  = "Seleccionar un nivel de";
		TOUCHTOSTART_TEXT  = "Pantalla táctil para comenzar";
		TRACK1_TEXT  = "Pista 1";
		TRACK2_TEXT  = "Pista 2";
		TRACK3_TEXT  = "Pista 3";
		TRACK4_TEXT  = "Pista 4";
		TRACK5_TEXT  = "Pista 5";
		TRACK6_TEXT  = "Pista 6";
		TRACK7_TEXT  = "Pista 7";
		TRACK8_TEXT  = "Pista 8";
		
	}
    
    
		
	/// <summary>
	/// Pushes the current field values into the static members of Constant_Strings, one assignment
	/// per field, overwriting whatever another language set there before. Call it after the fields
	/// hold their final values; later edits to these fields are not seen by Constant_Strings until
	/// this runs again.
	/// </summary>
	public virtual void setLangStrings ()
    {
		Constant_Strings.WINNER = WINNER;
		Constant_Strings.LOOSER = LOOSER;
		Constant_Strings.FIRST_PLACE = FIRST_PLACE;
		Constant_Strings.SECOND_PLACE = SECOND_PLACE;
		Constant_Strings.THIRD_PLACE = THIRD_PLACE;
		Constant_Strings.TRY_NEXT_TIME = TRY_NEXT_TIME;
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
