/*
 * Damage over time on one target. PlayEffect plays a sound, stores the target and the attack
 * value, and calls ProgressEffect. ProgressEffect sends a MsgDamage right away and then invokes
 * itself again every second. It removes the effect after three hits, or as soon as the target is
 * gone. While a fence exists, UpdateEffect holds the effect's y at the top of the fence.
 */
using UnityEngine;

public class EffectOrangutanVenom : EffectBase 
{
    GameObject effectTarget;
    int effectAttack;
    int effectCount = 3;

    public EffectOrangutanVenom() : base() { }
	
	public override void	StartEffect()
	{
        m_EffectType = EFFECT_TYPE.Effect_OrangutanVenom;
        m_EffectName = "EffectOrangutanVenom";
	}

    public void PlayEffect(GameObject target, int attack)
    {
        base.PlayEffect();
        // Resetting the count lets a replayed effect deal all three hits again.
        effectCount = 3;
        SoundController.m_pIns.PlaySoundByName("YX033");
        effectTarget = target;
        effectAttack = attack;
        ProgressEffect();
    }

    public void ProgressEffect()
    {
        if(null != effectTarget && effectCount > 0)
        {
            effectCount -= 1;
            MsgDamage msgDamage = new MsgDamage();
            msgDamage.m_DirectHarm = effectAttack;
            effectTarget.SendMessage("MSG_Game", msgDamage);
            // Invoke schedules the next hit one second later on this component.
            Invoke("ProgressEffect", 1.0f);
        }
        else
        {
            Remove();
        }
    }
	
	public override void UpdateEffect()
	{
        if (EnemyManager.m_pInstance.m_Fence != null) {
            transform.position = new Vector3(transform.position.x, EnemyManager.m_pInstance.GetFenceTopPositionY(), 0f);
        }
	}
	
	public override void EndEffect()
	{
		GameObject.Destroy(gameObject);
	}

	
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ }
	
}
