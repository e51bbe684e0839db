/*
 * Shows on its text renderer the number of frames counted in each span just over one real second,
 * plus the alive enemy count when EnemyManager exists; real time keeps it updating while timeScale
 * is 0.
 */
using UnityEngine;
using EasyMotion2D;

public class fps : MonoBehaviour 
{
	private	BitmapFontTextRenderer	text;
	private float 					time;
	private int						frameCount;
	
	void Start () 
	{
		text = GetComponent<BitmapFontTextRenderer>();
		time = Time.realtimeSinceStartup;
	}
	
	void Update()
	{
		frameCount++;
		
		if (Time.realtimeSinceStartup - time > 1.0f)
		{
			if(EnemyManager.m_pInstance != null)
			{
				text.text = "FPS:"+frameCount.ToString()+", LiveEnemy:" + EnemyManager.m_pInstance.m_AliveEnemyList.Count;
			}
			else
			{
				text.text = "FPS:"+frameCount.ToString();
			}
			
			time = Time.realtimeSinceStartup;
			frameCount = 0;
		}
	}
}
