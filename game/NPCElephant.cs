/*
 * Elephant NPC whose hit vibrates the device, plays an elephant effect above itself and sends a
 * battle message. It never changes its own state to dying, so it stays active after a hit. Init
 * copies the level's swimTime into both stun times and increaseBody into the static modifyBody,
 * which all elephants share. SendAttackInfo sends a stun message to an enemy that is not flying,
 * dying, a boss or pegged.
 */
using UnityEngine;

public class NPCElephant : NPCBase {

	float				m_DizzinessTime;
	float 				m_BossDizzinessTime;
	public static	float modifyBody;
	public override void Init() {

		m_Level				= GameRunningData.m_pIns.levelElephant;

		AnimalPower power	= AnimalStaticData.GetPower(NPC_TYPE.NPC_Elephant,m_Level);
		m_Attack = power.powerNPC;

		m_DizzinessTime = m_BossDizzinessTime = power.swimTime;

		modifyBody					= power.increaseBody;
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
		
		EffectBase tEffectB	= EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Elephant);
		
		ProcessVibrate();
		if( tEffectB != null )
		{
			tEffectB.transform.position	= transform.position + new Vector3(0,100,0);
			tEffectB.PlayEffect();
		}
		
		// Because the elephant does not die, fury doubles m_Attack on every hit; at level 1 it
		// goes from 120 to 240, then to 480.
		if ( m_bFury ) {
			m_Attack *= 2;
		}
		
		BeAttacker.SendMessage("MSG_Game", msg);	//	向游戏者对象发送攻击信息	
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
	// 手机震动
	private void	ProcessVibrate() {
		Handheld.Vibrate();
	}
}
