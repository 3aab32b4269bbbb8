// Stand-in for the Unity engine: only the members that the scripts call, and the engine's frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI {
}

namespace UnityEngine {
	public struct Vector3 {
		public float x, y, z;
	}

	public static class Time {
		public static float deltaTime, time;
	}

	public class WaitForSeconds {
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Component {
		public GameObject gameObject;
		public Transform transform { get { return gameObject.transform; } }
		public Rigidbody rigidbody { get { return gameObject.GetComponent<Rigidbody>(); } }
	}

	public class Rigidbody : Component {
	}

	public class Transform : Component {
		public Vector3 eulerAngles;
		/// <summary>
		/// Rotate only adds each angle to eulerAngles and never wraps them into 0 to 360 degrees as
		/// Unity does, so angles can go negative, as in -1500.
		/// </summary>
		public void Rotate(float x, float y, float z) {
			eulerAngles.x += x;
			eulerAngles.y += y;
			eulerAngles.z += z;
		}
	}

	public class GameObject {
		public string name;
		public Transform transform;
		internal List<Component> components = new List<Component>();
		public GameObject(string name) {
			this.name = name;
			Engine.scene.Add(this);
			transform = AddComponent<Transform>();
		}
		public T AddComponent<T>() where T : Component, new() {
			var component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
		public T GetComponent<T>() { return components.OfType<T>().FirstOrDefault(); }
		public static GameObject Find(string name) { return Engine.scene.Find(o => o.name == name); }
	}

	public class MonoBehaviour : Component {
		internal bool started;
		Dictionary<IEnumerator, float> waiting = new Dictionary<IEnumerator, float>();
		public static void print(object message) { Console.WriteLine(message); }
		public void StartCoroutine(IEnumerator routine) {
			waiting.Remove(routine);
			// Each yield must be a WaitForSeconds here, unlike Unity, which also accepts null and
			// other yields.
			if (routine.MoveNext())
				waiting[routine] = Time.time + ((WaitForSeconds)routine.Current).seconds;
		}
		internal void Call(string method) {
			// Only non-public Start and Update methods are found here, while Unity also calls
			// public ones.
			GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
		}
		internal void Wake() {
			foreach (var routine in waiting.Where(w => w.Value <= Time.time).Select(w => w.Key).ToList())
				StartCoroutine(routine);
		}
	}

	// The engine's frame: Start once on each new behaviour, Update on each, then due coroutines.
	public static class Engine {
		public static List<GameObject> scene = new List<GameObject>();
		public static void Frame(float seconds) {
			Time.deltaTime = seconds;
			Time.time += seconds;
			var behaviours = scene.SelectMany(o => o.components.OfType<MonoBehaviour>()).ToList();
			behaviours.Where(b => !b.started).ToList().ForEach(b => { b.started = true; b.Call("Start"); });
			behaviours.ForEach(b => b.Call("Update"));
			behaviours.ForEach(b => b.Wake());
		}
	}
}
