using UnityEngine;
using Xunit;

public class GameManagerTests : HostTest {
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
		if (stored >= 0) PlayerPrefs.SetInt ("guanka", stored);
		Manager ("4").PlayerPre ();
		Assert.Equal (saved, PlayerPrefs.GetInt ("guanka"));
	}
}
