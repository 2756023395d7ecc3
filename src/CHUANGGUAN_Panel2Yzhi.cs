using UnityEngine;
using UnityEngine.UI;
public class CHUANGGUAN_Panel2Yzhi : MonoBehaviour { //Panel2的位置保存与读取脚本


	Transform Panel2;//Panel2 物体的 Transform 组件
	float x;      // 用于记录Panel2x
	float y;     // 用于记录Panel2y
	float z;    //用于记录Panel2z
	// Use this for initialization
	void Start () {
		//找到Panel2物体，并获取它的Transform 组件，获取后我们就可以直接用Transform访问
		//这个组件中的属性和方法了
		Panel2 = GameObject.Find ("Panel2").GetComponent<Transform> ();
		duquweizhi();
	}


	/// <summary>
	/// Only plane2x is checked; the y and z keys are assumed to have been written alongside it.
	/// </summary>
	void duquweizhi(){
		if (PlayerPrefs.HasKey ("plane2x")) {
			x = PlayerPrefs.GetFloat ("plane2x");
			y = PlayerPrefs.GetFloat ("plane2y");
			z = PlayerPrefs.GetFloat ("plane2z");
			Panel2.position=new Vector3(x,y,z);
		}
	}

	//保存位置XYZ
	void cunweizhi(){
		x = Panel2.position.x;
		y = Panel2.position.y;
		z = Panel2.position.z;
		PlayerPrefs.SetFloat ("plane2x", x);
		PlayerPrefs.SetFloat ("plane2y", y);
		PlayerPrefs.SetFloat ("plane2z", z);
	}

	// Update is called once per frame
	void Update () {
		// Saves every frame, so the stored position always matches the most recent frame.
		cunweizhi ();

	}
}
