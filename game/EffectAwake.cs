/*
 * When started, the awake item marks the factory as using the awake effect and sends MsgItemAwake
 * to every NPC alive at that moment. After 8 seconds on its own counter, it sends
 * MsgEffectAwakeOver to the NPCs alive then, clears the factory flag and destroys itself.
 */
using UnityEngine;

public class EffectAwake : EffectBase {

	bool m_bNeedTriggerTime;
    float m_TimeCounter = 0;
    float TOTAL_EFFECT_TIME = 8;

    public EffectAwake()
    {

    }
	
	// 啟動特效
	public override void StartEffect()
	{
		m_EffectType = EFFECT_TYPE.Effect_Awake;

		m_EffectName = "EffectAwake";

        EffectFactory.m_pInstance.SetUsingAwakeEffect(true);

		//生成发送的内容
		for(int i = 0; i < NPCManager.m_pInstance.m_AliveNPCList.Count; i++)
		{
			MsgItemAwake trapMsg = new MsgItemAwake();
			NPCManager.m_pInstance.m_AliveNPCList[i].SendMessage("MSG_Game", trapMsg);
		}

		m_bNeedTriggerTime = true;

		m_IsActive = true;
	}

	// 狂暴效果更新
	public override void UpdateEffect()
	{
        if (m_bNeedTriggerTime)
        { 
            m_TimeCounter += Time.deltaTime;
            // The test is strictly greater, so the effect ends on the first frame past 8 s. It
            // uses m_TimeCounter, not the base class's m_CurrentEffectTime.
            if (m_TimeCounter > TOTAL_EFFECT_TIME)
            {
                EndEffect();
                m_bNeedTriggerTime = false;
                m_TimeCounter = 0;
            }
        }
	}

	// 移除特效
	public override void EndEffect()
	{
		//生成发送的内容
		for(int i = 0; i < NPCManager.m_pInstance.m_AliveNPCList.Count; i++)
		{
			MsgEffectAwakeOver trapMsg = new MsgEffectAwakeOver();
			NPCManager.m_pInstance.m_AliveNPCList[i].SendMessage("MSG_Game", trapMsg);
		}

        EffectFactory.m_pInstance.SetUsingAwakeEffect(false);
		Destroy(gameObject);
	}
}
