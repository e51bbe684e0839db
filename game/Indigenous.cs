/*
 * Defines a ranged enemy with the same two-bullet pool as Firefighter but no venom effects. Init
 * fills the pool, Attack fires one bullet in the attack or skill state, and ChildDie returns fired
 * bullets to the list. Update counts a four-second cooldown on m_bUsedSkill once its guards pass.
 * AttackEnd switches to MOVE_CROSS and moves from attack to waiting or from skill to moving.
 * PrepareToDie destroys the bullets still pooled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using EasyMotion2D;

public class Indigenous : EnemyBase
{
    public GameObject m_BulletNormal;
    private List<GameObject> m_Bullets;
    /// <summary>
    /// Seconds counted while m_bUsedSkill is set. That flag is declared outside this class and is
    /// cleared here when the count reaches 4 s.
    /// </summary>
    float currentUseSkillDeltaTime = 0;
    public override void Init()
    {
        m_BaseHP = 60;
        m_Attack = 5;
        m_BaseMoveSpeed = 24.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 3.0f;
        m_AttackDistance = 350.0f;
        m_AttackDistancesNear = 200.0f;
        m_HP = m_BaseHP;
        EnemyName = "Indigenous";
        m_MoveType = MOVE_TYPE.MOVE_LINE;
        m_ShadowPositionY = 35.0f;

        m_GoldDropRate = 20;
        m_GoldDropNum = 30;
        m_GemDropRate = 10;
        m_GemDropNum = 1;
        m_ItemDrops = new ItemDropRate[2];
        m_ItemDrops[0] = new ItemDropRate();
        m_ItemDrops[0].type = ITEM_TYPE.Item_Ice;
        m_ItemDrops[0].rate = 5;
        m_ItemDrops[1] = new ItemDropRate();
        m_ItemDrops[1].type = ITEM_TYPE.Item_Scarecrow;
        m_ItemDrops[1].rate = 2;

        CheckBullets();
    }
    public override void RealStart()
    {
        ChangeState(ENEMY_STATE.ENEMY_MOVE);
    }

    /// <summary>
    /// The guards return before base.Update, so game over, tutorial stop and pause freeze both the
    /// enemy and its cooldown.
    /// </summary>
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
        if  (m_CurrentState == ENEMY_STATE.ENEMY_DIE || m_CurrentState == ENEMY_STATE.ENEMY_FLY)
        {
            return;
        }
        if (IsPeg())
        {
            return;
        }
        // Counted only on frames that pass every guard and are not dying, flying or pegged. The
        // 4.0 threshold is written as a literal here.
        if (m_bUsedSkill)
        {
            currentUseSkillDeltaTime += Time.deltaTime;
            if (currentUseSkillDeltaTime >= 4.0f)
            {
                currentUseSkillDeltaTime = 0;
                m_bUsedSkill = false;
            }
        }
    }

    /// <summary>
    /// Creates the list on first use and adds 2 - Count bullets. Once two or more are held, nothing
    /// is added.
    /// </summary>
    void CheckBullets()
    {
        if (m_Bullets == null)
        {
            m_Bullets = new List<GameObject>();
        }
        AddBullet(2 - m_Bullets.Count);
    }

    void AddBullet(int num)
    {
        if (null == m_BulletNormal || m_Bullets == null)
        {
            return;
        }
        for (int i = 0; i < num; ++i)
        {
            // Bullets spawn at SPAWN_POS_NO_VIEW and wait there until fired.
            GameObject bullet = (GameObject)Instantiate(m_BulletNormal, Common.SPAWN_POS_NO_VIEW, Quaternion.identity);
            EnemyBase bulletBase = bullet.GetComponent("EnemyBase") as EnemyBase;
            if (bulletBase != null)
            {
                bulletBase.m_ParentCreator = this.gameObject;
                bulletBase.m_IsChild = true;
            }
            m_Bullets.Add(bullet);
        }
    }

    private void ShootNormalBullet()
    {
        // The pool is topped up first, so a bullet is available even when fired ones have not come
        // back yet.
        CheckBullets();
        if (m_Bullets.Count > 0)
        {
            GameObject bulletObject = m_Bullets[0];
            if (bulletObject)
            {
                // Fired from 30 units left of and 10 below the enemy, at its z.
                Vector3 pos = new Vector3(transform.position.x - 30.0f, transform.position.y - 10.0f, transform.position.z);
                EnemyBase bullet = bulletObject.GetComponent("EnemyBase") as EnemyBase;
                if (bullet != null)
                {
                    bullet.transform.position = pos;
                    bullet.m_Direction = m_Direction;
                    bullet.m_Attack = m_Attack;
                    bullet.m_IsChild = true;
                    bullet.ChangeState(ENEMY_STATE.ENEMY_MOVE);
                    // The sound plays only when the pooled object has an EnemyBase. The object is
                    // removed from the list either way.
                    SoundController.m_pIns.PlaySoundByName("YX035");
                }
                m_Bullets.Remove(bulletObject);
            }
        }
    }
    /// <summary>
    /// Only pooled bullets are destroyed, and the list is cleared afterwards.
    /// </summary>
    public override void PrepareToDie()
    {
        if (m_Bullets != null)
        {
            foreach (GameObject one in m_Bullets)
            {
                Destroy(one);
            }
            m_Bullets.Clear();
        }
    }

    public override void ChildDie(GameObject child)
    {
        // The child is appended only when the search runs off the end, so a bullet already in the
        // list is not duplicated.
        if (m_Bullets != null && child != null)
        {
            int i = 0;
            for (; i < m_Bullets.Count; ++i)
            {
                if (m_Bullets[i] == child)
                {
                    break;
                }
            }
            if (i == m_Bullets.Count)
            {
                m_Bullets.Add(child);
            }
        }
    }
    public override void AttackBegin()
    {
        base.AttackBegin();
    }
    public override void Attack()
    {
        if (m_CurrentState == ENEMY_STATE.ENEMY_ATTACK || m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
        {
            ShootNormalBullet();
        }
    }

    /// <summary>
    /// Once an attack ends, movement is MOVE_CROSS; nothing in this class sets MOVE_LINE again.
    /// </summary>
    public override void AttackEnd()
    {
        m_MoveType = MOVE_TYPE.MOVE_CROSS;
        if (m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
        {
            ChangeState(ENEMY_STATE.ENEMY_WAITING);
        }
        else if (m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
        {
            ChangeState(ENEMY_STATE.ENEMY_MOVE);
        }
    }
	public override void BeAttack()
	{
		base.BeAttack();
	}
}
