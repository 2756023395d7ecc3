// Stand-in for the Unity engine, not Unity itself: time, keys, sound, saved settings, quitting
// and scene loading, as the game's scripts use them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine {
	public static class Time {
		public static float deltaTime { get { return Engine.step; } }
	}

	public enum KeyCode { A, D, S, W, Space }

	// The host sets which keys are held; a key is down in the frame it is first held.
	public static class Input {
		public static bool GetKey (KeyCode key) { return Engine.held.Contains (key); }
		public static bool GetKeyDown (KeyCode key) { return Engine.held.Contains (key) && !Engine.heldBefore.Contains (key); }
	}

	public static class Application {
		public static void Quit () { Engine.quit = true; }
	}

	public class AudioSource : Behaviour {
		public bool mute;
		public bool isPlaying { get; private set; }
		double started;
		// Seconds since the last Play: there is no clip, so a source plays until it is stopped.
		public float time { get { return isPlaying ? (float)(Engine.time - started) : 0; } }
		public void Play () { isPlaying = true; started = Engine.time; }
		public void Stop () { isPlaying = false; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public class RequireComponent : Attribute {
		public RequireComponent (Type type) { }
	}

	// Values are kept in a small file in the working folder, written at the end of a frame that
	// changed them; with no file they last only for this run.
	public static class PlayerPrefs {
		public static string file = "PlayerPrefs.txt";
		static Dictionary<string, string> values;
		static bool changed;

		static Dictionary<string, string> Values {
			get {
				if (values == null) {
					values = new Dictionary<string, string> ();
					if (file != null && File.Exists (file)) {
						foreach (string line in File.ReadAllLines (file)) {
							string[] kv = line.Split ('\t');
							values[kv[0]] = kv[1];
						}
					}
				}
				return values;
			}
		}
		public static bool HasKey (string key) { return Values.ContainsKey (key); }
		public static int GetInt (string key) { return GetInt (key, 0); }
		public static int GetInt (string key, int defaultValue) {
			string v;
			int i;
			return Values.TryGetValue (key, out v) && int.TryParse (v, NumberStyles.Integer, CultureInfo.InvariantCulture, out i) ? i : defaultValue;
		}
		public static float GetFloat (string key) {
			string v;
			float f;
			return Values.TryGetValue (key, out v) && float.TryParse (v, NumberStyles.Float, CultureInfo.InvariantCulture, out f) ? f : 0;
		}
		public static void SetInt (string key, int value) { Set (key, value.ToString (CultureInfo.InvariantCulture)); }
		public static void SetFloat (string key, float value) { Set (key, value.ToString ("R", CultureInfo.InvariantCulture)); }
		static void Set (string key, string value) {
			Values[key] = value;
			changed = true;
		}
		public static void Save () {
			if (changed && file != null) File.WriteAllLines (file, Values.Select (kv => kv.Key + "\t" + kv.Value));
			changed = false;
		}
		internal static void Clear () {
			values = null;
			changed = false;
		}
	}
}

namespace UnityEngine.SceneManagement {
	public struct Scene {
		public string name { get; internal set; }
	}

	// A load takes effect at the end of the frame.
	public static class SceneManager {
		public static Scene GetActiveScene () { return new Scene { name = Engine.activeScene }; }
		public static void LoadScene (string sceneName) {
			if (Engine.scenes.ContainsKey (sceneName)) Engine.nextScene = sceneName;
			else Console.WriteLine ("Scene '" + sceneName + "' can't be loaded: no scene of that name is registered.");
		}
	}
}
