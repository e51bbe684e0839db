/*
 * Defines a melee enemy that shrugs off its first hit unless that hit comes from an item. Init
 * sets its stats and a one-entry drop table. RealStart puts it in the move state. BeAttack spends
 * the block count: it plays a pooled block effect and a sound, then returns before the base
 * handling. Later hits go straight to the base class, as do hits whose battle info is null or
 * marks an item attack.
 */
using UnityEngine;
using EasyMotion2D;

public class KongFu : EnemyBase
{
    /// <summary>
    /// Non-item hits left to block; set to one in Init.
    /// </summary>
    int m_BlockCount;
    public override void Init()
    {
        m_BaseHP = 150;
        m_Attack = 10;
        m_BaseMoveSpeed = 30.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 3.0f;
        m_AttackDistance = 00.0f;
        m_AttackDistancesNear = 00.0f;
        m_HP = m_BaseHP;
        EnemyName = "KongFu";
        // Cross movement from spawn, unlike the line walkers.
        m_MoveType = MOVE_TYPE.MOVE_CROSS;
        m_ShadowPositionY = 35.0f;
        m_BlockCount = 1;

        m_GoldDropRate = 15;
        m_GoldDropNum = 30;
        m_GemDropRate = 6;
        m_GemDropNum = 1;
        m_ItemDrops = new ItemDropRate[1];
        m_ItemDrops[0] = new ItemDropRate();
        m_ItemDrops[0].type = ITEM_TYPE.Item_Ice;
        m_ItemDrops[0].rate = 4;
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
        // Same one-time block as EnemySword but without helmet damage stages.
        if (m_BlockCount > 0 && m_CurrentBattleInfo != null && !m_CurrentBattleInfo.IsItemAttack())
        {
            // Returning below skips base.BeAttack for this hit. Since the count goes from one to
            // zero, the second non-item hit reaches the base.
            m_BlockCount--;
            EffectBase eff = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_EggBlock);
            if (eff != null)
            {
                eff.transform.position = this.transform.position;
                eff.PlayEffect();
            }
            else
            {
                // An empty pool only logs this warning, and the block and its sound still take
                // effect.
                Debug.LogWarning("have not Effect_EggBlock in the pool!!!!!!");
            }
            
            SoundController.m_pIns.PlaySoundByName("YX034");
            return;
        }
        base.BeAttack();
    }
}
