using EasyMotion2D;

using UnityEngine;


/// <summary>
/// Hides the survive-mode lock overlay once the current level is past 5.
/// </summary>
public class MainSurviceLock : MonoBehaviour
{
    public GameObject Lock = null;

	// Use this for initialization
	void Start ()
    {
        // This threshold is 5 while MainMenuBtnSurvive uses 4, so at level 5 the button can look
        // open while the lock is still shown.
        if (GameRunningData.m_pIns.m_CurrentSelectLevel > 5)
        {
            Lock.SetActiveRecursively(false);
        }
        else
        {
            Lock.SetActiveRecursively(true);
        }
	}
	
	// Update is called once per frame
	void Update ()
    {
	}
}
