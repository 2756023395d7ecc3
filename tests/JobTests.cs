using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// One test a job, through the scenes as the host builds them and the commands it takes.
public class JobTests : HostTest {
	static GameManager Manager () { return Get<GameManager> ("GameManager"); }
	static Vector3 Player () { return Find ("Player(Clone)").transform.position; }

	[Fact]
	public void MenuOpensWithPanelsHiddenAndKeepsOneGlobal () {
		Load ("MainScene");
		foreach (string panel in new string[] { "ImageFALbeidi", "Imageexitbeidi", "Imageaboutbeidi", "Imagemianzebeidi" }) Assert.Null (Find (panel));
		Global first = Global.Instance;
		Type ("click chuangguanmoshi", "click fanhui");
		Assert.Same (first, Global.Instance);
		Assert.Single (Engine.objects, o => o.GetComponent<Global> () != null);
	}

	[Fact]
	public void SettingsShowTheSavedStateSaveItAndMute () {
		PlayerPrefs.SetInt ("musicset", 1);
		Load ("MainScene");
		Type ("click Set");
		Assert.False (Get<Toggle> ("music").isOn);
		Assert.True (Get<Toggle> ("yinxiao").isOn);
		Type ("toggle music", "toggle yinxiao", "click setok");
		Assert.Null (Find ("ImageFALbeidi"));
		Assert.Equal (0, PlayerPrefs.GetInt ("musicset"));
		Assert.Equal (1, PlayerPrefs.GetInt ("setyinxiao"));
		Type ("click chuangguanmoshi", "click 1");
		Assert.False (Get<AudioSource> ("Main Camera").mute);
		Assert.All (new string[] { "Audiofal", "Audiowin", "Audiodaojishi" }, name => Assert.True (Get<AudioSource> (name).mute));
		Type ("click back", "click fanhui");
		Assert.True (Get<AudioSource> ("butmusic").mute);
	}

	[Fact]
	public void AboutExitAndTheEndlessNoticeOpenAndClose () {
		Load ("MainScene");
		foreach (string[] p in new string[][] { new string[] { "guanyu", "Imageaboutbeidi", "aboutclose" }, new string[] { "wujinmoshi", "Imagemianzebeidi", "mianzeclose" }, new string[] { "EXIT", "Imageexitbeidi", "exitcancel" } }) {
			Type ("click " + p[0]);
			Assert.NotNull (Find (p[1]));
			Type ("click " + p[2]);
			Assert.Null (Find (p[1]));
		}
		Type ("click EXIT", "click exitok");
		Assert.True (Engine.quit);
		Assert.EndsWith ("quit\n", output.ToString ());
	}

	[Fact]
	public void LevelModeAndBackButtonsGoBetweenScenes () {
		Load ("MainScene");
		Type ("click chuangguanmoshi");
		Assert.Equal ("chuangguan", Scene ());
		Type ("click fanhui");
		Assert.Equal ("MainScene", Scene ());
		Type ("click chuangguanmoshi", "click 1");
		Assert.Equal ("1", Scene ());
		Type ("click back");
		Assert.Equal ("chuangguan", Scene ());
	}

	[Fact]
	public void LevelSelectLocksLevelsAboveTheProgressAndKeepsItsPosition () {
		PlayerPrefs.SetInt ("guanka", 3);
		Load ("chuangguan");
		Assert.NotNull (Find ("3"));
		Assert.Null (Find ("4"));
		Assert.Equal (0.5f, Get<Image> ("4").color.a);
		Assert.False (Get<Button> ("4").enabled);
		Type ("click 4", "drag Panel2 -250 0", "click fanhui", "click chuangguanmoshi");
		Assert.Contains ("4 is hidden", output.ToString ());
		Assert.Equal (-250, Find ("Panel2").transform.position.x);
		Type ("click 3");
		Assert.Equal ("3", Scene ());
	}

