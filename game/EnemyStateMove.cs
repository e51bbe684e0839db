/*
 * Walks an enemy toward the fence in one of three patterns chosen by m_MoveType. MOVE_LINE zeroes
 * the x direction. MOVE_CROSS swings side to side around the start position. MOVE_CONFUSION heads
 * for a random target in the enemy's half of the field and switches to waiting near it. Each
 * frame, ProcessMoveCollision first holds the enemy above the fence, starts an attack, skill or
 * wait when in range, and turns it back near the side walls; then the pattern moves it, and
 * leaving the walls or dead-line box removes it. Hits and effects are stored on the enemy, which
 * then switches to the be-attack state.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class EnemyStateMove : EnemyStateBase
{
    private Vector3 m_StartPosition;
    private Vector3 m_TargetPosition;
    /// <summary>
    /// Size of the sideways direction used when starting or reversing side motion. It starts at 0.8
    /// and is replaced by a random 0.5 to 1.0 when a cross walk begins.
    /// </summary>
    private float m_X_Dir_Offset = 0.8f;
    /// <summary>
    /// Serves two uses. For cross walks it is the swing half-width (100). For confusion walks,
    /// ResetTargetPosition sets it to 20, and it becomes both the wall inset for picking a target
    /// and the arrival radius.
    /// </summary>
    private float m_DistanceOffset = 100.0f;

    public EnemyStateMove()
    {

    }

    public override void BeginState(EnemyBase InEnemy)
    {
        m_Enemy = InEnemy;
        m_EnemyState = ENEMY_STATE.ENEMY_MOVE;
        m_StartPosition = m_Enemy.transform.position;

        switch (m_Enemy.m_MoveType)
        {
            case MOVE_TYPE.MOVE_LINE:
                    m_Enemy.m_Direction.x = 0.0f;
                break;

            case MOVE_TYPE.MOVE_CROSS:
                // Random.Range(0, 10) gives 0 to 9, five even and five odd, so the first side step
                // goes right or left with equal chance.
                int random = Random.Range(0, 10);
                m_DistanceOffset = 100.0f;
                m_X_Dir_Offset = Random.Range(0.5f, 1.0f);
                    if (random%2 == 0)
                    {
                        m_Enemy.m_Direction.x = m_X_Dir_Offset;
                    }
                    else
                    {
                        m_Enemy.m_Direction.x = -m_X_Dir_Offset;
                    }
                break;

            case MOVE_TYPE.MOVE_CONFUSION:
                    ResetTargetPosition();
                break;

            default :
                break;
        }
        m_Enemy.spriteAnimation.StopAll();
        m_Enemy.spriteAnimation.Play(m_Enemy.EnemyName + "Walk");
            
        m_Enemy.MoveStart();
    }

    public override void EndState()
    {
        m_Enemy.MoveEnd();
    }

    /// <summary>
    /// Picks a random point between the walls, inset by 20, limited to the half of the field the
    /// enemy is in and to the attack rows, then aims m_Direction at it. Example: walls at -300 and
    /// 300 give bounds -280 and 280 with midpoint 0, so an enemy at x = 50 draws its target x from
    /// 0 to 280.
    /// </summary>
    private void ResetTargetPosition()
    {
        m_DistanceOffset = 20.0f;
        float rightPositionX = EnemyManager.m_pInstance.GetRightWallPositionX() - m_DistanceOffset;
        float leftPositionX = EnemyManager.m_pInstance.GetLeftWallPositionX() + m_DistanceOffset;
        float enemyAttackRangeNear = EnemyManager.m_pInstance.GetFenceTopPositionY();
        float enemyAttackRangeFar = Common.ENEMY_SPAWN_TOP;

        // Positive per-enemy attack distances replace the fence top and the spawn top as the y
        // range.
        if (m_Enemy.m_AttackDistancesNear > 0.0f)
        {
             enemyAttackRangeNear = m_Enemy.m_AttackDistancesNear;
        }
        if (m_Enemy.m_AttackDistance > 0.0f)
        {
            enemyAttackRangeFar = m_Enemy.m_AttackDistance;
        }

        float middlePosition = (rightPositionX + leftPositionX) / 2.0f;
        if (m_Enemy.transform.position.x > middlePosition)
        {
            leftPositionX = middlePosition;
        }
        else
        {
            rightPositionX = middlePosition;
        }
        Vector3 vecPos = new Vector3(Random.Range(leftPositionX, rightPositionX), Random.Range(enemyAttackRangeNear, enemyAttackRangeFar), 0.0f);

        if (vecPos.x < leftPositionX)
        {
            vecPos.x = leftPositionX;
        }
        if (vecPos.x > rightPositionX)
        {
            vecPos.x = rightPositionX;
        }
        if (vecPos.y < enemyAttackRangeNear)
        {
            vecPos.y = enemyAttackRangeNear;
        }
        // A positive m_AttackDistance above ENEMY_SPAWN_TOP can draw a y above the spawn top; this
        // caps it there.
        if (vecPos.y > Common.ENEMY_SPAWN_TOP)
        {
            vecPos.y = Common.ENEMY_SPAWN_TOP;
        }
        m_TargetPosition = vecPos;
        // Normalizing makes the travel speed along the path equal m_MoveSpeed.
        m_Enemy.m_Direction = (m_TargetPosition - m_Enemy.transform.position).normalized;
    }

    public override void ProcessLogic()
    {
        // A pegged enemy neither moves nor checks the fence, the walls or the bounds.
        if (m_Enemy.IsPeg())
        {
            return;
        }
        // ProcessMoveCollision may call ChangeState, yet the pattern movement below still runs for
        // this frame.
        ProcessMoveCollision();

        switch (m_Enemy.m_MoveType)
        {
            case MOVE_TYPE.MOVE_LINE:
                m_Enemy.m_Direction.x = 0.0f;
                m_Enemy.transform.Translate(m_Enemy.m_Direction * m_Enemy.m_MoveSpeed * Time.deltaTime);
                break;

            case MOVE_TYPE.MOVE_CROSS:
                // Because m_StartPosition stays at the start, the path swings between start x - 100
                // and start x + 100 and reverses at each edge.
                if (Mathf.Abs(m_Enemy.transform.position.x - m_StartPosition.x) >= m_DistanceOffset)
                {
                    // The new direction depends on which side of the start the enemy is on, not on
                    // flipping the sign. An enemy beyond the edge therefore keeps heading back
                    // even if it stays past the edge for several frames.
                    if (m_Enemy.transform.position.x < m_StartPosition.x)
                    {
                        m_Enemy.m_Direction.x = m_X_Dir_Offset;
                    }
                    else
                    {
                        m_Enemy.m_Direction.x = -m_X_Dir_Offset;
                    }
                }
                m_Enemy.transform.Translate(m_Enemy.m_Direction * m_Enemy.m_MoveSpeed * Time.deltaTime);
                break;

            case MOVE_TYPE.MOVE_CONFUSION:
                // Arriving within 20 units switches to waiting; the translation below still runs
                // once on this frame.
                if (Vector3.Distance(m_Enemy.transform.position, m_TargetPosition) < m_DistanceOffset)
                {
                    m_Enemy.ChangeState(ENEMY_STATE.ENEMY_WAITING);
                }
                m_Enemy.transform.Translate(m_Enemy.m_Direction * m_Enemy.m_MoveSpeed * Time.deltaTime);
                break;
            default:
                break;
        }

		float rightPositionX = EnemyManager.m_pInstance.GetRightWallPositionX();
		float leftPositionX = EnemyManager.m_pInstance.GetLeftWallPositionX();

		// These are the raw wall positions, wider than the ones ProcessMoveCollision turns at, so
		// crossing them removes the enemy.
		if (m_Enemy.transform.position.x > rightPositionX
		    || m_Enemy.transform.position.x < leftPositionX
		    || m_Enemy.transform.position.x > Common.DEAD_LINE_X 
		    || m_Enemy.transform.position.x < -Common.DEAD_LINE_X 
		    || m_Enemy.transform.position.y > Common.DEAD_LINE_Y 
		    || m_Enemy.transform.position.y < -Common.DEAD_LINE_Y)
		{
			m_Enemy.Remove();
			return;
		}
    }

    public override void ProcessCollision(Collider other)
    {

    }

    public override void ProcessMessage(MessageBase msg)
    {
        switch (msg.m_MsgType)
        {
            // MSG_EFFECT_FREZE_OVER and MSG_EFFECT_CROW_OVER are not listed here, so during a walk
            // they reach the default branch and are dropped.
            case MESSAGE_TYPE.MSG_BATTLE:
            case MESSAGE_TYPE.MSG_ITEM_FIREBOMB:
            case MESSAGE_TYPE.MSG_ITEM_ICEBOMB:
            case MESSAGE_TYPE.MSG_EFFECT_CROW:
            case MESSAGE_TYPE.MSG_DAMAGE:
                // The message is stored before ChangeState so that the be-attack state applies it
                // on its first ProcessLogic call.
                m_Enemy.m_CurrentBattleInfo = msg;
                m_Enemy.ChangeState(ENEMY_STATE.ENEMY_BEATTACK);
            break;
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED:
            case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_POISON_START:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS:
            case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS_OVER:
                m_Enemy.m_CurrentEffectBattleInfo = msg;
                m_Enemy.ChangeState(ENEMY_STATE.ENEMY_BEATTACK);
            break;
            case MESSAGE_TYPE.MSG_EFFECT_POISONING:
            case MESSAGE_TYPE.MSG_EFFECT_POSION_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN:
            case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN_OVER:
            case MESSAGE_TYPE.MSG_EFFECT_REPEL:
                m_Enemy.ProcessMessage(msg);
            break;

            default :
                break;
        }
    }

    /// <summary>
    /// Distance is the gap between the enemy's shadow line (y minus m_ShadowPositionY) and the
    /// fence top. Fence checks run only for enemies that can attack now and are not on a confusion
    /// walk. A negative gap moves the enemy back up onto the fence line.
    /// </summary>
    private void ProcessMoveCollision()
    {
        GameObject fence = EnemyManager.m_pInstance.m_Fence;
        float fenceHeight = EnemyManager.m_pInstance.GetFenceTopPositionY();
        if (fence != null && m_Enemy.m_bCanAttackNow && m_Enemy.m_MoveType != MOVE_TYPE.MOVE_CONFUSION)
        {
            float Distance = m_Enemy.transform.position.y - m_Enemy.m_ShadowPositionY - fenceHeight;
            if (Distance < 0.0f)
            {
                Vector3 vecPos = m_Enemy.transform.position;
                vecPos.y = fenceHeight + m_Enemy.m_ShadowPositionY;
                m_Enemy.transform.position = vecPos;
            }

            // This uses the gap measured before that correction. Example: with a fence top of 100,
            // a shadow offset of 20 and a near distance of 30, y = 155 gives a gap of 35, and 35 -
            // 30 = 5 < 10, so the enemy attacks, or waits if its skill is already used.
            if (Distance - m_Enemy.m_AttackDistancesNear < 10.0f)
            {
                m_Enemy.m_AttackTarget = fence;
                if (!m_Enemy.m_bUsedSkill)
                {
                    m_Enemy.ChangeState(ENEMY_STATE.ENEMY_ATTACK);
                }
                else
                {
                    m_Enemy.ChangeState(ENEMY_STATE.ENEMY_WAITING);
                }
            }
            else if (Distance < m_Enemy.m_AttackDistance && Distance > m_Enemy.m_AttackDistancesNear && m_Enemy.m_AttackDistance > 0.0f && !m_Enemy.m_bUsedSkill)
            {
                m_Enemy.m_bUsedSkill = true;
                m_Enemy.m_AttackTarget = fence;
                m_Enemy.ChangeState(ENEMY_STATE.ENEMY_SKILL);
            }
        }
        // Side turning applies to every move type and ignores x below 0.01 in size. An enemy
        // heading right turns when within 102 units of the right wall; one heading left turns when
        // within 62 units of the left wall.
        if (m_Enemy.m_Direction.x >= 0.01f)
        {
            float rightPositionX = EnemyManager.m_pInstance.GetRightWallPositionX() - 100.0f;
            if (rightPositionX <= 2.0f + m_Enemy.transform.position.x)
            {
                m_Enemy.m_Direction.x = -m_X_Dir_Offset;
            }

        }
        else if (m_Enemy.m_Direction.x <= -0.01f)
        {
            float leftPositinX = EnemyManager.m_pInstance.GetLeftWallPositionX() + 60.0f;
            if (m_Enemy.transform.position.x - 2.0f < leftPositinX)
            {
                m_Enemy.m_Direction.x = m_X_Dir_Offset;
            }
        }
    }

    public override void ProcessAnimEvent(SpriteAnimationEvent evt)
    {
        // Passes the walk animation's "TouchGround" event on to the enemy.
        if (evt.stringParameter == "TouchGround")
        {
            m_Enemy.MovingTouchGround();
        }
    }
}
