/*
 * An enemy whose shield sprite shows how much health remains. BeAttack chooses the sprite from the
 * HP fraction and keeps it in currentShield, and MoveStart, BeFly and Attack reapply that same
 * sprite through changeEquipment.
 */
using UnityEngine;

public class EnemyHelmetGirl : EnemyBase {
	public EasyMotion2D.Sprite			SpriteShield1;
	public EasyMotion2D.Sprite			SpriteShield2;
	public EasyMotion2D.Sprite			SpriteShield3;
	EasyMotion2D.Sprite 					currentShield;

	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 60;
		m_Attack       		     = 10;
		m_BaseMoveSpeed			 = 22.0f * Common.GAME_SPEED;
		m_MoveSpeed				 = m_BaseMoveSpeed;
		m_WaitingTime			 = 3;
		m_AttackDistance		 = 0;
		m_AttackDistancesNear    = 0;
		EnemyName  	 		 	 = "HelmetGirl";
		m_MoveType				 = MOVE_TYPE.MOVE_LINE;
		m_ShadowPositionY		 = 35;

		// The shield-girl type hits harder, at 20, and uses cross movement.
		if(m_EnemyType == ENEMY_TYPE.ENEMY_SHIELD_GIRL)
		{
			m_Attack       		 = 20;
			EnemyName  	 		 = "HelmetGirl";
			m_MoveType			 = MOVE_TYPE.MOVE_CROSS;
		}

		m_HP					 = m_BaseHP;
		// It starts on the first shield sprite until damage crosses a threshold.
		currentShield = this.SpriteShield1;

		m_GoldDropRate			 = 10;
		m_GoldDropNum			 = 20;
		m_GemDropRate			 = 0;
		m_GemDropNum			 = 0;
		
		m_ItemDrops				 = new ItemDropRate[1];
		m_ItemDrops[0]			 = new ItemDropRate();
		m_ItemDrops[0].type		 = ITEM_TYPE.Item_Bomb;
		m_ItemDrops[0].rate		 = 5;
	}
	
    public override void RealStart()
	{
		ChangeState(ENEMY_STATE.ENEMY_MOVE);
	}

	public override void Attack()
	{
		base.Attack();

		changeEquipment("shield", this.currentShield);
	}

	public override void PrepareToDie ()
	{

	}
	public override void MoveStart()
	{
		changeEquipment("shield", this.currentShield);
	}

	public override void BeFly()
	{
		changeEquipment("shield", this.currentShield);
	}
	
	// 能否被攻击了
	public override void BeAttack()
	{
		base.BeAttack();
		// With base HP 60 the thresholds are 39.6 and 19.8. HP 30 picks SpriteShield2, HP 15 or 0
		// picks SpriteShield3, and HP above 39.6 keeps the current sprite.
		if (m_HP <= 0)
		{
			currentShield = SpriteShield3;
		} else if (m_HP <= m_BaseHP*0.66 && m_HP > m_BaseHP*0.33)
		{
			currentShield = SpriteShield2;
			
			print ("1 hp: " + m_HP);
		} else if (m_HP <= m_BaseHP*0.33)
		{
			currentShield = SpriteShield3;
			
			print ("2 hp: " + m_HP);
		}
		
		changeEquipment("shield", this.currentShield);
		
	}
}
