// Stand-in for the Unity engine (UnityEngine): only the members the game calls, doing the plain work
// on a scene of plain objects. No rendering, physics, sound or device: those are not rebuilt here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		// Clones a GameObject with copies of its components, at the given position.
		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = (GameObject)original;
			GameObject clone = new GameObject (source.name + "(Clone)");
			clone.SetActive (source.activeSelf);
			foreach (Component c in source.components) {
				if (c is Transform)
					continue;
				Component copy = (Component)c.MemberwiseClone ();
				copy.gameObject = clone;
				clone.components.Add (copy);
			}
			clone.transform.position = position;
			return clone;
		}

		// Removes a component from its object, or an object from the scene.
		public static void Destroy (Object obj)
		{
			if (obj is GameObject go)
				PlayerLoop.Remove (go);
			else if (obj is Component c && c.gameObject != null)
				c.gameObject.components.Remove (c);
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component> ();
		bool active = true;

		public GameObject (string name)
		{
			this.name = name;
			Transform t = new Transform ();
			t.gameObject = this;
			components.Add (t);
			PlayerLoop.Add (this);
		}

		public bool activeSelf { get { return active; } }

		public void SetActive (bool value) { active = value; }

		public Transform transform { get { return (Transform)components [0]; } }

		public T GetComponent<T> () where T : Component
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return null;
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T c = new T ();
			c.gameObject = this;
			components.Add (c);
			return c;
		}

		internal Component[] Components () { return components.ToArray (); }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T> () where T : Component { return gameObject.GetComponent<T> (); }

		// The old shortcut to the object's AudioSource.
		public AudioSource audio { get { return GetComponent<AudioSource> (); } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine (IEnumerator routine) { PlayerLoop.StartCoroutine (this, routine); }

		public void InvokeRepeating (string methodName, float time, float repeatRate)
		{
			PlayerLoop.InvokeRepeating (this, methodName, time, repeatRate);
		}

		public void CancelInvoke (string methodName) { PlayerLoop.CancelInvoke (this, methodName); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3 (1, 1, 1);
		public Transform parent;
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion (); } }
	}

	public static class Debug
	{
		public static void Log (object message) { Console.Error.WriteLine (message); }

		public static void LogWarning (object message) { Console.Error.WriteLine ("warning: " + message); }

		public static void LogError (object message) { Console.Error.WriteLine ("error: " + message); }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static bool mouseDown;
		internal static KeyCode? keyDown;

		public static Vector3 mousePosition { get; internal set; }

		public static bool GetMouseButtonDown (int button) { return button == 0 && mouseDown; }

		public static bool GetKeyDown (KeyCode key) { return keyDown == key; }
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random ();

		// The upper bound is excluded, as with Unity's integer overload.
		public static int Range (int min, int max) { return source.Next (min, max); }
	}

	public static class Time
	{
		public static float time { get { return PlayerLoop.frame / (float)PlayerLoop.FramesPerSecond; } }

		public static float deltaTime { get { return 1f / PlayerLoop.FramesPerSecond; } }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds (float seconds) { this.seconds = seconds; }
	}

	public class AudioClip : Object
	{
	}

	// No sound device: a clip is taken and not played.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot (AudioClip clip) { }
	}

	public class Collider : Component
	{
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Camera : Behaviour
	{
		public static Camera main {
			get {
				foreach (GameObject go in PlayerLoop.Objects ())
					if (go.activeSelf && go.GetComponent<Camera> () != null)
						return go.GetComponent<Camera> ();
				return null;
			}
		}

		// Screen and world share one plane: the ray starts at the screen point.
		public Ray ScreenPointToRay (Vector3 position) { return new Ray { origin = position }; }
	}

	public static class Physics
	{
		// No geometry: the ray hits the active object with a Collider placed at the ray's x,y.
		public static bool Raycast (Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit ();
			foreach (GameObject go in PlayerLoop.Objects ()) {
				Collider c = go.GetComponent<Collider> ();
				if (go.activeSelf && c != null && go.transform.position.x == ray.origin.x && go.transform.position.y == ray.origin.y) {
					hitInfo.collider = c;
					return true;
				}
			}
			return false;
		}
	}

	public static class Application
	{
		public static void Quit () { PlayerLoop.quit = true; }
	}
}
