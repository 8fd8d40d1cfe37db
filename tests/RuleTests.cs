using UnityEngine;
using Xunit;

// The rules that the jobs rest on, past what each job's own test reaches.
public class RuleTests : GameTest {
	[Fact]
	public void BoomArmAndBucketStopAtTheirLimitsAndOnlyMoveBack () {
		StartAndPlay ();
		Do ("axis Vertical -1", "axis Left_Horizontal -1", "axis Horizontal 1");
		Assert.Equal ((0, 0, 0, 0.83, 1), Moves ("frames 1"));
		// Each stops on the first step past its limit: boom localRotation.y -0.4, arm -0.9, bucket 0.8.
		Assert.Equal ((0, -47.5, -128.33, 105.83, 338), Moves ("axis Vertical 1", "axis Left_Horizontal 1", "frames 400"));
		Assert.Equal (Still, Moves ("frames 10"));
		Hold (-1);
		Assert.Equal ((0, 0.83, 0.83, -0.83, 3), Moves ("axis Left_Vertical 0", "frames 1"));
		// Back, each stops on the first step past boom 0, arm -0.1 and bucket -0.8.
		Assert.Equal ((0, 46.67, 116.67, -212.5, 451), Moves ("frames 500"));
		Assert.Equal (Still, Moves ("axis Vertical 0", "axis Left_Horizontal 0", "frames 10"));
		Assert.Equal ((0, 0, 0, 0.83, 1), Moves ("axis Horizontal 1", "frames 1"));
	}

	[Fact]
	public void OnlyBallsInTheBoxScoreAndALowerScoreKeepsTheBest () {
		PlayerPrefs.SetInt ("SavedText", 12);
		PlayerPrefs.Save ();
		StartAndPlay ();
		Do ("enter BOX front", "enter earth gameball", "enter truck gold", "frames 1");
		Shows ("text Canvas/Point: Point:0", "balls: gameball 285, gold 15; cover 0", "sounds BOX: 0 played");
		Do ("enter BOX gold", "frames 1");
		Shows ("text Canvas/Point: Point:5", "text Canvas/Best: Best:12");
		Assert.Equal (12, PlayerPrefs.GetInt ("SavedText", 0));
	}
}
