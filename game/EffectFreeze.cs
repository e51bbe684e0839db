/*
 * Freeze overlay under an enemy that moves through numbered steps. PlayEffect sizes it to the
 * enemy's box collider and sets step 1. After FREZE_TIME it plays the End animation and moves to
 * step 2. Half a second later it sends MsgEffectFrazeOver to the parent and moves to step 3, or
 * removes itself if there is no parent. On the next update it is removed. Step 0 means idle, and
 * both StartEffect and StopEffect return to it.
 */
using UnityEngine;

public class EffectFreeze : EffectBase 
{
    private EnemyBase enemyScript = null;
    private int animateStep = 0;
    private float FREZE_TIME = 5.0f;

    public EffectFreeze() : base() { }
	
	public override void	StartEffect()
	{
        m_EffectType = EFFECT_TYPE.Effect_Freeze;
		m_EffectName = "EffectFreeze";
        StopEffect();
	}

    public override void PlayEffect()
    {
        // With no parent enemy there is nothing to freeze, so the effect stays stopped.
        if (transform.parent == null) {
            StopEffect();
            return;
        }

        animateStep = 1;
        enemyScript = transform.parent.GetComponent("EnemyBase") as EnemyBase;

        // update scale
        BoxCollider enemyCollider = transform.parent.GetComponent<BoxCollider>();
        // Scale is measured against a collider 60 units wide; a collider 120 wide gives a scale of
        // 2.
        float scale = enemyCollider.size.x / 60f;
        transform.localScale = new Vector3(scale, scale, 1f);
        
        base.PlayEffect();
    }

    public override void StopEffect()
    {
        enemyScript = null;
        animateStep = 0;
        base.StopEffect();
    }
	
	public override void UpdateEffect()
	{
        if (!IsActived() || animateStep == 0) {
		    return;
        }

        if (animateStep == 1 && m_CurrentEffectTime >= FREZE_TIME) {
            animateStep = 2;
            // Resetting the time makes the half-second wait count from the moment the End
            // animation starts.
            m_CurrentEffectTime = 0f;
            spriteAnimation.StopAll();
            spriteAnimation.Play(m_EffectName + "End");
        } else if (animateStep > 1 && m_CurrentEffectTime >= 0.5f) {

            if (transform.parent != null && animateStep == 2) {
                animateStep = 3;
                MsgEffectFrazeOver lMsg = new MsgEffectFrazeOver();
                transform.parent.SendMessage("MSG_Game", lMsg);
            } else {
                Remove();
            }
        }

        if (enemyScript != null && enemyScript.spriteRenderer != null && spriteRenderer != null) {
            // Each update keeps this sprite's depth one below the enemy sprite's depth.
            spriteRenderer.depth = enemyScript.spriteRenderer.depth - 1;
        }
	}
	
	public override void EndEffect()
	{
		GameObject.Destroy(gameObject);
	}

	
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ }

}
