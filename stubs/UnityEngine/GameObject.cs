// Stand-in for the Unity engine: objects of a scene and the components on them.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine {

	public class GameObject {

		public string name;
		public Transform transform = new Transform ();
		bool active = true;
		List<Component> components = new List<Component> ();

		// Set while a component is being built, when the engine refuses some reads (see Screen).
		internal static bool building;

		public GameObject (string name) {
			this.name = name;
		}

		public bool activeSelf {
			get { return active; }
		}

		// Only the object's own flag; which scripts run is the player's business.
		public void SetActive (bool value) {
			active = value;
		}

		public Component AddComponent (Type componentType) {
			building = true;
			Component component = (Component) Activator.CreateInstance (componentType);
			building = false;
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T AddComponent<T> () where T : Component {
			return (T) AddComponent (typeof (T));
		}

		public T GetComponent<T> () {
			return GetComponents<T> ().FirstOrDefault ();
		}

		// In the order the components were added.
		public T[] GetComponents<T> () {
			return components.OfType<T> ().ToArray ();
		}
	}

	public class Component {

		public GameObject gameObject { get; internal set; }

		public T GetComponent<T> () {
			return gameObject.GetComponent<T> ();
		}

		public T[] GetComponents<T> () {
			return gameObject.GetComponents<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Transform {

		public Vector3 localPosition { get; set; }
	}

	public struct Vector3 {

		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString () {
			return "(" + x + ", " + y + ", " + z + ")";
		}
	}

	public struct Color {

		public float r;
		public float g;
		public float b;
		public float a;

		public Color (float r, float g, float b, float a) {
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}

	public class Sprite {

		public string name { get; set; }
	}
}
