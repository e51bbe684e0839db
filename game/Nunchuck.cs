/*
 * Nunchuck enemy that moves in a line wearing a gangkui sprite whose look follows its remaining
 * HP. RealStart sets it moving and schedules PreCallHelper three seconds later. PreCallHelper
 * creates a call-helper effect, keeps it on this enemy's position and forwards PreCallHelper to
 * it. PrepareToDie tells that effect to remove itself. BeAttack uses the block charge on a
 * non-item hit, playing the egg block effect instead of taking damage; other hits go through base
 * damage and then re-pick the sprite.
 */
using EasyMotion2D;
using UnityEngine;

public class Nunchuck : EnemyBase {

	public Sprite SpriteGangKui1; // 钢筒xx型
	public Sprite SpriteGangKui2; // 钢筒xx型
	public Sprite SpriteGangKui3; // 钢筒xx型
	public Sprite SpriteGangKui4; // 钢筒壳型

	public GameObject m_Helper = null; // 召唤物的preFab

	private Sprite currentGangKui;

	private GameObject callHelperEffect = null;
	/// <summary>
	/// Hits that can still be blocked; starting at 1, only the first qualifying hit is absorbed.
	/// </summary>
	private int m_BlockCount = 1;

	public override void Init() {
		// 数值设定
		m_BaseHP = 180;
		m_Attack = 20;
		m_BaseMoveSpeed = 30 * Common.GAME_SPEED;
		m_MoveSpeed = m_BaseMoveSpeed;
		m_WaitingTime = 3; // 停止时间
		m_AttackDistance = 0f;
		m_AttackDistancesNear = 0f;
		m_MoveType = MOVE_TYPE.MOVE_LINE;

		EnemyName = "Nunchuck";
		m_ShadowPositionY = 35f;

		m_HP = m_BaseHP;
		currentGangKui = SpriteGangKui1;

		// 道具掉率设定
		m_GoldDropRate = 15;
		m_GoldDropNum = 30; // 掉落的金币数量

		m_GemDropRate = 8;
		m_GemDropNum = 1;

		// 道具掉落配置
		m_ItemDrops = new ItemDropRate[1];
		m_ItemDrops[0] = new ItemDropRate();
		m_ItemDrops[0].type = ITEM_TYPE.Item_Vaccine;
		m_ItemDrops[0].rate = 2;
	}

	public override void RealStart() {
		ChangeState(ENEMY_STATE.ENEMY_MOVE);
		// Runs once after the delay; it does nothing if the game is over or m_Helper is not set.
		Invoke("PreCallHelper", 3f);
	}

	private void PreCallHelper() {
		if(EnemyManager.m_pInstance.m_bGameOver) {
			CancelInvoke("PreCallHelper");
			return;
		}

		if(this.m_Helper == null) {
			return;
		}

		// The effect is created only while the field is null, so later calls reuse it and just
		// move it and resend PreCallHelper.
		if(callHelperEffect == null) {
			callHelperEffect = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_CallHelper);
			callHelperEffect.transform.position = this.transform.position;

			EffectCallHelper eff = callHelperEffect.GetComponent("EffectCallHelper") as EffectCallHelper;
			if(eff != null) {
				// 由于预召唤是不断的新建与删除，这里把父物体设为这个enemy
				// 而且召唤 两条命
				eff.m_ParentCreator = this.gameObject;
				eff.m_Helper = m_Helper;
				// Both counts are 2, so the effect is set up to call two helpers.
				eff.m_MaxHelperNum = 2;
				eff.m_CallHelperNum = 2;
			}
		}

		callHelperEffect.transform.position = this.transform.position;
		callHelperEffect.SendMessage("PreCallHelper");
	}

	// 即将消失
	public override void PrepareToDie() {
		if(callHelperEffect != null) {
			callHelperEffect.SendMessage("Remove");
		}
	}

	// 移动开始
	public override void MoveStart() {
		changeEquipment("gangkui", currentGangKui);
	}

	// 攻击开始
	public override void AttackBegin() {
		base.AttackBegin();
	}

	// 攻击函数
	public override void Attack() {
		base.Attack();

		changeEquipment("gangkui", currentGangKui);
	}

	public override void AttackEnd() {
		base.AttackEnd();
		
	}
	
	// 被击飞
	public override void BeFly() {
		changeEquipment("gangkui", currentGangKui);
	}

	// 被击
	public override void BeAttack() {
		// Item attacks, or a missing battle info, skip the block and take normal damage.
		if(m_BlockCount > 0 && m_CurrentBattleInfo != null
		   && !m_CurrentBattleInfo.IsItemAttack()) {
			m_BlockCount -= 1;

			// 播放蛋格挡的特效
			EffectBase pEgg = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_EggBlock);
			if(pEgg != null) {
				pEgg.transform.position = this.transform.position;
				pEgg.PlayEffect();
			}
			else {
				Debug.LogWarning("have not Effect_EggBlock in the pool!!!!!!");
			}

			SoundController.m_pIns.PlaySoundByName("YX034");
		}
		else {
			base.BeAttack();

			// With m_BaseHP 180 the bands are 135, 90 and 45: HP 100 picks SpriteGangKui2, HP 40
			// picks SpriteGangKui4, and HP 150 leaves the current sprite unchanged.
			if(m_HP <= 0) {
				currentGangKui = SpriteGangKui4;
			}
			else if(m_HP <= m_BaseHP * 0.75 && m_HP > m_BaseHP * 0.5) {
				currentGangKui = SpriteGangKui2;
			}
			else if(m_HP <= m_BaseHP * 0.5 && m_HP > m_BaseHP * 0.25) {
				currentGangKui = SpriteGangKui3;
			}
			else if(m_HP <= m_BaseHP * 0.25) {
				currentGangKui = SpriteGangKui4;
			}

			changeEquipment("gangkui", currentGangKui);
		}
	}
}
