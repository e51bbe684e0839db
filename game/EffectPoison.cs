/*
 * Poison on one enemy. SetEffectedEnemy must run before SetEffectData, which sets the duration and
 * per-tick damage and deals the first MsgPoisoning hit at once. After that, each update deals
 * another hit every HURT_CD seconds. Between hits it flashes the enemy sprite between the poison
 * tint and white. When the duration passes it sends MSG_EFFECT_POSION_OVER to the enemy and
 * removes itself, and EndEffect sets the sprite back to white.
 */
using UnityEngine;

public class EffectPoison : EffectBase 
{
    GameObject m_EffectedEnemy;
    EnemyBase m_EffectedEnemyScript;
    float m_ChangeColorTime;
    Color m_PoisonColor;
    private float HURT_CD = 1.0f;
    public NPC_TYPE temp;
    private float m_fLastingTime;
    private int m_iHurtLasting;
    private float m_PreHurtTimer = 0.0f;
    private bool attackSingleJudge = false;

    public EffectPoison() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Poison;
		m_EffectName = "EffectPoison";
        m_PoisonColor = new Color(0.815f, 0.015f, 0.215f, 0.8f);
		spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");
	}

    public void ExecuteHarm()
    {
        MsgPoisoning lDamage = new MsgPoisoning();
        lDamage.m_DirectHarm = m_iHurtLasting;
        m_EffectedEnemy.SendMessage("MSG_Game", lDamage);
    }
	
	public override void UpdateEffect()
	{
        m_PreHurtTimer += Time.deltaTime;
		// The duration is checked before damage, so no hit lands on the frame the poison ends.
		if (m_CurrentEffectTime >= m_fLastingTime)
        {
            MessageBase lMsg = new MessageBase();
            lMsg.m_MsgType = MESSAGE_TYPE.MSG_EFFECT_POSION_OVER;
            if (m_EffectedEnemy != null)
            {
                m_EffectedEnemy.SendMessage("MSG_Game" ,lMsg);
            }
            Remove();
            return;
        }

        if (m_EffectedEnemy != null)
        {

            if (m_PreHurtTimer >= HURT_CD)
            {
                m_PreHurtTimer = 0.0f;
                ExecuteHarm();
            }
            else 
            {
                m_ChangeColorTime += Time.deltaTime;
                // Flash cycle: tinted for the first 0.3 seconds, white until 0.6, then the counter
                // resets; the counter does not advance on frames that deal damage.
                if (m_ChangeColorTime <= 0.3f)
                {
                    m_EffectedEnemyScript.spriteRenderer.color = m_PoisonColor;
                }
                else if (m_ChangeColorTime <= 0.6f)
                {
                    m_EffectedEnemyScript.spriteRenderer.color = Color.white;
                }
                else
                {
                    m_ChangeColorTime = 0;
                }
            }
        }
	}
	
	public override void EndEffect()
	{
        if (m_EffectedEnemyScript != null)
        {
            m_EffectedEnemyScript.spriteRenderer.color = Color.white;
        }
		GameObject.Destroy(gameObject);
	}

	
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ }

    public void SetEffectedEnemy( GameObject InEnemy )
    {
        m_EffectedEnemy = InEnemy;
        m_EffectedEnemyScript = m_EffectedEnemy.GetComponent("EnemyBase") as EnemyBase;
    }

    public void SetEffectData(PoisonData inPoisonData)
    {
        m_fLastingTime = inPoisonData.m_fLastingTime;
        m_iHurtLasting = inPoisonData.m_iHurtLasting;
        // Resetting the time restarts the full duration each time poison data is applied.
        m_CurrentEffectTime = 0f;
        ExecuteHarm();
    }
}
