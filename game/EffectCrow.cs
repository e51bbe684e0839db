/*
 * Runs crows attacking the enemy this effect is parented to. PlayEffect finds the parent's
 * EnemyBase and copies its scale. UpdateEffect then steps through animateStep: step 1 sends a
 * fixed MsgDamage to the parent once per cooldown until m_AffectedTime is reached. Step 2 plays
 * the End animation and, half a second later, tells the parent the crows are over. Step 3 removes
 * the effect.
 */
using UnityEngine;
using EasyMotion2D;

public class EffectCrow : EffectBase 
{
	private EnemyBase	enemyScript;
	/// <summary>
	/// Holds 0 for idle, 1 for damaging, 2 for ending and 3 once the over message has been sent.
	/// StopEffect resets it to 0, which makes UpdateEffect return at once.
	/// </summary>
	private int			animateStep;
	private float 		m_TimeSinceLastEffect;

    //伤害属性
    private int m_AttackPower = 5;                  // 威力    
    private float EFFECT_CD = 1.0f;                 // 间距时间  

    public EffectCrow()
	{

	}

	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Crow;
		m_EffectName = "EffectCrow";
		StopEffect();
	}
	
	public override void PlayEffect()
	{
		if(null==transform.parent)
		{
			StopEffect();
			return;		
		}
		animateStep = 1;
		m_TimeSinceLastEffect = 0.0f;
		enemyScript			= transform.parent.GetComponent("EnemyBase") as EnemyBase;
		transform.localScale = enemyScript.transform.localScale;
		base.PlayEffect();
	}

	public override void StopEffect()
	{
		enemyScript = null;
		animateStep = 0;
		base.StopEffect();
	}

	public override void UpdateEffect()
	{
		if (false == IsActived() || animateStep == 0) {
			return;
		}
		
		if( animateStep == 1)
		{
			if (m_CurrentEffectTime >= m_AffectedTime)
			{
				animateStep = 2;

				m_CurrentEffectTime = 0f;
				spriteAnimation.StopAll();
				spriteAnimation.Play(m_EffectName + "End");
				
			}
			else
			{
				// Leftover time past the cooldown is dropped on reset. With 0.3 s frames the hit
				// lands at 1.2 s, and the count then restarts from 0 rather than 0.2.
				m_TimeSinceLastEffect += Time.deltaTime;
				if( m_TimeSinceLastEffect >= EFFECT_CD )
				{
					MsgDamage msg = new MsgDamage();
					msg.m_DirectHarm = m_AttackPower;
					msg.m_PercentageHarm = 0;
					msg.m_Direction = Vector3.zero;
					
					if( transform.parent != null )
					{
						transform.parent.gameObject.SendMessage("MSG_Game", msg);
					}
					else
					{
						Remove();
					}
					
					m_TimeSinceLastEffect = 0f;
				}
			}
		}else if( animateStep > 1 )
		{
			if (m_CurrentEffectTime >= 0.5f)
			{
				if( transform.parent != null && animateStep == 2 )
				{
					animateStep = 3 ;
					MsgItemCrowOver crowOverMsg = new MsgItemCrowOver();
					transform.parent.gameObject.SendMessage("MSG_Game", crowOverMsg);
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
		Object.Destroy(gameObject);
	}

	public override void ProcessAnimEvent(SpriteAnimationEvent evt)
	{
	}
}
