/*
 * Poison cloud whose size, range, duration and per-tick damage are copied from NPCSkunk's static
 * values when PlayEffect runs. Every HURT_CD seconds ProcessEffectLogic sends a MsgPoisonStart
 * with the duration and damage to each enemy inside a square around the cloud that is not flying
 * or dying. The cloud removes itself once its duration has passed. StartEffect leaves it stopped
 * until it is played.
 */
using UnityEngine;

public class EffectSmog : EffectBase 
{
    private float m_AttractRange;
    private float m_fLastingTime;
    private int m_iHurtLasting;
    private float HURT_CD = 2.0f;
    private float attackRangeSkunk;

    /// <summary>
    /// Set to zero on play, so the first poison tick comes two seconds in.
    /// </summary>
    private float m_PreHurtTimer = 0.0f;
    

    public EffectSmog() : base() { }
	
	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Smog;
		m_EffectName = "EffectSmog";
        StopEffect();
	}
    public override void PlayEffect()
    {
        attackRangeSkunk = NPCSkunk.attackRangeSkunk;
        // The scale is multiplied rather than set: from a scale of 1 with attackRangeSkunk 3, the
        // cloud becomes 3.
        transform.localScale = transform.localScale * attackRangeSkunk;
        m_AttractRange = NPCSkunk.attackRange;
        m_fLastingTime = NPCSkunk.lastingTime;
        m_iHurtLasting = NPCSkunk.lastingHurt;
        m_PreHurtTimer = 0f;
        base.PlayEffect();
    }

    public override void StopEffect()
    {
        base.StopEffect();
    }

    // Update is called once per frame
    public override void UpdateEffect()
    {
        m_PreHurtTimer += Time.deltaTime;
        if (m_CurrentEffectTime >= m_fLastingTime)
        {
            spriteAnimation.StopAll();
            Remove();
        }
        if (m_PreHurtTimer >= HURT_CD)
        {
            m_PreHurtTimer = 0.0f;
            ProcessEffectLogic();
        }
    }

	
    public void ProcessEffectLogic()
	{
        // The area is a square reaching m_AttractRange out from the centre, with strict bounds;
        // with the cloud at (0,0) and range 100, an enemy at (99,-50) is poisoned and one at
        // (100,0) is not.
        float maxX = transform.position.x + m_AttractRange;
        float minX = transform.position.x - m_AttractRange;
        float maxY = transform.position.y + m_AttractRange;
        float minY = transform.position.y - m_AttractRange;

        for (int i = 0; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count; i++)
        {
            GameObject enemy = EnemyManager.m_pInstance.m_AliveEnemyList[i];
            EnemyBase enemyscript = enemy.GetComponent("EnemyBase") as EnemyBase;

            // Flying or dying enemies are skipped.
            if (enemyscript.m_CurrentState == ENEMY_STATE.ENEMY_FLY
                || enemyscript.m_CurrentState == ENEMY_STATE.ENEMY_DIE)
            {
                continue;
            }

            if (enemy.transform.position.x < maxX)
            {
                if (enemy.transform.position.x > minX)
                {
                    if (enemy.transform.position.y < maxY)
                    {
                        if (enemy.transform.position.y > minY)
                        {
                            MsgPoisonStart lPoison = new MsgPoisonStart();
                            lPoison.m_Data.m_fLastingTime = m_fLastingTime;
                            lPoison.m_Data.m_iHurtLasting = m_iHurtLasting;
                            lPoison.m_MsgType = MESSAGE_TYPE.MSG_EFFECT_POISON_START;
                            enemyscript.MSG_Game(lPoison);
                        }
                    }
                }
            }
        }
        
	}
	
	public override void EndEffect()
	{
        GameObject.Destroy(gameObject);
	}
}
