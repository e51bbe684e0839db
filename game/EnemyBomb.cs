/*
 * An enemy that cycles through three color types on a timer and ends itself with a single attack.
 * RealStart starts movement and schedules PreChangeColor, which steps m_CurrentColorType through
 * 0, 1, 2 and back to 0 and passes it to ChangeColor. BeAttack reads the same color type: while it
 * is 2, battle messages are dropped before ProcessMessage.
 */
using UnityEngine;

public class EnemyBomb : EnemyBase {
	int						m_CurrentColorType;
	int						m_AttackCount;

	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 40;
		m_Attack       		     = 50;
		m_BaseMoveSpeed			 = 55.0f * Common.GAME_SPEED;
		m_MoveSpeed				 = m_BaseMoveSpeed;
		m_WaitingTime			 = 0;
		m_AttackDistance		 = 0;
		m_AttackDistancesNear    = 0;
		m_HP					 = m_BaseHP;
		EnemyName  	 		 	 = "Bomb";
		m_MoveType				 = MOVE_TYPE.MOVE_CROSS;
		m_ShadowPositionY		 = 35;

		m_GoldDropRate			 = 20;
		m_GoldDropNum			 = 30;
		m_GemDropRate			 = 10;
		m_GemDropNum			 = 1;
		
		m_ItemDrops				 = new ItemDropRate[2];
		m_ItemDrops[0]			 = new ItemDropRate();
		m_ItemDrops[0].type		 = ITEM_TYPE.Item_Bomb;
		m_ItemDrops[0].rate		 = 4;

		m_ItemDrops[1]			 = new ItemDropRate();
		m_ItemDrops[1].type		 = ITEM_TYPE.Item_Scarecrow;
		m_ItemDrops[1].rate		 = 2;
	}
	public override void RealStart()
	{
		ChangeState(ENEMY_STATE.ENEMY_MOVE);
		// The first color change comes after 3 seconds, and then one comes every 3 seconds until
		// game over cancels the invoke.
		InvokeRepeating("PreChangeColor", 3, 3 );
	}
	public void PreChangeColor()
	{
        // Game over stops the repeating invoke for good, while the dying check below only skips
        // the current tick.
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            CancelInvoke("PreChangeColor");
            return;
        }
        if (this.m_CurrentState == ENEMY_STATE.ENEMY_DIE)
        {
            print("死亡状态 不能变色");
            return;
        }

		m_CurrentColorType++;
		if (m_CurrentColorType > 2) m_CurrentColorType = 0;
		ChangeColor(m_CurrentColorType);
	}
	void ChangeColor(int colorType)
	{
		if (colorType == 0)
		{
            EnemyName = "Bomb";
		} else if (colorType == 1)
		{
            EnemyName = "Bomb";
		} else if( colorType == 2)
		{
            EnemyName = "Bomb";
		}
		// Re-enters the current state so that whatever ChangeState does on entry runs again after
		// the color change.
		ChangeState (this.m_CurrentState);
	}

    public override void PrepareToDie()
    {
        EffectBase effectBomb = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireBomb);
        if (effectBomb != null)
        {
            effectBomb.transform.position = this.transform.position;
            effectBomb.PlayEffect();
        }
    }
	public override void PrepareAttack()
	{
	}
	public override void Attack()
	{
		// m_AttackCount makes this fire once: the first call runs the base attack and switches to
		// the die state, and later calls do nothing.
		if (m_AttackCount == 0)
		{
			m_AttackCount = 1;
			base.Attack();
			ChangeState(ENEMY_STATE.ENEMY_DIE);
		}
	}

	public override void BeAttack ()
	{
        EffectBase effectHit = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Hit);
        if (effectHit != null)
        {
            effectHit.transform.position = this.transform.position;
            effectHit.PlayEffect();
        }

        if (m_CurrentBattleInfo == null) return;
        // Only MSG_BATTLE is filtered in color 2, so other message types still reach
        // ProcessMessage, and the hit effect above has already played either way.
        if (m_CurrentBattleInfo.m_MsgType == MESSAGE_TYPE.MSG_BATTLE && m_CurrentColorType == 2)
        {
            Debug.Log("普通攻击无效");
            return;
        }

        ProcessMessage(m_CurrentBattleInfo);
	}


}
