/*
 * Defines a melee enemy that walks in a straight line, blocks the first non-item hit it takes,
 * swaps the sprite in its "gangkui" slot as its HP falls, and calls helpers through a call-helper
 * effect. RealStart puts it in the move state and schedules PreCallHelper once, three seconds
 * later. That method creates the effect on first use and reuses it afterwards. BeAttack picks
 * currentGangKui, and MoveStart, Attack and BeFly reapply it, so the stage BeAttack chose is the
 * one shown when those animations begin. PrepareToDie tells the helper effect to remove itself.
 */
using EasyMotion2D;
using UnityEngine;

public class EnemySword : EnemyBase
{

    public EasyMotion2D.Sprite SpriteGangKui1;
    public EasyMotion2D.Sprite SpriteGangKui2;
    public EasyMotion2D.Sprite SpriteGangKui3;
    public EasyMotion2D.Sprite SpriteGangKui4;
    public GameObject m_Helper;
    /// <summary>
    /// Sprite for the "gangkui" slot. Init sets it to SpriteGangKui1, and after that only BeAttack
    /// replaces it.
    /// </summary>
    private EasyMotion2D.Sprite currentGangKui;
    /// <summary>
    /// Created on the first PreCallHelper run that has a helper prefab, then kept and reused.
    /// PrepareToDie sends it Remove.
    /// </summary>
    private GameObject callHelperEffect;
    public GameObject m_BulletPrefab;
    private GameObject m_Bullet;

    /// <summary>
    /// Hits that can still be absorbed. BeAttack spends one per blocked hit, so with 1 only the
    /// first non-item hit is blocked.
    /// </summary>
    int m_BlockCount = 1;

    /// <summary>
    /// HP starts at m_BaseHP (200), and BeAttack's sprite thresholds are fractions of that value.
    /// </summary>
    public override void Init()
    {
        m_BaseHP = 200;
        m_Attack = 30;
        m_BaseMoveSpeed = 30.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 3.0f;
        m_AttackDistance = 00.0f;
        m_AttackDistancesNear = 00.0f;
        m_MoveType = MOVE_TYPE.MOVE_LINE;
        EnemyName = "Sword";
        m_ShadowPositionY = 35.0f;
        m_HP = m_BaseHP;
        currentGangKui = SpriteGangKui1;

        m_GoldDropRate = 15;
        m_GoldDropNum = 30;
        m_GemDropRate = 10;
        m_GemDropNum = 1;
        m_ItemDrops = new ItemDropRate[1];
        m_ItemDrops[0] = new ItemDropRate();
        m_ItemDrops[0].type = ITEM_TYPE.Item_Vaccine;
        m_ItemDrops[0].rate = 2;
    }
    public override void RealStart()
    {
        ChangeState(ENEMY_STATE.ENEMY_MOVE);
        // Invoke schedules a single call, not a repeating one.
        Invoke("PreCallHelper", 3.0f);
    }

    void PreCallHelper()
    {
        // Once the game is over, any pending call is cancelled and no effect is created.
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            CancelInvoke("PreCallHelper");
            return;
        }
        if (m_Helper == null)
        {
            return;
        }
        // The effect and its helper settings are set up only once. Later calls just move the
        // effect and trigger it again.
        if (callHelperEffect == null)
        {
            callHelperEffect = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_CallHelper);
            callHelperEffect.transform.position = this.transform.position;
            EffectCallHelper callHelper = callHelperEffect.GetComponent("EffectCallHelper") as EffectCallHelper;
            if (callHelper != null)
            {
                callHelper.m_ParentCreator = this.gameObject;
                callHelper.m_Helper = m_Helper;
                callHelper.m_MaxHelperNum = 2;
                callHelper.m_CallHelperNum = 2;
            }
        }
        // Repositioned on every call because the enemy may have walked since the effect was made.
        callHelperEffect.transform.position = this.transform.position;
        callHelperEffect.SendMessage("PreCallHelper");
    }

    public override void PrepareToDie()
    {
        if (callHelperEffect != null)
        {
            callHelperEffect.SendMessage("Remove");
        }
    }
    public override void MoveStart()
    {
        changeEquipment("gangkui", currentGangKui);
    }
    public override void AttackBegin()
    {
        base.AttackBegin();
    }
    public override void Attack()
    {
        base.Attack();
        changeEquipment("gangkui", currentGangKui);
    }
    public override void AttackEnd()
    {
        base.AttackEnd();
    }
    public override void BeFly()
    {
        changeEquipment("gangkui", currentGangKui);
    }

    public override void BeAttack()
    {
        // A hit is blocked only when a block remains, battle info exists and the hit did not come
        // from an item. base.BeAttack is skipped, so no HP is lost.
        if (m_BlockCount > 0 && m_CurrentBattleInfo != null && !m_CurrentBattleInfo.IsItemAttack())
        {
            m_BlockCount--;
            EffectBase eff = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_EggBlock);
            // A missing pooled effect only logs a warning. The hit is still blocked and the sound
            // still plays.
            if (eff != null)
            {
                eff.transform.position = this.transform.position;                
                eff.PlayEffect();
            }
            else
            {
                Debug.LogWarning("have not Effect_EggBlock in the pool!!!!!!");
            }
            
            SoundController.m_pIns.PlaySoundByName("YX034");
            return;
        }
        base.BeAttack();
        // Thresholds are checked against m_BaseHP 200. Above 150 the current sprite stays. Up to
        // 150 but over 100 gives SpriteGangKui2, up to 100 but over 50 gives SpriteGangKui3, and
        // 50 or less gives SpriteGangKui4. For example, HP 120 passes <=150 and >100, so
        // SpriteGangKui2 is shown.
        if (m_HP <= 0)
        {   
            currentGangKui = SpriteGangKui4;
        }
        else if (m_HP <= m_BaseHP * 0.75 && m_HP > m_BaseHP * 0.5)
        {
            currentGangKui = SpriteGangKui2;
        }
        else if (m_HP <= m_BaseHP * 0.5 && m_HP > m_BaseHP * 0.25)
        {
            currentGangKui = SpriteGangKui3;
        }
        else if (m_HP <= m_BaseHP * 0.25)
        {
            currentGangKui = SpriteGangKui4;
        }
        changeEquipment("gangkui", currentGangKui);
    }

    private void ShootNormalBullet()
    {
        // Launches m_Bullet from this enemy's position with its direction and attack, then
        // registers it with EnemyManager. Does nothing while m_Bullet is null.
        if (m_Bullet)
        {
            EnemyBase enemy = m_Bullet.GetComponent("EnemyBase") as EnemyBase;
            if (enemy != null)
            {
                enemy.transform.position = transform.position;
                enemy.m_Direction = m_Direction;
                enemy.m_Attack = m_Attack;
                enemy.ChangeState(ENEMY_STATE.ENEMY_MOVE);
            }
            EnemyManager.m_pInstance.AddEnemy(m_Bullet);
        }
    }
}
