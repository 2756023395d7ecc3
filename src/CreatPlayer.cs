/*
 * Spawns one copy of Prefab_Player at (0, 3, 0), half a second after Start, only when onoff is
 * true.
 */
using UnityEngine;

public class CreatPlayer : MonoBehaviour {
	public GameObject Prefab_Player;//引用预设对象
	public bool onoff=false;
	public void Start () {
		//延迟一定时间调用函数
		if (onoff==true) {
			Invoke ("Creatplayer", 0.5f);
		}
	}
	private void Creatplayer()
	{
		//产生物体的初始化位置
		Vector3 position = new Vector3(0,3,0);
		Instantiate(Prefab_Player, position, Quaternion.identity);
	}
}
