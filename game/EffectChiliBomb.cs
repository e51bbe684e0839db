/*
 * The chili bomb plays its start animation and a sound when created. It is removed at its Die
 * animation event or after 1.5 s, whichever comes first. Unless a binding ID has been set, Remove
 * destroys it.
 */
using UnityEngine;

public class EffectChiliBomb : EffectBase {
	
	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_ChiliBomb;

		m_EffectName = "EffectChiliBomb";

		spriteAnimation.StopAll();
		spriteAnimation.Play(m_EffectName + "Start");

		SoundController.m_pIns.PlaySoundByName("YX016");
	}

	// 即時時間效果更新
	public override void UpdateEffect()
	{
		if(m_CurrentEffectTime >= 1.5f)
		{
			Remove();
		}
	}

	public override void EndEffect() {
		Destroy(gameObject);
	}

	// ProcessAnimEvent
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt) {
		if(evt.stringParameter == "Die")
		{
			Remove();
		}
	}
}
