/*
 * Turtle NPC that hits its target, shows a small-bomb effect at the midpoint, tries to stun the
 * target, then dies; it has no death effect. Init copies the level's swimTime into both stun
 * times, which is 2.0 seconds at level 1. SendAttackInfo gives up on flying, dying, boss or pegged
 * enemies, so only a regular active target gets the MsgDizziness.
 */
using UnityEngine;

public class NPCTurtle : NPCBase {

	float				m_DizzinessTime;
	float 				m_BossDizzinessTime;

	public override void Init() {

		m_Level				= GameRunningData.m_pIns.levelTurtle;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_TURULE,m_Level);
		m_Attack = power.powerNPC;

		m_DizzinessTime = m_BossDizzinessTime = power.swimTime;
	}

	public override void RealStart()
	{
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		if ( m_bFury ) {
			m_Attack *= 2;
		}

		MsgBattle msg		= new MsgBattle();
		msg.Attacker		= this;	
		
		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息
		
		EffectBase tEffectB	= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_SmallBomb);
		if( tEffectB != null )
		{
			tEffectB.transform.position	= (transform.position + BeAttacker.transform.position)/2;
			tEffectB.PlayEffect();
		}
		
		// This runs after the battle message, so if that message has already put the target into
		// the dying state, the stun is skipped.
		SendAttackInfo(BeAttacker);       // 施加额外的眩晕效果
		
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	private void SendAttackInfo(GameObject enemyObject)
	{
		EnemyBase tEnemyB		= (EnemyBase)enemyObject.GetComponent("EnemyBase");
		if( tEnemyB.m_CurrentState == ENEMY_STATE.ENEMY_FLY || tEnemyB.m_CurrentState == ENEMY_STATE.ENEMY_DIE )
			return;

		// 处理k9吐了之后boss减速问题。
		if ( tEnemyB.m_bIsBoss )
			return;

		if ( tEnemyB.IsPeg() ) {
			return;
		}

		MsgDizziness msg	= new MsgDizziness();

		if ( tEnemyB.m_bIsBoss ) {
			msg.m_DizzinessTime		= m_BossDizzinessTime;
			msg.CanBreakSkill		= true;	// boss不需要特效播放	
		}
		else
		{
			msg.m_DizzinessTime		= m_DizzinessTime;
		}
		
		enemyObject.SendMessage("MSG_Game",msg);	
	}
	
	public override void PrepareToDie() 
	{		
	}
}
