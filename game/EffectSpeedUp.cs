/*
 * Speed-up marker that moves to m_ParentCreator's position on each update while that object
 * exists. PlayEffect and StopEffect only start and stop its Start animation, without calling the
 * base versions. EndEffect destroys the object.
 */
using UnityEngine;

public class EffectSpeedUp : EffectBase 
{
    public GameObject m_ParentCreator;

    public EffectSpeedUp() : base() { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_SpeedUp;
        m_EffectName = "EffectSpeedUp";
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
        if (m_ParentCreator)
        {
            transform.position = m_ParentCreator.transform.position;
        }
    }

    public override void EndEffect()
    {
        GameObject.Destroy(gameObject);
    }

}
