/*
 * Change effect that plays its Start animation, sets stage 1 after 0.3 seconds, and removes itself
 * once the effect time passes one second.
 */
using UnityEngine;

public class EffectNPCChange : EffectBase 
{
    int currentStage = 0;
    public EffectNPCChange() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_NPCChange;
		m_EffectName = "EffectNPCChange";
		spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");
	}
	
	public override void UpdateEffect()
	{
        // Because of the else, the removal check does not run on the frame the stage changes.
        if (m_CurrentEffectTime > 0.3f && currentStage == 0)
        {
            currentStage = 1;
        }
		else if (m_CurrentEffectTime > 1.0f)
		{
			Remove();
		}

	}
	
	public override void EndEffect()
	{
		Object.Destroy(gameObject);
	}


	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ }
	
}
