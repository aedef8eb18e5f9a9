// Stand-in for the Unity engine, which can't be had here: just what the scripts and the example use.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public class Object {

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			// Ignores original and gives a new empty object at the position, while Unity returns a
			// copy of original.
			return new GameObject { transform = { position = position, rotation = rotation } };
		}

		public static implicit operator bool (Object o) {
			return o is not null;
		}
	}

	public class GameObject : Object {

		public string tag;
		public Transform transform = new Transform();
		List<Component> components = new List<Component>();

		/// <summary>
		/// Does nothing here, so objects stay active, while Unity deactivates the object and its
		/// children on false.
		/// </summary>
		public void SetActive (bool value) {}

		public T GetComponent<T> () where T : Component {
			return components.Find(c => c is T) as T;
		}

		public T AddComponent<T> () where T : Component, new() {
			T c = new T { gameObject = this };
			components.Add(c);
			Call(c, "Awake", null);
			return c;
		}

		public void SendMessage (string methodName, object value = null) {
			foreach(Component c in components)
				Call(c, methodName, value);
		}

		static void Call (Component c, string methodName, object value) {
			MethodInfo m = c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if(m != null) m.Invoke(c, value == null ? null : new[] { value });
		}
	}

	public class Component : Object {

		public GameObject gameObject;

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component {
		public bool enabled = true;
	}

	public class Transform {
		public Vector3 position;
		public Quaternion rotation;
		public Transform parent;
	}

	public struct Vector3 {
		public float x, y, z;
		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }
	}

	public struct Quaternion {}

	public class Rigidbody : Component {
		public Vector3 velocity;
	}

	public class Collision {
		public GameObject gameObject;
	}

	public static class Time {
		public static float deltaTime;
	}

	public static class Debug {
		public static void Log (object message) {
			Console.WriteLine(message);
		}
	}

	public class Animator : Component {
		public void Play (string stateName) {
			Debug.Log("animation " + stateName);
		}
	}

	public class AudioSource : Component {
		public void Play () {
			Debug.Log("sound");
		}
	}
}

namespace UnityEngine.Advertisements {}
