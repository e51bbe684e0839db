/*
 * Defines an enemy that alternates between moving and a skill state on a fixed timer. Update adds
 * frame time while the state is move or skill. Each time m_PhaseTime reaches timeRate (5 s), the
 * timer resets and the state flips through PreHide or StopHide. The timer stops during game over,
 * tutorial stop, pause and the help state, because Update returns before base.Update in each case.
 */
using UnityEngine;
using EasyMotion2D;

public class Miner : EnemyBase
{
    int m_BlockCount;
    /// <summary>
    /// Time spent in the current move or skill phase. Other states leave it untouched, so it
    /// resumes from its old value when one of the two returns.
    /// </summary>
    float m_PhaseTime = 0;
    float timeRate = 5f;
    public override void Init()
    {
        m_BaseHP = 150;
        m_Attack = 20;
        m_BaseMoveSpeed = 30.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 3.0f;
        m_AttackDistance = 00.0f;
        m_AttackDistancesNear = 00.0f;
        m_HP = m_BaseHP;
        EnemyName = "Miner";
        m_MoveType = MOVE_TYPE.MOVE_CROSS;
        m_ShadowPositionY = 35.0f;
        m_BlockCount = 1;

        m_GoldDropRate = 20;
        m_GoldDropNum = 30;
        m_GemDropRate = 10;
        m_GemDropNum = 1;
        m_ItemDrops = new ItemDropRate[2];
        m_ItemDrops[0] = new ItemDropRate();
        m_ItemDrops[0].type = ITEM_TYPE.Item_Ice;
        m_ItemDrops[0].rate = 5;
        m_ItemDrops[1] = new ItemDropRate();
        m_ItemDrops[1].type = ITEM_TYPE.Item_Wind;
        m_ItemDrops[1].rate = 2;
    }
    public override void RealStart()
    {
        ChangeState(ENEMY_STATE.ENEMY_MOVE);
    }

    public override void PrepareToDie()
    {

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

        if (EnemyManager.m_pInstance.m_bHelpState)
        {
            return;
        }

        base.Update();
        if (m_CurrentState == ENEMY_STATE.ENEMY_MOVE || m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
        {
            m_PhaseTime += Time.deltaTime;
            // Example: entering move at 0 s, PreHide switches to skill at 5 s, and StopHide
            // switches back at 10 s.
            if (m_PhaseTime >= timeRate)
            {
                m_PhaseTime = 0;
                if (m_CurrentState == ENEMY_STATE.ENEMY_MOVE)
                {
                    PreHide();
                }
                else
                {
                    if (m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
                    {
                        StopHide();
                    }
                }
            }
        }
    }
    /// <summary>
    /// Public, so other code can start the skill state too. The phase timer is not reset here, only
    /// in Update.
    /// </summary>
    public void PreHide()
    {
        ChangeState(ENEMY_STATE.ENEMY_SKILL);
    }
    void StopHide()
    {
        ChangeState(ENEMY_STATE.ENEMY_MOVE);
    }
	public override void BeAttack()
	{
		base.BeAttack();
	}

}
