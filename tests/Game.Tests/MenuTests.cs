/*
 * Drives scene 0 through the Game host that HostTest gives each test. Play loads the scene, Do
 * sends taps, waits, spins and moves, and the test then reads the screen text, PlayerPrefs, the
 * static Constant_Init fields and the console output HostTest captures. Tap coordinates fit the
 * iPad layout that HostTest sets. Steps within a test build on each other, so the order of Do
 * calls matters: the intro must be left before menu taps count, and a later reload of scene 0 sees
 * what the first pass left in static state.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>Scene 0: firstscreenbuttonlistner and the background cars. Taps land on its iPad layout.</summary>
public class MenuTests : HostTest
{
	[Fact]
	public void IntroShowsUntilOneTapOpensTheMainMenuAndIsSkippedOnReturn()
	{
		// The intro shows on this first load because HostTest sets the static isFirstTime back to
		// true before each test.
		string intro = Play("0");
		Assert.Contains("image FirstScreen", intro);
		Assert.Contains("text  TOUCHTOSTART_TEXT: Touch Screen to Start", intro);
		Assert.Contains("Play launch music", output.ToString());
		// Only 0.3 seconds in, the prompt text is already gone from the screen, although the intro
		// image stays.
		Assert.DoesNotContain("TOUCHTOSTART_TEXT", Do("wait 0.3"));

		// The tap lands where the Start button lies, and must only leave the intro.
		string menu = Do("tap 150 50");
		// Neither the intro nor the track buttons such as level1 are shown, so the tap at the
		// Start button's place left the intro without also pressing Start.
		Assert.DoesNotContain("FirstScreen", menu);
		Assert.DoesNotContain("level1", menu);
		Assert.Contains("image StartButton: startButtonTexure0", menu);
		Assert.Contains("text  START_TEXT: Start", menu);
		Assert.Contains("text  MOREAPPS_TEXT: More Application", menu);
		// Exactly one menu sound is printed, so the single tap is handled once.
		Assert.Single(Regex.Matches(output.ToString(), "Play Menu sound"));
		Assert.Contains("Play background music", output.ToString());
		// After 0.2 seconds the Start button has moved on from texture startButtonTexure0 to
		// startButtonTexure1.
		Assert.Contains("image StartButton: startButtonTexure1", Do("wait 0.2"));

		// A second load in the same test goes straight to the menu, since the intro flag is now
		// cleared in static state.
		string back = Play("0");
		Assert.DoesNotContain("FirstScreen", back);
		Assert.Contains("image StartButton", back);
	}

	[Fact]
	public void FirstLaunchStoresTheTracksAndOpensOnlyTrackOneThenLaterLaunchesReadThem()
	{
		// The tap at 500 400 leaves the intro and 150 50 presses Start. HostTest's fresh prefs
		// file makes this a first launch.
		string tracks = Play("0", "tap 500 400", "tap 150 50");
		// Each key is read with the opposite default, so the checks pass only if the launch wrote
		// isfirsttime 0, level1 as 1 and level8 as 0.
		Assert.Equal(0, PlayerPrefs.GetInt("isfirsttime", 1));
		Assert.Equal(1, PlayerPrefs.GetInt("level1", 0));
		Assert.Equal(0, PlayerPrefs.GetInt("level8", 1));
		Assert.Contains("image level1: level1 ", tracks);
		Assert.Contains("image level8: levelbuttondisabled7", tracks);

		// A later launch skips the intro, so one tap opens the tracks. Setting level8 to 1 in
		// prefs opens it on the next load, so the stored values are read back, not written again.
		Assert.Contains("image level8: levelbuttondisabled7", Play("0", "tap 150 50"));
		PlayerPrefs.SetInt("level8", 1);
		Assert.Contains("image level8: level8 ", Play("0", "tap 150 50"));
	}

	[Fact]
	public void SavedLanguageWinsOverTheSystemLanguage()
	{
		// With nothing saved, the French system language picks the texts, and SelectedLang still
		// returns its default of -1, so nothing was stored.
		Application.systemLanguage = SystemLanguage.French;
		Assert.Contains("TOUCHTOSTART_TEXT: Écran tactile pour commencer", Play("0"));
		Assert.Equal(-1, PlayerPrefs.GetInt("SelectedLang", -1));

		// A saved index of 2 then wins over the French system language and gives the German text.
		PlayerPrefs.SetInt("SelectedLang", 2);
		Assert.Contains("TOUCHTOSTART_TEXT: " + Constant_Strings_German.TOUCHTOSTART_TEXT, Play("0"));
	}

	[Fact]
	public void OptionsSetTheCarColourAndTheLanguage()
	{
		string options = Play("0", "tap 500 400", "tap 400 50");
		Assert.Contains("image Color4", options);
		Assert.Contains("image portuguese", options);
		Assert.Contains("text  SELECTLANG_TEXT: Select Language:", options);

		// Tapping 400 550 picks the second colour. selectedColor becomes 1, the marker moves onto
		// Color2 and the menu's ComputerCar1 takes CarColor2 at once.
		Do("tap 400 550");
		Assert.Equal(1, Constant_Init.selectedColor);
		Assert.Equal(Get<GUITexture>("Color2").pixelInset, Get<GUITexture>("selectedColor").pixelInset);
		Assert.Equal("CarColor2", MainTex("ComputerCar1"));

		// Tapping 400 300 stores 1 under SelectedLang, moves the language marker onto frence and
		// re-renders the texts in French at once.
		string french = Do("tap 400 300");
		Assert.Equal(1, PlayerPrefs.GetInt("SelectedLang", -1));
		Assert.Equal(Get<GUITexture>("frence").pixelInset, Get<GUITexture>("selectedLang").pixelInset);
		Assert.Contains("text  SELECTCAR_TEXT: Sélectionnez votre voiture:", french);

		// The menu it returns to is already in French.
		string menu = Do("tap 980 720");
		Assert.DoesNotContain("Color4", menu);
		Assert.Contains("text  START_TEXT: Démarrage", menu);
	}

	[Fact]
	public void HelpOpensWithItsTextsAndATapReturns()
	{
		string help = Play("0", "tap 500 400", "tap 620 50");
		Assert.Contains("image HelpScreen", help);
		Assert.Contains("text  HELP1_TEXT: Touch Left Arrow to Steer your car Left", help);
		Assert.Contains("text  HELP4_TEXT: Touch Power Button to Boost your car's speed.", help);
		Assert.DoesNotContain("StartButton", help);

		string menu = Do("tap 500 400");
		Assert.DoesNotContain("HelpScreen", menu);
		Assert.Contains("image StartButton", menu);
	}

	[Fact]
	public void MoreAppsWrapsBothWaysAndOpensTheShownApp()
	{
		// The left arrow at 50 50 wraps from texture 0 to texture 7, and the right arrow at 960 50
		// wraps back, so the textures run from 0 to 7.
		string apps = Play("0", "tap 500 400", "tap 850 50");
		Assert.Contains("image MoreAppScreen: moreAppTexture0", apps);
		Assert.Contains("image MoreAppScreen: moreAppTexture7", Do("tap 50 50"));
		Assert.Contains("image MoreAppScreen: moreAppTexture0", Do("tap 960 50"));
		string store = Do("tap 960 50");
		Assert.Contains("image MoreAppScreen: moreAppTexture1", store);

		// The store button's texture is captured here and must have changed after 0.2 seconds.
		string storeButton = Regex.Match(store, "AppStoreButton: \\w+").Value;
		Assert.DoesNotContain(storeButton, Do("wait 0.2"));
		// The tap on the store button prints an OpenURL line for the app on show, which is texture
		// 1 at this point.
		Do("tap 200 600");
		Assert.Contains("OpenURL http://apps.example/app/2", output.ToString());

		string menu = Do("tap 950 700");
		Assert.DoesNotContain("MoreAppScreen", menu);
		Assert.Contains("image StartButton", menu);
	}

	[Fact]
	public void TrackSelectLoadsAnOpenTrackOnly()
	{
		string tracks = Play("0", "tap 500 400", "tap 150 50");
		Assert.Contains("text  SELECTTRACK_TEXT: Select a Track", tracks);
		Assert.Contains("text  TRACK8_TEXT: TRACK - 08", tracks);
		// This tap lands on a locked track, so nothing is loaded.
		Do("tap 300 500");
		Assert.DoesNotContain("LoadLevel", output.ToString());

		Assert.Contains("image StartButton", Do("tap 50 700"));
		// The level1 texture is fetched here so its texture can be checked after it is tapped.
		GUITexture level1 = Get<GUITexture>("level1");
		// Tapping the open track one makes its button glow, sets the static selectedLevel to 1 and
		// loads scene 1.
		Do("tap 150 50", "tap 100 500");
		Assert.Equal("levelbuttonglow0", level1.texture.name);
		Assert.Equal(1, firstscreenbuttonlistner.selectedLevel);
		Assert.Contains("LoadLevel 1", output.ToString());
		Assert.Equal("1", game.scene);
	}

	[Fact]
	public void BackgroundCarsDriveTowardsTheirWaypoints()
	{
		// One 0.1 second frame in, ComputerCar1 already steers with a negative angle and drives
		// with positive torque.
		Play("0", "wait 0.1");
		aicar_script_for_firstscreen car = Get<aicar_script_for_firstscreen>("ComputerCar1");
		WheelCollider wheel = car.FrontLeftWheel;
		Assert.True(wheel.steerAngle < 0 && wheel.motorTorque > 0);

		// A wheel spin of 1000 shifts it up to gear 1.
		Do("spin ComputerCar1 1000", "wait 0.1");
		Assert.Equal(1, car.CurrentGear);

		// Moving it to 0 0 200 counts one crossing in slot 0 of the array HostTest resets.
		Do("move ComputerCar1 0 0 200", "wait 0.1");
		Assert.Equal(1, Constant_Init.cPlayerCheckpointCrossed[0]);
	}
}
