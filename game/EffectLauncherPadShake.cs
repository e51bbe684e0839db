/*
 * Plays the launcher-pad shake Start animation when started, does nothing on update, and destroys
 * its object on end; nothing in this class calls Remove.
 */
using UnityEngine;

public class EffectLauncherPadShake : EffectBase 
{

    public EffectLauncherPadShake()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_LauncherPadShake;
        m_EffectName = "EffectLauncherPadShake";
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
