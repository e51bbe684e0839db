/*
 * Plays the fury Start animation when started, does nothing on update, and destroys its object on
 * end; nothing in this class calls Remove.
 */
using UnityEngine;

public class EffectFury : EffectBase 
{

    public EffectFury()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_Fury;
        m_EffectName = "EffectFury";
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
