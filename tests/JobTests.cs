/*
 * Drives the game through Player.Do, one test per job, and checks it through show lines, the
 * scripts' static fields and the scene's objects. GameTest's constructor resets the statics,
 * deletes the saved best score and rebuilds the scene, so each test starts from the same launch.
 * With targetFrameRate at 60, as the first test expects, frames 60 is one second, and the 300
 * frames of StartAndPlay pass the lead-in into play.
 */
using System.Diagnostics;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test a job of the game, driven through the player's commands.
public class JobTests : GameTest {
	[Fact]
	public void LaunchSpawnsBallsAndShowsTheStoredSettings () {
		PlayerPrefs.SetInt ("SavedText", 12);
		PlayerPrefs.Save ();
		Do ("frames 1");
		var balls = Engine.Objects.Where (g => g.tag == "gameball" || g.tag == "gold").ToList ();
		// Expects 285 plain and 15 gold balls after the first frame, each placed inside the box
		// checked below.
		Assert.Equal ((285, 15), (balls.Count (g => g.tag == "gameball"), balls.Count (g => g.tag == "gold")));
		Assert.All (balls, ball => Assert.True (ball.transform.position is { x: >= -10 and <= 9, y: >= -6 and <= 4, z: >= 8 and <= 18 }));
		Assert.Equal ((60, 0), (Application.targetFrameRate, QualitySettings.vSyncCount));
		Shows ("canvas Setting_menu: shown", "canvas Result: hidden", "text Canvas/Time: Time:60", "text Canvas/Best: Best:12",
			$"image Setting_menu/Panel/AO_0: {Selected} no picture", $"image Setting_menu/Panel/kami_AI_2: {Selected} no picture",
			$"image Setting_menu/Panel/shimo_AI_2: {Selected} no picture", $"image Setting_menu/Panel/toi_AI_2: {Selected} no picture",
			$"image Setting_menu/Panel/Right: {White} arr", $"image Setting_menu/Panel/RightR: {White} bktout",
			$"image Setting_menu/Panel/RightL: {White} bktin", $"image Setting_menu/Panel/RightUp: {White} bmin",
			$"image Setting_menu/Panel/LeftUp: {White} swr", $"image Setting_menu/Panel/LeftL: {White} armout");
		Assert.Equal (new[] { Yellow }, PartColours ());
	}

	[Fact]
	public void StartRemovesTheCoverHidesTheMenuAndStartsTheTimerOnceTheSplashIsOver () {
		// A click before the first frame is expected to change nothing; after a frame, the same
		// click hides the menu and removes the cover.
		Do ("click AO_setting.onStartButton", "frames 1");
		Shows ("canvas Setting_menu: shown", "balls: gameball 285, gold 15; cover 1");
		Assert.False (GameTimer.timer_flag);

		Do ("click AO_setting.onStartButton", "frames 1");
		Shows ("canvas Setting_menu: hidden", "balls: gameball 285, gold 15; cover 0");
		Assert.True (GameTimer.timer_flag);
	}

	[Fact]
	public void TimerCountsDownThenShowsTheResult () {
		Do ("frames 1", "click AO_setting.onStartButton");
		// 30 frames after the click show count3, and each 60 after that show the next picture.
		// From Time:58, 3480 frames are 58 seconds and reach Time:0, and 60 more show timeup while
		// the result stays hidden.
		foreach (var (frames, picture, time) in new[] {
			(30, "count3", "Time:60"), (60, "count2", "Time:60"), (60, "count1", "Time:60"), (60, "count0", "Time:60"),
			(60, "clr", "Time:59"), (60, "clr", "Time:58"), (3480, "clr", "Time:0"), (60, "timeup", "Time:0") }) {
			Do ($"frames {frames}");
			Shows ($"image Canvas/Image: {White} {picture}", $"text Canvas/Time: {time}", "canvas Result: hidden");
		}
		// The same picture is not made again each frame.
		var image = GameObject.Find ("Canvas/Image").GetComponent<Image> ();
		var sprite = image.sprite;
		Do ("frames 1");
		Assert.Same (sprite, image.sprite);
		Do ("frames 60");
		Shows ("canvas Result: shown");
		Assert.Equal ((false, 64f), (GameTimer.timer_flag, GameTimer.time));
	}

