// The headless host: it registers the game's scenes on the engine stand-in, loads "MainScene"
// and runs frames on typed input, one command a line, until the input ends or the game quits.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public static class Host {
	public static void Main () {
		Scenes.Register ();
		SceneManager.LoadScene ("MainScene");
		Engine.Frame ();
		string line;
		while (!Engine.quit && (line = Console.ReadLine ()) != null) Command (line);
	}

	public static void Command (string line) {
		string[] w = line.Split (new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		string rest = line.Trim ().Substring (w[0].Length).Trim ();
		try {
			switch (w[0]) {
			case "click": Click (rest); break;
			case "toggle":
				Toggle toggle = Control<Toggle> (rest);
				if (toggle != null) toggle.isOn = !toggle.isOn;
				break;
			case "key": Hold ((KeyCode)Enum.Parse (typeof (KeyCode), w[1], true), Number (w[2])); break;
			case "stick": Stick (Number (w[1]), Number (w[2]), Number (w[3])); break;
			case "drag": Drag (string.Join (" ", w.Skip (1).Take (w.Length - 3)), Number (w[w.Length - 2]), Number (w[w.Length - 1])); break;
			case "wait": Engine.Run (Number (w[1])); break;
			case "show": Show (); break;
			default: Console.WriteLine ("unknown command: " + w[0]); break;
			}
		} catch (Exception e) when (e is FormatException || e is ArgumentException || e is IndexOutOfRangeException) {
			Console.WriteLine ("can't read: " + line);
		}
		if (Engine.quit) Console.WriteLine ("quit");
	}

	static float Number (string s) { return float.Parse (s, CultureInfo.InvariantCulture); }

	// The named control on an active object; otherwise says why there is none.
	static T Control<T> (string name) where T : Component {
		GameObject go = GameObject.Find (name);
		T c = go == null ? null : go.GetComponent<T> ();
		if (go == null) Console.WriteLine (name + (Engine.objects.Any (o => o.name == name) ? " is hidden" : " is not here"));
		else if (c == null) Console.WriteLine (name + " is no " + typeof (T).Name);
		return c;
	}

	static void Click (string name) {
		Button button = Control<Button> (name);
		if (button == null) return;
		if (!button.enabled) {
			Console.WriteLine (name + " is disabled");
			return;
		}
		button.onClick.Invoke ();
		Engine.Frame ();
	}

	static void Hold (KeyCode key, float seconds) {
		Engine.held.Add (key);
		Engine.Run (seconds);
		Engine.held.Remove (key);
	}

	static void Stick (float x, float y, float seconds) {
		SimpleTouchController stick = Control<SimpleTouchController> ("SimpleTouch Joystick");
		if (stick == null) return;
		stick.Touch (new Vector2 (x, y));
		Engine.Run (seconds);
		stick.Release ();
	}

	static void Drag (string name, float dx, float dy) {
		Transform t = Control<Transform> (name);
		if (t == null) return;
		t.position += new Vector3 (dx, dy, 0);
		Engine.Frame ();
	}

	static void Show () {
		Console.WriteLine ("in scene " + SceneManager.GetActiveScene ().name + ":");
		foreach (GameObject go in Engine.objects.Where (o => o.activeInHierarchy)) {
			string s = "  " + go.name + " " + go.transform.position;
			Text text = go.GetComponent<Text> ();
			Toggle toggle = go.GetComponent<Toggle> ();
			Image image = go.GetComponent<Image> ();
			Button button = go.GetComponent<Button> ();
			AudioSource audio = go.GetComponent<AudioSource> ();
			if (text != null && text.text != "") s += " \"" + text.text + "\"";
			if (toggle != null) s += toggle.isOn ? " on" : " off";
			if (image != null && image.color.a < 1) s += " dimmed";
			if (button != null && !button.enabled) s += " disabled";
			if (audio != null) s += (audio.isPlaying ? " playing for " + audio.time.ToString ("0.00", CultureInfo.InvariantCulture) + " s" : "") + (audio.mute ? " muted" : "");
			Console.WriteLine (s);
		}
	}
}
