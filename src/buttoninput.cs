/*
 * Runs the race scene's touch HUD: Start finds the scene's labels and button textures by name,
 * hides nearly all of them, and fills in localized text and fonts. Update acts on each new touch,
 * moving the screen from waiting to start, to racing, to paused, and back to racing, and it shows
 * the end screen once the static Constant_Init.gameState becomes 1 or 2. Awake resets the shared
 * race state in Constant_Init. The countdown coroutine sets gameState to 0 when "go" appears, and
 * the nitro coroutines change playercar_script's engine values for a set time. FixedUpdate turns
 * the screen to match the device's landscape orientation.
 */
using UnityEngine;

[System.Serializable]
public class buttoninput : MonoBehaviour
{
    /// <summary>
    /// Lap, speed and position labels. setLabelText gives them their first text, and they stay
    /// hidden until the first touch on the start button.
    /// </summary>
    private GUIText laplabel;
    private GUIText speedlabel;
    private GUIText poslabel;

    /// <summary>
    /// Menu and result labels. Each button label is shown and hidden together with the GUITexture
    /// button of matching name below.
    /// </summary>
    private GUIText MAINMENU_TEXT;
    private GUIText NEXTLEVEL_TEXT;
    private GUIText PAUSEDTITLE_TEXT;
    private GUIText RESTART_TEXT;
    private GUIText RESUME_TEXT;
    private GUIText RETRY_TEXT;
    private GUIText TOUCHTOSTART_TEXT;
    private GUIText WINNER_TEXT;
    private GUIText PLACE_TEXT;
    
    /// <summary>
    /// Update reacts to a touch on one of these buttons only while the button is enabled, so
    /// setting enabled is what turns a button on or off.
    /// </summary>
    private GUITexture reversebutton;
    private GUITexture ExitToMainMenu;
    private GUITexture Restart;
    private GUITexture Retry;
    private GUITexture Resume;
    private GUITexture NextLevel;
    private GUITexture TransparentScreen;
    private GUITexture paused_title;
    private GUITexture PauseButton;
    private GUITexture NitroButton;
    /// <summary>
    /// The field numbers are one lower than the scene object names: CarColor0 is bound to
    /// "CarColor1", and so on up to "CarColor5" (see Start).
    /// </summary>
    private GUITexture CarColor0;
    private GUITexture CarColor1;
    private GUITexture CarColor2;
    private GUITexture CarColor3;
    private GUITexture CarColor4;
    private GUITexture PositionTrackBar;

    private GUITexture leftbutton;
    private GUITexture rightbutton;
    private GUITexture LevelStartButton;
    private GUITexture onetwothreego;
    // Whether the countdown image was showing when the game was paused, so Resume can show it again.
    private bool countdownShown;

    private Camera mainCamera;

    /// <summary>
    /// countdown shows these four textures in the order oneNumber, twoNumber, threeNumber, go.
    /// </summary>
    public Texture2D oneNumber;
    public Texture2D twoNumber;
    public Texture2D threeNumber;
    public Texture2D go;

    /// <summary>
    /// setLabelText picks between these fonts and the _ipad pair below, based on isipadMode.
    /// </summary>
    public Font button_font;
    public Font title_font;

    public Font button_font_ipad;
    public Font title_font_ipad;
    
    public Font none_font;


    private SmoothFollowFromTop smoothFollow;
    private SmoothFollowAndRotate smoothFollowAndRotate;
    private RotateAroundAnObject rotateAroundAnObject;
    /// <summary>
    /// gameState stays at 1 or 2 over many frames. This flag makes the end-screen block in Update
    /// run on the first of those frames only.
    /// </summary>
    private bool notExecuted = true;
    private ParticleEmitter nitroAnim;
    /// <summary>
    /// waitAndEnableNitroButton clears this while the fill frames play and sets it again
    /// afterwards. Update starts a boost only while it is true.
    /// </summary>
    public bool allowNitro = true;
    /// <summary>
    /// Each frame is shown for 6 seconds of scaled time. For example, 4 frames lock the button for
    /// 24 seconds.
    /// </summary>
    public Texture2D[] nitroFill;
    public Texture2D nitroFilled;
    
