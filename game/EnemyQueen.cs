/*
 * A boss that runs three repeating timers from Update: fog over the fence, helper summons and
 * shooting. Each timer fires first after a short delay and then switches to a longer period: fog 5
 * then 20 seconds, helpers 8 then 10, and shots 5 then 15. All three pause during game over,
 * tutorial pause, game pause, help state, death, flying or a peg. Shots come from the m_Bullets
 * pool: CheckBullets tops it up to two instances, ShootNormalBullet takes one out, and the
 * bullet's own Remove sends it back through ChildDie.
 */
using UnityEngine;
using System.Collections.Generic;

public class EnemyQueen : EnemyBase {
	public		GameObject 		m_Helper;
	GameObject 					callHelperEffect;

	public 	GameObject			m_BulletNormal;
	/// <summary>
	/// Holds the idle bullets that are ready to fire; bullets in flight are not in this list.
	/// </summary>
	public 	List<GameObject>	m_Bullets;

	float						currentPreCallFogTime;
	float						calledFogDeltaTime = 5;
	float						currentPreCallHelperTime;
	float						calledHelperDeltaTime = 8;
	float						currentShootedTime;
	float						shootDeltaTime = 5;
	
	// Use this for initialization
	public override void Init () {
		m_BaseHP			  	 = 2000;
		m_Attack       		     = 50;
		m_BaseMoveSpeed			 = 24.0f * Common.GAME_SPEED;
		m_MoveSpeed				 = m_BaseMoveSpeed;
		m_WaitingTime			 = 0;
		m_AttackDistance		 = 0;
		m_AttackDistancesNear    = 10;
		m_HP					 = m_BaseHP;
		EnemyName  	 		 	 = "Queen";
		m_MoveType				 = MOVE_TYPE.MOVE_CONFUSION;
		m_bIsBoss				 = true;
		m_ShadowPositionY		 = 65;

		m_GoldDropRate			 = 100;
		m_GoldDropNum			 = 200;
		m_GoldDistNum			 = 6;
		m_GemDropRate			 = 100;
		m_GemDropNum			 = 5;

		m_ItemDrops				 = new ItemDropRate[1];
		m_ItemDrops[0]			 = new ItemDropRate();
		m_ItemDrops[0].type		 = ITEM_TYPE.Item_Vaccine;
		m_ItemDrops[0].rate		 = 100;
		
		CheckBullets();
	}
	public override void RealStart ()
	{
		ChangeState(ENEMY_STATE.ENEMY_MOVE);
	}

	public override void Update()
	{

		// game over 
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            return;
        }

        // 教学暂停
        if (GameRunningData.m_pIns.m_bTeachStopGame) return;
        
        // 游戏暂停
        if (EnemyManager.m_pInstance.m_bGamePause) return;

        // Help状态
        if (EnemyManager.m_pInstance.m_bHelpState) return;

        base.Update ();
		if(this.m_CurrentState == ENEMY_STATE.ENEMY_DIE || this.m_CurrentState == ENEMY_STATE.ENEMY_FLY)
		{
			return;
		}

        if (IsPeg()) return;

		// 定时放雾
		currentPreCallFogTime += Time.deltaTime;
		if(currentPreCallFogTime >= calledFogDeltaTime)
		{
			calledFogDeltaTime = 20;
			currentPreCallFogTime = 0;
			PreCallFog();
		}

		// 定时召唤小怪
		currentPreCallHelperTime += Time.deltaTime;
		if(currentPreCallHelperTime >= calledHelperDeltaTime)
		{
			calledHelperDeltaTime = 10;
			currentPreCallHelperTime = 0;
			PreCallHelper();
		}

