/*
 * Runs one level: a short ready phase, a 50-second timed round, then a win or lose screen. Start
 * must find the UI, audio, spawner and player creator before anything else, because every later
 * step uses them. Update drives the switch from Ready to Game and, while timeof is true, the
 * countdown. changegamestate shows and hides the panels, starts or stops the spawner and the
 * player, and plays the result sound.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameManager : MonoBehaviour {
	private Text UI_time;
	public GameObject UI_IMA;
	public GameObject UI_reload;
	public GameObject UI_nextguanka;
	public GameObject UI_textsuc;
	public GameObject UI_textfal;
	public GameObject UI_Readytext;
	public GameObject UI_ReadyImage;
	/// <summary>
	/// Round length in seconds, reset to 50 each time the Game state starts.
	/// </summary>
	public float time=50;
	float time3=3;//三秒准备
	public Creatqiu prbqiu;
	//游戏状态
	public enum GameState{
		Ready,           //准备
		Game,            //游戏
		SUC,             //胜利
		FAL,             //失败
	}
	public GameState gamestate;
	CreatPlayer creatwanjia;
	bool timeof=false;
	/// <summary>
	/// Scenename and scenenameint end up holding the active scene's number plus one, which Creatqiu
	/// and TimeDestory subtract back out.
	/// </summary>
	public int scenenameint = 0;
	public string Scenename = string.Empty;
	public AudioSource background;
	public AudioSource fal;
	public AudioSource win;
	public AudioSource daojishi;
	// Use this for initialization
	void Start () {
		findobject ();
		musicset ();
		scenename ();
		// Ready is entered last because its branch calls the spawner that findobject looks up.
		changegamestate (GameState.Ready);
	}
	void findobject(){
		UI_time=GameObject.Find("TimeText").GetComponent<Text>();
		UI_IMA = GameObject.Find ("ImageFALbeidi");
		UI_reload = GameObject.Find ("reload");
		UI_nextguanka = GameObject.Find ("nextguanka");
		UI_textsuc = GameObject.Find ("Textguoguan");
		UI_textfal = GameObject.Find ("Textshibai");
		UI_Readytext = GameObject.Find ("Readytext");
		UI_ReadyImage = GameObject.Find ("ReadyImage");
		background = GameObject.Find ("Main Camera").GetComponent<AudioSource> ();		
		fal = GameObject.Find ("Audiofal").GetComponent<AudioSource> ();		
		win = GameObject.Find ("Audiowin").GetComponent<AudioSource> ();	
		daojishi = GameObject.Find ("Audiodaojishi").GetComponent<AudioSource> ();	
		prbqiu=GameObject.Find("qiumanager").GetComponent<Creatqiu>();
		creatwanjia=GameObject.Find("Main Camera").GetComponent<CreatPlayer>();
		Scenename=SceneManager.GetActiveScene().name;
	}
	// Update is called once per frame
	void Update () {
		
		if (timeof==true) {
			TimeEnd ();			
		}
		changetogame ();
	}

	void TimeEnd(){
		//倒计时，时间到了过关
		time=time-Time.deltaTime;
		// Truncation shows 49 for any time from 49 up to 50.
		int shengyutime=(int)time;
		UI_time.text = "时间：" + shengyutime;
		// True on every frame while time is in [11, 12), so the countdown starts only if it isn't playing.
		if (shengyutime == 11 && !daojishi.isPlaying) {
			daojishi.Play();
		}
		// Reaching zero counts as a win; SUC clears timeof, so this method stops being called.
		if (time <= 0) {
			changegamestate (GameState.SUC);
		}
	}
	void musicset(){
		int guanbimusic = 0;
		// GetInt returns 0 for a missing key, so music stays on until the settings store 1.
		guanbimusic = PlayerPrefs.GetInt ("musicset");
		if (guanbimusic == 1) {
			background.mute = true;
		} else {
			background.mute = false;
		}
		int jishiyinxiao = 0;
		jishiyinxiao = PlayerPrefs.GetInt ("setyinxiao");
		if (jishiyinxiao == 1) {
			fal.mute = true;
			win.mute = true;
			daojishi.mute = true;
		} else {
			fal.mute = false;
			win.mute = false;
			daojishi.mute = false;
		}
	}
	public void scenename(){//关卡编号
		// The active scene's name must parse as an integer, or int.Parse throws; e.g. scene "4"
		// leaves Scenename as "5".
		scenenameint=int.Parse(Scenename);
		scenenameint++;
		Scenename=scenenameint.ToString();
	}
	public void PlayerPre(){//关卡存储
		int GTscenenameint = 0;
		int sjscenenameint = 0;
		// The "guanka" key keeps the highest Scenename value reached; e.g. stored 3 with Scenename
		// 5 saves 5, while a stored 6 is left alone.
		if (!PlayerPrefs.HasKey ("guanka")) {
			GTscenenameint = int.Parse (Scenename);
			PlayerPrefs.SetInt ("guanka",GTscenenameint );
		} else {
			GTscenenameint = PlayerPrefs.GetInt ("guanka", GTscenenameint);
			sjscenenameint = int.Parse (Scenename);
			if (GTscenenameint <= sjscenenameint) {
				GTscenenameint = sjscenenameint;
				PlayerPrefs.SetInt ("guanka", GTscenenameint);
			}
		}
	}
	public void changetogame ()
	{
		time3=time3-Time.deltaTime;
		// time3 counts down every frame and is truncated, so the switch to Game happens once it
		// drops below 1, about two seconds after loading, and only from Ready.
		int gostart= (int)time3;
		if (gamestate == GameState.Ready && gostart <= 0) {
			changegamestate (GameState.Game);
		}
	}
	public void changegamestate (GameState state)
	{
		gamestate = state;
		if (gamestate == GameState.Ready) {
			foreach (GameObject qiu in GameObject.FindGameObjectsWithTag("qiu")) Destroy(qiu);
			Destroy(GameObject.Find("Player(Clone)"));
			UI_IMA.SetActive (false);
			UI_nextguanka.SetActive(false);
			UI_reload.SetActive(false);
			UI_textfal.SetActive(false);
			UI_textsuc.SetActive(false);
			prbqiu.stopcreatqiu();
			timeof=false;
		}
		if(gamestate == GameState.Game)
		{
			time=50;
			UI_IMA.SetActive (false);
			UI_nextguanka.SetActive(false);
			UI_reload.SetActive(false);
			UI_textfal.SetActive(false);
			UI_textsuc.SetActive(false);
			UI_Readytext.SetActive(false);
			UI_ReadyImage.SetActive(false);

			// onoff must be set before calling Start, or CreatPlayer's Start schedules no spawn.
			creatwanjia.onoff = true;
			creatwanjia.Start ();
			prbqiu.creatqiu ();
			timeof = true;
		}
		if (gamestate == GameState.SUC) {
			// Win and loss both remove objects tagged qiu and the player, stop spawning and the
			// countdown sound; only a win shows the next-level button and records progress.
			foreach (GameObject qiu in GameObject.FindGameObjectsWithTag("qiu")) Destroy(qiu);
			Destroy(GameObject.Find("Player(Clone)"));
			UI_IMA.SetActive (true);
			UI_nextguanka.SetActive(true);
			UI_reload.SetActive(true);
			UI_textfal.SetActive(false);
			UI_textsuc.SetActive(true);
			UI_Readytext.SetActive(false);
			UI_ReadyImage.SetActive(false);
			prbqiu.stopcreatqiu();
			timeof=false;
			PlayerPre ();
			win.Play();
			daojishi.Stop();
		}
		if (gamestate == GameState.FAL) {
			foreach (GameObject qiu in GameObject.FindGameObjectsWithTag("qiu")) Destroy(qiu);
			Destroy(GameObject.Find("Player(Clone)"));
			UI_IMA.SetActive (true);
			UI_nextguanka.SetActive(false);
			UI_reload.SetActive(true);
			UI_textfal.SetActive(true);
			UI_textsuc.SetActive(false);
			UI_Readytext.SetActive(false);
			UI_ReadyImage.SetActive(false);
			prbqiu.stopcreatqiu();
			timeof=false;
			fal.Play();
			daojishi.Stop();
		}
	}
}
