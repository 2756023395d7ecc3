/*
 * Builds GameManager objects or loads scenes through the test host, then checks the outcome in
 * PlayerPrefs and in the live scene objects. Manager runs scenename before returning, which turns
 * "4" into "5".
 */
using System;
using UnityEngine;
using Xunit;

// The rules that the jobs rest on: progress, the level list it opens, and the end of a round.
public class RuleTests : HostTest {
	static GameManager Manager (string scene) {
		GameManager manager = new GameObject ("GameManager").AddComponent<GameManager> ();
		manager.Scenename = scene;
		manager.scenename ();
		return manager;
	}

	[Fact]
	public void SceneNameGivesTheNextLevel () {
		Assert.Equal ("5", Manager ("4").Scenename);
	}

	[Theory]
	[InlineData (-1, 5)]
	[InlineData (6, 6)]
	[InlineData (3, 5)]
	public void FinishingSceneFourKeepsTheHighestProgress (int stored, int saved) {
		// A stored value of -1 leaves the key unset, so the saved 5 comes from finishing scene
		// four alone; 6 stays 6 and 3 rises to 5.
		if (stored >= 0) PlayerPrefs.SetInt ("guanka", stored);
		Manager ("4").PlayerPre ();
		Assert.Equal (saved, PlayerPrefs.GetInt ("guanka"));
	}

	[Theory]
	[InlineData (0)]
	[InlineData (6)]
	[InlineData (14)]
	public void LevelSelectShowsTheLevelsUpToTheProgress (int guanka) {
		PlayerPrefs.SetInt ("guanka", guanka);
		Load ("chuangguan");
		// Math.Max keeps level 1 visible at progress 0; with 6, objects named 1 to 6 must exist
		// and 7 to 13 must not.
		for (int i = 1; i <= 13; i++) Assert.Equal (i <= Math.Max (guanka, 1), Find (i.ToString ()) != null);
		Assert.DoesNotContain ("Exception", output.ToString ());
	}

	[Fact]
	public void TheEndOfARoundClearsEveryBall () {
		Load ("8");
		Type ("wait 5");
		Assert.True (GameObject.FindGameObjectsWithTag ("qiu").Length > 1);
		Get<GameManager> ("GameManager").changegamestate (GameManager.GameState.FAL);
		// The second tag search runs only after one engine frame.
		Engine.Frame ();
		Assert.Empty (GameObject.FindGameObjectsWithTag ("qiu"));
	}
}
