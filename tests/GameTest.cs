using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The scripts keep static state, as in Unity, so the tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts the program as the player does: the scripts' static fields at their first
// values, no best score saved, the sticks let go, and the scene "Main" built.
public abstract class GameTest {
	protected const string Selected = "RGBA(0.500, 0.500, 1.000, 1.000)", White = "RGBA(1.000, 1.000, 1.000, 1.000)";
	protected const string Orange = "RGBA(1.000, 0.500, 0.000, 1.000)", Yellow = "RGBA(1.000, 1.000, 0.000, 1.000)", Cyan = "RGBA(0.000, 1.000, 1.000, 1.000)";

	static readonly Dictionary<FieldInfo, object> firstValues = typeof (Control).Assembly.GetTypes ()
		.SelectMany (type => type.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
		.Where (field => !field.IsLiteral && !field.IsInitOnly)
		.ToDictionary (field => field, field => field.GetValue (null));

	protected GameTest () {
		foreach (var (field, value) in firstValues) {
			field.SetValue (null, value);
		}
		File.Delete (Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt"));
		Do ("axis Vertical 0", "axis Horizontal 0", "axis Left_Vertical 0", "axis Left_Horizontal 0");
		Player.Launch ();
	}

	protected static string Do (params string[] lines) => string.Concat (lines.Select (Player.Do));

	// The start button once the splash is over, then the four seconds' lead-in and one of play.
	protected static void StartAndPlay () => Do ("frames 1", "click AO_setting.onStartButton", "frames 300");

	// Each line stands whole in what `show` prints.
	protected static void Shows (params string[] lines) {
		var shown = Do ("show").Split ('\n');
		foreach (var line in lines) {
			Assert.Contains (line, shown);
		}
	}

	protected static string[] PartColours () =>
		Do ("show").Split ('\n').Where (line => line.StartsWith ("part ")).Select (line => line.Split (": ")[1]).Distinct ().ToArray ();

	protected static readonly (double, double, double, double, int) Still = (0, 0, 0, 0, 0);

	// Holds all four sticks at value.
	protected static void Hold (double value) =>
		Do ($"axis Vertical {value}", $"axis Horizontal {value}", $"axis Left_Vertical {value}", $"axis Left_Horizontal {value}");

	// How far the lines turn swing, boom, arm and bucket, in degrees, and how many sounds the machine makes.
	protected static (double swing, double boom, double arm, double bucket, int sounds) Moves (params string[] lines) {
		var joints = new[] { "Sw_Ax", "B_Ax", "A_Ax", "Bkt_Ax" };
		var before = joints.Select (Angle).ToArray ();
		var sounds = Sounds ("Control");
		Do (lines);
		var turn = joints.Select ((joint, i) => Math.Round (Angle (joint) - before[i], 2)).ToArray ();
		return (turn[0], turn[1], turn[2], turn[3], Sounds ("Control") - sounds);
	}

	static double Angle (string joint) {
		var rotation = GameObject.Find (joint).transform.localRotation;
		return 2 * Math.Atan2 (rotation.y, rotation.w) * 180 / Math.PI;
	}

	static int Sounds (string holder) => GameObject.Find (holder).GetComponent<AudioSource> ().played;
}
