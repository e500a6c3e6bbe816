// Stand-in for the levels, input, saved preferences, random numbers and log of the Unity engine's
// scripting API (Unity 4's shape), written from the calls in src/: a plain stand-in with no clock.
// Rules:
// - Application.LoadLevel(name or index) makes that level the loaded one (loadedLevel,
//   loadedLevelName), takes out of the scene every object not marked by DontDestroyOnLoad, and
//   prints a line naming the level. There are no scene files: nothing is loaded in their place. A
//   level loaded by name joins the build's list of levels (for the start) if it is not there yet.
// - Input: Unity's getters, set by the start or a test through the setters added here (for the
//   start). GetMouseButtonDown is true only on the frame the button goes down; only the left
//   button (0) is played.
// - PlayerPrefs: GetInt (0 when missing), SetInt, and Save() writing every key to a text file, one
//   "key value" line each, which the first read of a later run loads.
// - Random.Range(int, int) leaves out its maximum; Debug.Log prints.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine {
	public static class Application {
		// For the start: the build's list of levels, by index.
		public static List<string> levels = new List<string>();
		public static int loadedLevel { get; internal set; }
		public static string loadedLevelName { get { return loadedLevel < levels.Count ? levels[loadedLevel] : ""; } }

		public static void LoadLevel(string name) {
			if (!levels.Contains(name)) levels.Add(name);
			LoadLevel(levels.IndexOf(name));
		}

		public static void LoadLevel(int index) {
			loadedLevel = index;
			foreach (GameObject g in GameObject.scene.ToArray()) {
				if (!g.kept) Object.Destroy(g);
			}
			Console.WriteLine("Loaded level " + index + " \"" + loadedLevelName + "\"");
		}
	}

	public struct Touch {
		public Vector2 position;
	}

	public static class Input {
		static bool held, wasHeld, down;
		static Vector2[] touches = new Vector2[0];
		static Dictionary<string, float> axes = new Dictionary<string, float>();

		// The setter is for the start.
		public static Vector3 mousePosition { get; set; }
		public static int touchCount { get { return touches.Length; } }

		public static bool GetMouseButton(int button) {
			return button == 0 && held;
		}

		public static bool GetMouseButtonDown(int button) {
			return button == 0 && down;
		}

		public static Touch GetTouch(int index) {
			Touch t = new Touch();
			t.position = touches[index];
			return t;
		}

		public static float GetAxis(string axisName) {
			float value;
			axes.TryGetValue(axisName, out value);
			return value;
		}

		// For the start: the left button held or not, from the next frame on.
		public static void SetMouseButton(bool isHeld) {
			held = isHeld;
		}

		// For the start: the fingers down, first finger first.
		public static void SetTouches(params Vector2[] positions) {
			touches = positions;
		}

		// For the start.
		public static void SetAxis(string axisName, float value) {
			axes[axisName] = value;
		}

		internal static void NextFrame() {
			down = held && !wasHeld;
			wasHeld = held;
		}

		internal static void Clear() {
			held = wasHeld = down = false;
			touches = new Vector2[0];
			axes.Clear();
			mousePosition = Vector3.zero;
		}
	}

	public static class PlayerPrefs {
		// For the start: the file that Save writes and a later run reads.
		public static string path = "PlayerPrefs.txt";
		static Dictionary<string, int> prefs;

		static Dictionary<string, int> Prefs {
			get {
				if (prefs == null) {
					prefs = new Dictionary<string, int>();
					if (File.Exists(path)) {
						foreach (string line in File.ReadAllLines(path)) {
							string[] pair = line.Split(' ');
							prefs[pair[0]] = int.Parse(pair[1]);
						}
					}
				}
				return prefs;
			}
		}

		public static int GetInt(string key) {
			int value;
			Prefs.TryGetValue(key, out value);
			return value;
		}

		public static void SetInt(string key, int value) {
			Prefs[key] = value;
		}

		public static void Save() {
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> pair in Prefs) lines.Add(pair.Key + " " + pair.Value);
			File.WriteAllLines(path, lines);
		}

		// A new run: what was not saved is gone, and the next read loads the file.
		internal static void Forget() {
			prefs = null;
		}
	}

	public static class Random {
		static System.Random random = new System.Random();

		public static int Range(int min, int max) {
			return random.Next(min, max);
		}
	}

	public static class Debug {
		public static void Log(object message) {
			Console.WriteLine(message);
		}
	}
}
