/*
 * Every 0.3 seconds after a 1-second delay, pushes this Rigidbody down by 500 and toward
 * "Player(Clone)" on x and z.
 */
using UnityEngine;

public class qiu1ai : MonoBehaviour {
	Rigidbody m_rigidbody;
	// Use this for initialization
	void Start () {
		InvokeRepeating ("ai", 1, 0.3f);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void ai(){
		m_rigidbody =gameObject.GetComponent<Rigidbody> ();
		Vector3 m_rigidVector = m_rigidbody.position;
        Vector3 player = GameObject.Find ("Player(Clone)").transform.position;

		m_rigidbody.AddForce (Vector3.down*500,ForceMode.Force);

		// Each axis gets a constant 1520, not scaled by distance. An equal coordinate adds nothing
		// on that axis.
		if (m_rigidVector.x < player.x) {
			m_rigidbody.AddForce (Vector3.right * 1520, ForceMode.Force);
		}
		if (m_rigidVector.x > player.x) {
			m_rigidbody.AddForce (Vector3.left * 1520, ForceMode.Force);
		}
		if (m_rigidVector.z < player.z) {
			m_rigidbody.AddForce (Vector3.forward * 1520, ForceMode.Force);
		}
		if (m_rigidVector.z > player.z) {
			m_rigidbody.AddForce (Vector3.back * 1520, ForceMode.Force);
		}


	}


}
