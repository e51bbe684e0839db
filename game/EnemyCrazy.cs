/*
 * A boss that alternates walking, a ram against the fence and helper summons, all driven from
 * Update. Two timers advance only while it is idle, meaning no charge step and neither the attack
 * nor the skill state. After 6 seconds it enters the attack state, and when Attack runs in that
 * state it calls ScrollHit to set up the charge. After 1 second, then every 3 seconds, it enters
 * the skill state and calls PreCallHelper. m_ScrollingStep tracks the charge (1 heading to the
 * fence, 2 returning), and BackToMovePoint ends it by snapping to the saved origin and restoring
 * damage, speed, direction and state.
 */
using UnityEngine;

public class EnemyCrazy : EnemyBase {

	public GameObject			m_Helper;
	public int					m_ImapctDamage = 20;

	int							m_OriginDamage;
	GameObject 					callHelperEffect;

	int							m_ScrollingStep;
	Vector3						m_OriginPosition;
	Vector3						m_TargetPosition;
	/// <summary>
	/// The distance under which a charge counts as arrived, both at the fence in step 1 and back at
	/// the origin in step 2.
	/// </summary>
	float						m_DistanceOffset = 80;

	float						currentPreCallHelperTime;
	/// <summary>
	/// The first helper call fires after 1 second, and Update raises this interval to 3 after that
	/// call.
	/// </summary>
	float						callHelperDeltaTime = 1;
	float						currentPreScrollTime;
	float						scrollDeltaTime = 6;

	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 3000;
        m_Attack                 = 100;
        m_BaseMoveSpeed          = 30.0f * Common.GAME_SPEED;
        m_MoveSpeed              = m_BaseMoveSpeed;
        m_WaitingTime            = 10;
        m_AttackDistance         = 0;
        m_AttackDistancesNear    = 50;
        EnemyName          = "Crazy";
        m_MoveType               = MOVE_TYPE.MOVE_CONFUSION;
        m_ShadowPositionY        = 35;
		m_bIsBoss				 = true;


        m_HP = m_BaseHP;
		m_OriginDamage = m_Attack;

		m_GoldDropRate			 = 100;
		m_GoldDropNum			 = 300;
		m_GoldDistNum			 = 5;
		m_GemDropRate			 = 100;
		m_GemDropNum			 = 10;
		m_GemDistNum			 = 2;

