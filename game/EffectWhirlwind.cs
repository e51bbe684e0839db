/*
 * Whirlwind that chooses its animation by parenting. With a parent it plays the Start clip and is
 * removed only when the animation raises a Die event. Without a parent it plays the End clip and
 * removes itself after one second, or earlier on Die.
 */
using UnityEngine;

public class EffectWhirlwind : EffectBase 
{
	
    public EffectWhirlwind() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Whirlwind;
        if (transform.parent != null)
        {
            m_EffectName = "EffectWhirlwindStart";
        }
        else
        {
            m_EffectName = "EffectWhirlwindEnd";
        }
        Debug.Log("StartEffect EffectWhirlwind:" + m_EffectName);
        spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName);
	}
	
	public override void UpdateEffect()
	{
        // The name chosen in StartEffect decides the mode, so only the unparented End version
        // times out here.
        if (m_EffectName == "EffectWhirlwindEnd" && m_CurrentEffectTime >= 1)
		{
			Remove();
		}

	}
	
	public override void EndEffect()
	{
        Debug.Log("EndEffect EffectWhirlwind:" + m_EffectName);
		GameObject.Destroy(gameObject);
	}

	
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{
        if (evt.stringParameter == "Die")
        {
            Debug.Log("EffectWhirlwind die:" + m_EffectName);
            Remove();
        }
	}
}