	[Fact]
	public void SticksTurnTheJointsOnlyDuringPlay () {
		Do ("frames 1", "click AO_setting.onStartButton");
		Hold (1);
		// 200 frames after the click still fall in the lead-in, so full sticks turn nothing; 100
		// more frames reach play.
		Assert.Equal (Still, Moves ("frames 200"));
		Hold (0);
		Do ("frames 100");
		Hold (1);
		// With every stick at 1, each joint turns 0.83 degrees in a frame, boom and arm the
		// negative way, with four sounds; half a stick is expected to move nothing.
		Assert.Equal ((0.83, -0.83, -0.83, 0.83, 4), Moves ("frames 1"));
		Hold (0.5);
		Assert.Equal (Still, Moves ("frames 1"));
		Hold (0);
		// Another 3568 frames bring the clock to Time:0, where the sticks move nothing though the
		// result is still hidden.
		Do ("frames 3568");
		Hold (1);
		Assert.Equal (Still, Moves ("frames 10"));
		Shows ("text Canvas/Time: Time:0", "canvas Result: hidden");
	}

	[Fact]
	public void BucketContactReversesTheSticksForOneFrame () {
		StartAndPlay ();
		Do ("axis Left_Vertical 1");
		foreach (var target in new[] { "BOX", "earth", "truck" }) {
			Do ($"enter {target} front");
			// After each contact, the next frame turns the swing back 1.67 degrees with no sound,
			// and the frame after turns it forward 0.83 again with a sound.
			Assert.Equal ((-1.67, 0, 0, 0, 0), Moves ("frames 1"));
			Assert.Equal ((0.83, 0, 0, 0, 1), Moves ("frames 1"));
		}
	}

	[Fact]
	public void BallsInTheBoxScoreAndANewBestIsKept () {
		StartAndPlay ();
		// A plain ball and a gold ball give 6 points together, each leaves the scene, and the new
		// best shows in both Best lines.
		Do ("enter BOX gameball", "enter BOX gold", "frames 1");
		Shows ("text Canvas/Point: Point:6", "text Result/YourScore: 6", "text Result/BestScore: 6", "text Canvas/Best: Best:6",
			"balls: gameball 284, gold 14; cover 0", "sounds BOX: 2 played");

		// A second run of the built player reads PlayerPrefs.txt beside the assembly; the
		// constructor deleted that file, so Best:6 there shows that this test's save outlived the
		// run.
		var next = Process.Start (new ProcessStartInfo ("dotnet") { ArgumentList = { typeof (Player).Assembly.Location }, RedirectStandardInput = true, RedirectStandardOutput = true });
		next.StandardInput.Write ("frames 1\nshow\n");
		next.StandardInput.Close ();
		Assert.Contains ("text Canvas/Best: Best:6\n", next.StandardOutput.ReadToEnd ());
		next.WaitForExit ();
	}

	[Fact]
	public void RetryAddsBallsAndStartsAgain () {
		StartAndPlay ();
		// 3700 frames reach the result; retry is expected to zero the points, restart the timer at
		// 64 and raise the plain balls to 1061.
		Do ("enter BOX gameball", "frames 3700");
		Shows ("canvas Result: shown");

		Do ("click Setting_mode.onRetryButton");
		Shows ("canvas Result: hidden", "balls: gameball 1061, gold 15; cover 0");
		Assert.Equal ((0, true, 64f), (dora_count.totalpoint, GameTimer.timer_flag, GameTimer.time));
	}

	[Fact]
	public void SettingsFromTheResultReloadTheSceneOnlyAfterAStart () {
		// Before a start, a gold ball in the box scores nothing and tap reloads nothing, so gold
		// stays at 14.
		Do ("frames 1", "enter BOX gold", "click Setting_mode.onTapButton", "frames 2");
		Shows ("text Canvas/Point: Point:0", "balls: gameball 285, gold 14; cover 1");

		Do ("click kami_AI_setting.on_kami_AI_4", "click toi_AI_setting.on_toi_AI_0");
		StartAndPlay ();
		// After a start, tap rebuilds the scene with gold back at 15, while the chosen buttons
		// stay selected and the parts stay Cyan.
		Do ("enter BOX gold", "frames 3700", "click Setting_mode.onTapButton", "frames 2");
		Shows ("canvas Setting_menu: shown", "canvas Result: hidden", "text Canvas/Point: Point:0", "balls: gameball 285, gold 15; cover 1",
			$"image Setting_menu/Panel/kami_AI_4: {Selected} no picture", $"image Setting_menu/Panel/toi_AI_0: {Selected} no picture");
		Assert.Equal (new[] { Cyan }, PartColours ());
	}

