/*
 * Area slow whose size, duration and slow factor are copied from NPCCow's static values when
 * PlayEffect runs. An enemy that enters its trigger is slowed with a MsgSpeedDown and added to
 * m_AffectedEnemies. When the enemy leaves, or the effect stops or ends, it gets a matching
 * MsgSpeedDownOver and the list is cleared. StartEffect must run first, because it creates the
 * list that StopEffect and the trigger handlers use.
 */
using UnityEngine;
using System.Collections.Generic;

public class EffectKetchup : EffectBase 
{
    /// <summary>
    /// Enemies slowed by this effect, with no duplicates; each one listed here gets a restore
    /// message when it is reverted.
    /// </summary>
    private List<GameObject> m_AffectedEnemies;
    
    private float EFFECT_TIME = 1f;
    private float attackRange = 50.0f;
    /// <summary>
    /// Fraction of base move speed taken away; the same fraction is used to give it back.
    /// </summary>
    private float fSlowEffectTemp = 1.0f;

    public EffectKetchup() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Ketchup;
		m_EffectName = "EffectKetchupBlue";
        m_AffectedEnemies = new List<GameObject>();
		StopEffect();
	}

    public override void PlayEffect()
    {
        EFFECT_TIME = NPCCow.lastingTime;

        attackRange = NPCCow.m_AttractRange;

        fSlowEffectTemp = NPCCow.fSlowEffect;
        transform.localScale = new Vector3(1.5f, 1.5f, 1.0f);
        // The scale is 1.5 times the range, so a range of 50 gives 75 on x and y and 50 on z.
        transform.localScale = transform.localScale * attackRange;
        base.PlayEffect();
    }

    public override void StopEffect()
    {
        RevertAffectedEnemys();
        m_AffectedEnemies.Clear();
        base.StopEffect();
    }
	
	public override void UpdateEffect()
	{
        if (!IsActived()) {
            return;
        }

		if (m_CurrentEffectTime >= EFFECT_TIME)
		{
            m_CurrentEffectTime = 0f;
            spriteAnimation.StopAll();
			Remove();
		}
	}

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "Enemy") {
            AddAffectedEnemy(other.gameObject);
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.tag == "Enemy") {
            // An enemy that leaves gets its speed back and is dropped from the list, so a later
            // revert does not send it the restore message again.
            if (m_AffectedEnemies.Remove(other.gameObject)) {
                RevertEnemy(other.gameObject);
            }
        }
    }

    private bool AddAffectedEnemy(GameObject enemy)
    {
        int i = 0;
        // Linear scan for a duplicate; i ends equal to Count only when the enemy is not in the
        // list yet.
        for (i = 0; i < m_AffectedEnemies.Count; i++)
        {
            if (enemy == m_AffectedEnemies[i])
            {
                break;
            }
        }

        if (m_AffectedEnemies.Count == i)
        {
            EnemyBase script = (EnemyBase)enemy.GetComponent("EnemyBase");

            if (script == null)
            {
                return false;
            }

            // Enemies that are flying or dying, or whose IsPeg returns true, are not slowed and
            // not listed.
            if (script.m_CurrentState == ENEMY_STATE.ENEMY_FLY
                ||  script.m_CurrentState == ENEMY_STATE.ENEMY_DIE)
            {
                return false;
            }

            if (script.IsPeg()) {
                return false;
            }

            // Added after the state checks, so only enemies that are slowed get a restore
            // message on revert.
            m_AffectedEnemies.Add(enemy);

            MsgSpeedDown msgSpeedDown = new MsgSpeedDown();
            // Example: a base speed of 100 with a slow of 0.4 sends a change of -40, and the
            // revert later sends +40.
            msgSpeedDown.m_Value = -script.m_BaseMoveSpeed * fSlowEffectTemp;
            script.MSG_Game(msgSpeedDown);
            

            return true;
        } else {
            return false;
        }
    }

    private void RevertAffectedEnemys()
    {
        for (int i = 0; i < m_AffectedEnemies.Count; i++)
        {
            RevertEnemy(m_AffectedEnemies[i]);
        }
    }

    private void RevertEnemy(GameObject enemy)
    {
        // Unity's null check skips enemies that were destroyed while still in the list.
        if (enemy) {
            EnemyBase script = (EnemyBase)enemy.GetComponent("EnemyBase");

            MsgSpeedDownOver msgSpeedDownOver = new MsgSpeedDownOver();
            msgSpeedDownOver.m_Value = script.m_BaseMoveSpeed * fSlowEffectTemp;
            script.MSG_Game(msgSpeedDownOver);
        }
    }

	public override void EndEffect()
	{
        // Every listed enemy gets its speed back before the object is destroyed.
        RevertAffectedEnemys();
        m_AffectedEnemies.Clear();
		GameObject.Destroy(gameObject);
	}

	
}
