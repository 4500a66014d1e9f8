/*
 * Supplies the Portuguese interface text as static string fields and, through setLangStrings,
 * publishes it into the shared static fields of Constant_Strings. The static initializers give the
 * values as soon as the class loads, and Unity leaves static fields out of serialization, so scene
 * data cannot replace them. The copy is one assignment per label with matching names. Whichever
 * language component runs setLangStrings last determines the text every screen reads afterwards.
 */
using UnityEngine;


[System.Serializable]
public class Constant_Strings_Portuguese : MonoBehaviour {
	

	
	/// <summary>
	/// Not part of the copy in setLangStrings; it stays on this class and is read as
	/// Constant_Strings_Portuguese.prodName.
	/// </summary>
	public static string prodName="Corrida de raiva";
	public static string WINNER="Vencedor";
	public static string LOOSER="Você perde";
	public static string FIRST_PLACE="Posição 1";
	public static string SECOND_PLACE="Posição 2";
	public static string THIRD_PLACE="Posição 3";
	public static string TRY_NEXT_TIME="Tente novamente você pode fazer isso";
	/// <summary>
	/// An embedded \n splits the label where it is drawn: RETRY shows "Tentar" above "novamente",
	/// and NEXT_LEVEL shows "Próximo" above "Nível".
	/// </summary>
	public static string RETRY="Tentar \nnovamente";
	public static string RESUME="Continuar";
	public static string RESTART="Reiniciar";
	public static string NEXT_LEVEL="Próximo \nNível";
	public static string MAIN_MENU="Tela principal";
	public static string PAUSED="Pausado";
	public static string SPEED="Velocidade";
	public static string KM_HR="qm/h";
	public static string POSITION="Pos";
	public static string LAP="Colo";
	public static string TOUCH_TO_START="Toque na tela para começar";		
	
	/// <summary>
	/// Each help line breaks after "para", giving two-line help text on the help screen.
	/// </summary>
	public static string HELP1_TEXT="Toque seta para a esquerda para \ndirigir o seu carro do lado esquerdo";
	public static string HELP2_TEXT="Toque seta para a direita para \norientar o seu lado direito do carro";
	public static string HELP3_TEXT="Toque na seta para baixo para \ntirar reverter ou parar";
	public static string HELP4_TEXT="Toque no botão de energia para \naumentar a velocidade do seu carro";
	public static string START_TEXT="Começar";
	public static string OPTIONS_TEXT="Opções";
	public static string HELP_TEXT="Ajuda";
	public static string MOREAPPS_TEXT="Aplicações mais";
	public static string SELECTCAR_TEXT="Escolha o seu carro";
	public static string SELECTLANG_TEXT="Selecionar o idioma";
	public static string SELECTTRACK_TEXT="Selecionar uma faixa";
	public static string TOUCHTOSTART_TEXT="Tela de toque para começar";
	public static string TRACK1_TEXT="Faixa 1";
	public static string TRACK2_TEXT="Faixa 2";
	public static string TRACK3_TEXT="Faixa 3";
	public static string TRACK4_TEXT="Faixa 4";
	public static string TRACK5_TEXT="Faixa 5";
	public static string TRACK6_TEXT="Faixa 6";
	public static string TRACK7_TEXT="Faixa 7";
	public static string TRACK8_TEXT="Faixa 8";
	/// <summary>
	/// Overwrites every label in Constant_Strings with the Portuguese value. Screens that already
	/// copied a string elsewhere keep the old text until they read Constant_Strings again.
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
		// Track names are copied in order, from TRACK1_TEXT through TRACK8_TEXT.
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
