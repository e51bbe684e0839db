/*
 * Healing effect that marks the factory as using a vaccine effect while it is alive. Each time the
 * effect time reaches one second it sends a 50-point MsgHeal to the Fence-tagged object and resets
 * the time. After five heals, the next check removes it, and EndEffect clears the factory flag.
 */
using UnityEngine;

public class EffectVaccine : EffectBase 
{
    private int effectCount = 5;
	
    public EffectVaccine() : base() { }
	
	public override void	StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Vaccine;
		m_EffectName = "EffectVaccine";
        spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");
        EffectFactory.m_pInstance.SetUsingVaccineEffect(true);
	}

    public override void UpdateEffect()
    {
        if(m_CurrentEffectTime >= 1.0f)
        {
            if(effectCount <= 0)
            {
                Remove();
            }
            else
            {
                // The fence is looked up by tag again on every heal.
                GameObject Target = GameObject.FindWithTag("Fence");
                MsgHeal healMsg = new MsgHeal();
                healMsg.m_DirectHeal = 50;
                Target.SendMessage("MSG_Game", healMsg);
                effectCount -= 1;
            }
            
            m_CurrentEffectTime = 0;
        }
    }
	
	public override void EndEffect()
	{
        EffectFactory.m_pInstance.SetUsingVaccineEffect(false);
		GameObject.Destroy(gameObject);
	}

	
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ }
	
}
