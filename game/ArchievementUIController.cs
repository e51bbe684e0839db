/*
 * Shows one achievement banner at a time over a background and queues any later requests.
 * ShowDescription activates this object, the background and Achievements[index], or only marks the
 * index as waiting when a banner is already up. Update hides the banner after 3 seconds.
 * HideDescription deactivates everything and then calls CheckWaitings, which shows the lowest
 * waiting index, so queued banners appear one after another.
 */
using UnityEngine;
using EasyMotion2D;


public class ArchievementUIController : MonoBehaviour {
	public bool m_IsShowing = false;
	float m_CurrentShowTime = 0.0f;
	float m_ShowDesTime = 3.0f;
	public GameObject m_Background;
	public GameObject[] Achievements;
	
	int[] m_WaitingShows;

   
		
	public static ArchievementUIController m_pInstance=null;
	
	void Awake()
	{
		m_pInstance = this;
		// CheckWaitings indexes this array up to Achievements.Length, so Achievements may hold at
		// most 14 entries.
		m_WaitingShows = new int[14];
	}
	
	
	// Use this for initialization
	void Start () {
		
		HideDescription();
	}
	
	/// <summary>
	/// A slot is a flag rather than a count, so repeated requests for the same index while busy are
	/// shown only once.
	/// </summary>
	void CheckWaitings()
	{
		for(int i=0; i<Achievements.Length; i++)
		{
			if(m_WaitingShows[i] == 1)
			{
				m_WaitingShows[i] = 0;
				ShowDescription(i);
				break;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		if(m_IsShowing)
		{
			m_CurrentShowTime += Time.deltaTime;
			
			if(m_CurrentShowTime >= m_ShowDesTime)
			{
				HideDescription();
			}
		}
	}
	
	public void HideDescription()
	{
		m_IsShowing = false;
		m_CurrentShowTime = 0.0f;
		m_Background.active = false;
		gameObject.SetActiveRecursively(false);

		
		CheckWaitings();
	}
	
	public void ShowDescription(int index)
	{
		
		Debug.Log("Description:" + index + ",m_IsShowing:" + m_IsShowing);
		
		if(Achievements.Length > index)
		{
			if(m_IsShowing)
			{
				m_WaitingShows[index] = 1;
			}
			else
			{
			m_IsShowing = true;
			m_CurrentShowTime = 0.0f;
			
			// Indexes at or above PACK_1 get a wider and taller background (1.1 by 1.3); lower
			// indexes use the normal size.
			if(index >= (int)ARCHIEVEMENT_NAME.PACK_1)
			{
				m_Background.transform.localScale = new Vector3(1.1f,1.3f,1.0f);
			}
			else
			{
				m_Background.transform.localScale = new Vector3(1.0f,1.0f,1.0f);	
			}
			
			gameObject.active = true;
			m_Background.active = true;
			
			
			Achievements[index].active = true;
			}
		}
	}
	
}
