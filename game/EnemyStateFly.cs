/*
 * Moves a knocked-back enemy in a spinning flight along m_Direction at 700 units per second,
 * bouncing off "Top" and "Wall" colliders a random number of times. A "Fence" hit stops it and
 * plays "Die", and the animation's "EnemyDie" event then removes it. A "DeadLine" hit, leaving the
 * dead-line box or flying past 10 seconds also removes it. While the wind effect is active, this
 * state skips all collisions. An enemy affected by wind also skips this state's own movement,
 * though BeFly still runs.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class EnemyStateFly : EnemyStateBase
{
    private int m_WallHitTime;
    private int m_ThisTimeMaxHit;
    private float m_StayTime;
    private float m_CurrentStayTime;
    private float m_RotationSpeed = 800.0f;

    public EnemyStateFly()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_FLY;
        m_Enemy.spriteAnimation.StopAll();
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "Fly");
        // Random.Range(0, 100) gives 0 to 99, so 41 of 100 results (0 to 40) mean no bounces at
        // all. Otherwise the integer overload picks a count from the minimum up to, but not
        // including, the maximum.
        int random = Random.Range(0, 100);
        if (random <= 40)
        {
            m_ThisTimeMaxHit = 0;
        }
        else
        {
            m_ThisTimeMaxHit = Random.Range(Common.MIN_ENEMY_REFLECTION_TIME, Common.MAX_ENEMY_REFLECTION_TIME);
        }


        m_Enemy.RemoveAllEffect();
        SoundController.m_pIns.PlaySoundByName("zombie_fly");
    }

    public override void ProcessLogic()
    {
        m_CurrentStayTime += Time.deltaTime;
        // Nothing moves until the accumulated time passes m_StayTime.
        if (m_CurrentStayTime <= m_StayTime)
        {
            return;
        }

        // Timeout measured on the same counter, so it includes any initial stay.
        if (m_CurrentStayTime >= 10.0f)
        {
            Debug.LogWarning("飞的时间太久了，自动销毁");
            m_Enemy.Remove();
            return;
        }

        m_Enemy.BeFly();

        // For an affected enemy with wind active, this frame skips the forced speed, the
        // translation, the rotation and the dead-line check.
        if (EffectFactory.m_pInstance.IsUsingWindEffect() && m_Enemy.IsAffectedByWind())
        {
            return;
        }

        // Speed is forced to 700 every frame until the fence stops the enemy.
        if (m_RotationSpeed != 0.0f)
            m_Enemy.m_MoveSpeed = 700.0f;
        m_Enemy.transform.position += m_Enemy.m_Direction * m_Enemy.m_MoveSpeed * Time.deltaTime;
        m_Enemy.transform.Rotate(new Vector3(0.0f, 0.0f, 1.0f), m_RotationSpeed * Time.deltaTime);

        if (m_Enemy.transform.position.x > Common.DEAD_LINE_X 
            || m_Enemy.transform.position.x < -Common.DEAD_LINE_X 
            || m_Enemy.transform.position.y > Common.DEAD_LINE_Y 
            || m_Enemy.transform.position.y < -Common.DEAD_LINE_Y)
        {
            Debug.Log("cross DEAD_LINE!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
            m_Enemy.Remove();
            return;
        }
    }

    public override void ProcessCollision(Collider other)
    {
        // With wind active, every collision is ignored, Fence and DeadLine included, whether or
        // not this enemy is affected by wind.
        if (EffectFactory.m_pInstance.IsUsingWindEffect())
        {
            return;
        }
        if (other.gameObject.tag == "Top")
        {
            SoundController.m_pIns.PlaySoundByName("YX015");
            // Top and Wall hits share one counter. With m_ThisTimeMaxHit = 2, the first two hits
            // reflect the enemy; later hits only play the sound and keep the current direction.
            m_WallHitTime += 1;
            if (m_WallHitTime <= m_ThisTimeMaxHit)
            {
                // A Top hit flips only the vertical component. A Wall hit flips only the
                // horizontal one and also shakes the camera.
                m_Enemy.m_Direction = new Vector3(m_Enemy.m_Direction.x, -m_Enemy.m_Direction.y, m_Enemy.m_Direction.z);
                EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_WallHit);
                if (effect != null)
                {
                    effect.transform.position = m_Enemy.transform.position;
                    effect.PlayEffect();
                }
            }            
            return;
        }
        else if (other.gameObject.tag == "Wall")
        {
            SoundController.m_pIns.PlaySoundByName("YX015");
            m_WallHitTime += 1;
            if (m_WallHitTime <= m_ThisTimeMaxHit)
            {
                Camera.mainCamera.SendMessage("ShakeCamera");
                m_Enemy.m_Direction = new Vector3(-m_Enemy.m_Direction.x, m_Enemy.m_Direction.y, m_Enemy.m_Direction.z);
                EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_WallHit);
                if (effect != null)
                {
                    effect.transform.position = m_Enemy.transform.position;
                    effect.PlayEffect();
                }
            }            
            return;
        }
        else if (other.gameObject.tag == "Fence")
        {
            // Zeroing the rotation speed also stops ProcessLogic from resetting the speed to 700,
            // so the enemy stays still while "Die" plays.
            m_RotationSpeed = 0.0f;
            m_Enemy.m_MoveSpeed = 0.0f;
            m_Enemy.spriteAnimation.StopAll();
            m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "Die");
            return;
        }
            else if (other.gameObject.tag == "DeadLine")
            {
                m_Enemy.Remove();
                return;
            }
        else
        {
            return;
        }
    }

    public override void ProcessAnimEvent(SpriteAnimationEvent evt)
    {
        if (evt.stringParameter == "EnemyDie")
        {
            m_Enemy.Remove();
        }
    }
}
