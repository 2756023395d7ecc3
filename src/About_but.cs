using UnityEngine;
using UnityEngine.UI;
public class About_but : MonoBehaviour {
	GameObject m_Imageaboutbeidi;
	// Use this for initialization
	void Start () {
		//找到image物体
		m_Imageaboutbeidi = GameObject.Find ("Imageaboutbeidi");
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (aboutopen);
	}
	void aboutopen(){
		m_Imageaboutbeidi.SetActive (true);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
