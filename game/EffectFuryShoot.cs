/*
 * Plays the fury-shoot Start animation when started, does nothing on update, and destroys its
 * object on end; nothing in this class calls Remove.
 */
using UnityEngine;

public class EffectFuryShoot : EffectBase 
{

    public EffectFuryShoot()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_FuryShoot;
        m_EffectName = "EffectFuryShoot";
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
