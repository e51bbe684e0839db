using UnityEngine;
using System.Collections.Generic;

public class EnemyStateBase 
{
	/// <summary>
	/// Stays null until BeginState assigns it, so ProcessLogic's removal check does nothing before
	/// then.
	/// </summary>
	protected EnemyBase			m_Enemy					=		null;
	protected ENEMY_STATE		m_EnemyState			=		ENEMY_STATE.ENEMY_WAITING;
	
	public EnemyStateBase()
	{
	}
	
	public virtual void ProcessLogic() 
	{
		// A child enemy whose parent creator reference is null is removed here, and overrides that
		// don't call the base method skip this check.
		if (null!=m_Enemy && null==m_Enemy.m_ParentCreator && true==m_Enemy.m_IsChild)
		{
			Debug.LogWarning(m_Enemy.EnemyName + ": Waiting for long time, go away!!!!!!!!!");
			m_Enemy.Remove();
		}
	}

	public virtual void ProcessCollision(UnityEngine.Collider other) 
	{
	}
	
	public virtual void BeginState(EnemyBase InEnemy) 
	{
		// This runs before ProcessLogic can act on the enemy.
		m_Enemy = InEnemy;
	}

	public virtual void EndState()
	{
	}
	
	public virtual void ProcessMessage(MessageBase msg) 
	{
	}
	
	public virtual void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{
	}
}
