/*
 * Starts the game from the login scene. Outside debug mode it asks the SDK manager to log in; in
 * debug mode it loads MainMenu at once.
 */
using UnityEngine;

public class LoginScript : MonoBehaviour {

    public static LoginScript m_Ins;

	// Use this for initialization
	void Start () {
        m_Ins = this;
        if (GameRunningData.m_pIns.isDebugg == false)
        {
            QiHuSDKManager.m_Ins.Login("WanMei", true);
        }
        else
        {
            GameRunningData.m_pIns.LoadSceneDirectly("MainMenu");
        }
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Level 1 loads Story. Any other level loads MainMenu, but if a DailyTime instance exists it
    /// loads only once that instance's m_getInternetOver is set, and otherwise the call does
    /// nothing.
    /// </summary>
    public void loadScene()
    {
        if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1)
        {
            GameRunningData.m_pIns.LoadSceneDirectly("Story");
        }
        else
        {
            if (DailyTime.m_pIns != null)
            {
                if (DailyTime.m_pIns.m_getInternetOver)
                {
                    Debug.Log("Load MainMenu Scene");
                    Application.LoadLevel("MainMenu");
                }
            }
            else
            {
                Application.LoadLevel("MainMenu");
            }
        }
        
    }
}
