/*
 * A pooled projectile owned by a parent enemy. It waits off view until the parent places it and
 * sets it moving, and it goes back to the parent after hitting or timing out. AttackBegin and
 * MoveStart reset currentTime, and Update counts it only in the attack state. When a parent
 * exists, Remove hands the object back through ChildDie instead of removing it.
 */
using UnityEngine;

public class EnemyFirefightBullet : EnemyBase {
	float currentTime;

	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 120;
        m_Attack                 = 10;
        m_BaseMoveSpeed          = 700.0f * Common.GAME_SPEED;
        m_MoveSpeed              = m_BaseMoveSpeed;
        m_WaitingTime            = 0;
        m_AttackDistance         = 0;
        m_AttackDistancesNear    = 0;
        m_HP					 = m_BaseHP;
        EnemyName          		 = "MonkeyBullet";
        m_MoveType               = MOVE_TYPE.MOVE_LINE;
	}
	
	public override void RealStart()
	{
		ChangeState(ENEMY_STATE.ENEMY_WAITING);
	}
	public override void PrepareToDie ()
	{
		Destroy(gameObject);
	}
	public override void MoveStart()
	{
		currentTime = 0.0f;
	}
	public override void AttackBegin()
	{
		currentTime = 0.0f;
	}
	public override void Attack()
	{
	}
	public override void AttackEnd()
	{
		// take effect on fence
		if(null != m_ParentCreator)
		{
			//multi firefight bullet use the same position
			m_ParentCreator.SendMessage("ShowAttackEffect", transform.position);
		}
		Remove();
	}
	public override void Update () {

		// game over 
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            return;
        }

        // 教学暂停
        if (GameRunningData.m_pIns.m_bTeachStopGame) return;

        // 游戏暂停
        if (EnemyManager.m_pInstance.m_bGamePause) return;

        base.Update();

		if(m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
		{
			currentTime += Time.deltaTime;
			// An attack that lasts 5 seconds or more is abandoned and the bullet is recycled.
			if(currentTime >= 5.0f)
			{
				Debug.LogWarning("Enemy Firefight Bullet attack Time Out!!!!!");
				Remove();
			}
		}

	}

	public override void Remove()
	{
		if(m_ParentCreator != null)
		{
			currentTime = 0.0f;
			// Parks the bullet off view and back in the waiting state so the parent can fire it
			// again; without a parent it falls back to the base removal.
			this.transform.position = Common.SPAWN_POS_NO_VIEW;
		
			m_ParentCreator.SendMessage("ChildDie", gameObject);

			if (!EnemyManager.m_pInstance.m_bGameOver)
			{
				ChangeState(ENEMY_STATE.ENEMY_WAITING);
			}
		}
		else
		{
			base.Remove();
		}
	}
}
