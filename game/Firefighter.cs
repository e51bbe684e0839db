/*
 * Defines a ranged enemy that keeps a small pool of bullet objects and venom effects, fires pooled
 * bullets in the attack and skill states, and runs a skill cooldown in Update. Init fills both
 * pools to two entries. ShootNormalBullet tops the bullet pool up, takes the first bullet and
 * drops it from the list, and ChildDie puts a returning bullet back. ShowAttackEffect plays the
 * first idle venom effect at a bullet's position. AttackEnd switches movement to MOVE_CROSS, and
 * PrepareToDie destroys whatever is still pooled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using EasyMotion2D;

public class Firefighter : EnemyBase
{
    public GameObject m_BulletNormal;
    /// <summary>
    /// Bullets ready to fire, each instantiated off screen with this enemy as parent creator. A
    /// fired bullet leaves the list until ChildDie adds it back.
    /// </summary>
    private List<GameObject> m_Bullets;
    /// <summary>
    /// Pooled venom effects, at most two created by CheckBulletEffects. An entry stays in the list
    /// while it plays.
    /// </summary>
    private List<GameObject> m_BulletEffects;
    /// <summary>
    /// Seconds counted while m_bUsedSkill is set. When it reaches useSkillDeltaTime (4 s), the flag
    /// is cleared and the count restarts at 0.
    /// </summary>
    float currentUseSkillDeltaTime = 0;
    float useSkillDeltaTime = 4.0f;

    public override void Init()
    {
        m_BaseHP = 140;
        m_Attack = 10;
        m_BaseMoveSpeed = 35.0f * Common.GAME_SPEED;
        m_MoveSpeed = m_BaseMoveSpeed;
        m_WaitingTime = 4.0f;
        m_AttackDistance = 400.0f;
        m_AttackDistancesNear = 200.0f;
        m_HP = m_BaseHP;
        EnemyName = "Firefighter";
        m_MoveType = MOVE_TYPE.MOVE_LINE;
        m_ShadowPositionY = 65.0f;

        m_GoldDropRate = 20;
        m_GoldDropNum = 30;
        m_GemDropRate = 10;
        m_GemDropNum = 1;
        m_ItemDrops = new ItemDropRate[2];
        m_ItemDrops[0] = new ItemDropRate();
        m_ItemDrops[0].type = ITEM_TYPE.Item_Ice;
        m_ItemDrops[0].rate = 4;
        m_ItemDrops[1] = new ItemDropRate();
        m_ItemDrops[1].type = ITEM_TYPE.Item_Scarecrow;
        m_ItemDrops[1].rate = 2;

        CheckBullets();
        CheckBulletEffects();
    }
    public override void RealStart()
    {
        ChangeState(ENEMY_STATE.ENEMY_MOVE);
    }

    /// <summary>
    /// Each guard returns before base.Update. During game over, tutorial stop or pause, the enemy
    /// does not act and the cooldown does not advance.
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
        // Dying, flying and pegged frames skip the cooldown, so time spent in those states is not
        // counted.
        if (m_CurrentState == ENEMY_STATE.ENEMY_DIE || m_CurrentState == ENEMY_STATE.ENEMY_FLY)
        {
            return;
        }
        if (IsPeg())
        {
            return;
        }
        // Example: with Time.deltaTime at 0.02, 200 counted frames reach 4.0 and re-enable the
        // skill.
        if (m_bUsedSkill)
        {
            currentUseSkillDeltaTime += Time.deltaTime;
            if (currentUseSkillDeltaTime >= useSkillDeltaTime)
            {
                currentUseSkillDeltaTime = 0;
                m_bUsedSkill = false;
            }
        }
    }

    /// <summary>
    /// Creates the list on first use and tops it up to two entries. With 1 bullet it adds one. With
    /// 2 or more, AddBullet gets 0 or less and its loop does not run.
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
        // Without a prefab nothing is created, so the list can stay empty; ShootNormalBullet
        // checks Count before indexing.
        if (null == m_BulletNormal || m_Bullets == null)
        {
            return;
        }
        for (int i = 0; i < num; ++i)
        {
            GameObject bullet = (GameObject)Instantiate(m_BulletNormal, Common.SPAWN_POS_NO_VIEW, Quaternion.identity);
            EnemyBase bulletBase = bullet.GetComponent("EnemyBase") as EnemyBase;
            if (bulletBase != null)
            {
                // The parent creator and child flag link the bullet to this enemy. A bullet whose
                // Remove works like IndigenousBullet's then reports back here through ChildDie.
                bulletBase.m_ParentCreator = this.gameObject;
				bulletBase.m_IsChild = true;
            }
            m_Bullets.Add(bullet);
        }
    }
    void CheckBulletEffects()
    {
        if (m_BulletEffects == null)
        {
            m_BulletEffects = new List<GameObject>();
        }
        // Same top-up to two entries as CheckBullets, applied to venom effects.
        AddBulletEffect(2 - m_BulletEffects.Count);
    }

    void AddBulletEffect(int num)
    {
        if (m_BulletEffects == null)
        {
            return;
        }
        for (int i = 0; i < num; ++i)
        {
            GameObject effect = EffectFactory.m_pInstance.CreateEffectWithPosition(EFFECT_TYPE.Effect_OrangutanVenom, Common.SPAWN_POS_NO_VIEW);
            // Effects the factory fails to create are skipped, so the list can hold fewer than
            // two.
            if (effect != null)
            {
                effect.SendMessage("SetBindingID", 1);
                m_BulletEffects.Add(effect);
            }
        }
    }

    /// <summary>
    /// The pool is topped up first, so there is a bullet to fire even when earlier ones have not
    /// come back yet.
    /// </summary>
    private void ShootNormalBullet()
    {
        CheckBullets();
        if (m_Bullets.Count > 0)
        {
            GameObject bulletObject = m_Bullets[0];
            if (bulletObject)
            {
                // The launch point is 30 units left of and 10 below this enemy, at the same z.
                Vector3 pos = new Vector3(transform.position.x - 30.0f, transform.position.y - 10.0f, transform.position.z);
                EnemyBase bullet = bulletObject.GetComponent("EnemyBase") as EnemyBase;
                if (bullet != null)
                {
                    bullet.transform.position = pos;
                    bullet.m_Direction = m_Direction;
                    bullet.m_Attack = m_Attack;
                    bullet.m_ParentCreator = this.gameObject;
					bullet.m_IsChild = true;
                    bullet.ChangeState(ENEMY_STATE.ENEMY_MOVE);
                }
                // The object is removed from the list even when it has no EnemyBase, so the pool
                // shrinks until the next top-up.
                m_Bullets.Remove(bulletObject);
            }
        }
    }
    /// <summary>
    /// Only bullets and effects still in the lists are destroyed. Each list is then cleared, so
    /// later ChildDie or top-up calls start from an empty list.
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

        if (m_BulletEffects != null)
        {
            foreach (GameObject one in m_BulletEffects)
            {
                Destroy(one);
            }
            m_BulletEffects.Clear();
        }
    }

    public override void ChildDie(GameObject child)
    {
        // The linear search keeps the list free of duplicates: a child already present is not
        // added again.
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
    /// <summary>
    /// Starts the skill cooldown that Update clears after useSkillDeltaTime seconds.
    /// </summary>
    public override void AttackBegin()
    {
        base.AttackBegin();
        m_bUsedSkill = true;
    }
    public override void Attack()
    {
        // Bullets are fired only in the attack or skill state. A call from any other state does
        // nothing.
        if (m_CurrentState == ENEMY_STATE.ENEMY_ATTACK || m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
        {
            ShootNormalBullet();
        }
    }

    public override void AttackEnd()
    {
        // Once any attack ends, movement stays MOVE_CROSS; nothing in this class sets MOVE_LINE
        // again.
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

    void PreUseSkill()
    {
        // Clears the cooldown early, and if the enemy is waiting, starts it moving again.
        m_bUsedSkill = false;
        if (m_CurrentState == ENEMY_STATE.ENEMY_WAITING)
        {
            ChangeState(ENEMY_STATE.ENEMY_MOVE);
        }
    }
	public override void BeAttack()
	{
		base.BeAttack();
	}

    /// <summary>
    /// Tops up the effect pool, then plays the first venom effect that is not active. It plays at
    /// the bullet's x and y with z 0, aimed at m_AttackTarget with m_Attack. Each busy entry passed
    /// over before that logs a warning, so when all are busy there is one warning per entry.
    /// </summary>
    public void ShowAttackEffect(Vector3 bulletPosition)
    {
        CheckBulletEffects();
        for (int i = 0; i < m_BulletEffects.Count; ++i)
        {
            GameObject effect = m_BulletEffects[i];
            if (effect)
            {
                EffectOrangutanVenom venom = effect.GetComponent("EffectOrangutanVenom") as EffectOrangutanVenom;
                if (venom != null && !venom.IsActived())
                {
                    venom.transform.position = new Vector3(bulletPosition.x, bulletPosition.y, 0); ;
                    venom.PlayEffect(m_AttackTarget, m_Attack);
                    break;
                }
                else
                {
                    Debug.LogWarning("没有可以用的毒液特效");
                }
            }
        }
    }
}
