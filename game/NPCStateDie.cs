/*
 * Runs an NPC's death state: entering stops all animations and calls Remove, and each logic tick
 * accumulates frame time.
 */
using UnityEngine;
using EasyMotion2D;

public class NPCStateDie : NPCStateBase {
	float currentTime = 0;

	public override void BeginState(NPCBase InNPC) {
		m_NPC = InNPC;
		m_NPCState = NPC_STATE.NPC_DIE;

		m_NPC.spriteAnimation.StopAll ();

		m_NPC.Remove ();
	}
	
	public override void ProcessLogic() {
		currentTime += Time.deltaTime;	
		// Destroys the NPC once past 0.5 seconds.
		if(currentTime > 0.5f)
			m_NPC.RealDestory();
	}
	
	
	public override void ProcessCollision(Collider other) {
		
	}
	
	public override void ProcessAnimEvent(SpriteAnimationEvent evt) {		
		
	}
}
