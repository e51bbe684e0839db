/*
 * Projectile enemy that starts out waiting, then flies straight down at high speed while its scale
 * grows each frame. Its attack plays an explosion, and AttackEnd removes it. A bullet with a
 * parent creator is not destroyed on removal: it is parked off view, reported to the parent
 * through ChildDie and put back into waiting so the parent can reuse it.
 */
using UnityEngine;

public class QueenBullet : EnemyBase {
	/// <summary>
	/// Seconds spent outside the waiting state; reset by MoveStart and AttackBegin.
	/// </summary>
	float m_CurrentMoveTime = 0f; // 用来防止卡死

	float timeInit = 0.0f;
	float timeRate = 0.3f;

	public override void Init() {
		// 数值设定
		m_BaseHP = 10;
		m_Attack = 50;
		m_BaseMoveSpeed = 800 * Common.GAME_SPEED;
		m_MoveSpeed = m_BaseMoveSpeed;
		m_WaitingTime = 0; // 停止时间
		m_AttackDistance = 0f;
		m_AttackDistancesNear = 0f;

		m_HP = m_BaseHP;

		EnemyName = "QueenBullet";
		m_MoveType = MOVE_TYPE.MOVE_LINE;
		m_Direction = new Vector3(0, -1, 0);

		timeInit = Time.time + timeRate;
	}

	public override void RealStart() {
		ChangeState(ENEMY_STATE.ENEMY_WAITING);
	}

	// 即将消失
	public override void PrepareToDie() {
	}

	// 移动开始
	public override void MoveStart() {
		m_CurrentMoveTime = 0;
	}

	// 攻击开始
	public override void AttackBegin() {
		m_CurrentMoveTime = 0;
	}

	// 攻击函数
	public override void Attack() {
		// 创建ExplosionEffect
		EffectBase pEffect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Explosion1);
		if(pEffect != null) {
			pEffect.transform.position = this.transform.position;
			pEffect.PlayEffect();
		}
		
		base.Attack();
	}

	// 攻击完成
	public override void AttackEnd() {
		// 销毁queenbullet
		Remove();
	}

	/**
	 * override Update
	 */
	public override void Update() {
		// Game over, tutorial stop and pause all freeze the bullet, including its timeout and
		// growth.
		if(EnemyManager.m_pInstance.m_bGameOver) {
			return;
		}

		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}
		
		if(EnemyManager.m_pInstance.m_bGamePause) {
			return;
		}

		base.Update();

		if(m_CurrentState != ENEMY_STATE.ENEMY_WAITING) {
			// 这里防止意外情况发生，如果move的时间超过了规定时间那就销毁掉
			m_CurrentMoveTime += Time.deltaTime;
			// A bullet still out of the waiting state after 2 seconds removes itself.
			if(m_CurrentMoveTime > 2) {
				Debug.LogWarning("QueenBullet move time out!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
				Remove();
				m_CurrentMoveTime = 0;
			}

			// Scale grows by elapsed seconds on x and y, so a bullet starting at scale 1 reaches
			// 1.5 after half a second.
			this.gameObject.transform.localScale = new Vector3(gameObject.transform.localScale.x + Time.deltaTime,
			                                                   gameObject.transform.localScale.y + Time.deltaTime,
			                                                   1);
		}
	}

	public override void Remove() {
		if(m_ParentCreator != null) {
			this.transform.position = Common.SPAWN_POS_NO_VIEW;
			m_ParentCreator.SendMessage("ChildDie", gameObject);

			// After game over the bullet stays parked instead of returning to waiting.
			if(!EnemyManager.m_pInstance.m_bGameOver) {
				ChangeState(ENEMY_STATE.ENEMY_WAITING);
			}
		}
		else {
			base.Remove();
		}
	}
}
