/*
 * Loads the scene named "chuangguan" when the Button on this same object is clicked.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.SceneManagement;


public class chuangguan : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Button startbut = GetComponent<Button>();
		startbut.onClick.AddListener(loadscene);
	}

   void loadscene(){
		SceneManager.LoadScene ("chuangguan");     
	}
}
