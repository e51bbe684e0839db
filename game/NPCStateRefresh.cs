/*
 * Fades an NPC back in: it starts nearly transparent with the RefreshBegin animation and its alpha
 * rises over m_RefreshDeltaTime. Then RefreshEnd plays, and that animation's End event restores
 * full alpha and switches to waiting.
 */
using UnityEngine;
using EasyMotion2D;

public class NPCStateRefresh : NPCStateBase {
	float currentTime = 0;
	float colorDelta;
	bool isRefreshEnd = false;
	
	public override void BeginState(NPCBase InNPC) {
		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_REFRESH;
		
		m_NPC.spriteAnimation.StopAll ();
		
		m_NPC.spriteAnimation.Play(m_NPC.NPCName+"RefreshBegin");

		m_NPC.spriteRenderer.color.a = 0.1f;

		// Rate that adds 0.6 alpha over the refresh time, e.g. 2 seconds gives 0.3 per second,
		// taking alpha from 0.1 to about 0.7.
		colorDelta = 0.6f / m_NPC.m_RefreshDeltaTime;
	}
	
	public override void ProcessLogic() {
		if (isRefreshEnd)
			return;

		if (currentTime > m_NPC.m_RefreshDeltaTime) {
			isRefreshEnd = true;
			m_NPC.spriteAnimation.StopAll ();
			m_NPC.spriteAnimation.Play(m_NPC.NPCName+"RefreshEnd");
		}else{
			currentTime += Time.deltaTime;
			
			m_NPC.spriteRenderer.color.a += colorDelta * Time.deltaTime;
		}
	}
	
	public override void ProcessCollision(Collider other) {
		
	}
	
	public override void ProcessAnimEvent(SpriteAnimationEvent evt) {
		if(evt.stringParameter == "Begin") {
			
		}else if(evt.stringParameter == "Middle") {
			
		}else if(evt.stringParameter == "End") {
			m_NPC.spriteRenderer.color.a = 1.0f;		
			m_NPC.ChangeState(NPC_STATE.NPC_WAIT);
		}
	}
}
