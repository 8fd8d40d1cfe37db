// A plain stand-in for Unity, not Unity itself: objects, components and transforms, with just the
// members that the scripts in src/ call and that the player needs to build the scene.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class Object {
		public string name;

		// A copy of a prefab placed into the scene, with the same tag and components; as in Unity, its
		// name is the prefab's with "(Clone)" after it.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			var source = (GameObject)original;
			var copy = new GameObject (source.name + "(Clone)") { tag = source.tag };
			foreach (var component in source.components.Where (c => !(c is Transform))) {
				copy.Add (component.Copy ());
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			return copy;
		}

		// Takes the object and its children out of the scene.
		public static void Destroy (Object obj) {
			if (obj is GameObject gameObject) {
				foreach (var gone in Engine.scene.FindAll (g => g.transform.IsUnder (gameObject.transform))) {
					gone.inScene = false;
				}
				Engine.scene.RemoveAll (g => !g.inScene);
			}
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component> ();
		internal bool inScene = true;

		// As in Unity, a new object stands in the scene; Resources.Add makes it an asset instead.
		public GameObject (string name) {
			this.name = name;
			transform = Add (new Transform ());
			Engine.scene.Add (this);
		}

		public Component AddComponent (Type type) => Add ((Component)Activator.CreateInstance (type));

		internal T Add<T> (T component) where T : Component {
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		public IEnumerable<Component> Components => components;

		// "a/b/c" finds c whose parent is b whose parent is a; scene objects only.
		public static GameObject Find (string name) {
			var path = name.Split ('/');
			return Engine.scene.FirstOrDefault (g => g.EndsWith (path, path.Length - 1));
		}

		bool EndsWith (string[] path, int last) =>
			name == path[last] && (last == 0 || transform.parent != null && transform.parent.gameObject.EndsWith (path, last - 1));
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public string tag => gameObject.tag;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();

		internal Component Copy () => (Component)MemberwiseClone ();
	}

	public class Behaviour : Component {
		public bool enabled = true;
		internal bool started;
	}

	public class MonoBehaviour : Behaviour {
	}

	public class Transform : Component {
		public Vector3 position;
		public Quaternion localRotation = Quaternion.identity;
		public Transform parent;

		public Quaternion rotation {
			get => parent == null ? localRotation : parent.rotation * localRotation;
			set => localRotation = parent == null ? value : parent.rotation.Inverse () * value;
		}

		// Turns about the object's own axes.
		public void Rotate (float xAngle, float yAngle, float zAngle) {
			localRotation = localRotation * Quaternion.Euler (xAngle, yAngle, zAngle);
		}

		internal bool IsUnder (Transform other) => this == other || parent != null && parent.IsUnder (other);
	}
}
