/*
 * Plays the prepare-for-fury Start animation when started, does nothing on update, and destroys
 * its object on end; nothing in this class calls Remove.
 */
using UnityEngine;

public class EffectPrepareForFury : EffectBase 
{

    public EffectPrepareForFury()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_PrepareForFury;
        m_EffectName = "EffectPrepareForFury";
        spriteAnimation.StopAll();
        spriteAnimation.Play(m_EffectName + "Start");
    }

    public override void UpdateEffect()
    {

    }

    public override void EndEffect()
    {
        GameObject.Destroy(gameObject);
    }
}
