/*
 * Small-bomb burst that StartEffect leaves stopped until it is played; UpdateEffect removes it
 * once the effect time reaches one second, and EndEffect destroys the object.
 */
using UnityEngine;

public class EffectSmallBomb : EffectBase 
{
	
    public EffectSmallBomb() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_SmallBomb;
		m_EffectName = "EffectSmallBomb";
        StopEffect();
	}
	
	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 1.0) {			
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
