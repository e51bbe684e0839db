/*
 * Manages the fence's hit points and damage stage, and ends the game when the fence falls.
 * InitScript must run after Awake and before any hit, because it sets the base HP and the
 * animation name prefix from GameRunningData's fence type, then shows the undamaged stage. Damage
 * and heal messages arrive at MSG_Game, which passes them to BeAttack. BeAttack changes m_HP,
 * works out the new stage with ComputeState, and calls ChangeState only when the stage differs.
 * Each hit tints the sprite red, and Update clears the tint after a short timer. Effects created
 * through AddEffect are parented to the fence and kept in m_EffectList so they can be found or
 * removed by type.
 */
using UnityEngine;
using System.Collections.Generic;

public class Fence : MonoBehaviour {

    /// <summary>
    /// Maximum HP, replaced by InitScript. The damage-stage thresholds and percentage damage or
    /// heal are all fractions of this value.
    /// </summary>
    public int m_BaseHP = 200;
    public int m_HP = 200;
    public FENCE_STATE m_State;

    /// <summary>
    /// Prefix for the stage animation names. ChangeState appends "_1" to "_5" to it. If the fence
    /// type is not 1, 2 or 3, it stays "Fence".
    /// </summary>
    private string fenceName = "Fence";

    public List<GameObject> m_EffectList;

    public EasyMotion2D.SpriteRenderer spriteRenderer;
    public EasyMotion2D.SpriteAnimation spriteAnimation;

    /// <summary>
    /// Set by BeAttack and cleared by Update after m_ChangeColorTime seconds of accumulated frame
    /// time.
    /// </summary>
    private bool m_IsChangingColor = false;
    private float m_ChangeColorTime = 0.2f;
    private float m_CurrentUpdateTime = 0.0f;

    public void InitScript() {

        if(GameRunningData.m_pIns.m_FenceType==3)
        {
            fenceName = "Fence3";
            m_BaseHP = 800;
        }
        else if(GameRunningData.m_pIns.m_FenceType==2)
        {
            fenceName = "Fence2";
            m_BaseHP = 400;
        }
        else if(GameRunningData.m_pIns.m_FenceType==1)
        {
            fenceName = "Fence1";
            m_BaseHP = 200;
        }
        // Starts at full health, so the stage set just after this is PERFECT.
        m_HP = m_BaseHP;
        ChangeState(FENCE_STATE.PERFECT);
    }

    // Use this for initialization
    void Awake() {
        spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
        spriteAnimation = GetComponent<EasyMotion2D.SpriteAnimation>();
    }

    // Update is called once per frame
    void Update() {
        // BeAttack does not reset the timer while a tint is already showing, so a burst of hits
        // ends its red tint 0.2 s after the first hit.
        if (m_IsChangingColor) {
            m_CurrentUpdateTime += Time.deltaTime;
            if (m_CurrentUpdateTime >= m_ChangeColorTime) {
                m_CurrentUpdateTime = 0.0f;
                m_IsChangingColor = false;

                spriteRenderer.color = Color.white;
            }

        }
    }

    public void Remove()
    {
    }

    /// <summary>
    /// Compares HP to quarters of base HP with strict greater-than. With base 400, HP 301 is
    /// PERFECT, 300 is GOOD, 200 is WEAK, 100 is CRASH, and 0 or below is NONE.
    /// </summary>
    public FENCE_STATE ComputeState()
    {
        if (m_HP > 0.75f * m_BaseHP)
            return FENCE_STATE.PERFECT;
        else if (m_HP > 0.5f * m_BaseHP)
            return FENCE_STATE.GOOD;
        else if (m_HP > 0.25f * m_BaseHP)
            return FENCE_STATE.WEAK;
        else if (m_HP > 0)
            return FENCE_STATE.CRASH;
        else
            return FENCE_STATE.NONE;
    }

