using UnityEngine;
using UnityEngine.UI;
public class EXIT_but : MonoBehaviour {
	GameObject m_Imageexitbeidi;
	// Use this for initialization
	void Start () {
		//找到image物体
		m_Imageexitbeidi = GameObject.Find ("Imageexitbeidi");
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (exitopen);
	}
	void exitopen(){
		m_Imageexitbeidi.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
