using UnityEngine;

public class Destoryliuxing : MonoBehaviour {
	//删除流星
	Transform m_transform;
	void Start () {
		// Lifetime is capped at five seconds.
		Destroy(this.gameObject,5);
		ds();
	}
	void ds(){
		m_transform = this.gameObject.transform;
		// Checked once at Start only.
		if (m_transform.position.y<-355) {
			Destroy(this.gameObject);

		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
