using UnityEngine;
using UnityEngine.UI;
public class SET_music : MonoBehaviour {
	int music = 0;
	Toggle toggle;
	// Use this for initialization
	void Start () {
		toggle=this.GetComponent<Toggle>();
		// A missing key reads as 0, so the toggle starts on.
		music = PlayerPrefs.GetInt ("musicset");
		if (music == 1) {
			toggle.isOn=false;
		}if(music==0){
			toggle.isOn=true;
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
