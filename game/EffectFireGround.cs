/*
 * Burning ground that damages nearby enemies on a timer. SetBombType picks the range and power,
 * and PlayEffect resets the tick timer and clears the stopped flag. Each UpdateEffect adds the
 * frame time, and once a second has passed every living enemy closer than the range gets a
 * MsgItemFireBomb with the power and its direction from the fire. StartEffect leaves the effect
 * stopped, so nothing happens until PlayEffect runs.
 */
using UnityEngine;

public class EffectFireGround : EffectBase 
{
    /// <summary>
    /// Seconds between damage ticks; the tick timer resets to zero after each tick.
    /// </summary>
    private float EFFECT_CD = 1f;

    // 粮草桶爆炸剩余火焰
    private float m_AttackRange;
    private int m_AttackPower;
    private float m_TimeSinceLastEffect = 0f;
    // 3s
    private float TOTAL_EFFECT_TIME = 3.1f;
    private bool isStop;

    public EffectFireGround() : base() { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_FireGround;
        m_EffectName = "EffectFireGround";
        StopEffect();
    }

    public override void PlayEffect()
    {
        m_TimeSinceLastEffect = 0f;
        isStop = false;
        base.PlayEffect();
    }

    public override void StopEffect()
    {
        isStop = true;
        base.StopEffect();
    }

    public void SetBombType(string bombType)
    {
        // Any other string sets both values to zero, and the range and power guards in
        // UpdateEffect then block every tick, so the fire deals no damage.
        if(bombType == "BIG") {
            m_AttackRange = 150f;
            m_AttackPower = 80;
        } else if (bombType == "SMALL") {
            m_AttackRange = 50f;
            m_AttackPower = 40;
        } else {
            m_AttackRange = 00f;
            m_AttackPower = 0;
        }
    }

    public override void UpdateEffect()
    {
        if (isStop) {
            return;
        }

        if (m_CurrentEffectTime > TOTAL_EFFECT_TIME) {
            Remove();
        }

        m_TimeSinceLastEffect += Time.deltaTime;

        // Example: with BIG, an enemy 120 units away is inside the 150 range and gets power 80 on
        // each tick; with SMALL the range is 50, so that enemy is left alone.
        if (m_TimeSinceLastEffect >= EFFECT_CD && m_AttackRange > 1.0f && m_AttackPower > 1) {
            for (int i = 0; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count; i++) {
                float distance = Vector3.Distance(EnemyManager.m_pInstance.m_AliveEnemyList[i].transform.position, transform.position);

                if (distance < m_AttackRange) {

                    Vector3 direction = EnemyManager.m_pInstance.m_AliveEnemyList[i].transform.position - transform.position;

                    MsgItemFireBomb lMsg = new MsgItemFireBomb();
                    lMsg.m_Power = m_AttackPower;
                    lMsg.m_Direction = direction;
                    EnemyManager.m_pInstance.m_AliveEnemyList[i].SendMessage("MSG_Game", lMsg);
                }
            }

            m_TimeSinceLastEffect = 0f;
        }
    }

    
    public override void EndEffect()
    {
        GameObject.Destroy(gameObject);
    }

    
    public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
    { }
}
