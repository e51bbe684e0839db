/*
 * Skunk NPC that hits a target, dies at once, and 0.4 seconds later shows a smog effect midway
 * between its own position and the target's position at that moment. Init writes range, lasting
 * time and lasting hurt into static fields, so every skunk sees the values from the most recent
 * Init.
 */
using UnityEngine;
using LitJson;

public class NPCSkunk : NPCBase {
	public	static	float	attackRangeSkunk;
	public	static  float	attackRange;
	public static 	float 	lastingTime;
	public static 	int 	lastingHurt;
	private 		GameObject	beAttacker;

	public override void Init() {
		
		m_Level				= GameRunningData.m_pIns.levelSkunk;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_SKUNK,m_Level);
		m_Attack		= power.powerNPC;
		attackRange			= power.rangeNPC;
		lastingHurt			= power.hurtLasting;
		lastingTime			= power.lastingTime;
		attackRangeSkunk	= power.rangeSkunk;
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

		beAttacker		= BeAttacker;

		// Invoke calls PlayEffect by name after the delay. beAttacker has to be stored before this
		// point because PlayEffect reads it.
		Invoke( "PlayEffect", 0.4f );
		ChangeState(NPC_STATE.NPC_DIE);
	}
	
	public override void PrepareToDie() 
	{		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Skunk);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
				tEffectB.PlayEffect();
			}
		}
	}	
	
	private	void	PlayEffect() {
		
		EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Smog);
		if( tEffectB != null )
		{
			tEffectB.transform.position	= (transform.position + beAttacker.transform.position)/2;
			tEffectB.PlayEffect();
		}
	}
}
