// The player: a console program that does the engine's part for the scene "Main". It builds the
// scene, runs frames, takes typed stick, button and trigger input, and shows the screen's state.
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using UnityStandardAssets.CrossPlatformInput;

public static class Player {
	/// <summary>
	/// The only names the axis command accepts; any other name fails the guard, and the line gets
	/// the list of commands.
	/// </summary>
	static readonly string[] axes = { "Vertical", "Horizontal", "Left_Vertical", "Left_Horizontal" };
	static readonly string[] joints = { "Sw_Ax", "B_Ax", "A_Ax", "Bkt_Ax" };
	const string help = @"commands, one a line:
  frames N             run N frames
  axis NAME VALUE      hold the stick axis NAME (Vertical, Horizontal, Left_Vertical, Left_Horizontal) at VALUE, -1 to 1
  click SCRIPT.METHOD  press the button with that handler, e.g. click AO_setting.onStartButton
  enter OBJECT TAG     an object tagged TAG (gameball, gold, front) enters the trigger of OBJECT (BOX, earth, truck)
  show                 print what the screen shows
";

	/// <summary>
	/// Runs until standard input ends; commands that succeed return "", so only show, a failed
	/// lookup or an unknown line prints anything.
	/// </summary>
	public static void Main () {
		Launch ();
		string line;
		while ((line = Console.ReadLine ()) != null) {
			Console.Write (Do (line));
		}
	}

	// The program's start: the assets, then the scene "Main", registered for LoadScene.
	public static void Launch () {
		// Each picture is a 1 by 1 texture named after itself, and image lines in show print these
		// names.
		foreach (var picture in "bktout bktin arr bmout bmin swr swl armout armin count3 count2 count1 count0 clr timeup".Split (' ')) {
			Resources.Add ("hai/" + picture, new Texture2D (1, 1) { name = picture });
		}
		// Each ball prefab gets its Collider and tag before Resources.Add takes it out of the
		// scene; Instantiate copies keep the tag, and show counts balls by it.
		foreach (var (prefab, tag) in new[] { ("Sphere", "gameball"), ("goldenball", "gold") }) {
			var ball = Make (prefab, null, typeof (Collider));
			ball.tag = tag;
			Resources.Add ("mono/" + prefab, ball);
		}
		Resources.Add ("hai/cover", Make ("cover", null));
		// Register must come before Load, which calls the builder at once; SceneManager.LoadScene
		// later rebuilds through the same entry.
		Engine.Register ("Main", BuildMain);
		Engine.Load ("Main");
	}

	/// <summary>
	/// Engine.Frame starts and updates behaviours in creation order, and names with parents form
	/// the paths that show prints and GameObject.Find takes, such as "Canvas/Time".
	/// </summary>
	static void BuildMain () {
		var menu = Make ("Setting_menu", null, typeof (Canvas), typeof (Setting_menu));
		var panel = Make ("Panel", menu, typeof (AO_setting), typeof (kami_AI_setting), typeof (shimo_AI_setting), typeof (toi_AI_setting), typeof (LeverGra), typeof (Panel));
		foreach (var button in "AO_0 AO_1 kami_AI_0 kami_AI_1 kami_AI_2 kami_AI_3 kami_AI_4 shimo_AI_0 shimo_AI_2 toi_AI_0 toi_AI_2 Right Left RightR RightL RightUp RightDown LeftUp LeftDown LeftL LeftR".Split (' ')) {
			Make (button, panel, typeof (Image));
		}
		var canvas = Make ("Canvas", null, typeof (Canvas), typeof (dora_image));
		Make ("Image", canvas, typeof (Image));
		Make ("Time", canvas, typeof (Text), typeof (GameTimer));
		Make ("Point", canvas, typeof (Text), typeof (dora_count));
		Make ("Best", canvas, typeof (Text), typeof (ton_count));
		var result = Make ("Result", null, typeof (Canvas), typeof (Setting_mode));
		Make ("YourScore", result, typeof (Text), typeof (YourScore));
		Make ("BestScore", result, typeof (Text), typeof (BestScore));

		// Each axis object holds its visible part and the next axis: swing over boom over arm over
		// bucket. Turning one axis carries everything below it.
		var swing = Make ("Sw_Ax", null);
		Make ("Swing", swing, typeof (Renderer));
		var boom = Make ("B_Ax", swing);
		Make ("Boom", boom, typeof (Renderer));
		var arm = Make ("A_Ax", boom);
		Make ("Arm", arm, typeof (Renderer));
		// The only object tagged "front", found by "enter BOX front" through its Collider.
		var bucket = Make ("Bkt", Make ("Bkt_Ax", arm), typeof (Renderer), typeof (Collider));
		bucket.tag = "front";
		var b0 = Make ("B_0", bucket, typeof (Renderer));
		foreach (var part in new[] { "B_1", "B_2", "B_3" }) {
			Make (part, b0, typeof (Renderer));
		}

		Make ("cover", null);
		Make ("BOX", null, typeof (Goal), typeof (AudioSource)).GetComponent<Goal> ().audioClip5 = new AudioClip { name = "goal" };
		Make ("earth", null, typeof (es));
		Make ("truck", null, typeof (truck));
		Make ("Control", null, typeof (Control), typeof (AudioSource)).GetComponent<Control> ().audioClip1 = new AudioClip { name = "move" };
		Make ("fast", null, typeof (fast));
	}

