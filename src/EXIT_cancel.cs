using UnityEngine;
using UnityEngine.UI;
public class EXIT_cancel : MonoBehaviour {
	private GameObject m_Imageexitbeidi;
	// Use this for initialization
	void Start () {
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (exitcancel);
	}
	void exitcancel(){
		// Found on each click, so this works only while the exit panel is still active.
		m_Imageexitbeidi = GameObject.Find ("Imageexitbeidi");
		m_Imageexitbeidi.SetActive (false);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
