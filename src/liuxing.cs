/*
 * From one second on, spawns a goPrefab copy every half second at a random x and z, with y fixed
 * at -50.
 */
using UnityEngine;

public class liuxing : MonoBehaviour {


	public GameObject goPrefab;

	// Use this for initialization
	void Start () {
		InvokeRepeating ("CreatBox",1,0.5f);
	}

	void CreatBox(){
		for (int i = 0; i <= 0; i++) {
			Vector3 position =new Vector3(Random.Range(-150,150),-50,Random.Range(-19,125));
			Instantiate(goPrefab,position,Quaternion.identity);
		}



	}
}
