/*
 * Steps GameRunningData.m_CurrentSelectLevel up or down by one through two message targets,
 * keeping it within 1 to 64.
 */
using UnityEngine;

public class TempDebugAddLevel : MonoBehaviour {
	public GameObject temp ;
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		 
	}
	void InvokeAddLevel()
	{
		// A value above 64 is pulled back to 64, and at 64 it stays 64; InvokeMinusLevel likewise
		// turns 1 or anything lower into 1.
		if(GameRunningData.m_pIns.m_CurrentSelectLevel < 64)
		{
			GameRunningData.m_pIns.m_CurrentSelectLevel ++;
		}
		else
		{
			GameRunningData.m_pIns.m_CurrentSelectLevel = 64;
		}
	}
	
	void InvokeMinusLevel()
	{
		if(GameRunningData.m_pIns.m_CurrentSelectLevel > 1)
		{
			GameRunningData.m_pIns.m_CurrentSelectLevel --;
		}
		else
		{
			GameRunningData.m_pIns.m_CurrentSelectLevel = 1;
		}
	}
}
