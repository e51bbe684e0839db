/*
 * Hedgehog NPC that sends splash damage to enemies near the point between itself and its target,
 * then hits the target and dies. Init takes the power and square range for the stored hedgehog
 * level. ProcessAttackEffect records the target so the splash skips it, and PrepareToDie shows a
 * hedgehog effect unless the deadline was reached.
 */
using UnityEngine;

public class NPCHedgehog : NPCBase {
	private float	m_AttractRange;
	private	GameObject	currentBeAttacker;
	
	public override void Init() {
		
		m_Level				= GameRunningData.m_pIns.levelHedgehog;
		
		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_HEDGEHOG,m_Level);
		m_Attack		= power.powerNPC;
		m_AttractRange			= power.rangeNPC;		
	}
	
	public override void RealStart()
	{
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		MsgBattle msg		= new MsgBattle();
		msg.Attacker		= this;
		currentBeAttacker	= BeAttacker;
		msg.CanBreakSkill	= true;	//	可以中断技能
		
		Vector3 tPosition = (transform.position + BeAttacker.transform.position) / 2;
		checkBeAttacker( tPosition );

		// The splash was sent with the undoubled m_Attack, so under fury a level 2 hedgehog
		// splashes 16 and only then doubles to 32.
		if ( m_bFury ) {
			m_Attack *= 2;
		}
		
		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息		
			
		
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	private	void	checkBeAttacker( Vector3 targetPosition ) {
		
		MsgDamage msgDamage = new MsgDamage();
		
		// The splash uses the hedgehog's own power, unlike the bear's fixed 60.
		msgDamage.m_DirectHarm = m_Attack;
		
		// The square has side m_AttractRange; at level 1 that is 195, giving 97.5 on each side of
		// the center. The strict comparisons below exclude enemies that sit exactly on an edge.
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
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Hedgehog);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
				tEffectB.PlayEffect();
			}
		}
	}
}
