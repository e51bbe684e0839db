/*
 * Plays the shoot-fear Start animation when started, does nothing on update, and destroys its
 * object on end; nothing in this class calls Remove.
 */
using UnityEngine;

public class EffectShootFear : EffectBase 
{

    public EffectShootFear()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_ShootFear;
        m_EffectName = "EffectShootFear";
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
