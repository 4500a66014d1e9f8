/*
 * Covers the car display scene, the language packs, device-dependent layout, orientation and the
 * editor aids, all through the Game host and the static reset that HostTest gives each test. The
 * language theory compares every public static field of Constant_Strings with the field of the
 * same name on a new instance of a pack, so a pack without one of those fields makes the test
 * fail. The layout test changes iPhoneSettings.model and then reloads each scene before reading
 * places and fonts.
 */
using System;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>The car display, the language packs, the device layouts and the editor aids.</summary>
public class OtherTests : HostTest
{
	[Fact]
	public void CarDisplayShowsAndStoresTheChosenColour()
	{
		// The stored index 1 marks Color2 and gives the car redTex as soon as the scene loads.
		Constant_Init.selectedColor = 1;
		Assert.Contains("image Color2: colorSelected_Textures1", Play("cardisplay"));
		Assert.Equal("redTex", MainTex("Car"));

		// Tapping the third button sets index 2. The car and its shadow both get blueTex, the
		// chosen and plain button textures swap, and the car sound plays.
		string blue = Do("tap 50 130");
		Assert.Equal(2, Constant_Init.selectedColor);
		Assert.Equal("blueTex", MainTex("Car"));
		Assert.Equal("blueTex", MainTex("car-1_shadow"));
		Assert.Contains("image Color3: colorSelected_Textures2", blue);
		Assert.Contains("image Color2: color_Textures1", blue);
		Assert.Contains("Play Car sound", output.ToString());

		// The back tap returns to scene 0.
		Do("tap 50 700");
		Assert.Equal("0", game.scene);
	}

	[Theory]
	[InlineData(SystemLanguage.English, 0, typeof(Constant_Strings_English))]
	[InlineData(SystemLanguage.French, 1, typeof(Constant_Strings_French))]
	[InlineData(SystemLanguage.German, 2, typeof(Constant_Strings_German))]
	[InlineData(SystemLanguage.Danish, 3, typeof(Constant_Strings_English))]
	[InlineData(SystemLanguage.Dutch, 4, typeof(Constant_Strings_English))]
	[InlineData(SystemLanguage.Italian, 5, typeof(Constant_Strings_Italian))]
	[InlineData(SystemLanguage.Spanish, 6, typeof(Constant_Strings_Spanish))]
	[InlineData(SystemLanguage.Portuguese, 7, typeof(Constant_Strings_Portuguese))]
	[InlineData(SystemLanguage.Japanese, 8, typeof(Constant_Strings_Japanese))]
	[InlineData(SystemLanguage.Unknown, 0, typeof(Constant_Strings_English))]
	public void EachLanguagePicksItsPackWhichFillsEveryText(SystemLanguage language, int lang, Type pack)
	{
		Application.systemLanguage = language;
		Constant_Strings.setSystemLanguage();
		Assert.Equal(lang, Constant_Init.selectedLang);

		// Danish and Dutch get their own indexes, 3 and 4, but English texts. Unknown falls back
		// to index 0.
		Constant_Strings.setLanguageStrings(lang);
		object texts = Activator.CreateInstance(pack);
		// The shared fields are static, so they are read with a null target, while a pack's fields
		// are read from the instance.
		foreach (FieldInfo shared in typeof(Constant_Strings).GetFields())
			Assert.Equal(pack.GetField(shared.Name).GetValue(texts), shared.GetValue(null));
	}

	[Fact]
	public void OnlyAnIPadTakesTheIPadPlacesAndFonts()
	{
		// With the iPad model HostTest sets, scenes 0 and 1 use the _ipad fonts.
		Play("0");
		Assert.Equal("button_font_ipad", Get<GUIText>("START_TEXT").font.name);
		Play("1");
		Assert.Equal("title_font_ipad", Get<GUIText>("laplabel").font.name);

		// Any other model leaves pixelInset as an empty Rect and uses the plain fonts, as checked
		// in all three scenes.
		iPhoneSettings.model = "iPhone";
		Play("0");
		Assert.Equal(new Rect(), Get<GUITexture>("StartButton").pixelInset);
		Assert.Equal("button_font", Get<GUIText>("START_TEXT").font.name);
		Play("1");
		Assert.Equal(new Rect(), Get<GUITexture>("leftbutton").pixelInset);
		Assert.Equal("title_font", Get<GUIText>("laplabel").font.name);
		Play("cardisplay");
		Assert.Equal(new Rect(), Get<GUITexture>("Color1").pixelInset);
	}

	[Fact]
	public void TheScreenFollowsTheDeviceBetweenTheLandscapeSides()
	{
		// In each of the three scenes, tilting right and then left must turn Screen.orientation to
		// match.
		foreach (string scene in new[] { "0", "1", "cardisplay" })
		{
			Play(scene, "tilt right");
			Assert.Equal(ScreenOrientation.LandscapeRight, Screen.orientation);
			Do("tilt left");
			Assert.Equal(ScreenOrientation.LandscapeLeft, Screen.orientation);
		}
	}

	[Fact]
	public void EditorAidsDrawWaypointsShowTuningFieldsAndSetAngularDrag()
	{
		// The gizmos command prints 11 spheres, one of them at 0 0 200 with radius 1. The show
		// command prints 5 text fields, with 1600 in the first and 1000.0 in the one at y 200.
		Play("1", "gizmos", "show");
		Assert.Equal(11, Regex.Matches(output.ToString(), "Sphere at").Count);
		Assert.Contains("Sphere at (0.0, 0.0, 200.0) radius 1", output.ToString());
		Assert.Equal(5, Regex.Matches(output.ToString(), "TextField").Count);
		Assert.Contains("TextField (10, 10, 160, 25): 1600", output.ToString());
		Assert.Contains("TextField (10, 200, 160, 25): 1000.0", output.ToString());

		playercar_script car = Get<playercar_script>("PlayerCar");
		// Speeds are paired with expected drags: 30 gives 1, 75 gives 2, 120 gives 4, 175 gives 5
		// and 250 gives 7.
		float[] speeds = { 30, 75, 120, 175, 250 };
		float[] drags = { 1, 2, 4, 5, 7 };
		for (int i = 0; i < speeds.Length; i++)
		{
			car.setAngularDrag(speeds[i]);
			Assert.Equal(drags[i], car.rigidbody.angularDrag);
		}
	}
}