    public void BeAttack(MessageBase msg)
    {
        // Heal messages also come through here, so healing tints the sprite red too.
        if (!m_IsChangingColor) {
            m_IsChangingColor = true;
            spriteRenderer.color = Color.red;
        }

        switch(msg.m_MsgType)
        {
            case MESSAGE_TYPE.MSG_DAMAGE:
                {
                    MsgDamage kMsgDamage = (MsgDamage)msg;
                    m_HP = m_HP - kMsgDamage.m_DirectHarm;
                    // The percentage is of base HP, not current HP, and the result is truncated to
                    // an int. With base 200, 10 gives 20 and 0.3 gives 0.6, which becomes 0. HP is
                    // not clamped at zero, so it can go negative.
                    m_HP = m_HP - (int)(m_BaseHP * kMsgDamage.m_PercentageHarm / 100.0f);

                    FENCE_STATE new_state = ComputeState();
                    // Skipping an unchanged stage keeps the current animation running and stops
                    // GameOver from firing again on later hits.
                    if (new_state != m_State)
                    {
                        ChangeState(new_state);
                    }
                }
                break;            
            case MESSAGE_TYPE.MSG_HEAL:
                {
                    MsgHeal kMsgHeal = (MsgHeal)msg;
                    m_HP = m_HP + kMsgHeal.m_DirectHeal;

                    m_HP = m_HP + (int)(m_BaseHP * kMsgHeal.m_PercentageHeal / 100.0f);

                    // Heal is capped at base HP. With base 200, HP 190 and a direct heal of 30
                    // gives 200, not 220.
                    if (m_HP > m_BaseHP)
                        m_HP = m_BaseHP;

                    FENCE_STATE new_state = ComputeState();
                    if (new_state != m_State)
                    {
                        ChangeState(new_state);
                    }
                }
                break;

        }
    }

    /// <summary>
    /// Always restarts the animation for the given stage, even when the stage is unchanged.
    /// BeAttack filters out repeats before calling it.
    /// </summary>
    public void ChangeState(FENCE_STATE kState) {
        m_State = kState;
        switch(m_State)
        {
            case FENCE_STATE.PERFECT:
                spriteAnimation.StopAll();
                spriteAnimation.Play(fenceName + "_1");
                break;
            case FENCE_STATE.GOOD:
                spriteAnimation.StopAll();
                spriteAnimation.Play(fenceName + "_2");
                break;
            case FENCE_STATE.WEAK:
                spriteAnimation.StopAll();
                spriteAnimation.Play(fenceName + "_3");
                break;
            case FENCE_STATE.CRASH:
                spriteAnimation.StopAll();
                spriteAnimation.Play(fenceName+"_4");
                break;
            case FENCE_STATE.NONE:
                spriteAnimation.StopAll();
                spriteAnimation.Play(fenceName + "_5");
                // Reaching NONE plays the last stage animation and reports a lost game to
                // EnemyManager.
                EnemyManager.m_pInstance.GameOver(false);
                break;
        }
    }

    /// <summary>
    /// Only damage and heal messages are handled. Any other message type is ignored.
    /// </summary>
    public void MSG_Game(MessageBase InBattleInfo)
    {
        switch (InBattleInfo.m_MsgType)
        {
            case MESSAGE_TYPE.MSG_DAMAGE:
                {
                    BeAttack(InBattleInfo);
                }        
                break;
            case MESSAGE_TYPE.MSG_HEAL:
                {
                    BeAttack(InBattleInfo);
                }
                break;
        }
    }

    public virtual void OnAnimEventTrigger(EasyMotion2D.SpriteAnimationEvent evt) {
      
    }

    /// <summary>
    /// Returns null and records nothing when the factory gives no object. Otherwise the effect
    /// copies the fence's position and rotation and becomes its child.
    /// </summary>
    public GameObject AddEffect(EFFECT_TYPE effectType) {
        GameObject obj = EffectFactory.m_pInstance.CreateEffectWithPosition(effectType, transform.position);
        if (obj != null) {
            m_EffectList.Add(obj);
            obj.transform.position = this.transform.position;
            obj.transform.rotation = this.transform.rotation;
            obj.transform.parent = this.transform;
            return obj;
        }

        return null;
    }

    public bool RemoveEffect(EFFECT_TYPE effectType) {
        bool hasRemoved = false;
        // Removes only the first matching effect. The break is needed because RemoveAt shifts the
        // later entries down.
        for (int i = 0; i < m_EffectList.Count; i++) {
            EffectBase base_ = m_EffectList[i].GetComponent<EffectBase>();
            if (base_.m_EffectType == effectType) {
                base_.Remove();
                m_EffectList.RemoveAt(i);
                hasRemoved = true;
                break;
            }
        }

        return hasRemoved;
    }

    /// <summary>
    /// Returns the EffectBase of the first entry with the given type, or null when none matches.
    /// </summary>
    public EffectBase FindEffectFromList(EFFECT_TYPE effectType) {
        for (int i = 0; i < m_EffectList.Count; i++) {
            if (m_EffectList[i].GetComponent<EffectBase>().m_EffectType == effectType) {
                return m_EffectList[i].GetComponent<EffectBase>();
            }
        }

        return null;
    }
}
