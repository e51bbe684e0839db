/*
 * Sleep marker whose PlayEffect and StopEffect only start and stop its Start animation, without
 * calling the base versions; nothing in this class calls Remove, and EndEffect destroys the
 * object.
 */
using UnityEngine;

public class EffectSleep : EffectBase 
{
    public GameObject m_ParentCreator;
    public EffectSleep() : base() { }
	
	public override void	StartEffect()
	{
        m_EffectType = EFFECT_TYPE.Effect_Sleep;
		m_EffectName = "EffectSleep";
	}

    public override void PlayEffect()
    {
        spriteAnimation.StopAll();
        spriteAnimation.Play(m_EffectName + "Start");
    }

    public override void StopEffect()
    {
        spriteAnimation.StopAll();
    }
	
	public override void UpdateEffect()
	{

	}
	
	public override void EndEffect()
	{
		GameObject.Destroy(gameObject);
	}
	
}
