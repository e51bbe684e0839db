/*
 * Spark effect that starts stopped. On each update, if it has no parent or is inactive, and both
 * its x and y are greater than Common.SPAWN_POS_NO_VIEW, it logs an error and removes itself.
 */
using UnityEngine;

public class EffectShootSpark : EffectBase 
{

    public EffectShootSpark()
        : base()
    { }

    public override void StartEffect()
    {
        m_EffectType = EFFECT_TYPE.Effect_ShootSpark;
        m_EffectName = "EffectShootSpark";
        StopEffect();
    }

    public override void UpdateEffect()
    {
        if (transform.parent == null || !m_IsActive)
        {
            if (transform.position.x > Common.SPAWN_POS_NO_VIEW.x
                && transform.position.y > Common.SPAWN_POS_NO_VIEW.y)
            {
                Debug.LogError("Effect_ShootSpark parent is nullllllllllll, and is ACTIVE@!!!!!");
                Remove();
            }
        }
    }

    public override void EndEffect()
    {
        GameObject.Destroy(gameObject);
    }
}
