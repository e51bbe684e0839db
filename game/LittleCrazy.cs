/*
 * Sets stats in Init and enters the move state in RealStart. Its BeAttack and PrepareToDie add no
 * behaviour of their own, so hits are handled entirely by the base class.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Fast, fragile melee enemy with no drop table set here.
/// </summary>
public class LittleCrazy : EnemyBase
{
    public override void Init()
    {
        // Starts with 30 HP against KongFu's 150, but hits twice as hard at 20.
        m_BaseHP = 30;
        m_Attack = 20;
        m_BaseMoveSpeed = 50.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 3.0f;
        m_AttackDistance = 00.0f;
        m_AttackDistancesNear = 00.0f;
        m_HP = m_BaseHP;
        EnemyName = "LittleCrazy";
        m_MoveType = MOVE_TYPE.MOVE_LINE;
        m_ShadowPositionY = 35.0f;

    }
    public override void RealStart()
    {
        ChangeState(ENEMY_STATE.ENEMY_MOVE);
    }

    public override void PrepareToDie()
    {

    }
	public override void BeAttack()
	{
		base.BeAttack();
	}

}
