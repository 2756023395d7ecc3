/*
 * Removes its object a tenth of a second after it falls to height -5 or lower.
 */
using UnityEngine;

public class Destoryqiu1 : MonoBehaviour {
	private Rigidbody m_Rigidbody;
	// Use this for initialization
	void Start () {

	}
	void Update () {
		m_Rigidbody = this.gameObject.GetComponent<Rigidbody>();
		if (m_Rigidbody.transform.position.y <= -5) {
			Destroy (this.gameObject, 0.1f);
		}
	}
}
