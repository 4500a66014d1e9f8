using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the scripts as the host joins them: each test loads a scene, types commands and reads the
/// screen, the shared state and what was printed. The game's state is static, so it is set back
/// here, and PlayerPrefs go to a fresh temporary file.
/// </summary>
public abstract class HostTest : IDisposable
{
	static readonly TextWriter console = Console.Out;
	protected readonly StringWriter output = new StringWriter();
	protected readonly Game game = new Game();

	protected HostTest()
	{
		Console.SetOut(output);
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".prefs");
		iPhoneSettings.model = "iPad";
		Application.systemLanguage = SystemLanguage.English;
		Time.timeScale = 1;
		Screen.orientation = ScreenOrientation.LandscapeLeft;
		Input.deviceOrientation = DeviceOrientation.Unknown;
		Constant_Init.selectedLang = 0;
		Constant_Init.selectedColor = 0;
		Constant_Init.cPlayerCheckpointCrossed = new int[4];
		Constant_Init.inputxacceleration = 1;
		Constant_Init.inputYacceleration = 0;
		playercar_script.EngineTorque = 900;
		playercar_script.MaxEngineRPM = 4000;
		playercar_script.MinEngineRPM = 1500;
		typeof(firstscreenbuttonlistner).GetField("isFirstTime", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, true);
	}

	public void Dispose()
	{
		Console.SetOut(console);
		File.Delete(PlayerPrefs.path);
	}

	/// <summary>Loads the scene, runs the commands and gives back the screen.</summary>
	protected string Play(string scene, params string[] commands)
	{
		game.Load(scene);
		return Do(commands);
	}

	protected string Do(params string[] commands)
	{
		foreach (string command in commands)
			game.Do(command);
		return game.Show();
	}

	/// <summary>Track 1, started and counted down to racing.</summary>
	protected string Race()
	{
		return Play("1", "tap 400 100", "wait 6");
	}

	/// <summary>Puts the player car on the next waypoints in turn, a few frames on each.</summary>
	protected void Drive(int crossings)
	{
		for (int i = 0; i < crossings; i++)
		{
			Get<Transform>("PlayerCar").position = GameObject.Find("Waypoint" + (Constant_Init.playerCheckpointCrossed % 10 + 1)).transform.position;
			game.Do("wait 0.1");
		}
	}

	protected static T Get<T>(string name) where T : Component
	{
		return GameObject.Find(name).GetComponent<T>();
	}

	protected static string MainTex(string name)
	{
		return Get<Renderer>(name).material.GetTexture("_MainTex").name;
	}
}
