/*
 * Plays the track scenes through the Game host. Race loads scene 1, taps Start and waits six
 * seconds, past the countdown. Drive puts the player car on waypoint after waypoint, so
 * checkpoints and laps count without real driving. gameState reads -1 before and during the
 * countdown, 0 while racing, 1 after a win and 2 after a loss. Fields written directly take effect
 * at the next game.Frame or wait, so each write must come before the frame that is meant to read
 * it.
 */
using UnityEngine;
using Xunit;

/// <summary>Scenes 1 to 8: buttoninput, controlbuttons, positiontracker, the cars and the cameras.</summary>
public class RaceTests : HostTest
{
	[Fact]
	public void BeforeTheStartTheRaceIsResetAndOnlyThePromptShows()
	{
		// Stale values are planted to show that loading the scene resets gameState, lapCount and
		// the crossing count. The saved French choice is also planted, to check it is used.
		Constant_Init.gameState = 1;
		Constant_Init.lapCount = 4;
		Constant_Init.playerCheckpointCrossed = 30;
		PlayerPrefs.SetInt("SelectedLang", 1);
		string screen = Play("1");
		Assert.Equal(-1, Constant_Init.gameState);
		Assert.Equal(1, Constant_Init.lapCount);
		Assert.Equal(0, Constant_Init.playerCheckpointCrossed);
		// Before the start the screen opens with only the start button and the French prompt.
		Assert.StartsWith("image LevelStartButton: LevelStartButton (220, 40, 500, 200)\ntext  TOUCHTOSTART_TEXT: Touchez pour commencer\nscene 1", screen);

		// While waiting, the camera moves, but its distance from the origin stays the same to
		// three decimals.
		Transform camera = Get<Transform>("Main Camera");
		Vector3 before = camera.position;
		Do("wait 1");
		Assert.NotEqual(before, camera.position);
		Assert.Equal(before.magnitude, camera.position.magnitude, 3);
	}

	[Fact]
	public void StartShowsTheHudAndCountsDownToRacing()
	{
		// The start tap shows the HUD, switches the camera from orbiting to following from above,
		// and starts the countdown on one.
		string hud = Play("1", "tap 400 100");
		Assert.Contains("text  laplabel: Lap: 1 / 3", hud);
		Assert.Contains("image leftbutton", hud);
		Assert.DoesNotContain("LevelStartButton", hud);
		Assert.True(Get<SmoothFollowFromTop>("Main Camera").enabled);
		Assert.False(Get<RotateAroundAnObject>("Main Camera").enabled);
		GUITexture count = Get<GUITexture>("onetwothreego");
		Assert.Equal("oneNumber", count.texture.name);

		// Each number stays two seconds. gameState turns 0 only when go shows, five seconds in,
		// and the counter is gone a second later.
		Do("wait 2");
		Assert.Equal("twoNumber", count.texture.name);
		Do("wait 2");
		Assert.Equal("threeNumber", count.texture.name);
		Assert.Equal(-1, Constant_Init.gameState);
		Do("wait 1");
		Assert.Equal("go", count.texture.name);
		Assert.Equal(0, Constant_Init.gameState);
		Assert.DoesNotContain("onetwothreego", Do("wait 1"));

		// After the car moves to 100 0 0 and two seconds pass, the camera sits within 1 unit of
		// the point 30 above it.
		Do("move PlayerCar 100 0 0", "wait 2");
		Vector3 camera = Get<Transform>("Main Camera").position;
		Assert.True((camera - new Vector3(100, 30, 0)).magnitude < 1, camera.ToString());
	}

	[Fact]
	public void PauseStopsTimeAndResumeRestartAndExitWork()
	{
		Race();
		// The pause button at 950 700 sets timeScale to 0 and gamePaused, and hides the controls.
		string paused = Do("tap 950 700");
		Assert.Contains("text  PAUSEDTITLE_TEXT: /// Paused ///", paused);
		Assert.Contains("image Resume", paused);
		Assert.DoesNotContain("leftbutton", paused);
		Assert.Equal(0, Time.timeScale);
		Assert.True(Constant_Init.gamePaused);

		// Resume at 100 540 sets timeScale back to 1 and brings back the controls. It does not
		// bring back the countdown, which has already finished.
		string resumed = Do("tap 100 540");
		Assert.Equal(1, Time.timeScale);
		Assert.Contains("image leftbutton", resumed);
		Assert.DoesNotContain("Resume", resumed);
		Assert.DoesNotContain("onetwothreego", resumed);

		// Restart at 100 360 reloads scene 1 with timeScale back at 1. After a fresh start, exit
		// at 100 190 loads scene 0.
		Do("tap 950 700", "tap 100 360");
		Assert.Contains("LoadLevel 1", output.ToString());
		Assert.Equal(1, Time.timeScale);
		Do("tap 400 100", "wait 6", "tap 950 700", "tap 100 190");
		Assert.Contains("LoadLevel 0", output.ToString());
		Assert.Equal("0", game.scene);

		// Pausing one second into the countdown and resuming shows the counter again, still on
		// one.
		Play("1", "tap 400 100", "wait 1", "tap 950 700");
		Assert.Contains("image onetwothreego: oneNumber", Do("tap 100 540"));
	}