    private AudioSource ButtonAudio;
    public AudioClip ButtonClip;
    
    /// <summary>
    /// Start sets this when the model string is exactly "iPad", before setLabelText reads it to
    /// choose fonts.
    /// </summary>
    public bool isipadMode = false;

    /// <summary>
    /// True until the first touch on the start button. That touch clears it, so the HUD setup and
    /// the countdown run once per scene load.
    /// </summary>
    public bool flag = true;

    /// <summary>
    /// Static fields keep their values across Application.LoadLevel. Resetting them here, before
    /// any Start in the scene, clears the results of the previous race when Restart, Retry or
    /// NextLevel reloads a scene.
    /// </summary>
    public void Awake()
    {
        Constant_Init.lapCount = 1;
        Constant_Init.playerCheckpointCrossed = 0;
        Constant_Init.pRelativeWaypointPosition = 0;
        // New arrays of 4 replace any arrays left from an earlier race, so every element starts at
        // 0.
        Constant_Init.cCRelativeWaypointPosition = new int[4];
        Constant_Init.cPlayerCheckpointCrossed = new int[4];
        // countdown sets 0 when "go" appears. Update treats 1 as a win and 2 as a loss.
        Constant_Init.gameState = -1;
        Constant_Init.gamePaused = false;
    }

