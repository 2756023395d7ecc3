// The game's scenes as the host builds them: only the objects that the scripts look up or sit on,
// with the names and tags that they use. There is no art; a text shows what the scripts set.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Scenes {
	/// <summary>
	/// Fills Engine.scenes with builders by name. Scenes "1" to "13" all share the Level builder,
	/// so every level gets the same layout.
	/// </summary>
	public static void Register () {
		Add ("MainScene", MainScene);
		Add ("chuangguan", Chuangguan);
		// A level scene's name is its number.
		for (int i = 1; i <= 13; i++) Add (i.ToString (), Level);
	}

	static void Add (string name, Action build) {
		// Each load prints "scene" and the name to the console before building, so captured output
		// shows which scenes were loaded and in what order.
		Engine.scenes[name] = () => {
			Console.WriteLine ("scene " + name);
			build ();
		};
	}

	static void MainScene () {
		GameObject canvas = Make ("Canvas", null);
		Make ("wujinmoshi", canvas, typeof (Button), typeof (buttonaudio), typeof (wujin));
		Make ("EXIT", canvas, typeof (Button), typeof (buttonaudio), typeof (EXIT_but));
		Make ("guanyu", canvas, typeof (Button), typeof (buttonaudio), typeof (About_but));
		Make ("Set", canvas, typeof (Button), typeof (buttonaudio), typeof (SETBUT));
		Make ("chuangguanmoshi", canvas, typeof (Button), typeof (buttonaudio), typeof (chuangguan));
		// The settings panel.
		GameObject set = Make ("ImageFALbeidi", canvas);
		Make ("music", set, typeof (Toggle), typeof (SET_music));
		Make ("yinxiao", set, typeof (Toggle), typeof (SET_yinxiao));
		Make ("setok", set, typeof (Button), typeof (buttonaudio), typeof (SET_enter));
		GameObject exit = Make ("Imageexitbeidi", canvas);
		Make ("exitok", exit, typeof (Button), typeof (buttonaudio), typeof (EXIT_enter));
		Make ("exitcancel", exit, typeof (Button), typeof (buttonaudio), typeof (EXIT_cancel));
		// Make returns the object it creates, so a panel can be made inline and passed straight in
		// as the parent of its close button.
		Make ("aboutclose", Make ("Imageaboutbeidi", canvas), typeof (Button), typeof (buttonaudio), typeof (About_enter));
		Make ("mianzeclose", Make ("Imagemianzebeidi", canvas), typeof (Button), typeof (buttonaudio), typeof (MIANZE_enyer));
		Make ("butmusic", null, typeof (AudioSource));
		// The meteor is a template with mass 100 and no drag, handed to liuxing through goPrefab
		// rather than placed in the scene.
		GameObject meteor = Prefab ("liuxing", 100, 0, typeof (liuxingfangxiang), typeof (Destoryliuxing));
		Make ("liuxingmanager", null, typeof (liuxing)).GetComponent<liuxing> ().goPrefab = meteor;
		Make ("Global", null, typeof (Global));
		// Last, so that it hides the panels after the buttons' Start has looked them up.
		Make ("UI_Manager", null, typeof (UI_Manager));
	}

	static void Chuangguan () {
		// Thirteen entries tagged "guanka" and named by their level number are spaced 100 apart
		// along x: level 1 sits at 100 and level 13 at 1300.
		GameObject panel = Make ("Panel2", null, typeof (CHUANGGUAN_Panel2Yzhi));
		for (int i = 1; i <= 13; i++) {
			GameObject level = Make (i.ToString (), panel, typeof (Image), typeof (Button), typeof (z1));
			level.tag = "guanka";
			level.transform.localPosition = new Vector3 (i * 100, 0, 0);
		}
		Make ("chuanguanlistener", null, typeof (chuanguanlistener));
		Make ("fanhui", null, typeof (Button), typeof (fanhui));
	}

	static void Level () {
		Make ("GameManager", null, typeof (GameManager));
		Make ("TimeText", null, typeof (Text));
		// The result panel, its texts and the ready sign.
		foreach (string name in new string[] { "ImageFALbeidi", "Textguoguan", "Textshibai", "Readytext", "ReadyImage" }) Make (name, null);
		Make ("reload", null, typeof (Button), typeof (reload));
		Make ("nextguanka", null, typeof (Button), typeof (nextguanka));
		Make ("jump", null, typeof (Button));
		Make ("SimpleTouch Joystick", null, typeof (SimpleTouchController));
		Make ("back", null, typeof (Button), typeof (back));
		GameObject camera = Make ("Main Camera", null, typeof (AudioSource), typeof (CreatPlayer));
		// The camera's source starts at once, so its time counts seconds from the moment the level
		// was built.
		camera.GetComponent<AudioSource> ().Play ();
		// The player template has mass 10 and drag 2. Each physics step multiplies its velocity by
		// max(0, 1 - 2·dt).
		camera.GetComponent<CreatPlayer> ().Prefab_Player = Prefab ("Player", 10, 2, typeof (Collider), typeof (Move), typeof (PlayerMoveController), typeof (gameoverplayer));
		foreach (string name in new string[] { "Audiofal", "Audiowin", "Audiodaojishi" }) Make (name, null, typeof (AudioSource));
		GameObject qiu = Prefab ("qiu", 50, 2, typeof (Collider), typeof (qiurayshut), typeof (TimeDestory), typeof (Destoryqiu1));
		qiu.tag = "qiu";
		Make ("qiumanager", null, typeof (Creatqiu)).GetComponent<Creatqiu> ().goPrefab = qiu;
		// The ground lies under the whole drop area and the spawn point; the collapsing tiles lie
		// beyond its far edge.
		Ground ("Plane", 2, -5.5f, 30, 29);
		for (int i = 1; i <= 3; i++) Ground ("Plane" + i, i * 3 - 6, 10.6f, 3, 3).AddComponent<Dixian> ();
	}

	/// <summary>
	/// A null parent leaves the object at the root. Components are added in the order given, so a
	/// Button exists before the scripts that use it.
	/// </summary>
	static GameObject Make (string name, GameObject parent, params Type[] components) {
		GameObject go = new GameObject (name);
		if (parent != null) go.transform.parent = parent.transform;
		foreach (Type t in components) go.AddComponent (t);
		return go;
	}

	/// <summary>
	/// The Rigidbody is added before the listed components and gets the given mass and drag.
	/// </summary>
	static GameObject Prefab (string name, float mass, float drag, params Type[] components) {
		GameObject go = new GameObject (name, true);
		Rigidbody body = go.AddComponent<Rigidbody> ();
		body.mass = mass;
		body.drag = drag;
		foreach (Type t in components) go.AddComponent (t);
		return go;
	}

	/// <summary>
	/// Grounds get a Collider but no Rigidbody, so physics treats them as fixed. With y at -0.5 and
	/// a height of 1, the top face lies at y 0.
	/// </summary>
	static GameObject Ground (string name, float x, float z, float width, float depth) {
		GameObject go = Make (name, null, typeof (Collider));
		go.tag = "Plane";
		go.transform.position = new Vector3 (x, -0.5f, z);
		go.transform.localScale = new Vector3 (width, 1, depth);
		return go;
	}
}
