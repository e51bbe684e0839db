/*
 * Rhino NPC that can land several hits before dying. Each ProcessAttackEffect call counts one hit,
 * and until the count passes the level's attackNumb the rhino plays its effect and sends a battle
 * message. Init sets attackNumb and power from the rhino level.
 */
using UnityEngine;

public class NPCRhino : NPCBase {

	private int m_AttackCount;
	private int m_HitCount;

	public override void Init() {
		
		m_Level				= GameRunningData.m_pIns.levelRhino;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_RHINO,m_Level);
		m_Attack = power.powerNPC;
		m_AttackCount		= power.attackNumb;	
	}

	public override void RealStart()
	{
	}

	public override	void	AttackBegin() {
		base.AttackBegin ();
	}
	


	public override void ProcessAttackEffect(GameObject BeAttacker)     //	攻击效果
	{
		MsgBattle msg		= new MsgBattle();
		msg.Attacker		= this;	
		
		// With attackNumb 3 at level 1, hits 1 to 3 deal damage, and hit 4 only changes the state
		// to dying.
		m_HitCount++;
		// Fury doubles again on every hit, so a power of 20 becomes 40, then 80.
		if ( m_bFury ) {
			m_Attack *= 2;
		}
		
		// A spawned fat enemy is matched by its clone name. If it is not enlarged, the rhino
		// changes to dying here, yet the count check below still runs in this same call.
		if (BeAttacker.name == "EnemyFat(Clone)") {
			Debug.Log("hit fat");

			EnemyFat fScript = BeAttacker.GetComponent("EnemyFat") as EnemyFat;
			if (fScript.m_IsBigger == false)
		    {
                ChangeState(NPC_STATE.NPC_DIE);
				Debug.Log ("achive the functionality");
			}
		}

		if(m_HitCount > m_AttackCount)
		{			
			ChangeState(NPC_STATE.NPC_DIE);
		}else{
			
			EffectBase tEffectB	= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Rhino);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
				tEffectB.PlayEffect();
			}
			
			BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息	
			
		}
	}

	public override void PrepareToDie() 
	{		
		//	addtional
		if (false == m_IsTouchDeadline) {
			EffectBase tEffectB		= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Rhino);
			if( tEffectB != null )
			{
				tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
				tEffectB.PlayEffect();
			}
		}
	}
}