    public void Start()
    {
        // Stops autorotation for the on-screen keyboard. The screen's orientation is set in
        // FixedUpdate instead.
        iPhoneKeyboard.autorotateToPortrait = false;
        iPhoneKeyboard.autorotateToPortraitUpsideDown = false;
        iPhoneKeyboard.autorotateToLandscapeRight = false;
        iPhoneKeyboard.autorotateToLandscapeLeft = false;

        // -1 means no language was saved, so the system language is used. The strings must be set
        // before setLabelText reads them below.
        int savedLang = PlayerPrefs.GetInt("SelectedLang", -1);
        print("Selected Lang int =" + savedLang);
        if (savedLang == -1)
        {
            Constant_Strings.setSystemLanguage();
        }
        else
        {
            Constant_Init.selectedLang = savedLang;
        }
        Constant_Strings.setLanguageStrings(Constant_Init.selectedLang);

        // Each name must match an active scene object. If it doesn't, GameObject.Find returns null
        // and the GetComponent call on that result throws.
        laplabel = (GUIText)GameObject.Find("laplabel").GetComponent(typeof(GUIText));
        speedlabel = (GUIText)GameObject.Find("speedlabel").GetComponent(typeof(GUIText));
        poslabel = (GUIText)GameObject.Find("poslabel").GetComponent(typeof(GUIText));
        
        MAINMENU_TEXT = (GUIText)GameObject.Find("MAINMENU_TEXT").GetComponent(typeof(GUIText));
        NEXTLEVEL_TEXT = (GUIText)GameObject.Find("NEXTLEVEL_TEXT").GetComponent(typeof(GUIText));
        RESTART_TEXT = (GUIText)GameObject.Find("RESTART_TEXT").GetComponent(typeof(GUIText));
        RESUME_TEXT = (GUIText)GameObject.Find("RESUME_TEXT").GetComponent(typeof(GUIText));
        RETRY_TEXT = (GUIText)GameObject.Find("RETRY_TEXT").GetComponent(typeof(GUIText));
        PAUSEDTITLE_TEXT = (GUIText)GameObject.Find("PAUSEDTITLE_TEXT").GetComponent(typeof(GUIText));
        TOUCHTOSTART_TEXT = (GUIText)GameObject.Find("TOUCHTOSTART_TEXT").GetComponent(typeof(GUIText));
        WINNER_TEXT = (GUIText)GameObject.Find("WINNER_TEXT").GetComponent(typeof(GUIText));
        PLACE_TEXT = (GUIText)GameObject.Find("PLACE_TEXT").GetComponent(typeof(GUIText));
        
        
        reversebutton = (GUITexture)GameObject.Find("reversebutton").GetComponent(typeof(GUITexture));        
        ExitToMainMenu = (GUITexture)GameObject.Find("ExitToMainMenu").GetComponent(typeof(GUITexture));
        Restart = (GUITexture)GameObject.Find("Restart").GetComponent(typeof(GUITexture));
        Retry = (GUITexture)GameObject.Find("Retry").GetComponent(typeof(GUITexture));
        Resume = (GUITexture)GameObject.Find("Resume").GetComponent(typeof(GUITexture));
        NextLevel = (GUITexture)GameObject.Find("NextLevel").GetComponent(typeof(GUITexture));
        TransparentScreen = (GUITexture)GameObject.Find("TransparentScreen").GetComponent(typeof(GUITexture));
        paused_title = (GUITexture)GameObject.Find("paused_title").GetComponent(typeof(GUITexture));
        PauseButton = (GUITexture)GameObject.Find("PauseButton").GetComponent(typeof(GUITexture));
        NitroButton = (GUITexture)GameObject.Find("NitroButton").GetComponent(typeof(GUITexture));
        CarColor0 = (GUITexture)GameObject.Find("CarColor1").GetComponent(typeof(GUITexture));
        CarColor1 = (GUITexture)GameObject.Find("CarColor2").GetComponent(typeof(GUITexture));
        CarColor2 = (GUITexture)GameObject.Find("CarColor3").GetComponent(typeof(GUITexture));
        CarColor3 = (GUITexture)GameObject.Find("CarColor4").GetComponent(typeof(GUITexture));
        CarColor4 = (GUITexture)GameObject.Find("CarColor5").GetComponent(typeof(GUITexture));
        PositionTrackBar = (GUITexture)GameObject.Find("PositionTrackBar").GetComponent(typeof(GUITexture));
        LevelStartButton = (GUITexture)GameObject.Find("LevelStartButton").GetComponent(typeof(GUITexture));
        onetwothreego = (GUITexture)GameObject.Find("onetwothreego").GetComponent(typeof(GUITexture));
        mainCamera = (Camera)GameObject.Find("Main Camera").GetComponent(typeof(Camera));
        
        nitroAnim = (ParticleEmitter)GameObject.Find("NitroAnim").GetComponent(typeof(ParticleEmitter));
        leftbutton = (GUITexture)GameObject.Find("leftbutton").GetComponent(typeof(GUITexture));
        rightbutton = (GUITexture)GameObject.Find("rightbutton").GetComponent(typeof(GUITexture));

        // Hides the whole HUD, the menus and the results. LevelStartButton and TOUCHTOSTART_TEXT
        // keep the state the scene gave them, so at first the start button is the only enabled
        // button that Update reacts to.
        Restart.enabled = false;
        Retry.enabled = false;
        Resume.enabled = false;
        NextLevel.enabled = false;
        ExitToMainMenu.enabled = false;
        laplabel.enabled = false;
        speedlabel.enabled = false;
        poslabel.enabled = false;
        MAINMENU_TEXT.enabled = false;
        NEXTLEVEL_TEXT.enabled = false;
        RESTART_TEXT.enabled = false;
        RESUME_TEXT.enabled = false;
        RETRY_TEXT.enabled = false;
        onetwothreego.enabled = false;
        PAUSEDTITLE_TEXT.enabled = false;
        WINNER_TEXT.enabled = false;
        PLACE_TEXT.enabled = false;
        reversebutton.enabled = false;
        leftbutton.enabled = false;
        rightbutton.enabled = false;
        NitroButton.enabled = false;
        CarColor0.enabled = false;
        CarColor1.enabled = false;
        CarColor2.enabled = false;
        CarColor3.enabled = false;
        CarColor4.enabled = false;
        PositionTrackBar.enabled = false;
        PauseButton.enabled = false;
        TransparentScreen.enabled = false;
        paused_title.enabled = false;

        // The first start touch turns rotateAroundAnObject off and smoothFollow on, and the
        // end-of-race blocks in Update switch them back.
        smoothFollow = (SmoothFollowFromTop)mainCamera.GetComponent("SmoothFollowFromTop");
        smoothFollowAndRotate = (SmoothFollowAndRotate)mainCamera.GetComponent("SmoothFollowAndRotate");
        rotateAroundAnObject = (RotateAroundAnObject)mainCamera.GetComponent("RotateAroundAnObject");

        System.GC.Collect();
        print("System.GC.Collect() in start");

        // One AudioSource, added at runtime, plays the click for every button. Each Play starts
        // ButtonClip again from its beginning.
        ButtonAudio = (AudioSource)gameObject.AddComponent(typeof(AudioSource));
        ButtonAudio.loop = false;
        ButtonAudio.playOnAwake = false;
        ButtonAudio.clip = ButtonClip;
        ButtonAudio.volume = 0.8f;
        ButtonAudio.rolloffMode = AudioRolloffMode.Linear;

        // On an exact "iPad" model match, the inset and offset values below replace those from the
        // scene. This must happen before the track bar height is read below.
        if (iPhoneSettings.model == "iPad")
        {
            isipadMode = true;
            setButtonPositionsForIpad();
        }

        setLabelText();

        // Uses the track bar height minus one twenty-fifth of it. With the iPad height of 748, 748
        // - 29.92 = 718.08, which the cast cuts to 718.
        Constant_Init.positiontrackerlength = (int)(PositionTrackBar.pixelInset.height - PositionTrackBar.pixelInset.height/25);
    }

