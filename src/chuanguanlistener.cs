using UnityEngine;

public class chuanguanlistener : MonoBehaviour {
	GameObject guankabutton;
	// Use this for initialization
	void Start () {
		falseguanka ();
		int guan =0;
		// A missing key is stored as 0, so a first run counts as no progress past level 1.
		if (!PlayerPrefs.HasKey ("guanka")) {
			PlayerPrefs.SetInt ("guanka", guan);
		} else {
			guan = PlayerPrefs.GetInt ("guanka", 0);
		}
		if (guan >= 2) {
			// Buttons are named by level number; level 1's button is never hidden by this script.
			for (int i = 2; i <= guan; i++) {
				string s = string.Empty;
				s = i.ToString ();
				guankabutton = GameObject.Find (s);
				guankabutton.SetActive(true);
			}
		}
	}
	void falseguanka(){
		for (int i = 2; i <= GameObject.FindGameObjectsWithTag("guanka").Length ; i++) {
			string s = string.Empty;
			s = i.ToString ();
			GameObject.Find (s).SetActive (false);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
