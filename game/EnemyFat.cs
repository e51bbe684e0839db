/*
 * A slow enemy that grows once when it is struck directly. BeAttack inspects each battle message,
 * and a direct hit from a non-fury attacker switches it to the skill state and calls
 * ChangeToBigBody. This happens only while it is not pegged, poisoned, dizzy or already big.
 * Growth is one-way through m_IsBigger, which also makes MovingTouchGround shake the camera each
 * time it runs.
 */
using UnityEngine;

public class EnemyFat : EnemyBase {
	public bool m_IsBigger;

	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 65;
		m_Attack       		     = 20;
		m_BaseMoveSpeed			 = 20.0f * Common.GAME_SPEED;
		m_MoveSpeed				 = m_BaseMoveSpeed;
		m_WaitingTime			 = 3;
		m_AttackDistance		 = 0;
		m_AttackDistancesNear    = 0;
		m_HP					 = m_BaseHP;
		EnemyName  	 		 	 = "Fat";
		m_MoveType				 = MOVE_TYPE.MOVE_LINE;
		m_ShadowPositionY		 = 55;

		m_GoldDropRate			 = 15;
		m_GoldDropNum			 = 30;
		m_GemDropRate			 = 5;
		m_GemDropNum			 = 1;
		
		m_ItemDrops				 = new ItemDropRate[1];
		m_ItemDrops[0]			 = new ItemDropRate();
		m_ItemDrops[0].type		 = ITEM_TYPE.Item_Ice;
		m_ItemDrops[0].rate		 = 5;
	}
	public override void RealStart()
	{
		ChangeState(ENEMY_STATE.ENEMY_MOVE);
	}
	public override void MovingTouchGround()
	{
		if (EnemyManager.m_pInstance.m_bGameOver)
		{
			return;
		}
		if (m_IsBigger)
		{
			Camera.mainCamera.SendMessage("ShakeCamera");
		}
	}


	public override void AttackBegin()
	{
		base.AttackBegin();
	}
	public override void Attack()
	{
		if (m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
		{
			// Damage is sent straight to m_AttackTarget by message, and nothing is sent if no
			// target is set.
			if (m_AttackTarget != null)
			{
				MsgDamage damageMsg = new MsgDamage();
				damageMsg.m_DirectHarm = this.m_Attack;
				// 实际性的伤害
				m_AttackTarget.SendMessage("MSG_Game", damageMsg);
			}
			
		}
		else if(m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
		{
		}
	}
	public override void AttackEnd()
	{
		base.AttackEnd();
	}


	public override void PrepareToDie ()
	{
	}


	// 能否被攻击了
	public override void BeAttack()
	{
        EffectBase effectHit = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Hit);
		if (effectHit != null)
		{
			effectHit.transform.position = transform.position;
			effectHit.PlayEffect();
		}

		if(m_CurrentBattleInfo == null) return ;
        if (m_CurrentBattleInfo.m_MsgType == MESSAGE_TYPE.MSG_BATTLE)
        {
            // Assumes that a MSG_BATTLE message is a MsgBattle carrying its attacker.
            MsgBattle battleInfo = (MsgBattle)m_CurrentBattleInfo;
            NPCBase attacker = battleInfo.Attacker;
            // 不吃定身
            if (!attacker.m_bFury && battleInfo.isDirectlyTargeted && !IsPeg() && IsCanChangeWithEffect() && !m_IsBigger)
            {
                this.ChangeState(ENEMY_STATE.ENEMY_SKILL);
                ChangeToBigBody();
            }

        }

		// The triggering message is still processed after growing, just like any other hit.
		ProcessMessage(m_CurrentBattleInfo);


	}
	// 身上是否能变大
	bool IsCanChangeWithEffect()
	{
		// Any poison or dizziness effect in the effect list blocks growing.
		EffectBase poison = FindEffectFromList(EFFECT_TYPE.Effect_Poison);
		if(poison != null)
		{
			return false;
		}
		
		EffectBase dizzy = FindEffectFromList(EFFECT_TYPE.Effect_Dizziness);
		if(dizzy != null)
		{
			return false;
		}
		return true;
	}
	void ChangeToBigBody()
	{
		if(!m_IsBigger)
		{
            SoundController.m_pIns.PlaySoundByName("YX032");
			m_IsBigger = true;
			// Raises the body by 30 and the shadow offset by the same 30, and adds 0.5 to the x
			// and y scale. It multiplies the current speed by 2.5, so a base of 20 × GAME_SPEED
			// becomes 50 × GAME_SPEED.
			this.transform.position += new Vector3(0, 30, 0);

			this.transform.localScale += new Vector3(0.5f, 0.5f, 0);

			this.m_ShadowPositionY += 30;
			this.m_MoveSpeed *= 2.5f;
		}
	}
}