    /// <summary>
    /// Picks the fonts first, then sets the localized text. The two branches differ: on iPad
    /// PAUSEDTITLE_TEXT uses the button font and TOUCHTOSTART_TEXT the title font, while elsewhere
    /// it is the other way round.
    /// </summary>
    public void setLabelText()
    {
        if (isipadMode)
        {

            MAINMENU_TEXT.font = button_font_ipad;
            NEXTLEVEL_TEXT.font = button_font_ipad;
            PAUSEDTITLE_TEXT.font = button_font_ipad;
            RESTART_TEXT.font = button_font_ipad;
            RESUME_TEXT.font = button_font_ipad;
            RETRY_TEXT.font = button_font_ipad;
            TOUCHTOSTART_TEXT.font = title_font_ipad;
            WINNER_TEXT.font = title_font_ipad;
            PLACE_TEXT.font = title_font_ipad;

            laplabel.font = title_font_ipad;
            speedlabel.font = title_font_ipad;
            poslabel.font = title_font_ipad;
        }
        else
        {

            MAINMENU_TEXT.font = button_font;
            NEXTLEVEL_TEXT.font = button_font;
            RESTART_TEXT.font = button_font;
            RESUME_TEXT.font = button_font;
            RETRY_TEXT.font = button_font;
            TOUCHTOSTART_TEXT.font = button_font;

            PAUSEDTITLE_TEXT.font = title_font;
            WINNER_TEXT.font = title_font;
            PLACE_TEXT.font = title_font;
            laplabel.font = title_font;
            speedlabel.font = title_font;
            poslabel.font = title_font;

        }

        MAINMENU_TEXT.text = Constant_Strings.MAIN_MENU;
        NEXTLEVEL_TEXT.text = Constant_Strings.NEXT_LEVEL;
        RESTART_TEXT.text = Constant_Strings.RESTART;
        RESUME_TEXT.text = Constant_Strings.RESUME;
        RETRY_TEXT.text = Constant_Strings.RETRY;

        TOUCHTOSTART_TEXT.text = Constant_Strings.TOUCH_TO_START;
        PAUSEDTITLE_TEXT.text = "/// " + Constant_Strings.PAUSED + " ///";
        // The result labels start with the losing text. The win branch in Update replaces it, and
        // the loss branch sets the same text again.
        WINNER_TEXT.text = Constant_Strings.LOOSER;
        PLACE_TEXT.text = Constant_Strings.TRY_NEXT_TIME;
        // Shows the lap count that Awake reset. For example, with noOfLaps at 3 this gives the LAP
        // string followed by ": 1 / 3".
        laplabel.text = Constant_Strings.LAP + ": " + Constant_Init.lapCount + " / " + Constant_Init.noOfLaps;
        // Speed starts at 0. This method never updates it again.
        speedlabel.text = Constant_Strings.SPEED + ": " + 0 + " " + Constant_Strings.KM_HR;
        poslabel.text = Constant_Strings.POSITION + ": " + Constant_Init.playerPosition + " / " + Constant_Init.noOfCars;

    }

