/*
 * Runs the title menu of a touch-screen racing game, built from legacy GUITexture and GUIText
 * elements that are found by name in the scene. Start collects every element and shows either the
 * tap-to-start intro or the main menu, depending on a static flag. It then reads the unlocked
 * tracks from PlayerPrefs and applies the iPad layout, the language and the car color. Each frame,
 * Update takes the first new touch down the screen and walks one long else-if chain. The first
 * enabled element under the finger switches panels by turning groups of elements on or off.
 * Coroutines blink the intro prompt and cycle button frames, and loadlevel hands control to a
 * track scene.
 */
using System;
[System.Serializable]
public class firstscreenbuttonlistner : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// The eight language buttons, in the order of the language indices used by setSelectedLang and
	/// the Update branches: english is 0, frence 1, germany 2, dansk 3, netherlands 4, italy 5,
	/// spain 6 and portuguese 7.
	/// </summary>
	private UnityEngine.GUITexture english;
	private UnityEngine.GUITexture frence;
	private UnityEngine.GUITexture germany;
	private UnityEngine.GUITexture dansk;
	private UnityEngine.GUITexture netherlands;
	private UnityEngine.GUITexture italy;
	private UnityEngine.GUITexture spain;
	private UnityEngine.GUITexture portuguese;
	/// <summary>
	/// Captions of the eight track buttons, shown and hidden together with level[0] to level[7].
	/// </summary>
	private UnityEngine.GUIText TRACK1_TEXT;
	private UnityEngine.GUIText TRACK2_TEXT;
	private UnityEngine.GUIText TRACK3_TEXT;
	private UnityEngine.GUIText TRACK4_TEXT;
	private UnityEngine.GUIText TRACK5_TEXT;
	private UnityEngine.GUIText TRACK6_TEXT;
	private UnityEngine.GUIText TRACK7_TEXT;
	private UnityEngine.GUIText TRACK8_TEXT;
	/// <summary>
	/// Captions under the language buttons. setLabelText sets their font only in iPad mode;
	/// otherwise they keep the font from the scene.
	/// </summary>
	private UnityEngine.GUIText ENGLISH_TEXT;
	private UnityEngine.GUIText FRENCE_TEXT;
	private UnityEngine.GUIText GERMANY_TEXT;
	private UnityEngine.GUIText DANSK_TEXT;
	private UnityEngine.GUIText NETHERLANDS_TEXT;
	private UnityEngine.GUIText ITALY_TEXT;
	private UnityEngine.GUIText SPAIN_TEXT;
	private UnityEngine.GUIText PORTUGUESE_TEXT;
	private UnityEngine.GUIText SELECTCAR_TEXT;
	private UnityEngine.GUIText SELECTLANG_TEXT;
	/// <summary>
	/// The four lines of the help panel, shown only while helpScreen is enabled.
	/// </summary>
	private UnityEngine.GUIText HELP1_TEXT;
	private UnityEngine.GUIText HELP2_TEXT;
	private UnityEngine.GUIText HELP3_TEXT;
	private UnityEngine.GUIText HELP4_TEXT;
	private UnityEngine.GUITexture Help_Title;
	/// <summary>
	/// Car color swatches mapped to Constant_Init.selectedColor 0 to 3. Their pixelInset also
	/// places the selectedColor marker.
	/// </summary>
	private UnityEngine.GUITexture Color1;
	private UnityEngine.GUITexture Color2;
	private UnityEngine.GUITexture Color3;
	private UnityEngine.GUITexture Color4;
	private UnityEngine.GUITexture BackButton;
	/// <summary>
	/// Highlight marker that is moved onto the chosen flag by copying that flag's pixelInset.
	/// selectedColor below works the same way for the swatches.
	/// </summary>
	private UnityEngine.GUITexture selectedLang;
	private UnityEngine.GUITexture selectedColor;
	/// <summary>
	/// Captions of the four main-menu buttons. Every branch that shows or hides the main menu turns
	/// these on or off together with the buttons.
	/// </summary>
	private UnityEngine.GUIText HELP_TEXT;
	private UnityEngine.GUIText MOREAPPS_TEXT;
	private UnityEngine.GUIText OPTIONS_TEXT;
	private UnityEngine.GUIText SELECTTRACK_TEXT;
	private UnityEngine.GUIText START_TEXT;
	private UnityEngine.GUIText TOUCHTOSTART_TEXT;
	/// <summary>
	/// Title art and backdrop of the main menu, hidden whenever a sub-panel opens.
	/// </summary>
	private UnityEngine.GUITexture title;
	private UnityEngine.GUITexture tbackground;
	/// <summary>
	/// Full-screen intro image. A tap on it is the only way to leave the intro state.
	/// </summary>
	private UnityEngine.GUITexture FirstScreen;
	private UnityEngine.GUITexture startButton;
	private UnityEngine.GUITexture optionsButton;
	private UnityEngine.GUITexture helpButton;
	private UnityEngine.GUITexture helpScreen;
	/// <summary>
	/// Elements of the more-apps panel: a paged screen image with left and right arrows, a back
	/// button and a store button with animated frames.
	/// </summary>
	private UnityEngine.GUITexture AppStoreButton;
	private UnityEngine.GUITexture MoreAppBackButton;
	private UnityEngine.GUITexture MoreAppLeftButton;
	private UnityEngine.GUITexture MoreAppRightButton;
	private UnityEngine.GUITexture MoreAppScreen;
	private UnityEngine.GUITexture MoreAppButton;
	/// <summary>
	/// Panel that Update shows instead of the track grid when unlockalllevelenabled is false.
	/// </summary>
	private UnityEngine.GUITexture unlockallbutton;
	private UnityEngine.GUITexture unlockallfreelevel;
	private UnityEngine.GUITexture unlockalltitle;
	private UnityEngine.GUITexture unlockallback;
	/// <summary>
	/// Page shown on the more-apps screen. The left and right wrap keeps it within 0 to
	/// moreAppTexture.Length - 1. It also indexes moreAppURL, so moreAppURL needs at least as many
	/// entries as moreAppTexture.
	/// </summary>
	private int moreAppSelectedIndex;
	public UnityEngine.Texture2D[] moreAppTexture;
	/// <summary>
	/// Animation frames assigned in the Inspector and cycled every 0.2 s. Each array needs at least
	/// one entry.
	/// </summary>
	public UnityEngine.Texture2D[] startButtonTexure;
	public UnityEngine.Texture2D[] AppStoreButtonTexure;
	/// <summary>
	/// Per-track textures indexed 0 to 7, like level[]. Each locked index must exist in
	/// levelbuttondisabled, and each index passed to loadlevel must exist in levelbuttonglow.
	/// </summary>
	public UnityEngine.Texture2D[] levelbuttonglow;
	public UnityEngine.Texture2D[] levelbuttondisabled;
	/// <summary>
	/// PlayerPrefs keys of the unlock flags. Entry i belongs to track i+1, and Start writes the
	/// same keys as literals on a first install.
	/// </summary>
	public static string[] levelnamearray = new string[]{"level1", "level2", "level3", "level4", "level5", "level6", "level7", "level8"};
	/// <summary>
	/// One entry per more-apps page. The store button opens the entry for the page being shown.
	/// </summary>
	public static string[] moreAppURL = new string[]{"http://apps.example/app/1", "http://apps.example/app/2", "http://apps.example/app/3", "http://apps.example/app/4", "http://apps.example/app/5", "http://apps.example/app/6", "http://apps.example/app/7", "http://apps.example/app/8", "http://apps.example/app/9"};
	/// <summary>
	/// Textures put into the car's main texture slot by setSelectedColor, one for each swatch.
	/// </summary>
	public UnityEngine.Texture2D CarColor1;
	public UnityEngine.Texture2D CarColor2;
	public UnityEngine.Texture2D CarColor3;
	public UnityEngine.Texture2D CarColor4;
	/// <summary>
	/// One-based number of the track chosen last. It is static, so it outlives this scene's objects
	/// after LoadLevel.
	/// </summary>
	public static int selectedLevel;
	private UnityEngine.GUITexture levelbacktomainmenu;
	/// <summary>
	/// Parallel to level[]: index i is track i+1. A track button responds only if its entry is
	/// true.
	/// </summary>
	private bool[] levelallowed = new bool[8];
	private UnityEngine.GUITexture[] level = new UnityEngine.GUITexture[8];
	/// <summary>
	/// Static, so it keeps its value when this scene is loaded again in the same run. The intro tap
	/// sets it to false, and nothing in this class sets it back to true.
	/// </summary>
	private static bool isFirstTime = true;
	/// <summary>
	/// Loop condition of FlashLabel. The intro tap clears it.
	/// </summary>
	private bool touchtostartenabled = true;
	/// <summary>
	/// Starts as true. Update reads it to choose between the track grid and the unlock panel.
	/// </summary>
	private bool unlockalllevelenabled = true;
	private UnityEngine.Transform ComputerCar1;
	private UnityEngine.AudioSource backgroundMusic;
	private UnityEngine.AudioSource launchMusic;
	private string inappresult = string.Empty;
	/// <summary>
	/// Renderer of ComputerCar1. Its main texture shows the chosen car color.
	/// </summary>
	private UnityEngine.Renderer carRenderer;
	public UnityEngine.Font button_font;
	public UnityEngine.Font title_font;
	public UnityEngine.Font button_font_ipad;
	public UnityEngine.Font title_font_ipad;
	/// <summary>
	/// Public, so it keeps its Inspector value on other devices. Start sets it to true only on an
	/// iPad, and setLabelText reads it to pick fonts.
	/// </summary>
	public bool isipadMode;
	/// <summary>
	/// Called by Unity once per scene load. Elements are found first and visibility is set next.
	/// Then the unlock flags are read and the iPad layout is applied, all before setSelectedLang
	/// and setSelectedColor. Those two copy pixelInset from the flag and swatch buttons, so they
	/// must see the final positions.
	/// </summary>
	public virtual void  Start()
	{
		// Autorotation is off in all four orientations. FixedUpdate instead sets
		// Screen.orientation by hand for the two landscape ones.
		UnityEngine.iPhoneKeyboard.autorotateToPortrait = false;
		UnityEngine.iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
		UnityEngine.iPhoneKeyboard.autorotateToLandscapeRight = false;
		UnityEngine.iPhoneKeyboard.autorotateToLandscapeLeft = false;
		// The default of -1 means the player has never picked a language. The language buttons
		// store only 0 to 7 under this key.
		int thelang = UnityEngine.PlayerPrefs.GetInt("SelectedLang", - 1);
		UnityEngine.MonoBehaviour.print("Selected Lang int =" + thelang);
		if (thelang == - 1)
		Constant_Strings.setSystemLanguage();
		else
		Constant_Init.selectedLang = thelang;
		// Set to -1 every time this menu starts.
		Constant_Init.gameState = - 1;
		// Each Find must match a scene object of exactly this name. Otherwise GetComponent is
		// called on null, Start stops with a NullReferenceException, and the remaining fields stay
		// unset.
		this.carRenderer = (UnityEngine.Renderer) UnityEngine.GameObject.Find("ComputerCar1").GetComponent(typeof(UnityEngine.Renderer));
		this.title = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("Title").GetComponent(typeof(UnityEngine.GUITexture));
		this.tbackground = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("tbackground").GetComponent(typeof(UnityEngine.GUITexture));
		this.FirstScreen = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("FirstScreen").GetComponent(typeof(UnityEngine.GUITexture));
		this.startButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("StartButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.optionsButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("OptionsButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.helpButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("HelpButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.helpScreen = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("HelpScreen").GetComponent(typeof(UnityEngine.GUITexture));
		this.Help_Title = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("Help_Title").GetComponent(typeof(UnityEngine.GUITexture));
		this.HELP1_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("HELP1_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.HELP2_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("HELP2_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.HELP3_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("HELP3_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.HELP4_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("HELP4_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK1_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK1_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK2_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK2_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK3_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK3_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK4_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK4_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK5_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK5_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK6_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK6_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK7_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK7_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TRACK8_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TRACK8_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.HELP_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("HELP_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.MOREAPPS_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("MOREAPPS_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.OPTIONS_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("OPTIONS_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.SELECTTRACK_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("SELECTTRACK_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.START_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("START_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.TOUCHTOSTART_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("TOUCHTOSTART_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.Color1 = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("Color1").GetComponent(typeof(UnityEngine.GUITexture));
		this.Color2 = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("Color2").GetComponent(typeof(UnityEngine.GUITexture));
		this.Color3 = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("Color3").GetComponent(typeof(UnityEngine.GUITexture));
		this.Color4 = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("Color4").GetComponent(typeof(UnityEngine.GUITexture));
		this.BackButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("BackButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[0] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level1").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[1] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level2").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[2] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level3").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[3] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level4").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[4] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level5").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[5] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level6").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[6] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level7").GetComponent(typeof(UnityEngine.GUITexture));
		this.level[7] = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("level8").GetComponent(typeof(UnityEngine.GUITexture));
		this.levelbacktomainmenu = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("levelbacktomainmenu").GetComponent(typeof(UnityEngine.GUITexture));
		this.english = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("english").GetComponent(typeof(UnityEngine.GUITexture));
		this.frence = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("frence").GetComponent(typeof(UnityEngine.GUITexture));
		this.germany = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("germany").GetComponent(typeof(UnityEngine.GUITexture));
		this.dansk = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("dansk").GetComponent(typeof(UnityEngine.GUITexture));
		this.netherlands = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("netherlands").GetComponent(typeof(UnityEngine.GUITexture));
		this.italy = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("italy").GetComponent(typeof(UnityEngine.GUITexture));
		this.spain = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("spain").GetComponent(typeof(UnityEngine.GUITexture));
		this.portuguese = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("portuguese").GetComponent(typeof(UnityEngine.GUITexture));
		this.selectedLang = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("selectedLang").GetComponent(typeof(UnityEngine.GUITexture));
		this.selectedColor = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("selectedColor").GetComponent(typeof(UnityEngine.GUITexture));
		this.ENGLISH_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("ENGLISH_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.FRENCE_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("FRENCE_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.GERMANY_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("GERMANY_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.DANSK_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("DANSK_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.NETHERLANDS_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("NETHERLANDS_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.ITALY_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("ITALY_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.SPAIN_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("SPAIN_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.PORTUGUESE_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("PORTUGUESE_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.SELECTCAR_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("SELECTCAR_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.SELECTLANG_TEXT = (UnityEngine.GUIText) UnityEngine.GameObject.Find("SELECTLANG_TEXT").GetComponent(typeof(UnityEngine.GUIText));
		this.AppStoreButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("AppStoreButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.MoreAppBackButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("MoreAppBackButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.MoreAppLeftButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("MoreAppLeftButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.MoreAppRightButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("MoreAppRightButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.MoreAppScreen = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("MoreAppScreen").GetComponent(typeof(UnityEngine.GUITexture));
		this.MoreAppButton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("MoreAppButton").GetComponent(typeof(UnityEngine.GUITexture));
		this.unlockallbutton = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("unlockallbutton").GetComponent(typeof(UnityEngine.GUITexture));
		this.unlockallfreelevel = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("unlockallfreelevel").GetComponent(typeof(UnityEngine.GUITexture));
		this.unlockalltitle = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("unlockalltitle").GetComponent(typeof(UnityEngine.GUITexture));
		this.unlockallback = (UnityEngine.GUITexture) UnityEngine.GameObject.Find("unlockallback").GetComponent(typeof(UnityEngine.GUITexture));
		// The two music sources sit on different objects: the intro music on FirstScreen and the
		// menu music on ComputerCar1. The branches below start only one of them.
		this.launchMusic = (UnityEngine.AudioSource) UnityEngine.GameObject.Find("FirstScreen").GetComponent(typeof(UnityEngine.AudioSource));
		this.backgroundMusic = (UnityEngine.AudioSource) UnityEngine.GameObject.Find("ComputerCar1").GetComponent(typeof(UnityEngine.AudioSource));
		// First load of this run: only the intro image and its blinking prompt are active, and the
		// menu buttons wait for the intro tap.
		if (isFirstTime)
		{
			this.FirstScreen.enabled = true;
			this.startButton.enabled = false;
			this.optionsButton.enabled = false;
			this.helpButton.enabled = false;
			this.MoreAppButton.enabled = false;
			StartCoroutine(this.FlashLabel());
			this.launchMusic.Play();
			this.HELP_TEXT.enabled = false;
			this.MOREAPPS_TEXT.enabled = false;
			this.OPTIONS_TEXT.enabled = false;
			this.START_TEXT.enabled = false;
			this.TOUCHTOSTART_TEXT.enabled = true;
		}
		else
		{
			// Later loads in the same run skip the intro. The button is enabled before
			// animateStartButton starts, because the coroutine checks enabled at once and would
			// end on the spot if it were still false.
			this.FirstScreen.enabled = false;
			this.startButton.enabled = true;
			StartCoroutine(this.animateStartButton());
			this.optionsButton.enabled = true;
			this.helpButton.enabled = true;
			this.MoreAppButton.enabled = true;
			this.backgroundMusic.Play();
			this.HELP_TEXT.enabled = true;
			this.MOREAPPS_TEXT.enabled = true;
			this.OPTIONS_TEXT.enabled = true;
			this.START_TEXT.enabled = true;
			this.TOUCHTOSTART_TEXT.enabled = false;
		}
		// Every sub-panel starts hidden on both paths, so only the intro or the main menu stays
		// visible.
		this.helpScreen.enabled = false;
		this.HELP1_TEXT.enabled = false;
		this.HELP2_TEXT.enabled = false;
		this.HELP3_TEXT.enabled = false;
		this.HELP4_TEXT.enabled = false;
		this.Help_Title.enabled = false;
		this.levelbacktomainmenu.enabled = false;
		this.SELECTTRACK_TEXT.enabled = false;
		this.level[0].enabled = false;
		this.level[1].enabled = false;
		this.level[2].enabled = false;
		this.level[3].enabled = false;
		this.level[4].enabled = false;
		this.level[5].enabled = false;
		this.level[6].enabled = false;
		this.level[7].enabled = false;
		this.TRACK1_TEXT.enabled = false;
		this.TRACK2_TEXT.enabled = false;
		this.TRACK3_TEXT.enabled = false;
		this.TRACK4_TEXT.enabled = false;
		this.TRACK5_TEXT.enabled = false;
		this.TRACK6_TEXT.enabled = false;
		this.TRACK7_TEXT.enabled = false;
		this.TRACK8_TEXT.enabled = false;
		this.AppStoreButton.enabled = false;
		this.MoreAppBackButton.enabled = false;
		this.MoreAppLeftButton.enabled = false;
		this.MoreAppRightButton.enabled = false;
		this.MoreAppScreen.enabled = false;
		this.unlockallbutton.enabled = false;
		this.unlockallfreelevel.enabled = false;
		this.unlockalltitle.enabled = false;
		this.unlockallback.enabled = false;
		this.Color1.enabled = false;
		this.Color2.enabled = false;
		this.Color3.enabled = false;
		this.Color4.enabled = false;
		this.BackButton.enabled = false;
		this.english.enabled = false;
		this.frence.enabled = false;
		this.germany.enabled = false;
		this.dansk.enabled = false;
		this.netherlands.enabled = false;
		this.italy.enabled = false;
		this.spain.enabled = false;
		this.portuguese.enabled = false;
		this.ENGLISH_TEXT.enabled = false;
		this.FRENCE_TEXT.enabled = false;
		this.GERMANY_TEXT.enabled = false;
		this.DANSK_TEXT.enabled = false;
		this.NETHERLANDS_TEXT.enabled = false;
		this.ITALY_TEXT.enabled = false;
		this.SPAIN_TEXT.enabled = false;
		this.PORTUGUESE_TEXT.enabled = false;
		this.SELECTCAR_TEXT.enabled = false;
		this.SELECTLANG_TEXT.enabled = false;
		this.selectedLang.enabled = false;
		this.selectedColor.enabled = false;
		// Default unlock state with only track 1 open. It matches what the first-install branch
		// below writes, so that branch does not need to touch levelallowed.
		this.levelallowed[0] = true;
		this.levelallowed[1] = false;
		this.levelallowed[2] = false;
		this.levelallowed[3] = false;
		this.levelallowed[4] = false;
		this.levelallowed[5] = false;
		this.levelallowed[6] = false;
		this.levelallowed[7] = false;
		UnityEngine.MonoBehaviour.print("isfirsttime = " + UnityEngine.PlayerPrefs.GetInt("isfirsttime", 1));
		// This PlayerPrefs flag is kept per install and defaults to 1 when the key is absent. The
		// static isFirstTime is kept per run.
		if (UnityEngine.PlayerPrefs.GetInt("isfirsttime", 1) == 1)
		{
			UnityEngine.MonoBehaviour.print("isfirsttime == true");
			// Writes the starting unlock flags once, so later launches take the reading branch
			// below.
			UnityEngine.PlayerPrefs.SetInt("isfirsttime", 0);
			UnityEngine.PlayerPrefs.SetInt("level1", 1);
			UnityEngine.PlayerPrefs.SetInt("level2", 0);
			UnityEngine.PlayerPrefs.SetInt("level3", 0);
			UnityEngine.PlayerPrefs.SetInt("level4", 0);
			UnityEngine.PlayerPrefs.SetInt("level5", 0);
			UnityEngine.PlayerPrefs.SetInt("level6", 0);
			UnityEngine.PlayerPrefs.SetInt("level7", 0);
			UnityEngine.PlayerPrefs.SetInt("level8", 0);
		}
		else
		{
			UnityEngine.MonoBehaviour.print("isfirsttime == false");
			// Each stored flag is read: 1 opens the track, anything else keeps it locked, and
			// deactivateLevelButton greys out the locked ones.
			for (int i = 0; i < this.levelallowed.Length; i++)
			{
				int result = UnityEngine.PlayerPrefs.GetInt(firstscreenbuttonlistner.levelnamearray[i], 0);
				if (result == 1)
				this.levelallowed[i] = true;
				else
				this.levelallowed[i] = false;
			}
		}
		// Greys out every locked track on both branches before any track button can be shown.
		this.deactivateLevelButton();
		// Exact comparison of the model string. Other models keep the scene layout and the
		// Inspector value of isipadMode.
		if (UnityEngine.iPhoneSettings.model == "iPad")
		{
			this.isipadMode = true;
			this.setButtonPositionsForIpad();
		}
		// Fonts depend on isipadMode, so this comes after the iPad check.
		this.setLabelText();
		// Forces a full garbage collection once per menu load.
		System.GC.Collect();
		// Reloads the strings for the stored or system language and calls setLabelText again, so
		// the labels end with that language's text.
		this.setSelectedLang();
		this.setSelectedColor();
	}
	/// <summary>
	/// Copies the current Constant_Strings values into every label, then picks fonts by isipadMode.
	/// It only assigns values, so it is safe to repeat, and setSelectedLang calls it after each
	/// language change.
	/// </summary>
	public virtual void  setLabelText()
	{
		this.HELP1_TEXT.text = Constant_Strings.HELP1_TEXT;
		this.HELP2_TEXT.text = Constant_Strings.HELP2_TEXT;
		this.HELP3_TEXT.text = Constant_Strings.HELP3_TEXT;
		this.HELP4_TEXT.text = Constant_Strings.HELP4_TEXT;
		this.START_TEXT.text = Constant_Strings.START_TEXT;
		this.OPTIONS_TEXT.text = Constant_Strings.OPTIONS_TEXT;
		this.HELP_TEXT.text = Constant_Strings.HELP_TEXT;
		this.MOREAPPS_TEXT.text = Constant_Strings.MOREAPPS_TEXT;
		this.SELECTCAR_TEXT.text = Constant_Strings.SELECTCAR_TEXT;
		this.SELECTLANG_TEXT.text = Constant_Strings.SELECTLANG_TEXT;
		this.SELECTTRACK_TEXT.text = Constant_Strings.SELECTTRACK_TEXT;
		this.TOUCHTOSTART_TEXT.text = Constant_Strings.TOUCHTOSTART_TEXT;
		this.TRACK1_TEXT.text = Constant_Strings.TRACK1_TEXT;
		this.TRACK2_TEXT.text = Constant_Strings.TRACK2_TEXT;
		this.TRACK3_TEXT.text = Constant_Strings.TRACK3_TEXT;
		this.TRACK4_TEXT.text = Constant_Strings.TRACK4_TEXT;
		this.TRACK5_TEXT.text = Constant_Strings.TRACK5_TEXT;
		this.TRACK6_TEXT.text = Constant_Strings.TRACK6_TEXT;
		this.TRACK7_TEXT.text = Constant_Strings.TRACK7_TEXT;
		this.TRACK8_TEXT.text = Constant_Strings.TRACK8_TEXT;
		// Title fonts go to the three section headings and the touch-to-start prompt, and button
		// fonts to everything else. Only this iPad branch also sets the eight language captions.
		if (this.isipadMode)
		{
			this.HELP1_TEXT.font = this.button_font_ipad;
			this.HELP2_TEXT.font = this.button_font_ipad;
			this.HELP3_TEXT.font = this.button_font_ipad;
			this.HELP4_TEXT.font = this.button_font_ipad;
			this.START_TEXT.font = this.button_font_ipad;
			this.OPTIONS_TEXT.font = this.button_font_ipad;
			this.HELP_TEXT.font = this.button_font_ipad;
			this.MOREAPPS_TEXT.font = this.button_font_ipad;
			this.SELECTCAR_TEXT.font = this.title_font_ipad;
			this.SELECTLANG_TEXT.font = this.title_font_ipad;
			this.SELECTTRACK_TEXT.font = this.title_font_ipad;
			this.TOUCHTOSTART_TEXT.font = this.title_font_ipad;
			this.TRACK1_TEXT.font = this.button_font_ipad;
			this.TRACK2_TEXT.font = this.button_font_ipad;
			this.TRACK3_TEXT.font = this.button_font_ipad;
			this.TRACK4_TEXT.font = this.button_font_ipad;
			this.TRACK5_TEXT.font = this.button_font_ipad;
			this.TRACK6_TEXT.font = this.button_font_ipad;
			this.TRACK7_TEXT.font = this.button_font_ipad;
			this.TRACK8_TEXT.font = this.button_font_ipad;
			this.DANSK_TEXT.font = this.button_font_ipad;
			this.ENGLISH_TEXT.font = this.button_font_ipad;
			this.FRENCE_TEXT.font = this.button_font_ipad;
			this.GERMANY_TEXT.font = this.button_font_ipad;
			this.SPAIN_TEXT.font = this.button_font_ipad;
			this.ITALY_TEXT.font = this.button_font_ipad;
			this.PORTUGUESE_TEXT.font = this.button_font_ipad;
			this.NETHERLANDS_TEXT.font = this.button_font_ipad;
		}
		else
		{
			this.HELP1_TEXT.font = this.button_font;
			this.HELP2_TEXT.font = this.button_font;
			this.HELP3_TEXT.font = this.button_font;
			this.HELP4_TEXT.font = this.button_font;
			this.START_TEXT.font = this.button_font;
			this.OPTIONS_TEXT.font = this.button_font;
			this.HELP_TEXT.font = this.button_font;
			this.MOREAPPS_TEXT.font = this.button_font;
			this.SELECTCAR_TEXT.font = this.title_font;
			this.SELECTLANG_TEXT.font = this.title_font;
			this.SELECTTRACK_TEXT.font = this.title_font;
			this.TOUCHTOSTART_TEXT.font = this.title_font;
			this.TRACK1_TEXT.font = this.button_font;
			this.TRACK2_TEXT.font = this.button_font;
			this.TRACK3_TEXT.font = this.button_font;
			this.TRACK4_TEXT.font = this.button_font;
			this.TRACK5_TEXT.font = this.button_font;
			this.TRACK6_TEXT.font = this.button_font;
			this.TRACK7_TEXT.font = this.button_font;
			this.TRACK8_TEXT.font = this.button_font;
		}
	}
	/// <summary>
	/// Moves the marker by copying the chosen flag's rectangle. For example, selectedLang 2 on an
	/// iPad gives (575, 250, 100, 100), the germany rectangle. A value outside 0 to 7 leaves the
	/// marker where it was but still reaches setLanguageStrings.
	/// </summary>
	public virtual void  setSelectedLang()
	{
		if (Constant_Init.selectedLang == 0)
		this.selectedLang.pixelInset = this.english.pixelInset;
		else
		if (Constant_Init.selectedLang == 1)
		this.selectedLang.pixelInset = this.frence.pixelInset;
		else
		if (Constant_Init.selectedLang == 2)
		this.selectedLang.pixelInset = this.germany.pixelInset;
		else
		if (Constant_Init.selectedLang == 3)
		this.selectedLang.pixelInset = this.dansk.pixelInset;
		else
		if (Constant_Init.selectedLang == 4)
		this.selectedLang.pixelInset = this.netherlands.pixelInset;
		else
		if (Constant_Init.selectedLang == 5)
		this.selectedLang.pixelInset = this.italy.pixelInset;
		else
		if (Constant_Init.selectedLang == 6)
		this.selectedLang.pixelInset = this.spain.pixelInset;
		else
		if (Constant_Init.selectedLang == 7)
		this.selectedLang.pixelInset = this.portuguese.pixelInset;
		// New strings are loaded before the labels are refreshed, so setLabelText picks up the new
		// text.
		Constant_Strings.setLanguageStrings(Constant_Init.selectedLang);
		this.setLabelText();
	}
	/// <summary>
	/// Maps selectedColor 0 to 3 onto a swatch rectangle for the marker and a CarColor texture for
	/// the car. Any other value changes nothing. This class writes no PlayerPrefs key for the
	/// color, so only Constant_Init holds it.
	/// </summary>
	public virtual void  setSelectedColor()
	{
		if (Constant_Init.selectedColor == 0)
		{
			this.selectedColor.pixelInset = this.Color1.pixelInset;
			// Renderer.material gives ComputerCar1's renderer its own material instance, so the
			// new _MainTex affects only this car.
			this.carRenderer.material.SetTexture("_MainTex", this.CarColor1);
		}
		else
		if (Constant_Init.selectedColor == 1)
		{
			this.selectedColor.pixelInset = this.Color2.pixelInset;
			this.carRenderer.material.SetTexture("_MainTex", this.CarColor2);
		}
		else
		if (Constant_Init.selectedColor == 2)
		{
			this.selectedColor.pixelInset = this.Color3.pixelInset;
			this.carRenderer.material.SetTexture("_MainTex", this.CarColor3);
		}
		else
		if (Constant_Init.selectedColor == 3)
		{
			this.selectedColor.pixelInset = this.Color4.pixelInset;
			this.carRenderer.material.SetTexture("_MainTex", this.CarColor4);
		}
	}
	/// <summary>
	/// Absolute pixel rectangles for a 1024 × 768 screen, the size given to tbackground and
	/// FirstScreen. The four main buttons are 102 px wide at x 123, 348, 573 and 798, which is 225
	/// px apart. Their captions start at x 175, 395, 625 and 845.
	/// </summary>
	public virtual void  setButtonPositionsForIpad()
	{
		this.tbackground.pixelInset = new UnityEngine.Rect(0, 0, 1024, 768);
		this.startButton.pixelInset = new UnityEngine.Rect(123, 10, 102, 102);
		this.optionsButton.pixelInset = new UnityEngine.Rect(348, 10, 102, 102);
		this.helpButton.pixelInset = new UnityEngine.Rect(573, 10, 102, 102);
		this.MoreAppButton.pixelInset = new UnityEngine.Rect(798, 10, 102, 102);
		this.FirstScreen.pixelInset = new UnityEngine.Rect(0, 0, 1024, 768);
		this.helpScreen.pixelInset = new UnityEngine.Rect(20, 20, 978, 728);
		this.levelbacktomainmenu.pixelInset = new UnityEngine.Rect(0, 640, 128, 128);
		this.title.pixelInset = new UnityEngine.Rect(0, 570, 800, 220);
		// Track buttons form two rows of four, with their bottom edges at y 450 and y 160. The
		// columns are at x 45, 245, 490 and 735. TRACK1_TEXT to TRACK8_TEXT below use the same
		// rows, at y 440 and 160.
		this.level[0].pixelInset = new UnityEngine.Rect(45, 450, 200, 128);
		this.level[1].pixelInset = new UnityEngine.Rect(245, 450, 200, 128);
		this.level[2].pixelInset = new UnityEngine.Rect(490, 450, 200, 128);
		this.level[3].pixelInset = new UnityEngine.Rect(735, 450, 200, 128);
		this.level[4].pixelInset = new UnityEngine.Rect(45, 160, 200, 128);
		this.level[5].pixelInset = new UnityEngine.Rect(245, 160, 200, 128);
		this.level[6].pixelInset = new UnityEngine.Rect(490, 160, 200, 128);
		this.level[7].pixelInset = new UnityEngine.Rect(735, 160, 200, 128);
		this.MoreAppBackButton.pixelInset = new UnityEngine.Rect(904, 648, 128, 128);
		this.AppStoreButton.pixelInset = new UnityEngine.Rect(65, 570, 260, 120);
		// The negative insets push the left arrow past the left and bottom edges. The right arrow,
		// at 904 + 128 = 1032, reaches past the right edge of 1024.
		this.MoreAppLeftButton.pixelInset = new UnityEngine.Rect(- 10, - 10, 128, 128);
		this.MoreAppRightButton.pixelInset = new UnityEngine.Rect(904, - 10, 128, 128);
		this.MoreAppScreen.pixelInset = new UnityEngine.Rect(20, 30, 984, 700);
		this.Help_Title.pixelInset = new UnityEngine.Rect(510, 660, 520, 120);
		// Flags form a four-by-two grid with columns 225 px apart (125 to 800) and rows at y 250
		// and 70. setSelectedLang copies these rectangles, which is why Start runs this method
		// first.
		this.english.pixelInset = new UnityEngine.Rect(125, 250, 100, 100);
		this.frence.pixelInset = new UnityEngine.Rect(350, 250, 100, 100);
		this.germany.pixelInset = new UnityEngine.Rect(575, 250, 100, 100);
		this.dansk.pixelInset = new UnityEngine.Rect(800, 250, 100, 100);
		this.netherlands.pixelInset = new UnityEngine.Rect(125, 70, 100, 100);
		this.italy.pixelInset = new UnityEngine.Rect(350, 70, 100, 100);
		this.spain.pixelInset = new UnityEngine.Rect(575, 70, 100, 100);
		this.portuguese.pixelInset = new UnityEngine.Rect(800, 70, 100, 100);
		// Swatches sit 200 px apart on one row. setSelectedColor copies these rectangles to place
		// its marker.
		this.Color1.pixelInset = new UnityEngine.Rect(162, 500, 90, 140);
		this.Color2.pixelInset = new UnityEngine.Rect(362, 500, 90, 140);
		this.Color3.pixelInset = new UnityEngine.Rect(562, 500, 90, 140);
		this.Color4.pixelInset = new UnityEngine.Rect(762, 500, 90, 140);
		this.BackButton.pixelInset = new UnityEngine.Rect(934, 678, 100, 100);
		// GUIText elements are placed through pixelOffset, while GUITexture elements use
		// pixelInset.
		this.HELP1_TEXT.pixelOffset = new UnityEngine.Vector2(300, 605);
		this.HELP2_TEXT.pixelOffset = new UnityEngine.Vector2(300, 450);
		this.HELP3_TEXT.pixelOffset = new UnityEngine.Vector2(300, 290);
		this.HELP4_TEXT.pixelOffset = new UnityEngine.Vector2(300, 125);
		this.START_TEXT.pixelOffset = new UnityEngine.Vector2(175, 15);
		this.OPTIONS_TEXT.pixelOffset = new UnityEngine.Vector2(395, 15);
		this.HELP_TEXT.pixelOffset = new UnityEngine.Vector2(625, 15);
		this.MOREAPPS_TEXT.pixelOffset = new UnityEngine.Vector2(845, 15);
		this.SELECTCAR_TEXT.pixelOffset = new UnityEngine.Vector2(5, 700);
		this.SELECTLANG_TEXT.pixelOffset = new UnityEngine.Vector2(5, 420);
		this.SELECTTRACK_TEXT.pixelOffset = new UnityEngine.Vector2(512, 670);
		this.TRACK1_TEXT.pixelOffset = new UnityEngine.Vector2(135, 440);
		this.TRACK2_TEXT.pixelOffset = new UnityEngine.Vector2(345, 440);
		this.TRACK3_TEXT.pixelOffset = new UnityEngine.Vector2(590, 440);
		this.TRACK4_TEXT.pixelOffset = new UnityEngine.Vector2(835, 440);
		this.TRACK5_TEXT.pixelOffset = new UnityEngine.Vector2(135, 160);
		this.TRACK6_TEXT.pixelOffset = new UnityEngine.Vector2(345, 160);
		this.TRACK7_TEXT.pixelOffset = new UnityEngine.Vector2(590, 160);
		this.TRACK8_TEXT.pixelOffset = new UnityEngine.Vector2(835, 160);
		this.DANSK_TEXT.pixelOffset = new UnityEngine.Vector2(850, 230);
		this.ENGLISH_TEXT.pixelOffset = new UnityEngine.Vector2(175, 230);
		this.FRENCE_TEXT.pixelOffset = new UnityEngine.Vector2(400, 230);
		this.GERMANY_TEXT.pixelOffset = new UnityEngine.Vector2(625, 230);
		this.SPAIN_TEXT.pixelOffset = new UnityEngine.Vector2(625, 50);
		this.ITALY_TEXT.pixelOffset = new UnityEngine.Vector2(400, 50);
		this.PORTUGUESE_TEXT.pixelOffset = new UnityEngine.Vector2(850, 50);
		this.NETHERLANDS_TEXT.pixelOffset = new UnityEngine.Vector2(175, 50);
	}
	/// <summary>
	/// Blinks the prompt on a 0.4 s cycle: 0.2 s shown, then 0.2 s hidden. The flag is checked only
	/// once per cycle. If it clears during the first wait, the next line still hides the label
	/// before the loop exits. If it clears during the second wait, the label is already hidden.
	/// Either way the prompt ends hidden.
	/// </summary>
	public virtual System.Collections.IEnumerator FlashLabel()
	{
		while (this.touchtostartenabled)
		{
			this.TOUCHTOSTART_TEXT.enabled = true;
			yield return new UnityEngine.WaitForSeconds(0.2f);
			this.TOUCHTOSTART_TEXT.enabled = false;
			yield return new UnityEngine.WaitForSeconds(0.2f);
		}
	}
	/// <summary>
	/// Shows one frame every 0.2 s while the store button is enabled. With three frames the index
	/// runs 0, 1, 2, 0 and so on. It is reset before use, so it never passes the end. An empty
	/// array throws IndexOutOfRangeException on the first pass. The loop ends at the first check
	/// after the back button disables the store button.
	/// </summary>
	public virtual System.Collections.IEnumerator animateAppStoreButton()
	{
		int i = 0;
		while (this.AppStoreButton.enabled)
		{
			if (i >= this.AppStoreButtonTexure.Length)
			i = 0;
			this.AppStoreButton.texture = this.AppStoreButtonTexure[i];
			i++;
			yield return new UnityEngine.WaitForSeconds(0.2f);
		}
	}
	/// <summary>
	/// Same frame cycle for the start button. Every return to the main menu starts a fresh copy,
	/// and each copy ends at the first 0.2 s check that finds the button disabled.
	/// </summary>
	public virtual System.Collections.IEnumerator animateStartButton()
	{
		int i = 0;
		while (this.startButton.enabled)
		{
			if (i >= this.startButtonTexure.Length)
			i = 0;
			this.startButton.texture = this.startButtonTexure[i];
			i++;
			yield return new UnityEngine.WaitForSeconds(0.2f);
		}
	}
	/// <summary>
	/// Swaps in the disabled texture only for locked tracks, and unlocked tracks keep their scene
	/// texture. Taps are not blocked here: Update checks levelallowed separately.
	/// </summary>
	public virtual void  deactivateLevelButton()
	{
		for (int i = 0; i < this.levelallowed.Length; i++)
		if (!this.levelallowed[i])
		this.level[i].texture = this.levelbuttondisabled[i];
	}
	/// <summary>
	/// Only touch index 0 in its Began phase counts, so a held finger acts once and further fingers
	/// are ignored. Every branch tests enabled before HitTest, so hidden elements never respond.
	/// The else-if chain lets at most one branch act per touch.
	/// </summary>
	public virtual void  Update()
	{
		int fingerCount = UnityEngine.Input.touchCount;
		if (fingerCount > 0)
		{
			UnityEngine.Touch touch = UnityEngine.Input.GetTouch(0);
			if (touch.phase == UnityEngine.TouchPhase.Began)
			{
				// The intro tap heads the else-if chain below, so the tap that leaves the intro
				// presses none of the buttons it has just enabled.
				if (this.FirstScreen.enabled && this.FirstScreen.HitTest(touch.position) && firstscreenbuttonlistner.isFirstTime)
				{
					UnityEngine.MonoBehaviour.print("StartButton Clicked");
					this.audio.Play();
					// Clearing the static flag makes later loads of this scene skip the intro.
					// Clearing touchtostartenabled ends FlashLabel.
					firstscreenbuttonlistner.isFirstTime = false;
					this.FirstScreen.enabled = false;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.touchtostartenabled = false;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
					this.TOUCHTOSTART_TEXT.enabled = false;
					this.backgroundMusic.Play();
				}
				else
				if (this.startButton.enabled && this.startButton.HitTest(touch.position))
				{
					// Start button: hides the main menu and title, then shows the track grid or
					// the unlock panel depending on unlockalllevelenabled.
					UnityEngine.MonoBehaviour.print("StartButton Clicked");
					this.audio.Play();
					this.startButton.enabled = false;
					this.title.enabled = false;
					this.tbackground.enabled = false;
					this.optionsButton.enabled = false;
					this.helpButton.enabled = false;
					this.MoreAppButton.enabled = false;
					this.HELP_TEXT.enabled = false;
					this.MOREAPPS_TEXT.enabled = false;
					this.OPTIONS_TEXT.enabled = false;
					this.START_TEXT.enabled = false;
					if (this.unlockalllevelenabled)
					{
						this.level[0].enabled = true;
						this.level[1].enabled = true;
						this.level[2].enabled = true;
						this.level[3].enabled = true;
						this.level[4].enabled = true;
						this.level[5].enabled = true;
						this.level[6].enabled = true;
						this.level[7].enabled = true;
						this.TRACK1_TEXT.enabled = true;
						this.TRACK2_TEXT.enabled = true;
						this.TRACK3_TEXT.enabled = true;
						this.TRACK4_TEXT.enabled = true;
						this.TRACK5_TEXT.enabled = true;
						this.TRACK6_TEXT.enabled = true;
						this.TRACK7_TEXT.enabled = true;
						this.TRACK8_TEXT.enabled = true;
						this.levelbacktomainmenu.enabled = true;
						this.SELECTTRACK_TEXT.enabled = true;
					}
					else
					{
						this.unlockallbutton.enabled = true;
						this.unlockallfreelevel.enabled = true;
						this.unlockalltitle.enabled = true;
						this.unlockallback.enabled = true;
					}
				}
				else
				if (this.levelbacktomainmenu.enabled && this.levelbacktomainmenu.HitTest(touch.position))
				{
					// Back from the track grid: restores the main menu and restarts the
					// start-button animation after re-enabling the button.
					this.audio.Play();
					this.title.enabled = true;
					this.tbackground.enabled = true;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
					this.level[0].enabled = false;
					this.level[1].enabled = false;
					this.level[2].enabled = false;
					this.level[3].enabled = false;
					this.level[4].enabled = false;
					this.level[5].enabled = false;
					this.level[6].enabled = false;
					this.level[7].enabled = false;
					this.TRACK1_TEXT.enabled = false;
					this.TRACK2_TEXT.enabled = false;
					this.TRACK3_TEXT.enabled = false;
					this.TRACK4_TEXT.enabled = false;
					this.TRACK5_TEXT.enabled = false;
					this.TRACK6_TEXT.enabled = false;
					this.TRACK7_TEXT.enabled = false;
					this.TRACK8_TEXT.enabled = false;
					this.levelbacktomainmenu.enabled = false;
					this.SELECTTRACK_TEXT.enabled = false;
				}
				else
				if (this.unlockallback.enabled && this.unlockallback.HitTest(touch.position))
				{
					// Back from the unlock panel restores the main menu.
					this.audio.Play();
					this.title.enabled = true;
					this.tbackground.enabled = true;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
					this.unlockallbutton.enabled = false;
					this.unlockallfreelevel.enabled = false;
					this.unlockalltitle.enabled = false;
					this.unlockallback.enabled = false;
				}
				else
				if (this.unlockallfreelevel.enabled && this.unlockallfreelevel.HitTest(touch.position))
				this.loadlevel(0, 1, this.level[0]);
				else
				if (this.unlockallbutton.enabled && this.unlockallbutton.HitTest(touch.position))
				{
					// In this code, the unlock button closes the panel and restores the main menu,
					// the same as unlockallback.
					this.audio.Play();
					this.title.enabled = true;
					this.tbackground.enabled = true;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
					this.unlockallbutton.enabled = false;
					this.unlockallfreelevel.enabled = false;
					this.unlockalltitle.enabled = false;
					this.unlockallback.enabled = false;
				}
				else
				if (this.optionsButton.enabled && this.optionsButton.HitTest(touch.position))
				{
					// Options panel: the color swatches, the language flags, their captions and
					// both selection markers are shown together.
					this.audio.Play();
					this.title.enabled = false;
					this.tbackground.enabled = false;
					this.helpButton.enabled = false;
					this.MoreAppButton.enabled = false;
					this.startButton.enabled = false;
					this.optionsButton.enabled = false;
					this.HELP_TEXT.enabled = false;
					this.MOREAPPS_TEXT.enabled = false;
					this.OPTIONS_TEXT.enabled = false;
					this.START_TEXT.enabled = false;
					this.Color1.enabled = true;
					this.Color2.enabled = true;
					this.Color3.enabled = true;
					this.Color4.enabled = true;
					this.BackButton.enabled = true;
					this.english.enabled = true;
					this.frence.enabled = true;
					this.germany.enabled = true;
					this.dansk.enabled = true;
					this.netherlands.enabled = true;
					this.italy.enabled = true;
					this.spain.enabled = true;
					this.portuguese.enabled = true;
					this.ENGLISH_TEXT.enabled = true;
					this.FRENCE_TEXT.enabled = true;
					this.GERMANY_TEXT.enabled = true;
					this.DANSK_TEXT.enabled = true;
					this.NETHERLANDS_TEXT.enabled = true;
					this.ITALY_TEXT.enabled = true;
					this.SPAIN_TEXT.enabled = true;
					this.PORTUGUESE_TEXT.enabled = true;
					this.SELECTCAR_TEXT.enabled = true;
					this.SELECTLANG_TEXT.enabled = true;
					this.selectedLang.enabled = true;
					this.selectedColor.enabled = true;
				}
				else
				if (this.helpButton.enabled && this.helpButton.HitTest(touch.position))
				{
					// Help panel: hides the main menu and shows the help image, its four lines and
					// its title.
					this.audio.Play();
					this.title.enabled = false;
					this.tbackground.enabled = false;
					this.helpButton.enabled = false;
					this.optionsButton.enabled = false;
					this.startButton.enabled = false;
					this.MoreAppButton.enabled = false;
					this.helpScreen.enabled = true;
					this.HELP1_TEXT.enabled = true;
					this.HELP2_TEXT.enabled = true;
					this.HELP3_TEXT.enabled = true;
					this.HELP4_TEXT.enabled = true;
					this.Help_Title.enabled = true;
					this.HELP_TEXT.enabled = false;
					this.MOREAPPS_TEXT.enabled = false;
					this.OPTIONS_TEXT.enabled = false;
					this.START_TEXT.enabled = false;
				}
				else
				if (this.MoreAppButton.enabled && this.MoreAppButton.HitTest(touch.position))
				{
					// Opening more-apps always starts at page 0. The store-button animation starts
					// after AppStoreButton is enabled, so its loop runs.
					this.audio.Play();
					this.title.enabled = false;
					this.tbackground.enabled = false;
					this.helpButton.enabled = false;
					this.optionsButton.enabled = false;
					this.startButton.enabled = false;
					this.MoreAppButton.enabled = false;
					this.moreAppSelectedIndex = 0;
					this.MoreAppScreen.texture = this.moreAppTexture[this.moreAppSelectedIndex];
					this.HELP_TEXT.enabled = false;
					this.MOREAPPS_TEXT.enabled = false;
					this.OPTIONS_TEXT.enabled = false;
					this.START_TEXT.enabled = false;
					this.AppStoreButton.enabled = true;
					this.MoreAppBackButton.enabled = true;
					this.MoreAppLeftButton.enabled = true;
					this.MoreAppRightButton.enabled = true;
					this.MoreAppScreen.enabled = true;
					StartCoroutine(this.animateAppStoreButton());
				}
				else
				if (this.MoreAppBackButton.enabled && this.MoreAppBackButton.HitTest(touch.position))
				{
					// Back from more-apps. Disabling AppStoreButton ends its animation at the next
					// 0.2 s check.
					this.audio.Play();
					this.title.enabled = true;
					this.tbackground.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
					this.AppStoreButton.enabled = false;
					this.MoreAppBackButton.enabled = false;
					this.MoreAppLeftButton.enabled = false;
					this.MoreAppRightButton.enabled = false;
					this.MoreAppScreen.enabled = false;
				}
				else
				if (this.MoreAppRightButton.enabled && this.MoreAppRightButton.HitTest(touch.position))
				{
					// Next page with wrap: with nine textures, index 8 becomes 9, fails the check
					// 9 < 9, and goes back to 0.
					this.audio.Play();
					this.moreAppSelectedIndex++;
					if (this.moreAppSelectedIndex < this.moreAppTexture.Length)
					this.MoreAppScreen.texture = this.moreAppTexture[this.moreAppSelectedIndex];
					else
					{
						this.moreAppSelectedIndex = 0;
						this.MoreAppScreen.texture = this.moreAppTexture[this.moreAppSelectedIndex];
					}
				}
				else
				if (this.MoreAppLeftButton.enabled && this.MoreAppLeftButton.HitTest(touch.position))
				{
					// Previous page with wrap: index 0 becomes -1 and then moreAppTexture.Length -
					// 1.
					this.audio.Play();
					this.moreAppSelectedIndex--;
					if (this.moreAppSelectedIndex >= 0)
					this.MoreAppScreen.texture = this.moreAppTexture[this.moreAppSelectedIndex];
					else
					{
						this.moreAppSelectedIndex = this.moreAppTexture.Length - 1;
						this.MoreAppScreen.texture = this.moreAppTexture[this.moreAppSelectedIndex];
					}
				}
				else
				if (this.helpScreen.enabled && this.helpScreen.HitTest(touch.position))
				{
					// Any tap on the help image closes help. The main buttons are disabled while
					// help is open, so no earlier branch can take that tap.
					this.audio.Play();
					this.title.enabled = true;
					this.tbackground.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.helpScreen.enabled = false;
					this.HELP1_TEXT.enabled = false;
					this.HELP2_TEXT.enabled = false;
					this.HELP3_TEXT.enabled = false;
					this.HELP4_TEXT.enabled = false;
					this.Help_Title.enabled = false;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
				}
				else
				if (this.BackButton.enabled && this.BackButton.HitTest(touch.position))
				{
					// Back from options: hides every options element, then restores the main menu
					// and its start-button animation.
					this.audio.Play();
					this.Color1.enabled = false;
					this.Color2.enabled = false;
					this.Color3.enabled = false;
					this.Color4.enabled = false;
					this.BackButton.enabled = false;
					this.english.enabled = false;
					this.frence.enabled = false;
					this.germany.enabled = false;
					this.dansk.enabled = false;
					this.netherlands.enabled = false;
					this.italy.enabled = false;
					this.spain.enabled = false;
					this.portuguese.enabled = false;
					this.ENGLISH_TEXT.enabled = false;
					this.FRENCE_TEXT.enabled = false;
					this.GERMANY_TEXT.enabled = false;
					this.DANSK_TEXT.enabled = false;
					this.NETHERLANDS_TEXT.enabled = false;
					this.ITALY_TEXT.enabled = false;
					this.SPAIN_TEXT.enabled = false;
					this.PORTUGUESE_TEXT.enabled = false;
					this.SELECTCAR_TEXT.enabled = false;
					this.SELECTLANG_TEXT.enabled = false;
					this.selectedLang.enabled = false;
					this.selectedColor.enabled = false;
					this.title.enabled = true;
					this.tbackground.enabled = true;
					this.helpButton.enabled = true;
					this.MoreAppButton.enabled = true;
					this.startButton.enabled = true;
					StartCoroutine(this.animateStartButton());
					this.optionsButton.enabled = true;
					this.HELP_TEXT.enabled = true;
					this.MOREAPPS_TEXT.enabled = true;
					this.OPTIONS_TEXT.enabled = true;
					this.START_TEXT.enabled = true;
				}
				else
				if (this.AppStoreButton.enabled && this.AppStoreButton.HitTest(touch.position))
				UnityEngine.Application.OpenURL(firstscreenbuttonlistner.moreAppURL[this.moreAppSelectedIndex]);
				else
				if (this.level[0].enabled && this.level[0].HitTest(touch.position) && this.levelallowed[0])
				this.loadlevel(0, 1, this.level[0]);
				else
				if (this.level[1].enabled && this.level[1].HitTest(touch.position) && this.levelallowed[1])
				this.loadlevel(1, 2, this.level[1]);
				else
				if (this.level[2].enabled && this.level[2].HitTest(touch.position) && this.levelallowed[2])
				this.loadlevel(2, 3, this.level[2]);
				else
				if (this.level[3].enabled && this.level[3].HitTest(touch.position) && this.levelallowed[3])
				this.loadlevel(3, 4, this.level[3]);
				else
				if (this.level[4].enabled && this.level[4].HitTest(touch.position) && this.levelallowed[4])
				this.loadlevel(4, 5, this.level[4]);
				else
				if (this.level[5].enabled && this.level[5].HitTest(touch.position) && this.levelallowed[5])
				this.loadlevel(5, 6, this.level[5]);
				else
				if (this.level[6].enabled && this.level[6].HitTest(touch.position) && this.levelallowed[6])
				this.loadlevel(6, 7, this.level[6]);
				else
				if (this.level[7].enabled && this.level[7].HitTest(touch.position) && this.levelallowed[7])
				this.loadlevel(7, 8, this.level[7]);
				else
				if (this.Color1.enabled && this.Color1.HitTest(touch.position))
				{
					// The chosen color is applied at once to the car and the marker. It is kept
					// only in Constant_Init.selectedColor.
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = Color1");
					Constant_Init.selectedColor = 0;
					this.setSelectedColor();
				}
				else
				if (this.Color2.enabled && this.Color2.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = Color2");
					Constant_Init.selectedColor = 1;
					this.setSelectedColor();
				}
				else
				if (this.Color3.enabled && this.Color3.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = Color3");
					Constant_Init.selectedColor = 2;
					this.setSelectedColor();
				}
				else
				if (this.Color4.enabled && this.Color4.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = Color4");
					Constant_Init.selectedColor = 3;
					this.setSelectedColor();
				}
				else
				if (this.english.enabled && this.english.HitTest(touch.position))
				{
					// The choice is saved under SelectedLang, so the next Start restores it
					// instead of calling setSystemLanguage. setSelectedLang then moves the marker
					// and refreshes every label.
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = english");
					Constant_Init.selectedLang = 0;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 0);
					this.setSelectedLang();
				}
				else
				if (this.frence.enabled && this.frence.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = frence");
					Constant_Init.selectedLang = 1;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 1);
					this.setSelectedLang();
				}
				else
				if (this.germany.enabled && this.germany.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = germany");
					Constant_Init.selectedLang = 2;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 2);
					this.setSelectedLang();
				}
				else
				if (this.dansk.enabled && this.dansk.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = dansk");
					Constant_Init.selectedLang = 3;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 3);
					this.setSelectedLang();
				}
				else
				if (this.netherlands.enabled && this.netherlands.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = netherlands");
					Constant_Init.selectedLang = 4;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 4);
					this.setSelectedLang();
				}
				else
				if (this.italy.enabled && this.italy.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = italy");
					Constant_Init.selectedLang = 5;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 5);
					this.setSelectedLang();
				}
				else
				if (this.spain.enabled && this.spain.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = spain");
					Constant_Init.selectedLang = 6;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 6);
					this.setSelectedLang();
				}
				else
				if (this.portuguese.enabled && this.portuguese.HitTest(touch.position))
				{
					this.audio.Play();
					UnityEngine.MonoBehaviour.print("Pressed = portuguese");
					Constant_Init.selectedLang = 7;
					UnityEngine.PlayerPrefs.SetInt("SelectedLang", 7);
					this.setSelectedLang();
				}
			}
		}
	}
	/// <summary>
	/// Plays the click, shows the glow texture on the tapped button while the scene loads, and
	/// stores the track number for later scenes. For example, loadlevel(4, 5, level[4]) shows
	/// levelbuttonglow[4], sets selectedLevel to 5 and loads build index 5.
	/// </summary>
	public virtual void  loadlevel(int leveltextureno, int levelno, UnityEngine.GUITexture leveltexture)
	{
		this.audio.Play();
		leveltexture.texture = this.levelbuttonglow[leveltextureno];
		firstscreenbuttonlistner.selectedLevel = levelno;
		// Loads by integer build index, so track n must sit at build index n in the build
		// settings.
		UnityEngine.Application.LoadLevel(levelno);
	}
	/// <summary>
	/// On each fixed step, matches the screen to the device when the device is in either landscape
	/// orientation. Portrait, face-up, face-down and unknown readings leave the screen as it is.
	/// The comparison avoids setting the same orientation again on every step.
	/// </summary>
	public virtual void  FixedUpdate()
	{
		if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeLeft && UnityEngine.Screen.orientation != UnityEngine.ScreenOrientation.LandscapeLeft)
		UnityEngine.Screen.orientation = UnityEngine.ScreenOrientation.LandscapeLeft;
		if (UnityEngine.Input.deviceOrientation == UnityEngine.DeviceOrientation.LandscapeRight && UnityEngine.Screen.orientation != UnityEngine.ScreenOrientation.LandscapeRight)
		UnityEngine.Screen.orientation = UnityEngine.ScreenOrientation.LandscapeRight;
	}
	public virtual void  Main()
	{
	}
}
