/*
 * Destroys its object after a level-dependent delay once it rests on an object tagged Plane,
 * reading the level number from GameManager on every collision-stay call.
 */
using UnityEngine;

public class TimeDestory : MonoBehaviour {
	private Rigidbody m_Rigidbody;
	public GameManager GetSceneName;//读取关卡数字
	private int scenenameint;
	void OnCollisionStay(Collision coll){
		GetSName ();
		if (coll.gameObject.tag == "Plane") {
			// Delays run from 0.5 s for any unlisted level up to 5 s; e.g. scene "6" gives
			// Scenename "7", scenenameint 6 and a 5-second delay.
			if (scenenameint==4) {
				Destroy(this.gameObject, 1.5f);
			}else if (scenenameint==5) {
				Destroy(this.gameObject, 2f);
			}else if (scenenameint==6) {
				Destroy(this.gameObject, 5);
			}else if (scenenameint==7) {
				Destroy(this.gameObject, 4);
			}else if (scenenameint==8) {
				Destroy(this.gameObject, 3f);
			}else if (scenenameint==9) {
				Destroy(this.gameObject, 3f);
			}else if (scenenameint==10) {
				Destroy(this.gameObject, 3f);
			}else if (scenenameint==11) {
				Destroy(this.gameObject,5);
			}else if (scenenameint==12) {
				Destroy(this.gameObject, 2f);
			}else if (scenenameint==13){
				Destroy(this.gameObject, 2f);
			}else{
				Destroy(this.gameObject, 0.5f);
			}
		}
	}
	public void GetSName(){
		// 获取到了游戏管理器
		GetSceneName = GameObject.Find ("GameManager").GetComponent<GameManager> ();
		scenenameint = int.Parse (GetSceneName.Scenename)-1;
	}
	void Start () {
		
	}
	void Update () {
	}
}
