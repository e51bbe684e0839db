/*
 * Runs an enemy's attack. On entry it prepares the enemy, plays the attack clip built from the
 * enemy's name and may play an attack sound. Animation events with the strings "Begin", "Attack"
 * and "End" then call the enemy's matching attack hooks. While the attack runs, hits and some
 * effect messages move the enemy to the be-attacked state, and a few other effects go to the
 * enemy's own handler.
 */
using UnityEngine;
using EasyMotion2D;

public class EnemyStateAttack:EnemyStateBase
{
    public EnemyStateAttack()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        // m_Enemy is set before anything else, because every later handler here calls it.
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_ATTACK;
        m_Enemy.PrepareAttack();
        m_Enemy.spriteAnimation.StopAll();
        // The clip name is the enemy name plus "Attack", so a name of "Bat" plays "BatAttack".
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "Attack");
        // The sound plays for every enemy that is not a bullet, and for bomb and queen fighter
        // types even when they are bullets.
        if (!m_Enemy.IsBullet()
             || m_Enemy.m_EnemyType == ENEMY_TYPE.ENEMY_BOMB
            || m_Enemy.m_EnemyType == ENEMY_TYPE.ENEMY_QUEENFIGHTER
            )
        {
            SoundController.m_pIns.PlaySoundByName("zombie_attack");
        }
    }

    public override void ProcessLogic()
    {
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
                {
                    // Hit messages go into m_CurrentBattleInfo and effect messages go into
                    // m_CurrentEffectBattleInfo; either kind ends the attack.
                    m_Enemy.m_CurrentBattleInfo = msg;
                    m_Enemy.ChangeState(ENEMY_STATE.ENEMY_BEATTACK);
                }
                break;
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED:
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_POISON_START:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS_OVER:
                {
                    m_Enemy.m_CurrentEffectBattleInfo = msg;
                    m_Enemy.ChangeState(ENEMY_STATE.ENEMY_BEATTACK);
                }
                break;
            case MESSAGE_TYPE.MSG_EFFECT_POISONING:
            case MESSAGE_TYPE.MSG_EFFECT_POSION_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_REPEL:
                {
                    // These effects are handed to the enemy without leaving the attack state.
                    // Message types not listed here are ignored.
                    m_Enemy.ProcessMessage(msg);
                }
                break;
        }
    }

    public override void ProcessAnimEvent(SpriteAnimationEvent evt)
    {
        // The event's string picks the step, and strings that match none of the three do nothing.
        if( evt.stringParameter=="Begin")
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
