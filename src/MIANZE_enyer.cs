using UnityEngine;
using UnityEngine.UI;
public class MIANZE_enyer : MonoBehaviour {
	GameObject m_Imagemianzebeidi;
	// Use this for initialization
	void Start () {
		//找到image物体
		m_Imagemianzebeidi = GameObject.Find ("Imagemianzebeidi");
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (mianzecancel);
	}
	/// <summary>
	/// Hides the disclaimer panel through the reference cached while it was still active.
	/// </summary>
	void mianzecancel(){
		m_Imagemianzebeidi.SetActive (false);
	}
	// Update is called once per frame
	void Update () {
		
	}
}
