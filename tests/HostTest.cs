using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The engine is global state, so tests run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

// Each test starts on an empty engine with empty settings, loads a scene as the host does and
// types the host's commands.
public abstract class HostTest {
	protected readonly StringWriter output = new StringWriter ();

	protected HostTest () {
		PlayerPrefs.file = null;
		Engine.Reset ();
		Scenes.Register ();
		Console.SetOut (output);
	}

	protected static void Load (string scene) {
		SceneManager.LoadScene (scene);
		Engine.Frame ();
	}

	protected static void Type (params string[] lines) {
		foreach (string line in lines) Host.Command (line);
	}

	protected static string Scene () { return SceneManager.GetActiveScene ().name; }
	protected static GameObject Find (string name) { return GameObject.Find (name); }
	// Hidden objects too.
	protected static T Get<T> (string name) where T : Component { return Engine.objects.First (o => o.name == name).GetComponent<T> (); }
}
