using UnityEngine;

public class UmengManager : MonoBehaviour 
{
	private bool isPause = true ;
	private bool startupCallSeen = false ;
	void Awake () 
	{
		// Kept across scene loads so one analytics session spans the whole app.
		DontDestroyOnLoad (transform.gameObject);

		Analytics.StartWithAppKeyAndChannelId ("YOUR_UMENG_APP_KEY","YOUR_CHANNEL_ID");
		Analytics.SetLogEnabled (true);

		Analytics.onResume (Analytics.AppKey, Analytics.ChannelId);
	}
	
	void OnApplicationPause () 
	{		
		// The parameterless callback alternates between pause and resume. The engine's first call
		// comes at startup while running, so it is skipped; the toggle then starts at pause
		// because Awake already resumed.
		if (!startupCallSeen) {
			startupCallSeen = true;
			return;
		}
		if (isPause) {
			Analytics.onPause ();
		}
		else {
			Analytics.onResume (Analytics.AppKey, Analytics.ChannelId);
		}

		isPause = !isPause;
	}
	
	void OnApplicationQuit()
	{
		Analytics.onKillProcess();
	}
}
