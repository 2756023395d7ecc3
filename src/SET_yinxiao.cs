using UnityEngine;
using UnityEngine.UI;
public class SET_yinxiao : MonoBehaviour {
	int yinxiao = 0;
	Toggle toggle;
	// Use this for initialization
	void Start () {
		toggle=this.GetComponent<Toggle>();
		// A missing key reads as 0, so the toggle starts on.
		yinxiao = PlayerPrefs.GetInt ("setyinxiao");
		if (yinxiao == 1) {
			toggle.isOn=false;
		}if(yinxiao==0){
			toggle.isOn=true;
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
