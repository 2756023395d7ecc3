/*
 * A level-select button that loads the scene named after its own GameObject. Start dims and
 * disables it when its number exceeds the stored "guanka" progress.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class z1 : MonoBehaviour {
			string m_name;
			Button But;

			void OnMouseDown (){
				SceneManager.LoadScene(m_name);
			}
	


	
		// Use this for initialization
	void Start () {
		m_name = gameObject.name;
		But = GetComponent<Button> ();
		// close must follow the m_name and But assignments, since it parses one and disables the
		// other.
		close ();
		But.onClick.AddListener(OnMouseDown);
	}

	void close(){
		int name = 0;
		int guan = 0;
		name = int.Parse (m_name);
		// When "guanka" is unset it reads 0, so only button "1" stays enabled. With progress 3,
		// buttons "1" to "3" work and "4" is dimmed.
		guan += PlayerPrefs.GetInt ("guanka");
		if (name > guan && name > 1) {
			 gameObject.GetComponent<Image>().color= new Color(255,255,255,0.5f);
			But.enabled = false;
		}
	}

		// Update is called once per frame
		void Update () {
	
		}
}
