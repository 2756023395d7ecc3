using UnityEngine;
using UnityEngine.UI;
public class EXIT_enter : MonoBehaviour {
	// Use this for initialization
	void Start () {
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (exit);
	}
	void exit(){
		// Quit is ignored in the editor and closes built players.
		Application.Quit ();
	}
	// Update is called once per frame
	void Update () {
		
	}
}
