/*
 * An enemy that speeds up for a few seconds after each hit it survives. RealStart creates one
 * speed-up effect off view. BeAttack moves that effect to the enemy and plays it, doubles speed by
 * adding m_BaseMoveSpeed and switches to cross movement. It then schedules ResetMoveState after
 * m_AccelerateTime, which undoes these steps and parks the effect again.
 */
using UnityEngine;

public class EnemyProfessor : EnemyBase {
	bool m_IsAccelerate;
	float m_AccelerateTime = 3.0f;

	GameObject m_SpeedUpEffect;
	
	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 40;
		m_Attack       		     = 10;
		m_BaseMoveSpeed			 = 30.0f * Common.GAME_SPEED;
		m_MoveSpeed				 = m_BaseMoveSpeed;
		m_WaitingTime			 = 3;
		m_AttackDistance		 = 0;
		m_AttackDistancesNear    = 0;
		m_HP					 = m_BaseHP;
		EnemyName  	 		 	 = "Professor";
		m_MoveType				 = MOVE_TYPE.MOVE_LINE;
		m_ShadowPositionY		 = 35;

		m_GoldDropRate			 = 15;
		m_GoldDropNum			 = 20;
		m_GemDropRate			 = 3;
		m_GemDropNum			 = 1;
		
		m_ItemDrops				 = new ItemDropRate[1];
		m_ItemDrops[0]			 = new ItemDropRate();
		m_ItemDrops[0].type		 = ITEM_TYPE.Item_Bomb;
		m_ItemDrops[0].rate		 = 5;

	}
	public override void RealStart()
	{
		ChangeState(ENEMY_STATE.ENEMY_MOVE);

		// effect for in case of erroring
		m_SpeedUpEffect = EffectFactory.m_pInstance.CreateEffectWithPosition(EFFECT_TYPE.Effect_SpeedUp, Common.SPAWN_POS_NO_VIEW);
    }

	public override void PrepareToDie ()
	{
		if(null != m_SpeedUpEffect)
		{
			m_SpeedUpEffect.SendMessage("Remove");
		}
	}
	
	// 能否被攻击了
	public override void BeAttack()
	{
		base.BeAttack();
		// m_IsAccelerate blocks stacking, so hits during a burst neither add speed again nor
		// reschedule the reset.
		if (m_HP > 0 && !m_IsAccelerate)
		{
			if(null != m_SpeedUpEffect)
			{
				m_SpeedUpEffect.transform.position = transform.position;
				EffectSpeedUp speedUpEffect = m_SpeedUpEffect.GetComponent("EffectSpeedUp") as EffectSpeedUp;
				if(null != speedUpEffect)
				{
					speedUpEffect.m_ParentCreator = gameObject;
					speedUpEffect.PlayEffect();
				}
			}
			m_IsAccelerate = true;
			m_MoveSpeed 	+= m_BaseMoveSpeed;
			m_MoveType		 = MOVE_TYPE.MOVE_CROSS;
			Invoke("ResetMoveState", m_AccelerateTime);
			
		}
	}

	void ResetMoveState()
	{
		// Speed and the flag are restored only while alive, so on a dead enemy the flag stays set
		// and no new burst can start. The movement type and the effect are reset regardless.
		if (m_HP > 0)
		{
			m_IsAccelerate = false;
			m_MoveSpeed 	-= m_BaseMoveSpeed;
		}
		m_MoveType		 = MOVE_TYPE.MOVE_LINE;

		if(null != m_SpeedUpEffect)
		{
			m_SpeedUpEffect.transform.position = Common.SPAWN_POS_NO_VIEW;
			EffectSpeedUp speedUpEffect = m_SpeedUpEffect.GetComponent("EffectSpeedUp") as EffectSpeedUp;
			if(null != speedUpEffect)
			{
				speedUpEffect.m_ParentCreator = null;
				speedUpEffect.StopEffect();
			}
		}
	}
}
