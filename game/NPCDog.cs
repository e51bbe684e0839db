/*
 * Dog NPC with the plainest attack: one battle message carrying its level power, doubled under
 * fury, then death, with a small-bomb effect at its own position unless it reached the deadline.
 */
using UnityEngine;

public class NPCDog : NPCBase {

	public override void Init() {

		m_Level				= GameRunningData.m_pIns.levelDog;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_DOG,m_Level);
		m_Attack = power.powerNPC;

	}

	public override void RealStart()
	{
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		MsgBattle msg = new MsgBattle();
		msg.Attacker = this;

		if ( m_bFury ) {
			m_Attack *= 2;
		}
		
		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息
		
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	public override void PrepareToDie() 
	{		
		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_SmallBomb);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position;
				tEffectB.PlayEffect();
			}
		}
		
	}
}
