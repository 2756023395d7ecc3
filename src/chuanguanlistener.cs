using UnityEngine;

public class chuanguanlistener : MonoBehaviour {
	GameObject guankabutton;
	GameObject[] guankabuttons;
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
			for (int i = 2; i <= guan && i < guankabuttons.Length; i++) {
				guankabutton = guankabuttons[i];
				guankabutton.SetActive(true);
			}
		}
	}
	void falseguanka(){
		// Counted and kept before any is hidden, since neither look-up sees a hidden button.
		guankabuttons = new GameObject[GameObject.FindGameObjectsWithTag("guanka").Length + 1];
		for (int i = 2; i < guankabuttons.Length ; i++) {
			string s = string.Empty;
			s = i.ToString ();
			guankabuttons[i] = GameObject.Find (s);
			guankabuttons[i].SetActive (false);
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
