/*
 * Spawn effect with a one-second lifetime. UpdateEffect removes it when m_CurrentEffectTime
 * reaches 1, and EndEffect destroys its game object.
 */
using UnityEngine;
using EasyMotion2D;

public class EffectEnemySpawn : EffectBase
{
	public EffectEnemySpawn()
	{

	}
	
	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_EnemySpawn;
		m_EffectName = "EffectEnemySpawn";
	}
	
	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 1f)
		{
			Remove();
		}
	}
	
	public override void EndEffect()
	{
		Object.Destroy(gameObject);
	}
	
	public override void ProcessAnimEvent(SpriteAnimationEvent evt)
	{
	}
}
