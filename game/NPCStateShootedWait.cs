/*
 * Keeps a shot NPC idle in a random wait animation, depth-sorted by its shadow's height, until it
 * leaves the play area or, for the chestnut type, times out. Enemy collisions during the wait
 * trigger its attack effect.
 */
using System;
using UnityEngine;
using EasyMotion2D;

public class NPCStateShootedWait : NPCStateBase {
	private float m_WaitingTime = 0.0f;

	private float m_SplashDeltaTime = 0.0f;
	
	public override void BeginState(NPCBase InNPC) {
		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_SHOOTED_WAIT;
		
		m_NPC.spriteAnimation.StopAll ();

		// Random.Range with ints excludes the upper bound, so the index runs from 0 to
		// m_WaitingAnimationNum-2.
		m_NPC.spriteAnimation.Play (m_NPC.NPCName+"Wait"+UnityEngine.Random.Range(0,m_NPC.m_WaitingAnimationNum-1));
	
		if (null != m_NPC.spriteRenderer) {
			int index = EnemyManager.m_pInstance.PositionDepthIndex(
					m_NPC.transform.position.y - m_NPC.m_ShadowPositionY);
			m_NPC.spriteRenderer.depth = EnemyManager.m_pInstance.m_PositionDepthBase - index;
		}
	}
	
	public override void EndState() {
		
	}
	
	public override void ProcessLogic() {
		m_WaitingTime += Time.deltaTime;

		if (m_NPC.m_Tpye == NPC_TYPE.NPC_CHESTNUT) {
			// Chestnut NPCs flash between white and red every 0.2 seconds from 2 to 3.5 seconds,
			// then die.
			if (m_WaitingTime >= 2.0f && m_WaitingTime < 3.5f) {
				m_SplashDeltaTime += Time.deltaTime;
				if (m_SplashDeltaTime >= 0.2f) {
					m_SplashDeltaTime = 0.0f;
					if (m_NPC.spriteRenderer.color.g < 0.5f) {
						m_NPC.spriteRenderer.color = Color.white;
					}else
						m_NPC.spriteRenderer.color = Color.red;
				}
			} else if (m_WaitingTime >= 3.5f) {
				m_NPC.ChangeState(NPC_STATE.NPC_DIE);
			}
		}

		if (m_NPC.transform.position.x > Common.DEAD_LINE_X || m_NPC.transform.position.x < -Common.DEAD_LINE_X
			|| m_NPC.transform.position.y > Common.DEAD_LINE_Y || m_NPC.transform.position.y < -Common.DEAD_LINE_Y) {	
			
			// Leaving the bounds without having hit an enemy marks the shot as missed.
			if(!m_NPC.m_bHitEnemy) {
				GameRunningData.m_pIns.m_CurrentMissingShoot = true;
				m_NPC.m_IsTouchDeadline = true;
			}
		
			m_NPC.ChangeState(NPC_STATE.NPC_DIE);
		}
	}
	
	public override void ProcessCollision(Collider other) {
		if(other.gameObject.tag == "Enemy"){
			m_NPC.ProcessAttackEffect(other.gameObject);
		}
	}
	
	public override void ProcessAnimEvent(SpriteAnimationEvent evt) {		
	}
}
