/*
 * Keeps an enemy idle with its "Waiting" animation, with WaitingStart called on entry and
 * WaitingEnd on exit, until m_WaitingTime seconds pass and it goes back to moving. A m_WaitingTime
 * of 0.001 or less disables the timeout, so the enemy waits until something else changes its
 * state. Incoming hits and effects are stored on the enemy, which then switches to the be-attack
 * state.
 */
using UnityEngine;
using EasyMotion2D;

public class EnemyStateWaiting : EnemyStateBase
{
    /// <summary>
    /// Reset only when the timeout fires; BeginState does not clear it.
    /// </summary>
    private float m_CurrentWaitingTime;

    public EnemyStateWaiting()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_WAITING;
        m_Enemy.spriteAnimation.StopAll();
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "Waiting");

        m_Enemy.WaitingStart();
    }

    public override void EndState()
    {
        m_Enemy.WaitingEnd();
    }

    public override void ProcessLogic()
    {
        m_CurrentWaitingTime += Time.deltaTime;
        // Example: with m_WaitingTime = 2, the first frame on which the counter goes past 2
        // seconds zeroes it and switches to ENEMY_MOVE.
        if (m_Enemy.m_WaitingTime > 0.001f && m_CurrentWaitingTime > m_Enemy.m_WaitingTime)
        {
            m_CurrentWaitingTime = 0.0f;
            m_Enemy.ChangeState(ENEMY_STATE.ENEMY_MOVE);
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
            case MESSAGE_TYPE.MSG_EFFECT_CROW:
            case MESSAGE_TYPE.MSG_DAMAGE:
                // The message is stored before ChangeState so that the be-attack state applies it
                // on its first frame.
                m_Enemy.m_CurrentBattleInfo = msg;
                m_Enemy.ChangeState(ENEMY_STATE.ENEMY_BEATTACK);
                break;
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED:
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_POISON_START:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS_OVER:
                m_Enemy.m_CurrentEffectBattleInfo = msg;
                m_Enemy.ChangeState(ENEMY_STATE.ENEMY_BEATTACK);
                break;
            case MESSAGE_TYPE.MSG_EFFECT_POISONING:
            case MESSAGE_TYPE.MSG_EFFECT_POSION_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_REPEL:
                // These types are handled by the enemy directly and leave the waiting state as it
                // is.
                m_Enemy.ProcessMessage(msg);
                break;
            default:
                break;
        }
    }

    public override void ProcessAnimEvent(SpriteAnimationEvent evt)
    {

    }
}