	[Fact]
	public void ColourButtonsPaintTheMachine () {
		Do ("frames 1");
		// Buttons 0, 4 and 2 set the colour and color_set together; buttons 1 and 3, below, only
		// move the highlight.
		foreach (var (button, colour) in new[] { (0, Orange), (4, Cyan), (2, Yellow) }) {
			Do ($"click kami_AI_setting.on_kami_AI_{button}");
			Assert.Equal (new[] { colour }, PartColours ());
			Assert.Equal (button, Control.color_set);
			Shows (new[] { 0, 2, 4 }.Select (b => $"image Setting_menu/Panel/kami_AI_{b}: {(b == button ? Selected : White)} no picture").ToArray ());
		}
		Do ("click kami_AI_setting.on_kami_AI_1");
		Shows ($"image Setting_menu/Panel/kami_AI_2: {White} no picture");
		Do ("click kami_AI_setting.on_kami_AI_3");
		Shows ($"image Setting_menu/Panel/kami_AI_3: {Selected} no picture");
		Assert.Equal (new[] { Yellow }, PartColours ());
		Assert.Equal (2, Control.color_set);
	}

	[Fact]
	public void LayoutButtonsChangeWhichStickDrivesWhichJoint () {
		Do ("frames 1", "click toi_AI_setting.on_toi_AI_0", "click shimo_AI_setting.on_shimo_AI_0", "frames 1");
		Assert.Equal ((-1, -1), (Control.right_setting, Control.left_setting));
		Shows ($"image Setting_menu/Panel/toi_AI_0: {Selected} no picture", $"image Setting_menu/Panel/shimo_AI_0: {Selected} no picture",
			$"image Setting_menu/Panel/RightUp: {White} bmout", $"image Setting_menu/Panel/RightDown: {White} bmin",
			$"image Setting_menu/Panel/LeftL: {White} swl", $"image Setting_menu/Panel/LeftUp: {White} armout");
		var rightUp = GameObject.Find ("Setting_menu/Panel/RightUp").GetComponent<Image> ();
		var sprite = rightUp.sprite;
		Do ("frames 1");
		Assert.Same (sprite, rightUp.sprite);

		Do ("click AO_setting.onStartButton", "frames 300", "axis Left_Horizontal 1", "axis Vertical -1");
		// Left_Horizontal at 1 and Vertical at -1 turn the swing and boom one step each with two
		// sounds; Left_Vertical at -1 then turns the arm alone.
		Assert.Equal ((0.83, -0.83, 0, 0, 2), Moves ("frames 1"));
		Do ("axis Left_Horizontal 0", "axis Vertical 0", "axis Left_Vertical -1");
		Assert.Equal ((0, 0, -0.83, 0, 1), Moves ("frames 1"));

		Do ("click toi_AI_setting.on_toi_AI_2", "click shimo_AI_setting.on_shimo_AI_2", "frames 1");
		Assert.Equal ((1, 1), (Control.right_setting, Control.left_setting));
		Shows ($"image Setting_menu/Panel/toi_AI_2: {Selected} no picture", $"image Setting_menu/Panel/shimo_AI_2: {Selected} no picture",
			$"image Setting_menu/Panel/RightUp: {White} bmin", $"image Setting_menu/Panel/LeftUp: {White} swr");
	}

	[Fact]
	public void AoButtonsSetAotenAndMoveTheHighlight () {
		// Button 1 sets Aoten and highlights AO_1; button 0 undoes both.
		Do ("frames 1", "click AO_setting.on_AO_AI_1");
		Assert.True (Control.Aoten);
		Shows ($"image Setting_menu/Panel/AO_0: {White} no picture", $"image Setting_menu/Panel/AO_1: {Selected} no picture");
		Do ("click AO_setting.on_AO_AI_0");
		Assert.False (Control.Aoten);
		Shows ($"image Setting_menu/Panel/AO_0: {Selected} no picture", $"image Setting_menu/Panel/AO_1: {White} no picture");
	}
}
