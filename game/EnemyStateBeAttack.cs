/*
 * Holds an enemy in its hit reaction and applies any stored battle or effect message once per
 * frame. Other states store a message on the enemy and switch here, and ProcessLogic uses it up,
 * clearing the field and restarting the timer, so each new hit lengthens the stay. After 0.5
 * seconds with no new message the enemy goes back to moving. If IsPeg() reports true, the enemy is
 * instead removed after 15 seconds.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class EnemyStateBeAttack : EnemyStateBase
{
    private float m_CurrentLastingTime;
    /// <summary>
    /// Seconds with no new hit before an enemy that is not pegged returns to ENEMY_MOVE.
    /// </summary>
    private float STATE_LASTING_TIME = 0.5f;

    public EnemyStateBeAttack()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_BEATTACK;
        m_Enemy.spriteAnimation.StopAll();
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "BeAttack");

        m_CurrentLastingTime = 0.0f;
    }

    public override void ProcessLogic()
    {
        if (m_Enemy.m_CurrentBattleInfo != null)
        {
            // Clearing the field right after applying it stops the same message from being applied
            // again on the next frame.
            m_Enemy.BeAttack();
            m_Enemy.m_CurrentBattleInfo = null;
            m_CurrentLastingTime = 0.0f;
        }
        if (m_Enemy.m_CurrentEffectBattleInfo != null)
        {
            m_Enemy.ProcessMessage(m_Enemy.m_CurrentEffectBattleInfo);
            m_Enemy.m_CurrentEffectBattleInfo = null;
            m_CurrentLastingTime = 0.0f;
        }

        m_CurrentLastingTime += Time.deltaTime;
        if (!m_Enemy.IsPeg())
        {
            if (m_CurrentLastingTime > STATE_LASTING_TIME)
            {
                m_Enemy.ChangeState(ENEMY_STATE.ENEMY_MOVE);
            }
        }
        else
        {
            // A pegged enemy never returns to moving; after 15 seconds with no new message it is
            // removed.
            if (m_CurrentLastingTime > 15.0f)
            {
                m_Enemy.Remove();
            }
        }
    }

    public override void ProcessCollision(Collider other)
    {

    }

    public override void ProcessMessage(MessageBase msg)
    {
        switch (msg.m_MsgType)
        {
            case MESSAGE_TYPE.MSG_BATTLE:
            case MESSAGE_TYPE.MSG_ITEM_FIREBOMB:
            case MESSAGE_TYPE.MSG_ITEM_ICEBOMB:
            case MESSAGE_TYPE.MSG_EFFECT_FREZE_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_CROW:
            case MESSAGE_TYPE.MSG_EFFECT_CROW_OVER:
            case MESSAGE_TYPE.MSG_DAMAGE:
            // Messages that arrive while already in this state are only stored and are applied on
            // the next ProcessLogic call. A second message of the same group in one frame
            // overwrites the first.
            m_Enemy.m_CurrentBattleInfo = msg;
            break;
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED:
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_POISON_START:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS_OVER:
            m_Enemy.m_CurrentEffectBattleInfo = msg;
            break;
            case MESSAGE_TYPE.MSG_EFFECT_POISONING:
            case MESSAGE_TYPE.MSG_EFFECT_POSION_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_REPEL:
                // These types go straight to the enemy and do not reset the lasting timer.
                m_Enemy.ProcessMessage(msg);
            break;
            default :
                break;
        }
    }
}
