/*
 * Wall-hit effect that StartEffect leaves stopped until it is played; UpdateEffect removes it once
 * the effect time reaches 1.5 seconds, and EndEffect destroys the object.
 */
using UnityEngine;

public class EffectWallHit : EffectBase 
{
	
    public EffectWallHit() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_WallHit;
		m_EffectName = "EffectWallHit";
        StopEffect();
	}

	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 1.5f) {			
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
