/*
 * Draws vines on an entangled enemy. It starts the Start animation with a sound, then each update
 * keeps its depth one below the enemy's position depth and copies the enemy's scale. After
 * m_EffectTotalTime it tells the enemy the entanglement is over.
 */
using UnityEngine;
using EasyMotion2D;

public class EffectEntangled : EffectBase 
{
	public GameObject	m_EffectedEnemy;
	public float        m_EffectTotalTime = 4f;             //特效展示时间
	public EffectEntangled()
	{

	}

	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Entangled;
		m_EffectName = "EffectEntangled";

		spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");

		SoundController.m_pIns.PlaySoundByName( "YX028" );
	}

	public override void UpdateEffect()
	{
		if( m_EffectedEnemy != null )
		{
			if (m_CurrentEffectTime >= m_EffectTotalTime)
			{
				// Resetting the timer means the over message repeats every 4 s until the effect is
				// removed. A missing enemy is logged and removed in the outer else branch.
				m_CurrentEffectTime = 0f;

				if( m_EffectedEnemy != null )
				{
					MessageBase msg = new MessageBase();
					msg.m_MsgType = MESSAGE_TYPE.MSG_EFFECT_ENTANGLED_OVER;
					m_EffectedEnemy.SendMessage("MSG_Game", msg);
				}
				else
				{
					Remove();
				}
			}
			else
			{
				if( null != spriteRenderer )
				{
					EnemyBase enemyScript = m_EffectedEnemy.GetComponent("EnemyBase") as EnemyBase;
					spriteRenderer.depth = enemyScript.GetPositionDepth() - 1;
				}
				
				transform.localScale = m_EffectedEnemy.transform.localScale;
			}
		}
		else
		{
			Debug.LogError( "m_EffectedEnemy == null at UpdateEffect in EffectEntangled" );
			Remove();
		}
	}
	
	public override void EndEffect()
	{
		Object.Destroy(gameObject);
	}
	
	public override void ProcessAnimEvent(SpriteAnimationEvent evt)
	{
	}
}
