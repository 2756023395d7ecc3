using UnityEngine;
using UnityEngine.UI;
using  UnityEngine.Events;

public class reload : MonoBehaviour {
	public GameManager chongwan;
	// Use this for initialization
	void Start () {
		chongwan = GameObject.Find ("GameManager").GetComponent<GameManager> ();
		Button  butReload = GetComponent<Button> ();
		butReload.onClick.AddListener (Reload);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

 public void Reload(){
		// Restarts play by setting the Game state on the scene's GameManager.
		chongwan.changegamestate (GameManager.GameState.Game);
	}
}
