/*
 * Hedgehog effect: StartEffect stores the hedgehog type and name before calling StopEffect;
 * UpdateEffect removes it at effect time 1; EndEffect destroys its object.
 */
using UnityEngine;

public class EffectHedgehog : EffectBase {
	
	public EffectHedgehog()
	{
	}

	public override void StartEffect() {

        m_EffectType = EFFECT_TYPE.Effect_Hedgehog;
        m_EffectName = "EffectHedgehog";
		StopEffect();	
		
	}

    public override void UpdateEffect()
    {
        

        if (m_CurrentEffectTime >= 1f)
        {
			Remove();
        }
        
    }

	public override void EndEffect()
	{
        Destroy(gameObject);
	}
}