    /// <summary>
    /// Sets fixed pixel insets and offsets in place of the scene values. Resume and NextLevel share
    /// one rect, but pause shows only Resume and a win shows only NextLevel.
    /// </summary>
    public void setButtonPositionsForIpad()
    {
        ExitToMainMenu.pixelInset = new Rect(32, 122, 135, 135);
        Restart.pixelInset = new Rect(32, 298, 135, 135);
        Retry.pixelInset = new Rect(32, 382, 135, 135);
        Resume.pixelInset = new Rect(32, 475, 135, 135);
        NextLevel.pixelInset = new Rect(32, 475, 135, 135);
        TransparentScreen.pixelInset = new Rect(0, 0, 1100, 768);
        paused_title.pixelInset = new Rect(240, 300, 750, 250);
        PauseButton.pixelInset = new Rect(903, 650, 105, 105);
        NitroButton.pixelInset = new Rect(880, 215, 105, 105);
        leftbutton.pixelInset = new Rect(0, 0, 200, 200);
        rightbutton.pixelInset = new Rect(824, 0, 200, 200);
        reversebutton.pixelInset = new Rect(337, -5, 350, 150);
        LevelStartButton.pixelInset = new Rect(220, 40, 500, 200);
        onetwothreego.pixelInset = new Rect(40, 480, 300, 120);
        CarColor0.pixelInset = new Rect(15, 15, 9, 13);
        CarColor1.pixelInset = new Rect(17, 15, 9, 13);
        CarColor2.pixelInset = new Rect(19, 15, 9, 13);
        CarColor3.pixelInset = new Rect(21, 15, 9, 13);
        CarColor4.pixelInset = new Rect(13, 15, 9, 13);
        PositionTrackBar.pixelInset = new Rect(10, 10, 32, 748);
        

        laplabel.pixelOffset = new Vector2(63, 751);
        speedlabel.pixelOffset = new Vector2(430, 741);
        poslabel.pixelOffset = new Vector2(63, 688);

        MAINMENU_TEXT.pixelOffset = new Vector2(96, 130);
        NEXTLEVEL_TEXT.pixelOffset = new Vector2(96, 485);
        PAUSEDTITLE_TEXT.pixelOffset = new Vector2(590, 260);
        RESTART_TEXT.pixelOffset = new Vector2(96, 305);
        RESUME_TEXT.pixelOffset = new Vector2(96, 470);
        RETRY_TEXT.pixelOffset = new Vector2(96, 385);
        TOUCHTOSTART_TEXT.pixelOffset = new Vector2(470, 70);
        WINNER_TEXT.pixelOffset = new Vector2(590, 460);
        PLACE_TEXT.pixelOffset = new Vector2(590, 300);
    }

