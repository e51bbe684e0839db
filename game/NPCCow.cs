/*
 * Cow NPC that hits one target, plays a ketchup effect halfway between itself and the target, then
 * dies, showing a big-bomb effect on death unless it reached the deadline. Init copies its level's
 * range, duration and slow values into static fields, so all cows share the numbers of whichever
 * cow ran Init last.
 */
using UnityEngine;

public class NPCCow : NPCBase {
	/// <summary>
	/// This is taken from rangeCow, not rangeNPC, so it holds values from 1.2 to 2.0.
	/// </summary>
	public	static	float	m_AttractRange;
	public 	static 	float 	lastingTime;
	public	static	float	fSlowEffect;
	private			GameObject	currentBeAttacker;
	public override void Init() {

		m_Level				= GameRunningData.m_pIns.levelCow;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_COW,m_Level);
		m_Attack			= power.powerNPC;
		m_AttractRange		= power.rangeCow;
		lastingTime			= power.lastingTime;
		fSlowEffect			= power.fSlowEffectCow;
	}

	public override void RealStart()
	{
	}
	
	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		MsgBattle msg	= new MsgBattle();
		msg.Attacker	= this;	
		
		if ( m_bFury ) {
			m_Attack *= 2;
		}

		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息
		
		EffectBase tEffectB	= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Ketchup);
		if( tEffectB != null )
		{
			tEffectB.transform.position	= (transform.position + BeAttacker.transform.position)/2;
			tEffectB.PlayEffect();
		}
		
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	public override void PrepareToDie() 
	{		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_BigBomb);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position;
				tEffectB.PlayEffect();
			}
		}
	}
}
