/*
 * Supplies the Japanese interface text and installs it as the current language. Unlike the Italian
 * component, every label here is a static field with an initializer. The values exist once the
 * class is loaded, and Unity does not serialize static fields, so the Inspector cannot override
 * them. setLangStrings copies each label into the like-named static field of Constant_Strings. It
 * reads no instance state but is an instance method, so it is still called through a component. As
 * with the other languages, the most recent call wins.
 */
using UnityEngine;

[System.Serializable]
public class Constant_Strings_Japanese : MonoBehaviour {
	
	
	
	
	
	
	/// <summary>
	/// Not copied by setLangStrings, so Constant_Strings never receives it; code that wants it
	/// reads Constant_Strings_Japanese.prodName directly.
	/// </summary>
	public static string prodName="怒っているレース";
	public static string WINNER="勝者";
	public static string LOOSER="あなたは負ける";
	public static string FIRST_PLACE="ポジション第一";
	public static string SECOND_PLACE="位置の第二";
	public static string THIRD_PLACE="位置の第三";
	public static string TRY_NEXT_TIME="あなたがそれを行うことができます再試行してください";
	public static string RETRY="再試行";
	public static string RESUME="継続";
	public static string RESTART="再起動し";
	public static string NEXT_LEVEL="次のレベル";
	public static string MAIN_MENU="メイン画面";
	public static string PAUSED="一時停止";
	public static string SPEED="速";
	public static string KM_HR="キロ/時間";
	public static string POSITION="の位置";
	public static string LAP="ラップ";
	/// <summary>
	/// TOUCH_TO_START and TOUCHTOSTART_TEXT hold the same text but are separate fields, each copied
	/// on its own, so changing one does not change the other.
	/// </summary>
	public static string TOUCH_TO_START="開始するにはタッチスクリーン";		
	
	public static string HELP1_TEXT="左側にあなたの車を操縦するためにタッチ、左矢印";
	public static string HELP2_TEXT="右側にあなたの車を操縦するために、右矢印をタッチ";
	public static string HELP3_TEXT="逆を取るか、または破壊する矢印をタッチダウン";
	public static string HELP4_TEXT="あなたの車の速度を向上させるタッチの電源ボタン";
	public static string START_TEXT="を開始";
	public static string OPTIONS_TEXT="オプション";
	public static string HELP_TEXT="お手伝い";
	public static string MOREAPPS_TEXT="より多くのアプリケーション";
	public static string SELECTCAR_TEXT="あなたの車を選択する";
	public static string SELECTLANG_TEXT="言語を選択";
	public static string SELECTTRACK_TEXT="トラックを選択します。";
	public static string TOUCHTOSTART_TEXT="開始するにはタッチスクリーン";
	public static string TRACK1_TEXT="トラック1";
	public static string TRACK2_TEXT="トラック2";
	public static string TRACK3_TEXT="トラック3";
	public static string TRACK4_TEXT="トラック4";
	public static string TRACK5_TEXT="トラック5";
	public static string TRACK6_TEXT="トラック6";
	public static string TRACK7_TEXT="トラック7";
	public static string TRACK8_TEXT="トラック8";
	/// <summary>
	/// Because the sources are static, a label changed at runtime takes effect in Constant_Strings
	/// only when this method is called again.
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
