// The start: plays the engine's part for the game's scripts. It builds a scene's objects in code,
// fills the scripts' Inspector fields with blank named placeholders, runs the frames at 30 a second
// and takes typed touches. Usage: Host SCENE (0 menu, 1 to 8 tracks, cardisplay), then commands
// on standard input, one a line (see README.md).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;

/// <summary>
/// Plays the engine for the scripts. Load builds a scene into GameObject.all and starts its
/// scripts, Do turns one typed command into frames or direct edits, and Frame runs one tick. The
/// held touch is the only state that Do and Frame share; everything else lives in the engine's
/// static classes.
/// </summary>
public class Game
{
	/// <summary>
	/// Seconds per frame. "wait 1" runs Math.Round(1 / (1/30f)) = 30 frames, and each frame adds
	/// this times timeScale to Time.time.
	/// </summary>
	public const float FrameTime = 1f / 30;

	/// <summary>
	/// Each word becomes an object of that name with one GUITexture or GUIText, so a script that
	/// looks one of these up by name finds it.
	/// </summary>
	static readonly string MenuTextures = "Title tbackground StartButton OptionsButton HelpButton HelpScreen Help_Title Color1 Color2 Color3 Color4 BackButton level1 level2 level3 level4 level5 level6 level7 level8 levelbacktomainmenu english frence germany dansk netherlands italy spain portuguese selectedLang selectedColor AppStoreButton MoreAppBackButton MoreAppLeftButton MoreAppRightButton MoreAppScreen MoreAppButton unlockallbutton unlockallfreelevel unlockalltitle unlockallback";
	static readonly string MenuTexts = "TOUCHTOSTART_TEXT START_TEXT OPTIONS_TEXT HELP_TEXT MOREAPPS_TEXT SELECTTRACK_TEXT TRACK1_TEXT TRACK2_TEXT TRACK3_TEXT TRACK4_TEXT TRACK5_TEXT TRACK6_TEXT TRACK7_TEXT TRACK8_TEXT HELP1_TEXT HELP2_TEXT HELP3_TEXT HELP4_TEXT SELECTCAR_TEXT SELECTLANG_TEXT ENGLISH_TEXT FRENCE_TEXT GERMANY_TEXT DANSK_TEXT NETHERLANDS_TEXT ITALY_TEXT SPAIN_TEXT PORTUGUESE_TEXT";
	static readonly string TrackTextures = "LevelStartButton onetwothreego PositionTrackBar CarColor1 CarColor2 CarColor3 CarColor4 CarColor5 PauseButton NitroButton leftbutton rightbutton reversebutton TransparentScreen paused_title Resume Restart Retry NextLevel ExitToMainMenu";
	static readonly string TrackTexts = "TOUCHTOSTART_TEXT laplabel speedlabel poslabel PAUSEDTITLE_TEXT WINNER_TEXT PLACE_TEXT RESUME_TEXT RESTART_TEXT RETRY_TEXT NEXTLEVEL_TEXT MAINMENU_TEXT";
	/// <summary>
	/// Given to every script field of type float[] that is still null, so all such fields share
	/// this one array.
	/// </summary>
	static readonly float[] GearRatios = { 4.31f, 2.71f, 1.88f, 1.41f, 1.13f, 0.93f };

	public string scene;
	/// <summary>
	/// Where a hold touch is down; while it is set, each frame adds a Stationary touch there until
	/// release.
	/// </summary>
	private Vector2? held;

