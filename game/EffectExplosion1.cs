/*
 * Explosion effect that lives for 1.5 seconds of effect time and then calls Remove. EndEffect
 * destroys the game object.
 */
using UnityEngine;
using EasyMotion2D;

public class EffectExplosion1 : EffectBase
{	
	public EffectExplosion1()
	{

	}
	
	public override void StartEffect()
	{
        m_EffectType = EFFECT_TYPE.Effect_Explosion1;
        m_EffectName = "EffectExplosion1";
	}
	
	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 1.5f)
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
