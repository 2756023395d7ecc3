/*
 * On Button click, loads the scene named one above the active scene's number, so scene "3" loads
 * "4".
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Events;

public class nextguanka : MonoBehaviour {
	int currentLevel;
 	string sceneName = string.Empty;
	string nextScene = string.Empty;
	// Use this for initialization
	void Start () {
		Button butNext = GetComponent<Button> ();
		butNext.onClick.AddListener (onclick);
	}

	void onclick(){
		sceneName = SceneManager.GetActiveScene ().name;
		// int.Parse throws if the active scene's name is not a whole number.
		currentLevel = int.Parse (sceneName);
		nextScene = (currentLevel + 1).ToString ();
		SceneManager.LoadScene (nextScene);
	}

	// Update is called once per frame
	void Update () {

	}
}
