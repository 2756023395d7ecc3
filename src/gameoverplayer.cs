using UnityEngine;

public class gameoverplayer : MonoBehaviour {
	 Transform playertrans;
	public GameManager GameOver;
	// Use this for initialization
	void Start () {
		GameOver = GameObject.Find ("GameManager").GetComponent<GameManager> ();
		playertrans = gameObject.GetComponent<Transform> ();
	
	}
	
	// Update is called once per frame
	void Update () {
		// Dropping below y = -5 counts as falling off; the state change repeats every frame while
		// the player stays there.
		if (playertrans.position.y<-5) {
			gameoverfal ();
		}
	
	}

	void gameoverfal(){
		GameOver.changegamestate (GameManager.GameState.FAL);
	}
}
