using UnityEngine;
public class Global : MonoBehaviour {
	public static Global Instance;//用于定义“单例"
	public bool DontDestroyOnLoad = true;
	public bool DontCreateNewWhenBackToThisScene = true;
	void Awake () {
		// A second copy, for example from reloading the first scene, destroys itself so the first
		// copy remains.
		if (Instance !=null) {
			Destroy (this.gameObject);//销毁
			return;
		} 
		Instance = this;//全局变量就是当前脚本实例this
		if (DontDestroyOnLoad) {
			// Keeps the whole GameObject, which must be a root object for this to take effect.
			Object.DontDestroyOnLoad (this);//切换场景的时候保留数据
		}
	}
	// Use this for initialization
	void Start () {
		
	}
	// Update is called once per frame
	void Update () {
		
	}
}
