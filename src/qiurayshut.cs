/*
 * Reads a level number from GameManager.Scenename and schedules shut on a level-dependent repeat.
 * Each shut pushes this Rigidbody toward the object named "Player(Clone)", with the strength and
 * force mode picked by level. Levels 1–4 push in proportion to the offset to the player. Levels 8
 * and 12 use a proportional impulse. Levels 0 and above 13 get scheduled but match no branch, so
 * nothing is applied.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class qiurayshut : MonoBehaviour {
	Rigidbody m_Rigidbody;
	public GameManager GetScenceName;
	Vector3 pos;
	Vector3 box;
	Vector3 qiu;
	int level;
	
	/// <summary>
	/// pull and downForce are overwritten on every shut call; they only carry the current level's
	/// values.
	/// </summary>
	int pull;
	int downForce;
	
		// Use this for initialization
	void Start () {
		// GetName must run first, because shuttime reads level.
		GetName ();
		shuttime ();
		
		
	}
	
	void GetName(){
		GetScenceName = GameObject.Find ("GameManager").GetComponent<GameManager> ();
		m_Rigidbody = gameObject.GetComponent<Rigidbody> ();
		// Scene name "6" gives level 5, so shut runs every 0.5 seconds. int.Parse throws if
		// Scenename is not an integer.
		level = int.Parse (GetScenceName.Scenename)-1  ;
	}
	
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
	
	void shut(){
		// When the player object is missing, the call does nothing and waits for the next repeat.
		if( GameObject.Find ("Player(Clone)") != null){
			Vector3 player = GameObject.Find ("Player(Clone)").transform.position;
			// This local shadows the qiu field. It is the offset from this body to the player, so
			// the pull grows with distance. At level 1, an offset of (2,0,-4) gives a force of
			// (1000,0,-2000) plus 100 downward.
			Vector3 qiu = player - m_Rigidbody.transform.position;
			Vector3 qiuweizhi = transform.position;
			// These are separate ifs, but level is a single value, so at most one branch runs per
			// call.
			if (level == 1) {
				
				pull = 500;
				downForce = 100;
				m_Rigidbody.AddForce (qiu * pull, ForceMode.Force);
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
			}
			// Levels 2, 3 and 4 use identical values.
			if (level == 2) {
				pull = 800;
				downForce = 150;
                m_Rigidbody.AddForce (qiu * pull, ForceMode.Force);
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
			}
			if (level == 3) {
				pull = 800;
				downForce = 150;
                m_Rigidbody.AddForce (qiu * pull, ForceMode.Force);
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
			}
			if (level == 4) {
				pull = 800;
				downForce = 150;
				m_Rigidbody.AddForce (qiu * pull, ForceMode.Force);
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
			}
			// Levels 5–7, 9–11 and 13 apply a fixed impulse of pull per axis toward the player,
			// whatever the distance, plus a 1000 downward force.
			if (level == 5) {
				pull = 30;
				downForce = 1000;
				
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x ) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}
			if (level == 6) {
				pull = 40;
				downForce = 1000;
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x ) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}

			if (level == 7) {
				pull = 50;
				downForce = 1000;
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x ) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}

			// The offset is scaled into an impulse, so an offset of (1,0,2) changes momentum by
			// (30,0,60) in one step.
			if (level == 8) {
				pull = 30;
				downForce = 150;
				m_Rigidbody.AddForce (qiu * pull, ForceMode.Impulse);
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
			}

			if (level == 9) {
				pull = 50;
				downForce = 1000;
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z ) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}

			if (level == 10) {
				pull = 50;
				downForce = 1000;
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z ) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}
			if (level == 11) {
				pull = 50;
				downForce = 1000;
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z ) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}
			if (level == 12) {
				pull = 30;
				downForce = 150;
				m_Rigidbody.AddForce (qiu * pull, ForceMode.Impulse);
				// Unlike level 8, the downward push here is also an impulse of 150 per call.
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Impulse);
			}
			if (level == 13) {
				pull = 60;
				downForce = 1000;
				m_Rigidbody.AddForce (Vector3.down * downForce, ForceMode.Force);
				if (qiuweizhi.x < player.x ) {
					m_Rigidbody.AddForce (Vector3.right * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.x > player.x ) {
					m_Rigidbody.AddForce (Vector3.left * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z < player.z) {	
					m_Rigidbody.AddForce (Vector3.forward * pull, ForceMode.Impulse);
				}
				if (qiuweizhi.z > player.z) {
					m_Rigidbody.AddForce (Vector3.back * pull, ForceMode.Impulse);
				}
			}
		}
	}
	/// <summary>
	/// Levels 5–13 start after one second with their own interval. Everything else uses the else
	/// branch.
	/// </summary>
	void shuttime(){
		if (level == 5) {
			InvokeRepeating ("shut", 1, 0.5f);
		}
		else if (level == 6) {
			InvokeRepeating ("shut", 1, 0.4f);
		}
		else if (level == 7) {
			InvokeRepeating ("shut", 1, 0.2f);
		}
		else if (level == 8) {
			InvokeRepeating ("shut", 1, 0.4f);
		}
		else if (level == 9) {
			InvokeRepeating ("shut", 1, 0.2f);
		}
		else if (level == 10) {
			InvokeRepeating ("shut", 1, 0.2f);
		}
		else if (level == 11) {
			InvokeRepeating ("shut", 1, 0.2f);
		}
		else if (level == 12) {
			InvokeRepeating ("shut", 1, 0.2f);
		}
		else if (level == 13) {
			InvokeRepeating ("shut", 1, 0.3f);
		} else {
			// Levels 1–4 and any unmatched level start after 0.2 seconds and repeat every 0.1
			// seconds.
			InvokeRepeating ("shut", 0.2f, 0.1f);
		}
		
	}
}
