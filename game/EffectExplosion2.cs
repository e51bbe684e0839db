/*
 * Explosion that restarts its Start animation on start. It is removed at whichever comes first:
 * 1.5 seconds of effect time or the animation's Die event.
 */
using UnityEngine;
using EasyMotion2D;
                    
public class EffectExplosion2 : EffectBase
{
    public EffectExplosion2()
	{

	}
	
	public override void StartEffect()
	{
        m_EffectType = EFFECT_TYPE.Effect_Explosion2;
        m_EffectName = "EffectExplosion2";
        
        spriteAnimation.StopAll();
        spriteAnimation.Play(m_EffectName + "Start");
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
		if (evt.stringParameter == "Die")
		{
			Remove();
		}
	}
}
