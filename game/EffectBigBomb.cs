/*
 * StartEffect hides the big bomb at once through StopEffect, so its one-second removal only starts
 * counting after PlayEffect shows it again.
 */
using UnityEngine;

public class EffectBigBomb : EffectBase {
	
	// 啟動特效
	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_BigBomb;

		m_EffectName = "EffectBigBomb";

		StopEffect();
	}

	// 即時時間效果更新
	public override void UpdateEffect()
	{
		if(m_CurrentEffectTime >= 1)
		{
			Remove();
		}
	}

	public override void EndEffect() {
		Destroy(gameObject);
	}
	
	// ProcessAnimEvent
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt){}
}