		m_ItemDrops				 = new ItemDropRate[1];
		m_ItemDrops[0]			 = new ItemDropRate();
		m_ItemDrops[0].type		 = ITEM_TYPE.Item_Wind;
		m_ItemDrops[0].rate		 = 100;
	}
	public override void RealStart()
	{
		this.ChangeState (ENEMY_STATE.ENEMY_MOVE);
	}
	public override void AttackBegin ()
	{
		// base.AttackBegin runs only when entering the attack state, not again in the middle of a
		// charge.
		if (m_CurrentState != ENEMY_STATE.ENEMY_ATTACK)
		{
			base.AttackBegin ();
		}
	}
	public override void Attack()
	{
		if (m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
		{
			m_ScrollingStep = 1;
			ScrollHit();
		}
		else if (m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
		{
		}
	}
	public override void AttackEnd()
	{
		if (m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
		{
			// Ending the skill returns it to walking; the attack state is left only through
			// BackToMovePoint.
			ChangeState(ENEMY_STATE.ENEMY_MOVE);
		}
	}
	public override void Update ()
	{
		// game over 
		if(EnemyManager.m_pInstance.m_bGameOver)
		{
			return;
		}

        // 教学暂停
        if (GameRunningData.m_pIns.m_bTeachStopGame) return;

        // 游戏暂停
        if (EnemyManager.m_pInstance.m_bGamePause) return;

		base.Update();

		if (this.m_CurrentState == ENEMY_STATE.ENEMY_DIE || this.m_CurrentState == ENEMY_STATE.ENEMY_FLY)
		{
			return;
		}
        // 被钉住
		if (IsPeg())
		{
			// A peg cancels any charge in progress and puts the boss back at its saved origin.
			BackToMovePoint();
			return;
		}

		// Time spent charging or casting does not count toward the next charge or summon.
		if (m_ScrollingStep == 0  
		    && m_CurrentState != ENEMY_STATE.ENEMY_ATTACK 
		    && m_CurrentState != ENEMY_STATE.ENEMY_SKILL) 
		{
			currentPreScrollTime += Time.deltaTime;
			if(currentPreScrollTime >= scrollDeltaTime)
			{
				currentPreScrollTime = 0;
                SoundController.m_pIns.PlaySoundByName("YX029");
				ChangeState(ENEMY_STATE.ENEMY_ATTACK);
			}
            
            // 扔屏
			currentPreCallHelperTime += Time.deltaTime;
			if(currentPreCallHelperTime >= callHelperDeltaTime)
			{
				currentPreCallHelperTime = 0;
				callHelperDeltaTime = 3;
				ChangeState(ENEMY_STATE.ENEMY_SKILL);
				PreCallHelper();
			}
		} 
		else 
		{
			if (this.m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
			{
				// SCROLLING
				transform.Translate(this.m_Direction*this.m_MoveSpeed*Time.deltaTime);

				if(m_ScrollingStep == 1)
				{
					bool isReachTopFenceWall = false;

					float currentTopWallY  = EnemyManager.m_pInstance.GetFenceTopPositionY();
					// If the charge passes below the fence top, it is clamped to the fence line
					// and counts as a hit even while it is still farther than m_DistanceOffset
					// from the target.
					if(transform.position.y < currentTopWallY)
					{
						Vector3 targetPos   = transform.position;
						targetPos.y 		= currentTopWallY;
						transform.position  = targetPos;

						isReachTopFenceWall = true;
					}


					float distance = Vector3.Distance(transform.position, m_TargetPosition);
					Debug.Log("step:1 dis:" + distance);
					// 距离小于m_DistanceOffset 或撞上栅栏
					if(distance <m_DistanceOffset || isReachTopFenceWall)
					{
						// 冲击栅栏
						MsgDamage damageMsg = new MsgDamage();
						// m_Attack here is the boosted value from ScrollHit, which is 100 + 20 =
						// 120 with the Init values.
						damageMsg.m_DirectHarm = m_Attack;
						EnemyManager.m_pInstance.m_Fence.SendMessage("MSG_Game", damageMsg);
			            
						// 特效
						EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_WallHit);
			            if (effect != null)
			            {
							effect.transform.position = transform.position;
							effect.PlayEffect();
						}
			            // 震动一下
			            Camera.mainCamera.SendMessage("ShakeCamera");

						// 下一步
						m_ScrollingStep = 2;
						m_TargetPosition = m_OriginPosition;
						// On the return leg it aims back at the origin that was captured when the
						// charge started.
						m_Direction = (m_TargetPosition - transform.position).normalized;


						SoundController.m_pIns.PlaySoundByName("YX030");
					}
				}
				else if(m_ScrollingStep == 2)
				{
					float distance = Vector3.Distance(transform.position, m_TargetPosition);
					Debug.Log("step:2 dis:" + distance);
					if(distance <m_DistanceOffset)
					{
						BackToMovePoint();
					}
				}


			}
		}
	}

	public override void StopSkill ()
	{
		// Rolls 0 to 29, which is 30 of the 100 values, ignore the stop; all other rolls abort the
		// charge.
		int roll = Random.Range(0, 100);
		if(roll < 30)
		{
			return;
		}
		Debug.Log("ET StopSkill");
		BackToMovePoint();
	}

	void BackToMovePoint()
	{
		m_Attack = m_OriginDamage;
		m_ScrollingStep = 0;
		currentPreScrollTime = 0;
		transform.position = m_OriginPosition;
		m_MoveSpeed = m_BaseMoveSpeed;
		m_Direction = new Vector3( 0, -1, 0 );
		ChangeState( ENEMY_STATE.ENEMY_MOVE );
	}

	// 预召唤人物
	void PreCallHelper()
	{
		Debug.Log("EnemyCrazy PreCallHelper");

		if(callHelperEffect == null)
		{
			// The effect is created and configured only on the first call; later calls just move
			// it to the boss's current position.
			callHelperEffect = EffectFactory.m_pInstance.CreateEffectWithPosition(EFFECT_TYPE.Effect_CallHelper, transform.position);

			EffectCallHelper callHelper = callHelperEffect.GetComponent("EffectCallHelper") as EffectCallHelper;
			if(callHelper != null)
			{
				callHelper.m_ParentCreator			= gameObject;
				callHelper.m_Helper					= m_Helper;
				callHelper.m_MaxHelperNum			= 6;
				callHelper.m_CallHelperNum			= 3;
				callHelper.m_PositionType			= 1;	//1:地面 2:随机
			}
		}
		callHelperEffect.transform.position = transform.position;
		callHelperEffect.SendMessage("PreCallHelper");
	}

	public override void PrepareToDie ()
	{
		if(callHelperEffect != null)
		{
			callHelperEffect.SendMessage("Remove");
		}

	}
	public override void BeAttack()
	{
		// Only rolls 0 to 30, which is 31 of the 100 values, let the hit through, and a hit the
		// boss survives during a charge cancels that charge.
		int beHitRate = Random.Range(0, 100);
		if(beHitRate > 30)
		{
			return;
		}
		base.BeAttack();
		if(m_HP > 0)
		{
			if(m_ScrollingStep > 0)
			{
				BackToMovePoint();
			}
		}
	}
	void ScrollHit()
	{
		Debug.Log("ScrollHit : m_ScrollingStep:" + m_ScrollingStep);
		// 伤害
		m_Attack = m_OriginDamage + m_ImapctDamage;
		m_OriginPosition 	= transform.position;
		// 移动速度设置
		m_MoveSpeed 		= 600;
		// 方向设置
		m_Direction 		= new Vector3( 0, -1, 0 );

		m_TargetPosition = EnemyManager.m_pInstance.m_Fence.transform.position;
	}
}
