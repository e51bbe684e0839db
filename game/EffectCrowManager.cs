/*
 * Spreads crows from one point. On start it sends a MsgItemCrow with a 5-second damage time to
 * each live enemy closer than m_AttackRange, then removes itself once its own time reaches the
 * same 5 seconds.
 */
using UnityEngine;
using EasyMotion2D;

public class EffectCrowManager : EffectBase 
{
    
    private float TOTAL_EFFECT_TIME = 5f;               //持续时间
    private float m_AttackRange = 200.0f;            //扩散到宽高 200+200

    public EffectCrowManager()
	{

	}

	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_CrowManager;
		m_EffectName = "EffectCrowManager";

        PlayEffect();
	}
	
	public override void PlayEffect()
	{
		base.PlayEffect();  

        // Only enemies in the alive list at this moment are reached. The range is a full Vector3
        // radius, so an enemy 150 away on x and 150 on y (about 212) is skipped.
        for (int i = 0; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count; i++)
        {
            GameObject target = EnemyManager.m_pInstance.m_AliveEnemyList[i];

            if (target != null)
            {
                float distance = Vector3.Distance(target.transform.position, transform.position);

                if (distance < m_AttackRange)
                {
                    MsgItemCrow msg = new MsgItemCrow();
                    msg.m_DamageTime = TOTAL_EFFECT_TIME;
                    target.SendMessage("MSG_Game", msg);
                }
            }
        }
    }

	public override void StopEffect()
	{
		base.StopEffect();
	}
	
	public override void UpdateEffect()
	{
        if (m_CurrentEffectTime >= TOTAL_EFFECT_TIME)
        {
            m_CurrentEffectTime = 0f;
            Remove();
        }
    }
	
	public override void EndEffect()
	{
		Object.Destroy(gameObject);
	}
}
