/*
 * Slow marker of type Effect_Slow that moves to m_ParentCreator's position on each update while
 * that object exists, and destroys its own object on end.
 */
using UnityEngine;

public class EffectSpeedDown : EffectBase 
{
    public GameObject m_ParentCreator;


    public EffectSpeedDown() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Slow;
		m_EffectName = "EffectSpeedDown";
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
