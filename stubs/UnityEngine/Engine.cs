// A plain stand-in for Unity, not Unity itself: the scene, the frame loop, trigger entries and
// scene loading, which the player drives in the engine's place.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {

	public static class Engine {
		internal static readonly List<GameObject> scene = new List<GameObject> ();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action> ();
		static string pending;

		public static IEnumerable<GameObject> Objects => scene;

		// The code that builds the scene of that name, for SceneManager.LoadScene.
		public static void Register (string name, Action build) => builders[name] = build;

		// Destroys the scene's objects and builds the named scene again; static fields keep their values.
		public static void Load (string name) {
			foreach (var gameObject in scene.ToList ()) {
				Object.Destroy (gameObject);
			}
			builders[name] ();
		}

		// One frame: Start once for each live behaviour not yet started, then Update for each live one;
		// a scene asked for during the frame is loaded at its end.
		public static void Frame () {
			var behaviours = scene.SelectMany (g => g.components).OfType<MonoBehaviour> ().ToList ();
			foreach (var behaviour in behaviours.Where (b => !b.started)) {
				if (Live (behaviour)) {
					behaviour.started = true;
					Call (behaviour, "Start");
				}
			}
			foreach (var behaviour in behaviours) {
				if (Live (behaviour)) {
					Call (behaviour, "Update");
				}
			}
			if (pending != null) {
				var name = pending;
				pending = null;
				Load (name);
			}
		}

		// other enters the trigger of target: OnTriggerEnter(other) on target's behaviours.
		public static void Trigger (GameObject target, Collider other) {
			foreach (var behaviour in target.components.OfType<MonoBehaviour> ().ToList ()) {
				Call (behaviour, "OnTriggerEnter", other);
			}
		}

		internal static void LoadAtFrameEnd (string name) => pending = name;

		static bool Live (Behaviour behaviour) => behaviour.gameObject.inScene && behaviour.enabled;

		// Unity finds the messages by name, private ones too; an exception is logged and the frame goes on.
		static void Call (MonoBehaviour behaviour, string message, params object[] arguments) {
			var method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			try {
				method?.Invoke (behaviour, method.GetParameters ().Length == 0 ? null : arguments);
			} catch (TargetInvocationException e) {
				Console.Error.WriteLine (e.InnerException);
			}
		}
	}
}

namespace UnityEngine.SceneManagement {

	public static class SceneManager {
		// As in Unity, the scene is loaded once the current frame is over.
		public static void LoadScene (string sceneName) => Engine.LoadAtFrameEnd (sceneName);
	}
}
