// Stand-in for the Unity engine's device, time and application services. The host sets the
// touches, the device orientation and the model; PlayerPrefs are kept in a plain file.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position;
		public TouchPhase phase;
	}

	public enum DeviceOrientation { Unknown, LandscapeLeft, LandscapeRight }

	public enum ScreenOrientation { LandscapeLeft, LandscapeRight }

	public static class Input
	{
		/// <summary>This frame's touches, set by the host.</summary>
		public static readonly List<Touch> touches = new List<Touch>();
		public static DeviceOrientation deviceOrientation;

		public static int touchCount { get { return touches.Count; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public static class Screen
	{
		public static ScreenOrientation orientation;
	}

	public static class iPhoneSettings
	{
		public static string model = "";
	}

	public static class iPhoneKeyboard
	{
		public static bool autorotateToPortrait;
		public static bool autorotateToPortraitUpsideDown;
		public static bool autorotateToLandscapeRight;
		public static bool autorotateToLandscapeLeft;
	}

	public static class Time
	{
		public static float timeScale = 1;
		/// <summary>Scaled seconds of the last frame, and scaled seconds since the start.</summary>
		public static float deltaTime;
		public static double time;
	}

	public enum SystemLanguage { English, French, German, Danish, Dutch, Italian, Spanish, Portuguese, Japanese, Unknown }

	public static class Application
	{
		public static int loadedLevel;
		/// <summary>The scene that LoadLevel asked for, or -1; the host loads it at the end of the frame.</summary>
		public static int levelToLoad = -1;
		public static SystemLanguage systemLanguage = Language(CultureInfo.CurrentCulture.TwoLetterISOLanguageName);

		public static void LoadLevel(int index)
		{
			Console.WriteLine("LoadLevel " + index);
			levelToLoad = index;
		}

		/// <summary>Prints the address; nothing goes onto the network.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}

		private static SystemLanguage Language(string code)
		{
			string[] codes = { "en", "fr", "de", "da", "nl", "it", "es", "pt", "ja" };
			int i = Array.IndexOf(codes, code);
			return i < 0 ? SystemLanguage.Unknown : (SystemLanguage)i;
		}
	}

	/// <summary>Ints kept as key=value lines in a file, read and written on each call.</summary>
	public static class PlayerPrefs
	{
		public static string path = Environment.GetEnvironmentVariable("PLAYERPREFS")
			?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".playerprefs");

		public static int GetInt(string key, int defaultValue)
		{
			string value;
			return Read().TryGetValue(key, out value) ? int.Parse(value) : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			Dictionary<string, string> prefs = Read();
			prefs[key] = value.ToString();
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, string> pref in prefs)
				lines.Add(pref.Key + "=" + pref.Value);
			File.WriteAllLines(path, lines);
		}

		private static Dictionary<string, string> Read()
		{
			Dictionary<string, string> prefs = new Dictionary<string, string>();
			if (File.Exists(path))
				foreach (string line in File.ReadAllLines(path))
					prefs[line.Substring(0, line.IndexOf('='))] = line.Substring(line.IndexOf('=') + 1);
			return prefs;
		}
	}
}
