using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class buttonaudio : MonoBehaviour {

	public AudioSource butmusic;

	// Use this for initialization
	void Start () {
		// Must run first, because both calls below use this source.
		butmusic = GameObject.Find("butmusic").GetComponent<AudioSource>();
		buttmusic ();
		playmusic ();//调用播放声音方法
	}

	void playmusic(){
		Button butn = GetComponent<Button> ();
		butn.onClick.AddListener(butmusic.Play);//给按钮添加方法播放声音
	}

	void buttmusic(){
		int yinxiao = 0;
		// A value of 1 mutes; any other value, or a missing key, leaves the click sound on.
		yinxiao = PlayerPrefs.GetInt ("setyinxiao");
		if (yinxiao == 1) {
			butmusic.mute = true;
		} else {
			butmusic.mute = false;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