	[Fact]
	public void NitroBoostsForTenSecondsThenGivesBackTheCarsValues()
	{
		Race();
		buttoninput race = Get<buttoninput>("Race");
		// Nitro at 930 260 raises EngineTorque from 900 to 1200, starts the emitter and clears
		// allowNitro. The button then fills over time.
		Do("tap 930 260");
		Assert.Equal(1200, playercar_script.EngineTorque);
		Assert.True(Get<ParticleEmitter>("NitroAnim").emit);
		Assert.False(race.allowNitro);
		Assert.Contains("image NitroButton: nitroFill0", game.Show());
		Assert.Contains("image NitroButton: nitroFill1", Do("wait 6"));

		// Ten seconds after the boost, the static torque and RPM limits are back at the values
		// HostTest set, and a second tap changes nothing.
		Do("wait 4");
		Assert.Equal(900, playercar_script.EngineTorque);
		Assert.Equal(4000, playercar_script.MaxEngineRPM);
		Assert.Equal(1500, playercar_script.MinEngineRPM);
		Assert.False(Get<ParticleEmitter>("NitroAnim").emit);
		Do("tap 930 260");
		Assert.Equal(900, playercar_script.EngineTorque);

		// The button is full again, and nitro allowed, 38 seconds later, which is 48 seconds after
		// the boost.
		Assert.Contains("image NitroButton: nitroFilled", Do("wait 38"));
		Assert.True(race.allowNitro);
	}

	[Fact]
	public void ControlsSteerUpToOneEitherWayAndReverse()
	{
		Race();
		// Holding the left side moves inputYacceleration to -1 within a second, and releasing sets
		// it back to 0. The right side gives 1.
		Assert.Contains("image leftbutton: leftbuttonglow", Do("hold 100 100"));
		Do("wait 1");
		Assert.Equal(-1, Constant_Init.inputYacceleration, 3);
		Assert.Contains("image leftbutton: leftbuttonnormal", Do("release"));
		Assert.Equal(0, Constant_Init.inputYacceleration);
		Do("hold 900 100", "wait 1");
		Assert.Equal(1, Constant_Init.inputYacceleration, 3);
		Do("release");

		// Holding reverse sets inputxacceleration to -1, and releasing gives back 1.
		Assert.Contains("image reversebutton: reversebuttonglow", Do("hold 500 50", "wait 0.3"));
		Assert.Equal(-1, Constant_Init.inputxacceleration);
		Do("release");
		Assert.Equal(1, Constant_Init.inputxacceleration);

		// A value set while no button is held is back at 0 after the next frame.
		Constant_Init.inputYacceleration = 0.5f;
		Do("wait 0.1");
		Assert.Equal(0, Constant_Init.inputYacceleration);
	}

	[Fact]
	public void PlayerCarTakesItsColourSpeedSteeringAndComesBackAfterAFall()
	{
		// Colour index 2 gives the player car blueTex, and a wheel spin of 500 shows 94 km/hr.
		Constant_Init.selectedColor = 2;
		Race();
		playercar_script car = Get<playercar_script>("PlayerCar");
		Assert.Equal("blueTex", MainTex("PlayerCar"));
		Assert.Contains("text  speedlabel: Speed: 94 km/hr", Do("spin PlayerCar 500", "wait 0.1"));
		Do("hold 900 100", "wait 0.2");
		Assert.True(Constant_Init.inputYacceleration > 0);
		// Steer angle is 40 times the input, and wheel torque is the 900 EngineTorque divided by
		// the current gear's ratio.
		Assert.Equal(40 * Constant_Init.inputYacceleration, car.FrontLeftWheel.steerAngle, 3);
		Assert.Equal(900 / car.GearRatio[car.CurrentGear], car.FrontRightWheel.motorTorque, 3);
		Do("release");

		// After three crossings the car is dropped to -50. One frame later it is back 5 above
		// Waypoint4, the next one Drive would target.
		Drive(3);
		Do("move PlayerCar 0 -50 0");
		game.Frame();
		Assert.Equal(GameObject.Find("Waypoint4").transform.position + new Vector3(0, 5, 0), car.transform.position);
	}

	[Fact]
	public void GearsShiftUpToTheFirstFittingRatioAndDownToTheLast()
	{
		Race();
		playercar_script car = Get<playercar_script>("PlayerCar");
		// A spin of 1000 shifts up to gear 1, 300 keeps gear 1, and 400 shifts down to gear 0.
		Do("spin PlayerCar 1000", "wait 0.1");
		Assert.Equal(1, car.CurrentGear);
		Do("spin PlayerCar 300", "wait 0.1");
		Assert.Equal(1, car.CurrentGear);
		Do("spin PlayerCar 400", "wait 0.1");
		Assert.Equal(0, car.CurrentGear);
	}

