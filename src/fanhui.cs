/*
 * Loads "MainScene" when the Button on this object is clicked; Start registers the listener.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;


public class fanhui : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Button backbut = GetComponent<Button>();
		backbut.onClick.AddListener(loadscene);
	}

   void loadscene(){
		SceneManager.LoadScene("MainScene");     
	}
}
