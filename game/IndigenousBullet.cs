/*
 * Defines a fast projectile enemy that is reused rather than destroyed when it has a parent
 * creator. It starts and rests in the waiting state, and while moving, Update counts flight time
 * and removes it after two seconds. Attack plays a pooled explosion before the base attack, and
 * AttackEnd removes it. Remove parks a parented bullet off screen, reports it to the parent
 * through ChildDie and puts it back in waiting. An unparented bullet falls through to base.Remove.
 */
using System.Collections.Generic;
using UnityEngine;
using EasyMotion2D;

public class IndigenousBullet : EnemyBase
{
    /// <summary>
    /// Seconds since the last MoveStart. Reset by MoveStart and after a timeout removal.
    /// </summary>
    private float m_CurrentMoveTime;

    public override void Init()
    {
        m_BaseHP = 100;
        m_Attack = 20;
        m_BaseMoveSpeed = 800.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 0.0f;
        m_AttackDistance = 00.0f;
        m_AttackDistancesNear = 00.0f;
        m_HP = m_BaseHP;
        EnemyName = "IndigenousBullet";
        m_MoveType = MOVE_TYPE.MOVE_LINE;
    }
    public override void RealStart()
    {
        ChangeState(ENEMY_STATE.ENEMY_WAITING);
    }

    public void Wait()
    {
        // When no state object exists yet, the waiting state is begun directly instead of through
        // ChangeState.
        if (m_pSate == null)
        {
            m_pSate = new EnemyStateWaiting();
            m_pSate.BeginState(this);
        }
        else
        {
            ChangeState(ENEMY_STATE.ENEMY_WAITING);
        }
    }

    public override void PrepareToDie()
    {
    }

    public override void MoveStart()
    {
        m_CurrentMoveTime = 0.0f;
    }

    public override void AttackBegin()
    {
       
    }
    public override void Attack()
    {
        EffectBase eff = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Explosion1);
        if (eff != null)
        {
            eff.transform.position = this.transform.position;
            eff.PlayEffect();
        }

        base.Attack();
    }
    public override void AttackEnd()
    {
        Remove();
    }

    public override void Update()
    {
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            return;
        }

        if (GameRunningData.m_pIns.m_bTeachStopGame)
        {
            return;
        }

        if (EnemyManager.m_pInstance.m_bGamePause)
        {
            return;
        }

        base.Update();
        // Flight time counts in every state other than waiting, once the game-state guards above
        // have passed.
        if (m_CurrentState != ENEMY_STATE.ENEMY_WAITING)
        {
            m_CurrentMoveTime += Time.deltaTime;
            // The limit is strictly over 2 s, so a count of exactly 2.0 still flies one more
            // frame.
            if (m_CurrentMoveTime > 2.0f)
            {
                Debug.LogWarning("IndigenousBullet move time out!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
                Remove();
                // Reset after Remove because a parented bullet is kept and flown again, not
                // destroyed.
                m_CurrentMoveTime = 0.0f;
            }
        }
    }

    public override void Remove()
    {
        if (m_ParentCreator != null)
        {
            transform.position = Common.SPAWN_POS_NO_VIEW;
            m_ParentCreator.SendMessage("ChildDie", this.gameObject);
            // During game over, a parented bullet is still parked and reported, but its state is
            // left unchanged.
            if (!EnemyManager.m_pInstance.m_bGameOver)
            {
                ChangeState(ENEMY_STATE.ENEMY_WAITING);
            }
        }
        else
        {
            base.Remove();
        }
    }
}
