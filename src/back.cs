using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class back : MonoBehaviour {
	void OnMouseDown()
	{
		// Loads by name, so the scene must be included in the build settings.
		SceneManager.LoadScene ("chuangguan");
	}
	void Start () {
		//创建一个按钮的引用 赋值给button
		Button button = this.GetComponent<Button> ();
		//监听器函数
		button.onClick.AddListener (OnMouseDown);
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
