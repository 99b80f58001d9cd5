// Stand-in for Unity's PlayerPrefs: typed keys, missing keys read as "" and 0. Kept in memory, and in a
// file between runs when the host names one with Open.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object> ();
		static string path;

		// Names the file that holds the save and reads what it holds already.
		public static void Open (string file)
		{
			values.Clear ();
			path = file;
			if (!File.Exists (file))
				return;
			foreach (string line in File.ReadAllLines (file)) {
				string[] part = line.Split ('\t');
				if (part [0] == "i")
					values [part [1]] = int.Parse (part [2]);
				else
					values [part [1]] = part [2];
			}
		}

		public static string GetString (string key) { return values.TryGetValue (key, out object v) && v is string s ? s : ""; }

		public static void SetString (string key, string value) { values [key] = value; }

		public static int GetInt (string key) { return values.TryGetValue (key, out object v) && v is int i ? i : 0; }

		public static void SetInt (string key, int value) { values [key] = value; }

		public static bool HasKey (string key) { return values.ContainsKey (key); }

		public static void DeleteAll () { values.Clear (); }

		public static void Save ()
		{
			if (path == null)
				return;
			List<string> lines = new List<string> ();
			foreach (KeyValuePair<string, object> kv in values)
				lines.Add ((kv.Value is int ? "i" : "s") + "\t" + kv.Key + "\t" + kv.Value);
			File.WriteAllLines (path, lines);
		}
	}
}