	/// <summary>
	/// A null parent makes a root object; each type is built through Activator, so it needs a
	/// public parameterless constructor.
	/// </summary>
	static GameObject Make (string name, GameObject parent, params Type[] components) {
		var gameObject = new GameObject (name);
		gameObject.transform.parent = parent?.transform;
		foreach (var type in components) {
			gameObject.AddComponent (type);
		}
		return gameObject;
	}

	// Carries out one typed line and returns what it prints; any other line gets the list of commands.
	public static string Do (string line) {
		var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
		switch (words) {
		// "frames 0" runs nothing; a negative or non-integer N gets the list of commands.
		case ["frames", var text] when int.TryParse (text, out var frames) && frames >= 0:
			for (var i = 0; i < frames; i++) {
				Engine.Frame ();
			}
			return "";
		// The invariant culture makes "0.5" parse the same everywhere; 1.5 fails the range guard.
		case ["axis", var name, var text] when axes.Contains (name) && float.TryParse (text, NumberStyles.Float, CultureInfo.InvariantCulture, out var value) && Math.Abs (value) <= 1:
			CrossPlatformInputManager.SetAxis (name, value);
			return "";
		case ["click", var handler] when handler.Split ('.') is [var script, var method]:
			// Takes the first component in scene order with that class name. GetMethod with no
			// types finds only a public method without parameters, and a missing class or a
			// missing method both give the message below.
			var button = Engine.Objects.SelectMany (g => g.Components).FirstOrDefault (c => c.GetType ().Name == script);
			var press = button?.GetType ().GetMethod (method, Type.EmptyTypes);
			if (press == null) {
				return $"no button {handler} in the scene\n";
			}
			press.Invoke (button, null);
			return "";
		case ["enter", var target, var tag]:
			var trigger = GameObject.Find (target);
			// Takes the first object with that tag that has a Collider; tagged objects without one
			// are skipped.
			var other = Engine.Objects.Where (g => g.tag == tag).Select (g => g.GetComponent<Collider> ()).FirstOrDefault (c => c != null);
			if (trigger == null || other == null) {
				return $"no {target}, or nothing tagged {tag} with a collider, in the scene\n";
			}
			Engine.Trigger (trigger, other);
			return "";
		case ["show"]:
			return Show ();
		default:
			return help;
		}
	}

	/// <summary>
	/// Prints one line per Text, Canvas, Image, Renderer or AudioSource, in scene order and then
	/// component order; other components give null and print nothing.
	/// </summary>
	static string Show () {
		var screen = new StringBuilder ();
		foreach (var gameObject in Engine.Objects) {
			var path = PathOf (gameObject.transform);
			foreach (var component in gameObject.Components) {
				var state = component switch {
					Text text => $"text {path}: {text.text}",
					Canvas canvas => $"canvas {path}: {(canvas.enabled ? "shown" : "hidden")}",
					Image image => $"image {path}: {image.color} {image.sprite?.texture.name ?? "no picture"}",
					Renderer renderer => $"part {path}: {renderer.material.color}",
					AudioSource audio => $"sounds {path}: {audio.played} played",
					_ => null
				};
				if (state != null) {
					screen.AppendLine (state);
				}
			}
		}
		foreach (var joint in joints) {
			// A turn θ about y alone gives y = sin(θ/2) and w = cos(θ/2), so 2·atan2(y, w)
			// recovers θ: y 0.1 with w 0.995 gives about 11.5 degrees.
			var rotation = GameObject.Find (joint).transform.localRotation;
			screen.AppendLine (FormattableString.Invariant ($"joint {joint}: {2 * Math.Atan2 (rotation.y, rotation.w) * 180 / Math.PI:F1} degrees (localRotation.y {rotation.y:F3})"));
		}
		int Count (Func<GameObject, bool> which) => Engine.Objects.Count (which);
		// Clones keep the prefab's tag and name prefix, so "cover(Clone)" counts as a cover too.
		screen.AppendLine ($"balls: gameball {Count (g => g.tag == "gameball")}, gold {Count (g => g.tag == "gold")}; cover {Count (g => g.name.StartsWith ("cover"))}");
		return screen.ToString ();
	}

	/// <summary>
	/// Root first, joined with "/": AO_0 under Panel under Setting_menu gives
	/// "Setting_menu/Panel/AO_0".
	/// </summary>
	static string PathOf (Transform transform) => transform.parent == null ? transform.gameObject.name : PathOf (transform.parent) + "/" + transform.gameObject.name;
}