	[Fact]
	public void LapsAreCountedAndAWinShowsTheEndScreen()
	{
		Race();
		// Drive cycles through ten waypoints, so ten crossings make lap 2. Twenty more finish the
		// third lap and win.
		Drive(10);
		Assert.Equal("Lap: 2 / 3", Get<GUIText>("laplabel").text);
		Assert.Equal(0, Constant_Init.gameState);
		Drive(20);
		Assert.Equal(1, Constant_Init.gameState);
		string end = game.Show();
		Assert.Contains("text  WINNER_TEXT: Winner", end);
		Assert.Contains("text  PLACE_TEXT: 1st Place", end);
		Assert.Contains("image Restart", end);
		Assert.Contains("image ExitToMainMenu", end);
		Assert.DoesNotContain("leftbutton", end);
		Assert.True(Get<RotateAroundAnObject>("Main Camera").enabled);
		Assert.False(Get<SmoothFollowFromTop>("Main Camera").enabled);
		// Two seconds after the win, the player car's rigidbody is frozen in X and Z.
		Do("wait 2");
		Assert.Equal(RigidbodyConstraints.FreezePositionX | RigidbodyConstraints.FreezePositionZ, Get<Rigidbody>("PlayerCar").constraints);

		// NextLevel was already on the end screen read before the wait. Tapping it loads scene 2.
		Assert.Contains("image NextLevel", end);
		Do("tap 100 540");
		Assert.Equal("2", game.scene);
	}

	[Theory]
	[InlineData(2, 1, "WINNER_TEXT: Winner", "PLACE_TEXT: 3rd Place")]
	[InlineData(3, 2, "WINNER_TEXT: -YOU LOSE-", "image Retry")]
	public void TheLastLapWinsOnlyInTheFirstThreePlaces(int carsAhead, int gameState, string title, string shown)
	{
		Race();
		// 29 crossings leave the player one short of the finish. Cars set to 40 crossings are
		// ahead when the last crossing lands: two ahead means third place and still a win, three
		// ahead means a loss.
		Drive(29);
		for (int i = 0; i < carsAhead; i++)
			Constant_Init.cPlayerCheckpointCrossed[i] = 40;
		Drive(1);
		Assert.Equal(gameState, Constant_Init.gameState);
		string end = game.Show();
		Assert.Contains(title, end);
		Assert.Contains(shown, end);
	}

	[Fact]
	public void ComputerCarsCountWaypointsTurnRoundComeBackAndStop()
	{
		Race();
		aicar_script car = Get<aicar_script>("ComputerCar1");
		Assert.True(car.inputSteer < 0 && car.inputTorque > 0);
		// Moving ComputerCar1 to 0 0 200 counts a crossing in its slot 0.
		Do("move ComputerCar1 0 0 200", "wait 0.1");
		Assert.Equal(1, Constant_Init.cPlayerCheckpointCrossed[0]);

		// Spinning ComputerCar2 backwards turns it round to 180 degrees.
		Do("spin ComputerCar2 -300", "wait 0.1");
		Assert.Equal(180, Get<Transform>("ComputerCar2").eulerAngles.y);

		// A fallen computer car is put back 5 above 0 0 200.
		Do("move ComputerCar3 0 -50 0", "wait 0.1");
		Assert.Equal(new Vector3(0, 5, 200), Get<Transform>("ComputerCar3").position);

		// With its own count set to 30, the car has no torque and is frozen in Z after 1.1
		// seconds.
		car.cPlayerCheckpointCrossed = 30;
		Do("wait 1.1");
		Assert.Equal(0, car.inputTorque);
		Assert.Equal(RigidbodyConstraints.FreezePositionZ, Get<Rigidbody>("ComputerCar1").constraints);
	}

	[Fact]
	public void PositionCountsCheckpointsThenDistanceAndMovesTheMarkers()
	{
		Play("1");
		// The player has 3 crossings at 50. One car has 15 crossings, one has 3 at 60, one has 3
		// at 40 and one has none, so the player ranks 3rd of 5.
		Constant_Init.cPlayerCheckpointCrossed = new[] { 15, 3, 3, 0 };
		Constant_Init.cCRelativeWaypointPosition = new[] { 0, 40, 60, 0 };
		Constant_Init.playerCheckpointCrossed = 3;
		Constant_Init.pRelativeWaypointPosition = 50;
		game.Frame();
		Assert.Equal("Pos: 3 / 5", Get<GUIText>("poslabel").text);
		Assert.Equal(366, Get<GUITexture>("CarColor1").pixelInset.y);
		Assert.Equal(78, Get<GUITexture>("CarColor5").pixelInset.y);
	}

	[Fact]
	public void ACollisionPlaysTheCrashByItsSpeed()
	{
		// Hits at 10 and 100 play the crash at volumes 0.9 and 1, in that order.
		Play("1", "hit PlayerCar 10", "hit PlayerCar 100");
		Assert.Contains("Play crashClip at volume 0.9\nPlay crashClip at volume 1\n", output.ToString());
	}
}
