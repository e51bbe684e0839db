/*
 * Wolf NPC that hits a target, sends a poison start message carrying its level's lasting time and
 * hurt value, then dies, with a wolf effect 70 units up on death unless it reached the deadline.
 */
using LitJson;
	using UnityEngine;

public class NPCWolf : NPCBase {

	public float	m_fLastingTime;
	public int		m_iHurtLasting;

	public override void Init() {
		
		m_Level				= GameRunningData.m_pIns.levelWolf;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_WOLF,m_Level);
		m_Attack			= power.powerNPC;
		m_fLastingTime		= power.lastingTime;
		m_iHurtLasting		= power.hurtLasting;
		
	}

	public override void RealStart()
	{
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		if ( m_bFury ) {
			m_Attack *= 2;
		}

		MsgBattle msg = new MsgBattle();
		msg.Attacker = this;
		
		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息		
		
		// At level 3 this sends 3.0 seconds and 11. The poison goes to the same target, right
		// after the battle message.
		MsgPoisonStart msgPoison		= new MsgPoisonStart();
		msgPoison.m_Data.m_fLastingTime	= m_fLastingTime;
		msgPoison.m_Data.m_iHurtLasting	= m_iHurtLasting;
		BeAttacker.SendMessage("MSG_Game",msgPoison);
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	public override void PrepareToDie() 
	{		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB	= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Wolf);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,70,0);
				tEffectB.PlayEffect();
			}
		}
	}
}
