/*
 * Each frame decides whether to leave the loading scene: level 1 goes straight to "Story";
 * otherwise it waits until DailyTime's www request is done and its date has a year other than 1,
 * then loads "MainMenu".
 */
using UnityEngine;
using EasyMotion2D;

public class GameLoadingTemp : MonoBehaviour {

    public static GameLoadingTemp usingIn = null;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        LoadScene();
	}

    private void Awake()
    {
        // Static handle to the most recently awakened instance.
        usingIn = this;
    }


    private void LoadScene()
    {
        if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1)
        {
            GameRunningData.m_pIns.LoadSceneDirectly("Story");
        }
        else if(DailyTime.m_pIns.www.isDone && DailyTime.m_pIns.m_currentDateTime.Year != 1)
        {
            Debug.Log("Load MainMenu Scene");
            GameRunningData.m_pIns.LoadSceneDirectly("MainMenu");
        }
    }
}
