/*
 * Bear NPC that, on hitting a target, sends splash damage to other nearby enemies, hits the target
 * with a battle message, and dies. Init reads the bear level from GameRunningData and takes its
 * power and square range from AnimalStaticData. ProcessAttackEffect stores the target in
 * currentBeAttacker so that checkBeAttacker skips it, splashes around the midpoint, then hits the
 * main target. PrepareToDie plays a bear effect unless the NPC reached the deadline.
 */
using UnityEngine;

public class NPCBear : NPCBase {
	private float	m_AttractRange;
	private	GameObject	currentBeAttacker;

	public override void Init() {

		m_Level				= GameRunningData.m_pIns.levelBear;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_BEAR,m_Level);
		m_Attack		= power.powerNPC;
		m_AttractRange			= power.rangeNPC;

	}

	public override void RealStart()
	{
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		// A null target returns early, so there is no splash, no fury doubling and no death.
		if (BeAttacker == null) {
			return;
		}

		MsgBattle msg		= new MsgBattle();
		msg.Attacker		= this;
		currentBeAttacker	= BeAttacker;

		msg.CanBreakSkill = true;	//	可以中断技能

		//	攻击范围内周围的敌人；
		//	从被攻击者和攻击者中间算起
		checkBeAttacker( (transform.position + BeAttacker.transform.position) / 2 );

		// Fury doubles the stored m_Attack itself, and only after the splash has been sent.
		if ( m_bFury ) {
			m_Attack *= 2;
		}

		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息		
		
		ChangeState(NPC_STATE.NPC_DIE);
	}

	private	void	checkBeAttacker( Vector3 targetPosition ) {
		
		MsgDamage msgDamage = new MsgDamage();
		
		// Splash damage is a fixed 60, whatever the level or fury.
		msgDamage.m_DirectHarm = 60;
		
		// Builds an axis-aligned square of side m_AttractRange centered on targetPosition. At
		// level 1 the range is 200, so with a center at x 300 only enemies strictly between x 200
		// and 400 qualify, and likewise on y.
		float right		= targetPosition.x + m_AttractRange/2;
		float left		= targetPosition.x - m_AttractRange/2;
		float top		= targetPosition.y + m_AttractRange/2;
		float bottom	= targetPosition.y - m_AttractRange/2;
		
		for(int i=0; i<EnemyManager.m_pInstance.m_AliveEnemyList.Count; i++)
		{
			GameObject tEnemyobject = EnemyManager.m_pInstance.m_AliveEnemyList[i];
			
			// 不要重复报销
			if ( currentBeAttacker == tEnemyobject ) {
				continue;
			}
			
			EnemyBase	tEnemyB = (EnemyBase)tEnemyobject.GetComponent("EnemyBase");
			if( tEnemyB.m_CurrentState == ENEMY_STATE.ENEMY_FLY || tEnemyB.m_CurrentState == ENEMY_STATE.ENEMY_DIE )
				continue;
			
			if ( tEnemyB.IsPeg() ) {
				continue;
			}
			
			// 判断每个敌人是否属于攻击范围
			if ( tEnemyobject.transform.position.x < right ) {
				if ( tEnemyobject.transform.position.x > left ) {
					if ( tEnemyobject.transform.position.y < top ) {
						if ( tEnemyobject.transform.position.y > bottom ) {
							tEnemyobject.SendMessage("MSG_Game", msgDamage );            
						}
					}
				}
			}   
		}		
	}

	public override void PrepareToDie() 
	{		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Bear);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
				tEffectB.PlayEffect();
			}
		}
	}
}
