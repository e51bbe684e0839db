/*
 * Flies a launched NPC each frame along m_Direction at m_MoveSpeed until it leaves the play area
 * or touches the dead line, then switches it to NPC_DIE. A shot that ends without hitting an enemy
 * marks a miss in GameRunningData. Collisions hand living enemies to the NPC's attack effect.
 * Walls mirror the horizontal direction and play a sound and an impact effect. Betting items get a
 * message. BeginState plays the shot animation and sound, swaps the fury effect for the fury-shot
 * effect, restores the collider size, then calls AttackBegin. Chili bullets skip the fury swap,
 * the collider reset and all wall handling.
 */
using UnityEngine;

/////////////////////////
//Shoot
public class NPCStateShoot : NPCStateBase {
	float m_SpawnSparkTimeCounter;
	float m_ShootTime = 0;

	/// <summary>
	/// Set in BeginState and cleared on the first ProcessLogic that finds the NPC above y = -120,
	/// so the height adjustment happens at most once per shot.
	/// </summary>
	bool NPCEndPosJudge;

	public NPCStateShoot()
	{ }

	public override void BeginState(NPCBase InNPC)
	{
		NPCEndPosJudge = true;

		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_SHOOT;

		m_ShootTime = 0;
		
		m_NPC.spriteAnimation.StopAll();
		m_NPC.spriteAnimation.Play(m_NPC.NPCName + "Shoot");

		SoundController.m_pIns.PlaySoundByName(m_NPC.AttackSoundName());

		if(m_NPC.spriteRendererChild != null)
		{
			m_NPC.spriteRendererChild.enabled = false;
		}

		//大招状态下，NPC移除火花特效，进入大招刀片特效
		if (m_NPC.m_bFury && m_NPC.m_Tpye != NPC_TYPE.NPC_CHILI_BULLET)
		{
			m_NPC.RemoveEffect(EFFECT_TYPE.Effect_Fury);
			m_NPC.AddEffect(EFFECT_TYPE.Effect_FuryShoot);
		}

		//恢复NPC碰撞体长度
		if (m_NPC.m_Tpye != NPC_TYPE.NPC_CHILI_BULLET)
		{
			// Restores the size stored in m_OriginCollideSize.
			BoxCollider bc = m_NPC.gameObject.GetComponent("BoxCollider") as BoxCollider;
			bc.size = m_NPC.m_OriginCollideSize;
		}

		m_NPC.AttackBegin();
	}
	
	public override void EndState()
	{
	}
	
	public void SpawnSpark()
	{

	}

	public override void ProcessLogic()
	{	
		//改变大象的大小
		if(m_NPC.m_Tpye == NPC_TYPE.NPC_Elephant)
		{
			// Applied every frame from the static NPCElephant.modifyBody; NPCStateWaitShoot sets
			// the scale back to 1.
			float modifyScale = NPCElephant.modifyBody;
			m_NPC.transform.localScale = new Vector3(modifyScale,modifyScale,modifyScale);
		}

		m_ShootTime += Time.deltaTime;

		//飞行线
		float npcX = m_NPC.transform.position.x;

		// Example: an NPC at (15,-80,3) is moved to (15,-120,0); one at y = -150 is left where it
		// is.
		if(m_NPC.transform.position.y > -120f && NPCEndPosJudge == true)
		{
			NPCEndPosJudge = false;
			m_NPC.transform.position = new Vector3(npcX, -120, 0);
		}

		// Frame-rate independent step: direction (0,1,0), speed 600 and a 0.02 s frame move it 12
		// units up.
		m_NPC.transform.position += m_NPC.m_Direction * m_NPC.m_MoveSpeed * Time.deltaTime;



		//出界死亡
		if (
			m_NPC.transform.position.x > Common.DEAD_LINE_X || m_NPC.transform.position.x < -Common.DEAD_LINE_X 
			 || m_NPC.transform.position.y > Common.DEAD_LINE_Y || m_NPC.transform.position.y < -Common.DEAD_LINE_Y
			)
		{
			// A miss is recorded only when no living enemy was hit during this flight.
			if(m_NPC.m_bHitEnemy == false)
			{
				GameRunningData.m_pIns.m_CurrentMissingShoot = true; 	//错过了，所以相应的值为true
				m_NPC.m_IsTouchDeadline = true;
			}
			

			m_NPC.ChangeState(NPC_STATE.NPC_DIE);
		}
	
	}
	
	public override void ProcessCollision(Collider other)
	{
		if(other.gameObject.tag == "Enemy")
		{
			//判断是否该enemy已经被击杀，被击杀的enemy无法与NPC关联，跳过该enemy，进行下一轮关联
			EnemyBase enemyBase = other.gameObject.GetComponent("EnemyBase") as EnemyBase;
			// Dead enemies and objects without an EnemyBase are only logged; the NPC keeps flying.
			if(enemyBase != null && enemyBase.m_CurrentState != ENEMY_STATE.ENEMY_DIE)
			{
				m_NPC.m_bHitEnemy = true;

				//处理攻击效果
				m_NPC.ProcessAttackEffect(other.gameObject);
			}
			else
			{
				Debug.Log("Attack Deading enemy!!!!!!!!nothing happen, move on.");
			}
		}
		else if(other.gameObject.tag == "Wall")
		{
			if (m_NPC.m_Tpye == NPC_TYPE.NPC_CHILI_BULLET)
				return;

			SoundController.m_pIns.PlaySoundByName("YX015");

			//碰撞左右两侧墙会震动camera
			if(m_NPC.m_Tpye==NPC_TYPE.NPC_HEDGEHOG||m_NPC.m_Tpye==NPC_TYPE.NPC_CHESTNUT||m_NPC.m_Tpye==NPC_TYPE.NPC_RHINO||m_NPC.m_Tpye==NPC_TYPE.NPC_BEAR)
			{
				if(m_NPC.m_bFury)
				{
					//震动场景
					Camera.mainCamera.SendMessage("ShakeCamera");
				}
			}

			// Only x flips: (0.6,0.8,0) becomes (-0.6,0.8,0).
			m_NPC.ChangeDirection(new Vector3(-m_NPC.m_Direction.x, m_NPC.m_Direction.y, m_NPC.m_Direction.z));
			
			//增加碰墙的视觉效果
			EffectBase effectWallHit = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_WallHit);
			if(effectWallHit != null)
			{
				Vector3 hitEffectPos = m_NPC.transform.position;
				if(other.gameObject.name == "LeftWall")
				{
					// The impact effect sits 30 units inside the wall. Other wall names keep the
					// NPC's own x.
					hitEffectPos.x = EnemyManager.m_pInstance.GetLeftWallPositionX() + 30;
				}
				else if(other.gameObject.name == "RightWall")
				{
					hitEffectPos.x = EnemyManager.m_pInstance.GetRightWallPositionX() - 30;
				}
				effectWallHit.transform.position = hitEffectPos;
				effectWallHit.PlayEffect();
			}
		}
		else if(other.gameObject.tag == "DeadLine")
		{
			// Unlike the out-of-bounds exit, this marks a miss even if an enemy was already hit.
			GameRunningData.m_pIns.m_CurrentMissingShoot = true; 	//错过了，所以相应的值为true
			m_NPC.m_IsTouchDeadline = true;

			m_NPC.ChangeState(NPC_STATE.NPC_DIE);
		}
		else if(other.gameObject.tag == "BettingItem")
		{
			other.gameObject.SendMessage("msg_OnHitNPC");
		}
	}
}
