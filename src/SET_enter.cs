/*
 * Saves the music and sound-effect toggles to PlayerPrefs when its button is clicked, then hides
 * the ImageFALbeidi panel; GameManager reads the saved keys when a level starts.
 */
using UnityEngine;
using UnityEngine.UI;
public class SET_enter : MonoBehaviour {
	GameObject set1;  
	GameObject music;  
	GameObject yinxiao;  
	public bool setmusic1;  
	public bool setyinxiao1;  
	// Use this for initialization
	void Start () {
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (set);
	}

	void set(){
		// GameObject.Find only returns active objects, so the panel and the toggles are looked up
		// before the panel is hidden.
		set1 = GameObject.Find ("ImageFALbeidi");
		setmusic ();
		setyinxiao ();
		set1.SetActive (false);
	}
	void setmusic(){
		music = GameObject.Find ("music");
		Toggle Tog=music.GetComponent<Toggle>();
		setmusic1=Tog.isOn;
		if (setmusic1==true) {
			// Stored inverted: a checked toggle saves 0 (not muted), an unchecked one saves 1.
			PlayerPrefs.SetInt ("musicset", 0);
		}else if(setmusic1==false){
			PlayerPrefs.SetInt ("musicset", 1);
		}
	}
	void setyinxiao(){
		yinxiao = GameObject.Find ("yinxiao");
		Toggle Tog=yinxiao.GetComponent<Toggle>();
		setyinxiao1=Tog.isOn;
		if (setyinxiao1==true) {
			PlayerPrefs.SetInt ("setyinxiao", 0);
		}else if(setyinxiao1==false){
			PlayerPrefs.SetInt ("setyinxiao", 1);
		}
	}
	// Update is called once per frame
	void Update () {
	}
}
