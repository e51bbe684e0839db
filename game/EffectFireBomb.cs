/*
 * Short fire-bomb effect: StartEffect sets its type and name, UpdateEffect calls Remove once the
 * effect time reaches one second, and EndEffect destroys the object.
 */
using UnityEngine;

public class EffectFireBomb : EffectBase 
{
	
    public EffectFireBomb() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_FireBomb;
		m_EffectName = "EffectFireBomb";
	}
	
	public override void UpdateEffect()
	{
		if (m_CurrentEffectTime >= 1f) {			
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
