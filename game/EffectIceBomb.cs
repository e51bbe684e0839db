/*
 * Ice-bomb burst that StartEffect leaves stopped until it is played; UpdateEffect removes it once
 * the effect time reaches one second, and EndEffect destroys the object.
 */
using UnityEngine;

public class EffectIceBomb : EffectBase 
{
	
    public EffectIceBomb() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_IceBomb;
		m_EffectName = "EffectIceBomb";
        StopEffect();
	}
	
	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 1.0f) {			
			Remove();
		}

	}
	
	public override void EndEffect()
	{
		GameObject.Destroy(gameObject);
	}

	
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ }
}