		// 射击
		currentShootedTime += Time.deltaTime;
		if(currentShootedTime >= shootDeltaTime)
		{
			shootDeltaTime = 15;
			currentShootedTime = 0;
			Shoot();
		}
	}

	void CheckBullets()
	{
		if(m_Bullets == null)
		{
			m_Bullets = new List<GameObject>();
		}
		// Adds only the shortfall to reach two. If the list already holds two or more, the count
		// is zero or negative and the loop adds nothing.
		AddBullet(2 - m_Bullets.Count);
	}
	void AddBullet(int num)
	{
		if(null == m_BulletNormal || m_Bullets == null)
		{
			return;
		}

		for (int i = 0; i < num; ++i)
		{
			GameObject bullet = (GameObject)Instantiate(m_BulletNormal, Common.SPAWN_POS_NO_VIEW, Quaternion.identity);

			EnemyBase bulletBase = bullet.GetComponent("EnemyBase") as EnemyBase;
			if(null != bulletBase)
			{
				// Linking the parent makes the bullet return through ChildDie instead of removing
				// itself.
				bulletBase.m_ParentCreator = gameObject;
				bulletBase.m_IsChild = true;
			}
			m_Bullets.Add(bullet);
		}
	}
	void ShootNormalBullet()
	{
		CheckBullets();

		if (m_Bullets.Count > 0)
		{
			GameObject bulletObject = m_Bullets[0];
			if(bulletObject)
			{
				EnemyBase bullet = bulletObject.GetComponent("EnemyBase") as EnemyBase;
				if(bullet != null)
				{
					bulletObject.transform.localScale = new Vector3( 1, 1, 1 );

					bullet.transform.position 	= this.transform.position;
					// The bullet copies the boss's attack value at the moment it is fired.
					bullet.m_Attack 			= this.m_Attack;
					bullet.m_IsChild 			= true;
					bullet.ChangeState(ENEMY_STATE.ENEMY_MOVE);

					SoundController.m_pIns.PlaySoundByName("YX035");
				}
				// The bullet leaves the pool while in flight, and ChildDie puts it back.
				m_Bullets.Remove(bulletObject);
			}
		}
	}

	void Shoot()
	{
		m_CurrentUsedSkillName = "Attack";
		ChangeState(ENEMY_STATE.ENEMY_SKILL);
		ShootNormalBullet();

	}
	void PreCallFog()
	{
		// Fog is placed at the fence's x position, 70 above the fence top.
		Vector3 posFence = new Vector3(EnemyManager.m_pInstance.GetFencePositionX(), EnemyManager.m_pInstance.GetFenceTopPositionY()+70, 0);

		GameObject effectFogGO = EffectFactory.m_pInstance.CreateEffectWithPosition(EFFECT_TYPE.Effect_Fog, posFence);

		effectFogGO.transform.position = posFence;
	}
	void PreCallHelper()
	{
		m_CurrentUsedSkillName = "Skill";
		ChangeState(ENEMY_STATE.ENEMY_SKILL);

		if(callHelperEffect == null)
		{
			callHelperEffect = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_CallHelper);
			EffectCallHelper callHelper = callHelperEffect.GetComponent("EffectCallHelper") as EffectCallHelper;
			if(callHelper != null)
			{
				callHelper.m_ParentCreator			= gameObject;
				callHelper.m_Helper					= m_Helper;
				callHelper.m_MaxHelperNum			= 6;
				callHelper.m_CallHelperNum			= 3;
				callHelper.m_PositionType			= 1;	//1:地面 2:随机
			}

			// The effect is positioned only when it is first created; later summons reuse it where
			// it was placed.
			callHelperEffect.transform.position = transform.position;
		}
		callHelperEffect.SendMessage("PreCallHelper");
	}


	public override void PrepareToDie ()
	{
		if(callHelperEffect != null)
		{
			callHelperEffect.SendMessage("Remove");
		}

		// remove chind bullet
		if(this.m_Bullets != null)
		{
			// Only bullets still in the pool are destroyed here.
			foreach(GameObject currentBullet in m_Bullets)
			{
				Destroy(currentBullet);
			}
			m_Bullets.Clear();
		}
	}
	
	public override void ChildDie(GameObject child)
	{
		if(this.m_Bullets != null && child != null)
		{
			// check exist
			int index = 0;
			// A linear search ensures a returning bullet is added once and is never duplicated in
			// the list.
			for(; index < m_Bullets.Count; index++)
			{
				if(m_Bullets[index] == child)
				{
					break;
				}
			}
			
			if(index == m_Bullets.Count)
			{
				this.m_Bullets.Add(child);
			}
		}
	}


	public override void BeAttack()
	{
		base.BeAttack();

	}
}
