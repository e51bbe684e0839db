/*
 * Fog visual that plays its Start animation on StartEffect, removes itself once the effect time
 * reaches five seconds, and destroys its object on end.
 */
using UnityEngine;

public class EffectFog : EffectBase 
{
	
    public EffectFog() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Fog;
		m_EffectName = "EffectFog";
		spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");
	}
	
	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 5.0f)
		{
			Remove();
		}

	}
	
	public override void EndEffect()
	{
		Object.Destroy(gameObject);
	}
	
}
