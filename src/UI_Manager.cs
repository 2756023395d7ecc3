/*
 * Sets up the main menu: Start looks up the menu groups and overlay panels, then
 * ChangeGameState(Initial) shows the groups and hides the four overlay panels, which the button
 * scripts open and close later.
 */
using UnityEngine;

public class UI_Manager : MonoBehaviour {
	public enum GameState{
		Initial,           //初始阶段
		ChuangGuan,        //闯关模式UI
		WuJin,             //无尽模式UI组
		Exit,              //退出
		Store,             //商店
		About,             //关于
		Set,               //设置
	}
	GameObject m_InitialUI;
	GameObject m_WuJin;
	GameObject m_Exit;
	GameObject m_About;
	GameObject m_Set;

	GameObject m_ImageFALbeidi;
	GameObject m_Imageexitbeidi;
	GameObject m_Imageaboutbeidi;
	GameObject Imagemianzebeidi;

	GameState gameState;
	// Use this for initialization
	void Start () {
		// GameObject.Find skips inactive objects, so every one of these must be active when the
		// scene loads for the lookups to succeed before Initial hides the panels.
		m_InitialUI = GameObject.Find ("Canvas");
		m_WuJin = GameObject.Find ("wujinmoshi");
		m_Exit= GameObject.Find ("EXIT");	
		m_About= GameObject.Find ("guanyu");
		m_Set= GameObject.Find ("Set");

		m_ImageFALbeidi=GameObject.Find ("ImageFALbeidi");	
		m_Imageexitbeidi=GameObject.Find ("Imageexitbeidi");	
		m_Imageaboutbeidi=GameObject.Find ("Imageaboutbeidi");	
		Imagemianzebeidi=GameObject.Find ("Imagemianzebeidi");	

		ChangeGameState (GameState.Initial);
	}
	public void ChangeGameState (GameState state)
	{
		gameState = state;
		// Only Initial changes anything; any other of the seven states is just stored.
		if (gameState == GameState.Initial) {
			m_InitialUI.SetActive (true);
			m_About.SetActive (true);
			m_Exit.SetActive (true);
			m_Set.SetActive (true);
			m_WuJin.SetActive (true);

			m_ImageFALbeidi.SetActive (false);
			m_Imageexitbeidi.SetActive (false);
			m_Imageaboutbeidi.SetActive (false);
			Imagemianzebeidi.SetActive (false);
		
		}
	}
	// Update is called once per frame
	void Update () {
		
	}
}
