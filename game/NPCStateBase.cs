/*
 * Base class for NPC states: it holds the owning NPC and the state id, and offers empty virtual
 * hooks that subclasses override for logic, collision, entry, exit and animation events.
 */
using UnityEngine;
using EasyMotion2D;

public class NPCStateBase {
	
	protected		NPCBase		m_NPC;
	public			NPC_STATE	m_NPCState;
	public virtual	void		ProcessLogic()				{}
	public virtual	void		ProcessCollision(Collider other)	{}
	public virtual	void		BeginState(NPCBase InNPC)	{}
	public virtual	void		EndState()					{}
	public virtual	void 		ProcessAnimEvent( SpriteAnimationEvent evt ) {}
}
