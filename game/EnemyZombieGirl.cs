/*
 * Defines a weak straight-walking enemy with no extra behaviour: Init sets its stats and one bomb
 * drop, RealStart puts it in the move state, and damage and death go through the base class.
 */
using UnityEngine;
using EasyMotion2D;
public class EnemyZombieGirl : EnemyBase
{
    public override void Init()
    {
        m_BaseHP = 20;
        m_Attack = 10;
        m_BaseMoveSpeed = 20.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 3.0f;
        m_AttackDistance = 00.0f;
        m_AttackDistancesNear = 00.0f;
        m_HP = m_BaseHP;
        EnemyName = "ZombieGirl";
        m_MoveType = MOVE_TYPE.MOVE_LINE;
        m_ShadowPositionY = 35.0f;
        m_GoldDropRate = 10;
        m_GoldDropNum = 10;
        m_GemDropRate = 0;
        m_GemDropNum = 0;
        // One possible item drop, a bomb at rate 2.
        m_ItemDrops = new ItemDropRate[1];
        m_ItemDrops[0] = new ItemDropRate();
        m_ItemDrops[0].type = ITEM_TYPE.Item_Bomb;
        m_ItemDrops[0].rate = 2;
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
