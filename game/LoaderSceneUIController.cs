/*
 * Starts an asynchronous scene load and shows its progress on a slider. Start loads the name
 * stored in GameRunningData when this is the LoaderScene; otherwise a caller invokes StartLoad
 * with a scene name. StartLoad stores that name and runs the coroutine that moves the bar.
 */
using UnityEngine;
using System.Collections;

public class LoaderSceneUIController : MonoBehaviour {

	public UISlider LoadingProgressBar;
	bool startLoading = false;
	private float currentTime;
	AsyncOperation asyncOperation;
	public GameObject[] Cows;
	int cowIndex;
	void Awake(){
		
	}

	void Start () {
		if (Application.loadedLevelName == "LoaderScene") StartLoad(GameRunningData.m_pIns.m_WillBeLoadSceneName);
	}	
	
	
	public void StartLoad(string sceneName)
	{
		if(sceneName == null) return;
		startLoading = true;	
		// The loop starts at 1, so Cows[0] keeps its state while every other entry is hidden.
		for (int i = 1; i < Cows.Length; i++)
		{
			if (Cows[i] != null)
			{
				Cows[i].active = false;
			}
		}
		GameRunningData.m_pIns.m_WillBeLoadSceneName = sceneName;
		StartCoroutine("LoadingScenes", sceneName);
	}
	
	IEnumerator LoadingScenes(object values) 
	{
		asyncOperation = Application.LoadLevelAsync(values.ToString());//异步加载场景
		while(!asyncOperation.isDone)//异步加载没有完成
		{
			
			// Progress below the bar's current value is skipped, so the bar only moves forward.
			if (asyncOperation.progress < LoadingProgressBar.Value)
			{
				yield return null;
				continue;
			}
			
			LoadingProgressBar.Value = asyncOperation.progress;
			
			// Unity's async progress holds at 0.9 until scene activation, so the loop stops there.
			if(asyncOperation.progress >= 0.9f)
				break;
			yield return null;
		}
	}

	void setStartLoading(){	
		startLoading = true;
	}
}
