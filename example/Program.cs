using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// The host: builds the scene, runs the player loop and reads one command a line from standard input:
// tap, escape, wait N, or the name of a public GameManager method (a button). After each command it
// prints the labels whose text changed and the objects opened (+) or closed (-).
public static class Program
{
	public static void Main (string[] args)
	{
		PlayerPrefs.Open (args.Length > 0 ? args [0] : "save.txt");
		Scene scene = Scene.Build ();
		Dictionary<string, string> shown = Look (scene);
		Run (() => PlayerLoop.Frame ());
		shown = Report (scene, shown);
		string line;
		while (!PlayerLoop.quit && (line = Console.ReadLine ()) != null) {
			string[] word = line.Trim ().Split (' ', StringSplitOptions.RemoveEmptyEntries);
			if (word.Length == 0)
				continue;
			MethodInfo button = typeof(GameManager).GetMethod (word [0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
			float seconds;
			if (word [0] == "tap")
				Run (() => PlayerLoop.Tap (scene.packet));
			else if (word [0] == "escape")
				Run (() => PlayerLoop.PressKey (KeyCode.Escape));
			else if (word [0] == "wait" && word.Length == 2 && float.TryParse (word [1], out seconds))
				Run (() => PlayerLoop.RunSeconds (seconds));
			else if (button != null)
				Run (() => {
					button.Invoke (scene.game, null);
					PlayerLoop.Frame ();
				});
			else
				Console.WriteLine ("unknown command: " + line.Trim () + " (try tap, escape, wait N or a button name)");
			shown = Report (scene, shown);
		}
		PlayerPrefs.Save ();
	}

	static void Run (Action step)
	{
		try {
			step ();
		} catch (Exception e) {
			Exception inner = e is TargetInvocationException ? e.InnerException : e;
			Console.WriteLine ("error: " + inner.GetType ().Name + ": " + inner.Message);
		}
	}

	// What the screen shows: each label's text and whether each object is open.
	static Dictionary<string, string> Look (Scene scene)
	{
		Dictionary<string, string> seen = new Dictionary<string, string> ();
		foreach (KeyValuePair<string, GameObject> kv in scene.objects) {
			UILabel label = kv.Value.GetComponent<UILabel> ();
			seen [kv.Key] = label != null ? "text:" + label.text : kv.Value.activeSelf ? "+" : "-";
		}
		return seen;
	}

	static Dictionary<string, string> Report (Scene scene, Dictionary<string, string> before)
	{
		Dictionary<string, string> now = Look (scene);
		foreach (KeyValuePair<string, string> kv in now) {
			if (before [kv.Key] == kv.Value)
				continue;
			if (kv.Value.StartsWith ("text:"))
				Console.WriteLine (kv.Key + ": " + kv.Value.Substring (5));
			else
				Console.WriteLine (kv.Value + kv.Key);
		}
		return now;
	}
}
