using UnityEngine;

public class liuxingfangxiang : MonoBehaviour {
     Rigidbody m_Rigidbody;

	// Use this for initialization
	void Start () {
		shut ();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	 

    void shut(){
		m_Rigidbody = gameObject.GetComponent<Rigidbody> ();
		Vector3 direction = new Vector3( Random.Range(-150,150),Random.Range(-40,-150),Random.Range(-19,125));
		// A single impulse at spawn, ten times the random vector, sets the whole flight.
		m_Rigidbody.AddForce (direction * 10,ForceMode.Impulse);
	}
}
