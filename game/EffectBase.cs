/*
 * Base for timed sprite effects. Start caches the SpriteRenderer and SpriteAnimation and calls the
 * subclass's StartEffect; Update then adds frame time and calls UpdateEffect. Update skips frames
 * while the game is over, paused, stopped for the tutorial, or while the renderer is hidden.
 * Remove ends unbound effects through EndEffect, but bound ones are only hidden and parked through
 * StopEffect, so PlayEffect can show them again.
 */
using UnityEngine;
using EasyMotion2D;

public class EffectBase : MonoBehaviour {
	
	public EFFECT_TYPE 		m_EffectType;				// 特效種類

	public float			m_AffectedTime;				// 存在時間
	protected float			m_CurrentEffectTime;		// 目前存在時間

	public string			m_EffectName = "EffectBase";
	protected bool 		  	m_IsActive;

	public int 				m_BingdingEnemyID;			// 特效可能需要綁定在某隻怪物身上( 魔術帽 )

	public int 				m_UseNumber;				// 使用次數

	// 特效Component
	public SpriteRenderer      spriteRenderer;

	public SpriteAnimation     spriteAnimation;

	// Use this for initialization
	void Start () {
		spriteRenderer = GetComponent<SpriteRenderer>();

		spriteAnimation = GetComponent<SpriteAnimation>();
		
		StartEffect();
	}
	
	// Update is called once per frame
	public virtual void Update () {

        if(EnemyManager.m_pInstance != null && EnemyManager.m_pInstance.m_bGameOver)
        {
            return;
        }

        if(GameRunningData.m_pIns.m_bTeachStopGame)
        {
            return;
        }

        if (EnemyManager.m_pInstance && EnemyManager.m_pInstance.m_bGamePause)
        {
            return ;
        }

		// A stopped effect has its renderer disabled, so its timer also freezes until PlayEffect
		// enables the renderer again.
		if(spriteRenderer.enabled == false)
		{
			return;
		}

		m_CurrentEffectTime += Time.deltaTime;

		UpdateEffect();
	}

	// 移除特效
	public void Remove()
	{
		// 不需要綁定以及需要執行
		if(m_BingdingEnemyID == 0)
		{
			EndEffect();
		}
		else
		{
			StopEffect();
		}
	}

	// 是否已經啟用
	public bool IsActived()
	{
		return m_IsActive;
	}

	// 設定綁定ID
	public void SetBindingID(int bindingID)
	{
		m_BingdingEnemyID = bindingID;
	}

	// 啟動此特效
	// 啟動特效
	public virtual void StartEffect()
	{
	}

	// 特效更新
	public virtual void UpdateEffect()
	{
	}

	// 移除特效
	public virtual void EndEffect()
	{
	}

	// ProcessAnimEvent
	public virtual void ProcessAnimEvent(SpriteAnimationEvent evt)
	{
	}

	// 執行特效
	public virtual void PlayEffect()
	{
		m_IsActive = true;
		m_CurrentEffectTime = 0;
		m_UseNumber = 1;

		if(collider != null)
		{
			collider.enabled = true;
		}

		spriteAnimation.StopAll();		// 防止不小心也播到Start了
		spriteAnimation.Play(m_EffectName + "Start");

		spriteRenderer.enabled = true;
	}

	// 停止特效
	public virtual void StopEffect()
	{
		m_IsActive = false;

		if(collider != null)
		{
			collider.enabled = false;
		}
		
		spriteAnimation.StopAll();
		spriteRenderer.enabled = false;

		// 不需要移除
		transform.parent = null;
		// The effect is detached, moved to the off-view spawn point and given unit scale, so a
		// later PlayEffect starts from a neutral transform.
		transform.position = Common.SPAWN_POS_NO_VIEW;
		transform.localScale = new Vector3(1, 1, 1);
		
		m_AffectedTime = 0;
		m_UseNumber = 0;
	}
}