	public static void Main(string[] args)
	{
		// Set before Load, so every script's Awake and Start already sees the model.
		iPhoneSettings.model = "iPad";
		Game game = new Game();
		// With no argument the menu, scene 0, loads; an unknown name prints a message and ends the
		// program.
		if (!game.Load(args.Length > 0 ? args[0] : "0"))
			return;
		for (;;)
		{
			// The prompt is written only at a terminal, so piped output holds just the game's
			// lines.
			if (!Console.IsInputRedirected)
				Console.Write("> ");
			string line = Console.ReadLine();
			if (line == null)
				return;
			try
			{
				game.Do(line);
			}
			catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException)
			{
				Console.WriteLine("usage: tap X Y | hold X Y | release | wait S | tilt left|right | move NAME X Y Z | spin NAME RPM | hit NAME SPEED | show | gizmos");
			}
		}
	}

	/// <summary>Builds the scene, fills the Inspector fields, then calls Awake and Start.</summary>
	public bool Load(string name)
	{
		int level = -1;
		// For cardisplay the && stops before TryParse, so level stays -1; "9" parses but fails the
		// range check and is refused.
		if (name != "cardisplay" && !(int.TryParse(name, out level) && level >= 0 && level <= 8))
		{
			Console.WriteLine("scene " + name + " does not exist");
			return false;
		}
		// Dropping the old objects is the whole unload; static game state such as Constant_Init
		// survives it.
		GameObject.all.Clear();
		scene = name;
		if (name == "cardisplay")
		{
			Make("Car", typeof(cardisplaybuttoninput), typeof(Renderer), typeof(AudioSource));
			Make("car-1_shadow", typeof(Renderer));
			MakeAll("Color1 Color2 Color3 Color4 RaceButton BackButton", typeof(GUITexture));
		}
		else if (level == 0)
		{
			Make("Menu", typeof(firstscreenbuttonlistner), typeof(AudioSource));
			// Make named this clip "FirstScreen sound", and it is renamed here.
			Make("FirstScreen", typeof(GUITexture), typeof(AudioSource)).audio.clip.name = "launch music";
			MakeAll(MenuTextures, typeof(GUITexture));
			MakeAll(MenuTexts, typeof(GUIText));
			Waypoints();
			for (int i = 1; i <= 4; i++)
				Car("ComputerCar" + i, i * 10, typeof(aicar_script_for_firstscreen), typeof(Rigidbody));
			// The Renderer and AudioSource are added after Make, so Make gives this clip no name
			// and it is set here.
			GameObject car = GameObject.Find("ComputerCar1");
			car.AddComponent(typeof(Renderer));
			((AudioSource)car.AddComponent(typeof(AudioSource))).clip = new AudioClip { name = "background music" };
		}
		else
		{
			Make("Race", typeof(buttoninput), typeof(controlbuttons), typeof(positiontracker), typeof(textfieldfortesting));
			MakeAll(TrackTextures, typeof(GUITexture));
			MakeAll(TrackTexts, typeof(GUIText));
			// Starts at (0, 20, -50). With SmoothFollowFromTop off, RotateAroundAnObject is what
			// moves the camera each LateUpdate until SmoothFollowFromTop is enabled.
			GameObject camera = Make("Main Camera", typeof(Camera), typeof(SmoothFollowFromTop), typeof(SmoothFollowAndRotate), typeof(RotateAroundAnObject));
			camera.transform.position = new Vector3(0, 20, -50);
			camera.GetComponent<SmoothFollowFromTop>().enabled = false;
			Make("NitroAnim", typeof(ParticleEmitter));
			Waypoints();
			// The player sits at x 0 and the computer cars at x 10, 20, 30 and 40.
			Car("PlayerCar", 0, typeof(playercar_script), typeof(SoundController), typeof(CrashController), typeof(Rigidbody), typeof(Renderer));
			for (int i = 1; i <= 4; i++)
				Car("ComputerCar" + i, i * 10, typeof(aicar_script), typeof(Rigidbody));
		}
		// Loading cardisplay leaves loadedLevel at the last numbered scene.
		if (level >= 0)
			Application.loadedLevel = level;
		// Every script is filled before any Awake, and every Awake runs before any Start, so Awake
		// can rely on all fields being filled. Scripts added during Awake or Start are not in this
		// list and get neither call here.
		List<MonoBehaviour> scripts = Scripts();
		scripts.ForEach(Fill);
		scripts.ForEach(s => Call(s, "Awake"));
		scripts.ForEach(s => Call(s, "Start"));
		return true;
	}

	/// <summary>Runs one typed command.</summary>
	public void Do(string line)
	{
		// Runs of spaces count as one, and a blank line does nothing.
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0)
			return;
		// Looked up for every command, though only move, spin and hit need an object. For "move"
		// alone, w[1] throws and the usage is printed.
		GameObject target = w.Length > 1 ? GameObject.Find(w[1]) : null;
		if ((w[0] == "move" || w[0] == "spin" || w[0] == "hit") && target == null)
		{
			Console.WriteLine("no object " + w[1]);
			return;
		}
		switch (w[0])
		{
			case "tap":
				// A tap is two frames at the same point: Began, then Ended.
				Frame(At(w[1], w[2], TouchPhase.Began));
				Frame(At(w[1], w[2], TouchPhase.Ended));
				break;
			case "hold":
				Touch hold = At(w[1], w[2], TouchPhase.Began);
				// held is set after this frame, so the Began frame gets no extra Stationary copy.
				Frame(hold);
				held = hold.position;
				break;
			case "release":
				if (held == null)
				{
					Console.WriteLine("nothing is held");
					break;
				}
				Touch release = new Touch { position = held.Value, phase = TouchPhase.Ended };
				// Cleared first, so the release frame carries the Ended touch alone.
				held = null;
				Frame(release);
				break;
			case "wait":
				// Rounded to whole frames: wait 0.01 gives round(0.3) = 0 frames, wait 0.5 gives
				// 15, and a negative time runs none.
				for (int i = (int)Math.Round(Number(w[1]) / FrameTime); i > 0; i--)
					Frame();
				break;
			case "tilt":
				// Any word other than left means right; one frame lets the scripts see the change.
				Input.deviceOrientation = w[1] == "left" ? DeviceOrientation.LandscapeLeft : DeviceOrientation.LandscapeRight;
				Frame();
				break;
			case "move":
				// Moves the object at once, without running a frame.
				target.transform.position = new Vector3(Number(w[2]), Number(w[3]), Number(w[4]));
				break;
			case "spin":
				// Sets every wheel on the object and on its children, such as a car's two front
				// wheels.
				foreach (WheelCollider wheel in target.GetComponentsInChildren<WheelCollider>())
					wheel.rpm = Number(w[2]);
				break;
			case "hit":
				// A head-on hit: the object meets the other body at SPEED along -Z, with the
				// contact normal +Z. Only that object's scripts get OnCollisionEnter, and they
				// come from a copied list, so a script that adds components mid-call does not
				// break the loop.
				Collision collision = new Collision { relativeVelocity = new Vector3(0, 0, -Number(w[2])), contacts = new[] { new ContactPoint { normal = Vector3.forward } } };
				foreach (MonoBehaviour script in target.components.OfType<MonoBehaviour>().ToList())
					Call(script, "OnCollisionEnter", collision);
				break;
			case "show":
				// OnGUI runs only for enabled scripts and runs before Show, so the printed texts
				// include what it just set.
				Scripts().ForEach(s => { if (s.enabled) Call(s, "OnGUI"); });
				Console.Write(Show());
				break;
			case "gizmos":
				// Unlike the frame phases, gizmos are drawn for disabled scripts too.
				Scripts().ForEach(s => Call(s, "OnDrawGizmos"));
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
	}

	/// <summary>One frame: FixedUpdate, Update, the coroutines, LateUpdate, then any scene switch.</summary>
	public void Frame(params Touch[] touches)
	{
		// The touch list is rebuilt each frame: the explicit touches first, then the held one.
		Input.touches.Clear();
		Input.touches.AddRange(touches);
		if (held != null)
			Input.touches.Add(new Touch { position = held.Value, phase = TouchPhase.Stationary });
		// With timeScale 0 time stops, so coroutines waiting on WaitForSeconds do not resume while
		// paused.
		Time.deltaTime = FrameTime * Time.timeScale;
		Time.time += Time.deltaTime;
		// Taken once, so scripts created during this frame first run next frame; each phase runs
		// over all scripts before the next phase starts.
		List<MonoBehaviour> scripts = Scripts();
		scripts.ForEach(s => { if (s.enabled) Call(s, "FixedUpdate"); });
		scripts.ForEach(s => { if (s.enabled) Call(s, "Update"); });
		scripts.ForEach(s => s.StepCoroutines());
		scripts.ForEach(s => { if (s.enabled) Call(s, "LateUpdate"); });
		// Emptied so that scripts called between frames, as by show, see no touches.
		Input.touches.Clear();
		// A LoadLevel call only takes effect here, after the whole frame has run on the old scene.
		// The request is cleared before Load, so one made by the new scene's Awake or Start waits
		// for the next frame.
		if (Application.levelToLoad >= 0)
		{
			int level = Application.levelToLoad;
			Application.levelToLoad = -1;
			Load(level.ToString());
		}
	}

	/// <summary>The screen as text: enabled GUITexts and GUITextures, then the game's state.</summary>
	public string Show()
	{
		StringBuilder screen = new StringBuilder();
		// Objects come in creation order, and each object's components in the order they were
		// added.
		foreach (Component c in GameObject.all.SelectMany(o => o.components))
		{
			GUIText text = c as GUIText;
			GUITexture texture = c as GUITexture;
			if (text != null && text.enabled)
				screen.AppendLine("text  " + c.name + ": " + text.text.Replace("\n", " "));
			if (texture != null && texture.enabled)
				screen.AppendLine("image " + c.name + ": " + (texture.texture == null ? "-" : texture.texture.name) + " " + texture.pixelInset);
		}
		GameObject camera = GameObject.Find("Main Camera");
		// The closing line reports static state that no component holds.
		screen.AppendLine("scene " + scene + ", gameState " + Constant_Init.gameState + ", timeScale " + Time.timeScale
			+ ", orientation " + Screen.orientation + (camera == null ? "" : ", camera " + camera.transform.position));
		return screen.ToString();
	}

	static List<MonoBehaviour> Scripts()
	{
		// A new list on each call, so scripts added or removed while a caller walks it do not
		// disturb the walk.
		return GameObject.all.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
	}

	static void Call(MonoBehaviour script, string method, params object[] args)
	{
		// Finds the method by name, public or private, and skips a script that lacks it.
		// DoNotWrapExceptions lets a script's exception reach the caller as itself instead of
		// wrapped in TargetInvocationException.
		MethodInfo m = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if (m != null)
			m.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
	}

	/// <summary>Fills the script's empty Inspector fields with blank placeholders named after the field.</summary>
	static void Fill(MonoBehaviour script)
	{
		// Only public instance fields, and only those still null, so values set by field
		// initialisers stay.
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(script) != null)
				continue;
			Type t = f.FieldType;
			object value = null;
			if (t == typeof(Texture) || t == typeof(Texture2D) || t == typeof(Font) || t == typeof(AudioClip))
				value = Named(t, f.Name);
			else if (t == typeof(Texture2D[]))
				value = Enumerable.Range(0, 8).Select(i => (Texture2D)Named(t.GetElementType(), f.Name + i)).ToArray();
			else if (t == typeof(float[]))
				value = GearRatios;
			else if (t == typeof(WheelCollider))
				value = script.gameObject.GetComponentsInChildren<WheelCollider>().First(w => w.name == f.Name);
			else if (t == typeof(GameObject))
				value = GameObject.Find("Waypoints");
			else if (t == typeof(Transform))
				value = GameObject.Find("PlayerCar").transform;
			// Fields of any other type stay null.
			if (value != null)
				f.SetValue(script, value);
		}
	}

	static UnityEngine.Object Named(Type type, string name)
	{
		// The type needs a public parameterless constructor.
		UnityEngine.Object o = (UnityEngine.Object)Activator.CreateInstance(type);
		o.name = name;
		return o;
	}

	/// <summary>An object with the components; a GUITexture gets a texture and an AudioSource a clip, named after it.</summary>
	static GameObject Make(string name, params Type[] types)
	{
		// The constructor adds the Transform and registers the object in GameObject.all.
		GameObject o = new GameObject(name);
		foreach (Type t in types)
			o.AddComponent(t);
		// Checked after all types are added, so the texture and clip are named after the object,
		// as "Car" and "Car sound".
		GUITexture texture = o.GetComponent<GUITexture>();
		if (texture != null)
			texture.texture = new Texture2D { name = name };
		if (o.audio != null)
			o.audio.clip = new AudioClip { name = name + " sound" };
		return o;
	}

	static void MakeAll(string names, Type type)
	{
		// Splits on single spaces; the name lists hold no doubled ones.
		foreach (string name in names.Split(' '))
			Make(name, type);
	}

	/// <summary>A car at (x, 0, 0) facing +Z, with the two front wheel colliders as children.</summary>
	static GameObject Car(string name, float x, params Type[] types)
	{
		GameObject car = Make(name, types);
		car.transform.position = new Vector3(x, 0, 0);
		// Each wheel is its own scene object. Since every car has a FrontLeftWheel,
		// GameObject.Find by that name gives the first car's.
		foreach (string wheel in new[] { "FrontLeftWheel", "FrontRightWheel" })
			Make(wheel, typeof(WheelCollider)).transform.parent = car.transform;
		return car;
	}

	/// <summary>Ten waypoints on a circle of radius 200 round the start, 124 apart.</summary>
	static void Waypoints()
	{
		Transform container = Make("Waypoints", typeof(DrawWaypointGizmos_Script)).transform;
		for (int i = 0; i < 10; i++)
		{
			Transform waypoint = Make("Waypoint" + (i + 1)).transform;
			// Steps of 36 degrees: Waypoint1 at (0, 0, 200), Waypoint2 at (117.6, 0, 161.8);
			// neighbours are 2 × 200 × sin 18° ≈ 124 apart.
			waypoint.position = new Vector3(200 * (float)Math.Sin(i * Math.PI / 5), 0, 200 * (float)Math.Cos(i * Math.PI / 5));
			waypoint.parent = container;
		}
	}

	static Touch At(string x, string y, TouchPhase phase)
	{
		return new Touch { position = new Vector2(Number(x), Number(y)), phase = phase };
	}

	static float Number(string s)
	{
		// Invariant culture, so 1.5 parses under any locale and 1,5 throws FormatException.
		return float.Parse(s, CultureInfo.InvariantCulture);
	}
}