    /// <summary>
    /// Looks only at touches in the Began phase, so holding a finger down acts once. Nitro and
    /// Pause are separate ifs, so one touch can trigger a boost and also one action from the
    /// else-if chain that starts at Pause.
    /// </summary>
    public void Update()
    {
        if (Input.touchCount > 0)
        {
            for (int i = 0; i < Input.touchCount; i++)
            {
                Touch touch = Input.GetTouch(i);
                if (touch.phase == TouchPhase.Began)
                {
                    // NitroButton is disabled during pause, before the start touch and after the
                    // race ends, so no boost can start at those times.
                    if (NitroButton.HitTest(touch.position) && NitroButton.enabled == true && allowNitro == true)
                    {
                        ButtonAudio.Play();
                        // WaitForSeconds counts scaled time, so while Time.timeScale is 0 the
                        // boost timer and the refill timer both stop.
                        StartCoroutine_Auto(waitAndStopNitro());
                    }

                    if (PauseButton.HitTest(touch.position) && PauseButton.enabled == true)
                    {
                        ButtonAudio.Play();

                        Constant_Init.gamePaused = true;
                        laplabel.enabled = false;
                        speedlabel.enabled = false;
                        poslabel.enabled = false;
                        reversebutton.enabled = false;
                        leftbutton.enabled = false;
                        rightbutton.enabled = false;
                        NitroButton.enabled = false;
                        CarColor0.enabled = false;
                        CarColor1.enabled = false;
                        CarColor2.enabled = false;
                        CarColor3.enabled = false;
                        CarColor4.enabled = false;
                        PositionTrackBar.enabled = false;
                        PauseButton.enabled = false;
                        LevelStartButton.enabled = false;
                        TOUCHTOSTART_TEXT.enabled = false;
                        // Saves whether the countdown image was showing, so that Resume shows it
                        // again if the game was paused during the countdown.
                        countdownShown = onetwothreego.enabled;
                        onetwothreego.enabled = false;

                        Restart.enabled = true;
                        Resume.enabled = true;
                        ExitToMainMenu.enabled = true;
                        MAINMENU_TEXT.enabled = true;
                        RESTART_TEXT.enabled = true;
                        RESUME_TEXT.enabled = true;
                        TransparentScreen.enabled = true;
                        paused_title.enabled = true;
                        PAUSEDTITLE_TEXT.enabled = true;
                        // Freezes physics and every scaled-time coroutine wait, including
                        // countdown. Update keeps running, so the pause menu still gets touches.
                        Time.timeScale = 0;

                        System.GC.Collect();
                        print("System.GC.Collect() in pause");
                    }

                    else if (Resume.HitTest(touch.position) && Resume.enabled == true)
                    {
                        ButtonAudio.Play();
                        // Restores the speed of time first, then undoes the pause step by step,
                        // and sets gamePaused back to false last.
                        Time.timeScale = 1f;
                        laplabel.enabled = true;
                        speedlabel.enabled = true;
                        poslabel.enabled = true;
                        reversebutton.enabled = true;
                        leftbutton.enabled = true;
                        rightbutton.enabled = true;
                        NitroButton.enabled = true;
                        CarColor0.enabled = true;
                        CarColor1.enabled = true;
                        CarColor2.enabled = true;
                        CarColor3.enabled = true;
                        CarColor4.enabled = true;
                        PositionTrackBar.enabled = true;
                        PauseButton.enabled = true;
                        onetwothreego.enabled = countdownShown;
                                                
                        Restart.enabled = false;
                        Resume.enabled = false;
                        ExitToMainMenu.enabled = false;
                        MAINMENU_TEXT.enabled = false;
                        RESTART_TEXT.enabled = false;
                        RESUME_TEXT.enabled = false;
                        TransparentScreen.enabled = false;
                        paused_title.enabled = false;
                        PAUSEDTITLE_TEXT.enabled = false;

                        Constant_Init.gamePaused = false;
                    }

                    else if (Restart.HitTest(touch.position) && Restart.enabled == true)
                    {
                        ButtonAudio.Play();
                        // Time.timeScale is global and is not reset when a scene loads, so it is
                        // set back to 1 before every reload. Otherwise a scene reloaded from the
                        // pause menu would start frozen.
                        Time.timeScale = 1f;
                        Application.LoadLevel(Application.loadedLevel);
                    }

                    else if (Retry.HitTest(touch.position) && Retry.enabled == true)
                    {
                        ButtonAudio.Play();
                        Time.timeScale = 1f;
                        Application.LoadLevel(Application.loadedLevel);
                    }
                    else if (NextLevel.HitTest(touch.position) && NextLevel.enabled == true)
                    {
                        ButtonAudio.Play();
                        Time.timeScale = 1f;
                        // Loads the next scene by build index. That scene must be included in the
                        // build.
                        Application.LoadLevel(Application.loadedLevel + 1);
                    }

                    else if (ExitToMainMenu.HitTest(touch.position) && ExitToMainMenu.enabled == true)
                    {
                        ButtonAudio.Play();
                        Time.timeScale = 1f;
                        // Loads the scene at build index 0.
                        Application.LoadLevel(0);
                    }
                    else if (LevelStartButton.HitTest(touch.position) && LevelStartButton.enabled == true)
                    {
                        ButtonAudio.Play();

                        // Turns on the race HUD and the countdown image and hides the start
                        // prompt. gameState stays -1 until countdown reaches "go".
                        if (flag == true)
                        {
                            laplabel.enabled = true;
                            speedlabel.enabled = true;
                            poslabel.enabled = true;
                            reversebutton.enabled = true;
                            leftbutton.enabled = true;
                            rightbutton.enabled = true;
                            NitroButton.enabled = true;
                            CarColor0.enabled = true;
                            CarColor1.enabled = true;
                            CarColor2.enabled = true;
                            CarColor3.enabled = true;
                            CarColor4.enabled = true;
                            PositionTrackBar.enabled = true;
                            PauseButton.enabled = true;
                            LevelStartButton.enabled = false;
                            onetwothreego.enabled = true;
                            TOUCHTOSTART_TEXT.enabled = false;
                            TransparentScreen.enabled = false;
                            paused_title.enabled = false;
                            PAUSEDTITLE_TEXT.enabled = false;

                            // Changes the camera from rotating around an object to following from
                            // above.
                            rotateAroundAnObject.enabled = false;
                            smoothFollow.enabled = true;

                            flag = false;
                            StartCoroutine_Auto(countdown());

                        }

                        
                    }
                    

                }
            }
        }


        // Another script sets gameState to 1. Hides the race HUD and shows the win menu, which has
        // Restart, NextLevel and main menu. A position outside 1 to 3 leaves PLACE_TEXT with the
        // text setLabelText gave it, while WINNER_TEXT still becomes WINNER.
        if (Constant_Init.gameState == 1 && notExecuted)
        {
            laplabel.enabled = false;
            speedlabel.enabled = false;
            poslabel.enabled = false;
            reversebutton.enabled = false;
            leftbutton.enabled = false;
            rightbutton.enabled = false;
            NitroButton.enabled = false;
            CarColor0.enabled = false;
            CarColor1.enabled = false;
            CarColor2.enabled = false;
            CarColor3.enabled = false;
            CarColor4.enabled = false;
            PositionTrackBar.enabled = false;
            PauseButton.enabled = false;
            if (Constant_Init.playerPosition == 1)
                PLACE_TEXT.text = Constant_Strings.FIRST_PLACE;
            else if (Constant_Init.playerPosition == 2)
                PLACE_TEXT.text = Constant_Strings.SECOND_PLACE;
            else if (Constant_Init.playerPosition == 3)
                PLACE_TEXT.text = Constant_Strings.THIRD_PLACE;
            WINNER_TEXT.text = Constant_Strings.WINNER;
            WINNER_TEXT.enabled = true;
            PLACE_TEXT.enabled = true;
            notExecuted = false;

            // The camera goes back to rotating around an object for the results screen.
            smoothFollow.enabled = false;
            rotateAroundAnObject.enabled = true;
            Restart.enabled = true;
            NextLevel.enabled = true;
            ExitToMainMenu.enabled = true;
            TransparentScreen.enabled = true;
            paused_title.enabled = false;
            PAUSEDTITLE_TEXT.enabled = false;
            MAINMENU_TEXT.enabled = true;
            NEXTLEVEL_TEXT.enabled = true;
            RESTART_TEXT.enabled = true;
        }

        else if (Constant_Init.gameState == 2 && notExecuted)
        {
            print("Loser");
            laplabel.enabled = false;
            speedlabel.enabled = false;
            poslabel.enabled = false;
            reversebutton.enabled = false;
            leftbutton.enabled = false;
            rightbutton.enabled = false;
            NitroButton.enabled = false;
            CarColor0.enabled = false;
            CarColor1.enabled = false;
            CarColor2.enabled = false;
            CarColor3.enabled = false;
            CarColor4.enabled = false;
            PositionTrackBar.enabled = false;
            PauseButton.enabled = false;
            Constant_Init.gameState = 2;
            WINNER_TEXT.text = Constant_Strings.LOOSER;
            PLACE_TEXT.text = Constant_Strings.TRY_NEXT_TIME;
            WINNER_TEXT.enabled = true;
            PLACE_TEXT.enabled = true;
            notExecuted = false;

            smoothFollow.enabled = false;
            rotateAroundAnObject.enabled = true;
            Retry.enabled = true;
            ExitToMainMenu.enabled = true;
            MAINMENU_TEXT.enabled = true;
            RETRY_TEXT.enabled = true;
            TransparentScreen.enabled = true;
            paused_title.enabled = false;
            PAUSEDTITLE_TEXT.enabled = false;
        }
    }

