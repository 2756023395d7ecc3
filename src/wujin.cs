using UnityEngine;
using UnityEngine.UI;
using  UnityEngine.Events;
using UnityEngine.SceneManagement;

public class wujin : MonoBehaviour {

	GameObject Setimage;

	void OnMouseDown (){
		Setimage.SetActive (true);
	}
	
	// Use this for initialization
	void Start () {
		// Find only sees active objects, so this panel must be active when Start runs.
		Setimage = GameObject.Find ("Imagemianzebeidi");
		Button butsetting = GetComponent<Button>();
		butsetting.onClick.AddListener(OnMouseDown);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