	[Fact]
	public void RoundGoesFromReadyToGameToSuccess () {
		Load ("1");
		Type ("wait 1.9");
		Assert.Equal (GameManager.GameState.Ready, Manager ().gamestate);
		Assert.NotNull (Find ("Readytext"));
		Type ("wait 0.2");
		Assert.Equal (GameManager.GameState.Game, Manager ().gamestate);
		Assert.Null (Find ("Readytext"));
		// Level 1 drops a ball every 1.5 s from 1 s on.
		HashSet<GameObject> balls = new HashSet<GameObject> ();
		for (int i = 0; i < 175; i++) {
			Engine.Frame ();
			balls.UnionWith (GameObject.FindGameObjectsWithTag ("qiu"));
		}
		Assert.Equal (2, balls.Count);
		Assert.NotNull (Find ("Player(Clone)"));
		// The countdown starts as 12 s remain and plays on.
		Type ("wait 36");
		Assert.True (Get<AudioSource> ("Audiodaojishi").time > 1);
		Type ("wait 11");
		Assert.Equal (GameManager.GameState.SUC, Manager ().gamestate);
		Assert.NotNull (Find ("Textguoguan"));
		Assert.True (Get<AudioSource> ("Audiowin").isPlaying);
		Assert.Equal (2, PlayerPrefs.GetInt ("guanka"));
		Type ("click nextguanka");
		Assert.Equal ("2", Scene ());
	}

	[Fact]
	public void FallingOffLosesAndReloadStartsANewRound () {
		Load ("1");
		Type ("wait 3", "key A 6");
		Assert.Equal (GameManager.GameState.FAL, Manager ().gamestate);
		Assert.NotNull (Find ("Textshibai"));
		Assert.Null (Find ("nextguanka"));
		Assert.True (Get<AudioSource> ("Audiofal").isPlaying);
		Type ("click reload", "wait 1");
		Assert.Equal (GameManager.GameState.Game, Manager ().gamestate);
		Assert.Null (Find ("ImageFALbeidi"));
		Assert.True (Player ().y > 0);
	}

	[Fact]
	public void KeysJumpAndTheStickMoveThePlayer () {
		Load ("1");
		Type ("wait 3");
		Vector3 start = Player ();
		Type ("key D 1");
		Assert.True (Player ().x > start.x + 2);
		Type ("click jump", "wait 0.2");
		Assert.True (Player ().y > 1.5f);
		Type ("wait 1.5", "key Space 0.2");
		Assert.True (Player ().y > 1.5f);
		Type ("wait 1.5");
		start = Player ();
		Type ("stick 0 -100 1");
		Assert.True (Player ().z < start.z - 1);
	}

	[Fact]
	public void BallsSteerToThePlayerAndGo () {
		Load ("1");
		// A ball beyond the edge, before the player is there to chase, falls and goes.
		GameObject lost = (GameObject)Object.Instantiate (Get<Creatqiu> ("qiumanager").goPrefab, new Vector3 (40, 0, 0), Quaternion.identity);
		Type ("wait 3.1");
		Assert.True (lost == null);
		GameObject ball = GameObject.FindGameObjectWithTag ("qiu");
		float before = Mathf.Abs (ball.transform.position.x - Player ().x) + Mathf.Abs (ball.transform.position.z - Player ().z);
		Type ("wait 0.5");
		Assert.True (Mathf.Abs (ball.transform.position.x - Player ().x) + Mathf.Abs (ball.transform.position.z - Player ().z) < before);
		Type ("wait 3");
		Assert.True (ball == null);
	}

	[Fact]
	public void ACollapsingTileFallsUnderThePlayerAndComesBack () {
		Load ("1");
		Type ("wait 3", "key W 2.6");
		Assert.True (Find ("Plane2").transform.position.y < -0.6f);
		Type ("wait 3");
		Assert.Equal (GameManager.GameState.FAL, Manager ().gamestate);
		Assert.Equal (-0.5f, Find ("Plane2").transform.position.y);
	}

	[Fact]
	public void MeteorsFlyAndGo () {
		Load ("MainScene");
		Type ("wait 1.1");
		GameObject meteor = Find ("liuxing(Clone)");
		Vector3 start = meteor.transform.position;
		Type ("wait 0.5");
		Assert.True ((meteor.transform.position - start).magnitude > 1);
		Type ("wait 5");
		Assert.True (meteor == null);
	}
}
