using UnityEngine;
using UnityEngine.UI;
using  UnityEngine.Events;
using UnityEngine.SceneManagement;

public class wujin : MonoBehaviour {

	GameObject m_Imagemianzebeidi;

	void OnMouseDown (){
		m_Imagemianzebeidi.SetActive (true);
	}
	
	// Use this for initialization
	void Start () {
		// Find only sees active objects, so this panel must be active when Start runs.
		m_Imagemianzebeidi = GameObject.Find ("Imagemianzebeidi");
		Button butwujin = GetComponent<Button>();
		butwujin.onClick.AddListener(OnMouseDown);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
