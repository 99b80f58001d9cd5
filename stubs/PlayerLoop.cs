// Stand-in for Unity's player loop: the stand-in's own small driver, used by the example host and the
// tests. Start before a component's first Update, Update once a frame on active objects, InvokeRepeating
// and coroutines, 30 frames to a simulated second.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public const int FramesPerSecond = 30;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int resumeFrame;
		}

		class Repeat
		{
			public MonoBehaviour owner;
			public string method;
			public int nextFrame;
			public int everyFrames;
		}

		static readonly List<GameObject> objects = new List<GameObject> ();
		static readonly List<Routine> routines = new List<Routine> ();
		static readonly List<Repeat> repeats = new List<Repeat> ();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo> ();
		internal static int frame;

		// True once Application.Quit has been called.
		public static bool quit { get; internal set; }

		public static IEnumerable<GameObject> Objects () { return objects.ToArray (); }

		internal static void Add (GameObject go) { objects.Add (go); }

		internal static void Remove (GameObject go)
		{
			objects.Remove (go);
			routines.RemoveAll (r => r.owner.gameObject == go);
			repeats.RemoveAll (r => r.owner.gameObject == go);
		}

		// Starts afresh: an empty scene at time 0, no input held.
		public static void Reset ()
		{
			objects.Clear ();
			routines.Clear ();
			repeats.Clear ();
			frame = 0;
			quit = false;
			Input.mouseDown = false;
			Input.keyDown = null;
		}

		// One frame: Start where due, Update on active objects, then due invokes and coroutines.
		public static void Frame ()
		{
			frame++;
			foreach (GameObject go in Objects ()) {
				if (!go.activeSelf)
					continue;
				foreach (Component c in go.Components ()) {
					MonoBehaviour b = c as MonoBehaviour;
					if (b == null || !b.enabled || b.gameObject != go)
						continue;
					if (!b.started) {
						b.started = true;
						Call (b, "Start");
					}
					Call (b, "Update");
				}
			}
			foreach (Repeat r in repeats.ToArray ()) {
				if (r.nextFrame <= frame && repeats.Contains (r)) {
					r.nextFrame += r.everyFrames;
					Call (r.owner, r.method);
				}
			}
			foreach (Routine r in routines.ToArray ()) {
				if (r.resumeFrame <= frame && routines.Contains (r)) {
					routines.Remove (r);
					Step (r);
				}
			}
		}

		public static void RunSeconds (float seconds)
		{
			int frames = (int)Math.Round (seconds * FramesPerSecond);
			for (int i = 0; i < frames && !quit; i++)
				Frame ();
		}

		// Presses the pointer on an object for one frame.
		public static void Tap (GameObject target)
		{
			Input.mousePosition = target.transform.position;
			Input.mouseDown = true;
			try {
				Frame ();
			} finally {
				Input.mouseDown = false;
			}
		}

		// Presses a key for one frame.
		public static void PressKey (KeyCode key)
		{
			Input.keyDown = key;
			try {
				Frame ();
			} finally {
				Input.keyDown = null;
			}
		}

		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator body)
		{
			Step (new Routine { owner = owner, body = body });
		}

		internal static void InvokeRepeating (MonoBehaviour owner, string method, float time, float repeatRate)
		{
			repeats.Add (new Repeat {
				owner = owner, method = method,
				nextFrame = frame + (int)Math.Round (time * FramesPerSecond),
				everyFrames = Math.Max (1, (int)Math.Round (repeatRate * FramesPerSecond))
			});
		}

		internal static void CancelInvoke (MonoBehaviour owner, string method)
		{
			repeats.RemoveAll (r => r.owner == owner && r.method == method);
		}

		// Runs a coroutine to its next yield and schedules where it resumes.
		static void Step (Routine r)
		{
			if (!r.body.MoveNext ())
				return;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeFrame = frame + (wait == null ? 1 : (int)Math.Round (wait.seconds * FramesPerSecond));
			routines.Add (r);
		}

		// Calls a method by name, private ones too, as Unity does.
		static void Call (MonoBehaviour target, string method)
		{
			MethodInfo m;
			var key = (target.GetType (), method);
			if (!methods.TryGetValue (key, out m)) {
				m = target.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
				methods [key] = m;
			}
			if (m == null)
				return;
			try {
				m.Invoke (target, null);
			} catch (TargetInvocationException e) {
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (e.InnerException).Throw ();
			}
		}
	}
}
