/*
 * Bird NPC that hits one target with its level-based power, doubled under fury, and dies at once;
 * on death it plays a bird effect 100 units above itself unless it reached the deadline.
 */
using UnityEngine;

public class NPCBird : NPCBase {

	public override void Init() {
		m_Level				= GameRunningData.m_pIns.levelBird;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_BIRD,m_Level);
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
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Bird);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
				tEffectB.PlayEffect();
			}
		}
	}
}
