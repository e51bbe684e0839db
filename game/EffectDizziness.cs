/*
 * Shows stars circling a stunned enemy. StartEffect spawns six star children and plays the Start
 * animation, and UpdateEffect orbits them after a short delay. Once m_EffectTime passes, it
 * messages the enemy that the dizziness is over on each update, or removes itself if the enemy is
 * gone.
 */
using UnityEngine;
using EasyMotion2D;
using System.Collections.Generic;

public class EffectDizziness : EffectBase 
{
	public GameObject	m_EffectedEnemy;
	public GameObject	m_StarPrefab;
	private bool 		m_IsStarRun;
	
	//创建的星星
	private List<GameObject>	m_Stars;
	
	//buffer中心点的Y值
	public float	m_TargetTopY;

	public float    m_EffectTime = 3f;

	public EffectDizziness()
	{

	}

	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Dizziness;
		m_EffectName = "EffectDizziness";
		
		CreateStars();

		spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");
	}
	
	//创建星星
	private void CreateStars()
	{
		if( m_StarPrefab == null )
		{
			Debug.Log( "EffectDizziness m_StarPrefab is null.");
			return;
		}
		
		m_Stars = new List<GameObject>();
		// Even indexes get scale 0.5 and odd ones 0.3, so large and small stars alternate around
		// the orbit.
		for( int i = 0; i < 6; i ++ )
		{
			GameObject oneStar = (GameObject)GameObject.Instantiate(m_StarPrefab, Common.SPAWN_POS_NO_VIEW, Quaternion.identity);
			if( i % 2 == 0 )
			{
				oneStar.transform.localScale = new Vector3(0.5f, 0.5f, 0f);
			}
			else
			{
				oneStar.transform.localScale = new Vector3(0.3f, 0.3f, 0f);
			}
			
			oneStar.transform.parent = transform;
			oneStar.transform.localPosition = Vector3.zero;

			m_Stars.Add(oneStar);
		}

		SoundController.m_pIns.PlaySoundByName( "YX027" );
	}

	public override void UpdateEffect()
	{
		//距离effect start播放xx秒之后後星星开始播放
		if( !m_IsStarRun && m_CurrentEffectTime >= 0.45f )
		{
			m_IsStarRun = true;
		}
		else if( m_IsStarRun )
		{
			if( m_CurrentEffectTime <= m_EffectTime )
			{
				for( int i = 0; i < m_Stars.Count; i ++ )
				{
					// Each star leads the previous one by one radian (0.2 × 5). At time 0.5, star
					// 2 sits at (0.5 + 0.4) × 5 = 4.5 rad. x swings by the collider's full width
					// and y by 20 around m_TargetTopY.
					float angle = (m_CurrentEffectTime + i * 0.2f) * 5;
					float newX = m_EffectedEnemy.collider.bounds.size.x * Mathf.Cos(angle);
					float newY = m_TargetTopY + 20 * Mathf.Sin(angle);
					
					m_Stars[i].transform.localPosition = new Vector3(newX, newY, 0);
				}
			}
			else
			{
				if( m_EffectedEnemy != null )
				{
					MessageBase msg = new MessageBase();
					msg.m_MsgType = MESSAGE_TYPE.MSG_EFFECT_DIZZINESS_OVER;
					m_EffectedEnemy.SendMessage("MSG_Game", msg);	
				}
				else
				{
					Remove();				
				}
			}

		}
	}
	
	public override void EndEffect()
	{
		m_Stars.Clear();
		Object.Destroy(gameObject);
	}
	
	public override void ProcessAnimEvent(SpriteAnimationEvent evt)
	{
		if (evt.stringParameter == "Die")
		{
			m_IsStarRun = true;
		}
	}
}
