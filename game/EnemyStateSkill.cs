/*
 * Plays the animation named by the enemy name plus m_CurrentUsedSkillName and sends its "Begin",
 * "Attack" and "End" events to AttackBegin, Attack and AttackEnd. This state itself leaves only on
 * an incoming hit or after a 60-second fallback to moving. ENEMY_MINER enemies ignore every
 * message here, so hits cannot interrupt their skill. Other enemies store hits and effects and
 * switch to the be-attack state.
 */
using UnityEngine;
using EasyMotion2D;

public class EnemyStateSkill : EnemyStateBase
{
    /// <summary>
    /// Reset only when the 60-second fallback fires, not in BeginState.
    /// </summary>
    private float m_CurrentTime;

    public EnemyStateSkill()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_SKILL;

        m_Enemy.spriteAnimation.StopAll();
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + m_Enemy.m_CurrentUsedSkillName);
    }

    public override void ProcessLogic()
    {
        m_CurrentTime += Time.deltaTime;
        // Fallback for a skill that never leaves the state: after 60 seconds the enemy goes back
        // to moving.
        if (m_CurrentTime > 60.0f)
        {
            m_CurrentTime = 0.0f;
            Debug.LogWarning(m_Enemy.EnemyName + ": Using Skill for long time, move on!!!!");
            m_Enemy.ChangeState(ENEMY_STATE.ENEMY_MOVE);
        }
    }

    public override void ProcessCollision(Collider other)
    {
        
    }

    public override void ProcessMessage(MessageBase msg)
    {
        if (m_Enemy.m_EnemyType == ENEMY_TYPE.ENEMY_MINER)
        {
            return;
        }
        switch (msg.m_MsgType)
        {
            // As in the move state, the freeze-over and crow-over messages are not listed and so
            // are dropped here.
            case MESSAGE_TYPE.MSG_BATTLE:
            case MESSAGE_TYPE.MSG_ITEM_FIREBOMB:
            case MESSAGE_TYPE.MSG_ITEM_ICEBOMB:
            case MESSAGE_TYPE.MSG_EFFECT_CROW:
            case MESSAGE_TYPE.MSG_DAMAGE:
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
            m_Enemy.ProcessMessage(msg);
            break;
            default :
                break;
        }
    }

    public override void ProcessAnimEvent(SpriteAnimationEvent evt)
    {
        // Each string must match the event names in the skill animation exactly, or the matching
        // call is never made.
        if (evt.stringParameter == "Begin")
        {
            m_Enemy.AttackBegin();
        }
        else if (evt.stringParameter == "Attack")
        {
            m_Enemy.Attack();
        }
        else if (evt.stringParameter == "End")
        {
            m_Enemy.AttackEnd();
        }
    }
}
