/*
 * Lion NPC that sends its target a battle message and then a RepelDistance message, then dies,
 * showing a lion effect 150 units up unless it reached the deadline.
 */
using UnityEngine;

public class NPCLion : NPCBase {

	/// <summary>
	/// This is static, so the value from the last lion Init is shared by every lion.
	/// </summary>
	public	static	int		repelDistance;

	public override void Init() {
		
		m_Level				= GameRunningData.m_pIns.levelLion;
		
		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_LION,m_Level);
		m_Attack			= power.powerNPC;
		repelDistance		= power.attackRepel;

	}
	
	public override void RealStart()
	{
	}
	
	/// <summary>
	/// This override is empty, so the base AttackBegin never runs for a lion.
	/// </summary>
	public override void AttackBegin() {
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		MsgBattle msg = new MsgBattle();
		msg.Attacker = this;
		
		if ( m_bFury ) {
			m_Attack *= 2;
		}
		
		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息
		
		RepelDistance rmsg	= new RepelDistance();
		BeAttacker.SendMessage("MSG_Game", rmsg);	//	向游戏者对象发送攻击信息

		
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	public override void PrepareToDie() 
	{		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Lion);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,150,0);
				tEffectB.PlayEffect();
			}
		}
	}
}