    /// <summary>
    /// Boost lasts 10 seconds of scaled time. After that the car gets back the torque and RPM range
    /// it had before the boost.
    /// </summary>
    public System.Collections.IEnumerator waitAndStopNitro()
    {
        // Saves the engine values before overwriting them, so the restore after 10 seconds puts
        // back what the car had before. With two or more fill frames the lockout lasts at least 12
        // seconds, which is longer than the boost, so a second boost cannot save the boosted
        // values as the originals.
        float torque = playercar_script.EngineTorque;
        float maxRPM = playercar_script.MaxEngineRPM;
        float minRPM = playercar_script.MinEngineRPM;
        playercar_script.EngineTorque = 1200;
        playercar_script.MaxEngineRPM = 6000;
        playercar_script.MinEngineRPM = 5000;
        // The refill coroutine runs until its first yield before this call returns. So allowNitro
        // is already false if a second touch on nitro comes in the same frame.
        StartCoroutine_Auto(waitAndEnableNitroButton());
        nitroAnim.emit = true;
        yield return new WaitForSeconds(10);
        playercar_script.EngineTorque = torque;
        playercar_script.MaxEngineRPM = maxRPM;
        playercar_script.MinEngineRPM = minRPM;
        nitroAnim.emit = false;
    }

    /// <summary>
    /// Locks nitro and steps the button through nitroFill, 6 seconds per frame. If nitroFill is
    /// empty, the loop does not run and the button is filled and unlocked again at once.
    /// </summary>
    public System.Collections.IEnumerator waitAndEnableNitroButton()
    {
        allowNitro = false;
        for (int i = 0; i < nitroFill.Length; i++)
        {
            NitroButton.texture = nitroFill[i];
            yield return new WaitForSeconds(6);
        }
        NitroButton.texture = nitroFilled;
        allowNitro = true;
    }


