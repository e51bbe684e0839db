/*
 * Shield-carrying enemy that shows one of three shield sprites, chosen from its remaining HP after
 * each hit. Init sets its stats and a two-item drop table. The ENEMY_SHIELD_GIRL type raises
 * attack to 20 and switches to cross movement. Moving, attacking and being knocked flying re-apply
 * currentShield, so the chosen sprite stays on.
 */
using EasyMotion2D;
using UnityEngine;

public class ShieldGirl : EnemyBase {

	public Sprite SpriteShield1; // 盾牌xx型
	public Sprite SpriteShield2; // 盾牌xx型
	public Sprite SpriteShield3; // 盾牌xx型

	private Sprite currentShield;

	// 数值设定
	public override void Init() {
		m_BaseHP = 100;
		m_Attack = 10;
		m_BaseMoveSpeed = 24 * Common.GAME_SPEED;
		m_MoveSpeed = m_BaseMoveSpeed;
		m_WaitingTime = 3; // 停止时间
		m_AttackDistance = 0f;
		m_AttackDistancesNear = 0f;

		EnemyName = "ShieldGirl";
		m_MoveType = MOVE_TYPE.MOVE_LINE;
		m_ShadowPositionY = 35f;

		// Runs after the defaults so this type's values replace them.
		if(m_EnemyType == ENEMY_TYPE.ENEMY_SHIELD_GIRL) {
			m_Attack = 20;
			EnemyName = "ShieldGirl";
			m_MoveType = MOVE_TYPE.MOVE_CROSS;
		}

		m_HP = m_BaseHP;

		currentShield = SpriteShield1;

		// 道具掉率设定
		m_GoldDropRate = 15;
		m_GoldDropNum = 20; // 掉落的金币数量

		m_GemDropRate = 2;
		m_GemDropNum = 1;

		// 道具掉落配置
		m_ItemDrops = new ItemDropRate[2];
		m_ItemDrops[0] = new ItemDropRate();
		m_ItemDrops[0].type = ITEM_TYPE.Item_Bomb;
		m_ItemDrops[0].rate = 5;

		m_ItemDrops[1] = new ItemDropRate();
		m_ItemDrops[1].type = ITEM_TYPE.Item_Vaccine;
		m_ItemDrops[1].rate = 2;
	}

	public override void RealStart() {
		ChangeState(ENEMY_STATE.ENEMY_MOVE);
	}

	// 攻击函数
	public override void Attack() {
		base.Attack();

		changeEquipment("shield", currentShield);
	}

	// 即将消失
	public override void PrepareToDie() {
		
	}

	// 移动开始
	public override void MoveStart() {
		changeEquipment("shield", currentShield);
	}
	
	// 被击飞
	public override void BeFly() {
		changeEquipment("shield", currentShield);
	}

	// 被击
	public override void BeAttack() {
		base.BeAttack();

		// With m_BaseHP 100 the cut-offs are 66 and 33: HP 50 gives SpriteShield2, HP 20 gives
		// SpriteShield3, and HP 80 keeps the current shield.
		if(m_HP <= 0) {
			currentShield = SpriteShield3;
		}
		else if(m_HP <= m_BaseHP * 0.66 && m_HP > m_BaseHP * 0.33) {
			currentShield = SpriteShield2;
			print("1 hp: " + m_HP);
		}
		else if(m_HP <= m_BaseHP * 0.33) {
			currentShield = SpriteShield3;
			print("2 hp: " + m_HP);
		}

		changeEquipment("shield", currentShield);
	}
}
