/*
 * Plays the enemy's "Die" animation and removes the enemy when that animation fires its "EnemyDie"
 * event. A 3-second timer removes it anyway if the event never comes. ENEMY_BOMB enemies get
 * neither the small bomb effect nor the death sound.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class EnemyStateDie : EnemyStateBase
{
    /// <summary>
    /// BeginState does not clear this counter.
    /// </summary>
    private float m_CurrentLastingTime;
    private float m_DeadTime = 3.0f;

    public EnemyStateDie()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_DIE;
        m_Enemy.spriteAnimation.StopAll();
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "Die");
        if (m_Enemy.m_EnemyType != ENEMY_TYPE.ENEMY_BOMB)
        {
            m_Enemy.AddEffect(EFFECT_TYPE.Effect_SmallBomb);
            SoundController.m_pIns.PlaySoundByName("zombie_death");
        }
    }

    public override void ProcessLogic()
    {
        m_CurrentLastingTime += Time.deltaTime;
        // Fallback removal for when the "EnemyDie" animation event never arrives.
        if (m_CurrentLastingTime > m_DeadTime)
        {
            Debug.Log("神奇，肯定发生了特殊事情,是不是死亡动画没加死亡回调？居然死亡等待超时。自己搞死吧:" + m_Enemy.EnemyName);
            m_Enemy.Remove();
        }
    }

    public override void ProcessCollision(Collider other)
    {

    }

    public override void ProcessAnimEvent(SpriteAnimationEvent evt)
    {
        if (evt.stringParameter == "EnemyDie")
        {
            m_Enemy.Remove();
        }
    }
}
