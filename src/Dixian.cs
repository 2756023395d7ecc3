/*
 * Makes a platform fall under physics once the player clone touches it, and puts it back without
 * physics whenever the game is not in the Game state.
 */
using UnityEngine;

public class Dixian : MonoBehaviour {
	private GameObject Plane1;
	public GameManager gamemanager;
	Vector3 chushiweizhi;
	// Use this for initialization
	void Start () {
		Plane1 = this.gameObject;
		chushiweizhi=this.GetComponent<Transform> ().position;
		gamemanager = GameObject.Find ("GameManager").GetComponent<GameManager>();
	}
	void OnCollisionEnter(Collision coll){
		if (coll.gameObject.name == "Player(Clone)") {
			// The null check keeps repeated contacts from adding a second Rigidbody.
			if (Plane1.GetComponent<Rigidbody> () == null) {
				Plane1.AddComponent<Rigidbody> ();
			}
		}
	}
	void huigui(){
		if (gamemanager.gamestate != GameManager.GameState.Game) {
			Destroy (Plane1.GetComponent<Rigidbody> ());
			Plane1.transform.position = chushiweizhi;
		}
	}
	// Update is called once per frame
	void Update () {
		Plane1.transform.rotation = Quaternion.identity;//把物体的角度保持一致。
		huigui ();
	}
}