    /// <summary>
    /// Timeline in scaled seconds from the start touch: oneNumber from 0 to 2, twoNumber from 2 to
    /// 4, threeNumber from 4 to 5, and "go" with gameState set to 0 at 5. The image is hidden at 6.
    /// A pause stretches every step.
    /// </summary>
    public System.Collections.IEnumerator countdown()
    {
        LevelStartButton.enabled = false;
        TOUCHTOSTART_TEXT.enabled = false;
        onetwothreego.texture = oneNumber;
        yield return new WaitForSeconds(2);
        onetwothreego.texture = twoNumber;
        yield return new WaitForSeconds(2);
        onetwothreego.texture = threeNumber;
        yield return new WaitForSeconds(1);
        // gameState is set to 0 in the same frame as the "go" texture, just before it.
        Constant_Init.gameState = 0;        
        onetwothreego.texture = go;
        yield return new WaitForSeconds(1);
        onetwothreego.enabled = false;

    }

    /// <summary>
    /// Follows the device only into the two landscape orientations. Portrait, face-up and other
    /// readings leave the screen as it is. FixedUpdate does not run while Time.timeScale is 0, so
    /// the orientation is not followed while the game is paused.
    /// </summary>
    public void FixedUpdate()
    {
        if (Input.deviceOrientation == DeviceOrientation.LandscapeLeft && Screen.orientation != ScreenOrientation.LandscapeLeft)
            Screen.orientation = ScreenOrientation.LandscapeLeft;

        if (Input.deviceOrientation == DeviceOrientation.LandscapeRight && Screen.orientation != ScreenOrientation.LandscapeRight)
            Screen.orientation = ScreenOrientation.LandscapeRight;
        
    }
}
