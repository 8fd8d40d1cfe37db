// A plain stand-in for Unity, not Unity itself: assets, pictures, the components that draw, sound
// and collide, the UI, stored settings and the sticks, with just the members that src/ calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine {

	public static class Resources {
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object> ();

		// The asset at that path, null when there is none.
		public static Object Load (string path) => assets.TryGetValue (path, out var asset) ? asset : null;

		// Makes obj the asset at path; a GameObject leaves the scene and becomes a prefab.
		public static void Add (string path, Object obj) {
			assets[path] = obj;
			Object.Destroy (obj);
		}
	}

	public class Texture2D : Object {
		public int width, height;
		public Texture2D (int width, int height) { this.width = width; this.height = height; }
	}

	public class Sprite : Object {
		public Texture2D texture;
		public static Sprite Create (Texture2D texture, Rect rect, Vector2 pivot) => new Sprite { texture = texture };
	}

	public class Material : Object {
		public Color color = new Color (1, 1, 1, 1);
	}

	public class Renderer : Component {
		public Material material = new Material ();
	}

	public class Collider : Component {
	}

	public class Canvas : Behaviour {
	}

	public class AudioClip : Object {
	}

	// The speaker: it counts what it played.
	public class AudioSource : Behaviour {
		public AudioClip clip;
		public int played;
		public void PlayOneShot (AudioClip clip) => played++;
	}

	// Kept in a file beside the running program, so that what is saved outlives the run.
	public static class PlayerPrefs {
		static readonly string file = Path.Combine (AppContext.BaseDirectory, "PlayerPrefs.txt");
		static readonly Dictionary<string, int> unsaved = new Dictionary<string, int> ();

		static Dictionary<string, int> Saved () => !File.Exists (file) ? new Dictionary<string, int> () :
			File.ReadAllLines (file).Select (line => line.Split ('=')).ToDictionary (p => p[0], p => int.Parse (p[1]));

		public static int GetInt (string key, int defaultValue) =>
			unsaved.TryGetValue (key, out var value) || Saved ().TryGetValue (key, out value) ? value : defaultValue;

		public static void SetInt (string key, int value) => unsaved[key] = value;

		public static void Save () {
			var saved = Saved ();
			foreach (var pair in unsaved) {
				saved[pair.Key] = pair.Value;
			}
			unsaved.Clear ();
			File.WriteAllLines (file, saved.Select (pair => pair.Key + "=" + pair.Value));
		}
	}
}

namespace UnityEngine.UI {

	public class Image : Behaviour {
		public Color color = new Color (1, 1, 1, 1);
		public Sprite sprite;
	}

	public class Text : Behaviour {
		public string text = "";
	}
}

namespace UnityStandardAssets.CrossPlatformInput {

	// The sticks: each axis stays where it was last set, 0 when never set.
	public static class CrossPlatformInputManager {
		static readonly Dictionary<string, float> axes = new Dictionary<string, float> ();
		public static float GetAxisRaw (string name) => axes.TryGetValue (name, out var value) ? value : 0;
		public static void SetAxis (string name, float value) => axes[name] = value;
	}
}
