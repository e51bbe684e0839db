/*
 * Summoning effect for an enemy. PreCallHelper spawns a batch of m_CallHelperNum copies of
 * m_Helper only if the whole batch fits under m_MaxHelperNum. Each copy is registered with
 * EnemyManager and gets this object as m_ParentCreator, and ChildDie lowers the live count so that
 * later calls can spawn again.
 */
using UnityEngine;

public class EffectCallHelper : EffectBase {


	public GameObject 	m_ParentCreator;	// 建立此特效的怪物( 否則怪物死亡的時候
	public GameObject 	m_Helper;			// 誰是幫手?
	public int		  	m_MaxHelperNum;		// 誰是幫手的最大數量
	public int		  	m_CallHelperNum;	// 誰能判斷出產生的幫手的數量
	int		  			m_HelperNum;		// 已經產生了多少幫手?
	public int		  	m_PositionType;		// 0: 水平, 1: 隨機,

	public EffectCallHelper()
	{
	}
	
	// 啟動召喚獸效果
	public override void StartEffect()
	{
		// 池子內容物
		m_EffectType = EFFECT_TYPE.Effect_CallHelper;
		
		m_EffectName = "EffectCallHelper";
	}
	
	// 召喚效果更新
	public override void UpdateEffect()
	{
	}

	public override void EndEffect() {
		Destroy(gameObject);
	}

	// ProcessAnimEvent
	public override void ProcessAnimEvent(EasyMotion2D.SpriteAnimationEvent evt)
	{ 
		if(evt.stringParameter == "Die")
		{
			Remove();
		}
	}

	public void PreCallHelper()
	{ 
		// The whole batch must fit, or none of it spawns. With a cap of 5 and 3 helpers alive, a
		// batch of 2 is called (3 + 2 <= 5), but a batch of 3 is skipped entirely rather than
		// partly spawned.
		if(m_HelperNum + m_CallHelperNum <= m_MaxHelperNum)
		{
			CallHelper();
		}
	}

	// 產生了buddy
	public void CallHelper()
	{
		if(m_Helper)
		{
			SoundController.m_pIns.PlaySoundByName("YX039");

            float RightWallX = EnemyManager.m_pInstance.GetRightWallPositionX() - 150;
            float LeftWallX = EnemyManager.m_pInstance.GetLeftWallPositionX();
            float spacing = 70.0f;
            for (int i = 0; i < m_CallHelperNum; i++)
            {
                int moveIndex = 0;
                // This spreads helpers on both sides of the caller and never on its own x. A batch
                // of 4 gets indexes -1, -2, 2 and 1, which are offsets of -70, -140, +140 and +70
                // units.
                if (i < m_CallHelperNum / 2)
                {
                    moveIndex -= i + 1;
                }
                else
                {
                    moveIndex = m_CallHelperNum - i;
                }

                Vector3 randomPos;
                if (m_PositionType == 1)
                {

                    float lowerLimit = EnemyManager.m_pInstance.GetFenceTopPositionY() + 20;
                    // These are int bounds, so the int Random.Range overload runs and x is a whole
                    // number from -260 to 259.
                    float posX = Random.Range(Common.ENEMY_SPAWN_MIN_X, Common.ENEMY_SPAWN_MAX_X);
                    float posY = Random.Range(lowerLimit, Common.ENEMY_SPAWN_TOP - 20);
                    randomPos = new Vector3(posX, posY, transform.position.z);
                }
                else
                {
                    randomPos = new Vector3(transform.position.x + moveIndex * spacing,
                        transform.position.y, transform.position.z);
                }

                if (LeftWallX > randomPos.x)
                {
                    randomPos.x = LeftWallX;
                }
                if (RightWallX < randomPos.x)
                {
                    randomPos.x = RightWallX;
                }    

                GameObject buddy = Instantiate(m_Helper, randomPos, Quaternion.identity) as GameObject;
                EnemyBase obj = buddy.GetComponent("EnemyBase") as EnemyBase;
                if (obj != null)
			    {
				    // 添加召喚者指標
				    obj.m_ParentCreator = gameObject;
			    }

			    EnemyManager.m_pInstance.AddEnemy(buddy);

			    m_HelperNum++;
            }
		}
	}

	// 怪物死亡
	// 標記
	public virtual void ChildDie(GameObject child)
	{
		// The guard keeps the count at zero or above.
		if(m_HelperNum > 0)
		{
			m_HelperNum--;
		}
	}
}
