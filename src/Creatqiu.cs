/*
 * Spawns goPrefab copies high above the play area on a repeating timer whose interval and batch
 * size depend on the level number read from GameManager. creatqiu must run first to read that
 * number and start the timer, and stopcreatqiu cancels it.
 */
using UnityEngine;

public class Creatqiu : MonoBehaviour {
	public GameObject goPrefab;
	public GameManager GetSceneName;//读取关卡数字
	private int scenenameint;
	// Use this for initialization
	void Start () {
	}
	public void GetSName(){
		// 获取到了游戏管理器
		GetSceneName = GameObject.Find ("GameManager").GetComponent<GameManager> ();
		// GameManager.Scenename holds the scene number plus one, so subtracting one gives back the
		// scene's own number; e.g. scene "8" stores "9" there and this yields 8.
		scenenameint = int.Parse (GetSceneName.Scenename)-1;
	}
	public void creatqiu(){
		GetSName ();
		CreatTime ();
	}
	public void stopcreatqiu(){
		CancelInvoke ();
	}

	void shengcweiz(){
		// x is an integer from -12 to 16, since the int overload excludes its upper bound; y is
		// fixed at 25.
		Vector3 position = new Vector3(Random.Range(-12,17),25,Random.Range(8,-20));
		Instantiate(goPrefab, position, Quaternion.identity);
	}
	void CreatBox(){//生产
		// Levels 3 and 10 run the loop twice and spawn two per tick; every other level spawns one.
		if (scenenameint==3) {//2个
			for(int i = 0;i<=1;i++)
			{
				shengcweiz();
			}
		}else if (scenenameint==5) {//一个
			for(int i = 0;i<=0;i++)
			{
				shengcweiz();
			}
		}else if (scenenameint==10) {//2个
			for(int i = 0;i<=1;i++)
			{
				shengcweiz();
			}
		}else{
			for(int i = 0;i<=0;i++)
			{
				shengcweiz();
			}
		}
	}
	/// <summary>
	/// The first batch comes after 1 second, then repeats at the level's interval, e.g. 0.3 s for
	/// level 8.
	/// </summary>
	void CreatTime(){
		if (scenenameint==5) {
			InvokeRepeating("CreatBox", 1,0.8f);
		}
		else if (scenenameint==6) {
			InvokeRepeating("CreatBox", 1,0.8f);
		}
		else if (scenenameint==7) {
			InvokeRepeating("CreatBox", 1,0.8f);
		}
		else if (scenenameint==8) {
			InvokeRepeating("CreatBox", 1,0.3f);
		}
		else if (scenenameint==9) {
			InvokeRepeating("CreatBox", 1,1f);
		}
		else if (scenenameint==10) {
			InvokeRepeating("CreatBox", 1,1f);
		}
		else if (scenenameint==11) {
			InvokeRepeating("CreatBox", 1,1f);
		}
		else if (scenenameint==12) {
			InvokeRepeating("CreatBox", 1,0.5f);
		}
		else if (scenenameint==13) {
			InvokeRepeating("CreatBox", 1,0.8f);
		}else{
			InvokeRepeating("CreatBox", 1,1.5f);
		}
	}
}
