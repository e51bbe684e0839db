/*
 * Runs one enemy in a Unity scene. It owns a state object (m_pSate) that ChangeState swaps, and
 * passes it each frame's logic, trigger collisions, sprite animation events and incoming
 * "MSG_Game" messages. ProcessMessage is the shared handler for damage, knockback and status
 * effects, and it keeps the attached effect objects in m_EffectList with a use count on each
 * effect. When HP reaches zero the enemy drops rewards, is untagged and moves to the dying or
 * flying state, after which ChangeState refuses any further change. Start scales HP and speed by
 * game mode or level before it fixes m_BaseHP, so every later HP ratio uses the scaled value.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;
using SpriteRenderer = EasyMotion2D.SpriteRenderer;
using Sprite = EasyMotion2D.Sprite;

/// <summary>
/// Init runs from Awake, RealStart at the end of Start and PrepareToDie first thing in Remove; the
/// other empty virtual hooks do nothing here and are left for subclasses.
/// </summary>
public class EnemyBase : MonoBehaviour
{
	public ENEMY_TYPE m_EnemyType = ENEMY_TYPE.ENEMY_BASE;
	public string EnemyName = "Enemy";
	
	public int m_BaseHP = 300;
	public int m_HP	= 300;
	public int m_Attack = 100;
	public float m_BaseMoveSpeed = 30.0f;
	public float m_MoveSpeed = 30.0f;
	
	/// <summary>
	/// Lower bound for m_MoveSpeed. Update raises any smaller value to this at the top of every
	/// frame, even while the game is paused.
	/// </summary>
	public float speedMixF = 5.0f;
	public float m_WaitingTime = 3.0f;
	public Vector3 m_Direction = new Vector3(0.0f,-1.0f,0.0f);
	public MOVE_TYPE m_MoveType;
	public string m_CurrentUsedSkillName = "Skill";

	/// <summary>
	/// In this class only ChangeState writes these two fields, and only after the state object has
	/// been swapped.
	/// </summary>
	public ENEMY_STATE m_LastState;
	public ENEMY_STATE m_CurrentState;
	
	public float m_AttackDistance;
	public float m_AttackDistancesNear;
	public bool m_bUsedSkill;
	public bool m_bCanAttackNow;
	public bool m_bIsBoss;
	
	public GameObject m_AttackTarget;
	
	public MessageBase m_CurrentBattleInfo;
	public MessageBase m_CurrentEffectBattleInfo;
	
	/// <summary>
	/// Effect objects attached to this enemy. AddEffect and AddEffectFromPool append to it;
	/// RemoveEffect and RemoveAllEffect take entries out. Null entries are skipped by every lookup.
	/// </summary>
	public List<GameObject>  m_EffectList;
	
	public GameObject m_ParentCreator;
	public bool m_IsChild;

	/// <summary>
	/// Start creates this, so before Start runs, ChangeState, MSG_Game and OnTriggerEnter all do
	/// nothing.
	/// </summary>
	public EnemyStateBase m_pSate;
	
	public SpriteRenderer spriteRenderer;
	public SpriteAnimation spriteAnimation;
	
	public GameObject m_ShadowPrefab;
	private Transform m_Shadow;
	public float m_ShadowPositionY = 35.0f;
	
	public GameObject m_LifeBarPrefab;
	private Transform m_LifeBar;
	
	/// <summary>
	/// Base sprite depth. Start replaces the 150 with the manager's value, and Update subtracts a
	/// height-based index from it each frame.
	/// </summary>
	private int m_PositionDepth = 150;
	
	//随机奖励规则
	protected int m_GoldDropRate = 6;			//出现金豆概率
	protected int m_GoldDropNum = 10;			//金豆数量
	protected int m_GoldDistNum = 1;			//金豆显示个数
	
	protected int m_GemDropRate = 0;			//钻石出现概率
	protected int m_GemDropNum = 1;				//钻石数量
	protected int m_GemDistNum = 1;				//钻石显示个数
	
	protected int m_Score = 10;					//生存模式下奖励积分
	
	protected int m_ItemDropRate = 5;			//游戏获得道具的概率
	/// <summary>
	/// Only DropItem reads this, and only in survival mode; when it is null no item can drop.
	/// </summary>
	protected ItemDropRate[] m_ItemDrops;		//可随机出现的道具
	public class ItemDropRate
	{
		public ITEM_TYPE type = ITEM_TYPE.Item_None;		//道具种类
		public int rate = 5;								//获得概率
	}
	
	/// <summary>
	/// Set by WindEffect and never cleared in this class.
	/// </summary>
	private bool m_bAffectedWind = false;
    /// <summary>
    /// Start fills slot i with i, giving 0 to 99, and DropItem builds its shuffle bag from this
    /// array.
    /// </summary>
    public int[] randomInt = new int[100];

	public virtual void Init() {}
	public virtual void RealStart() {}
	public virtual void PrepareToDie() {}
	public virtual void StopSkill() {}
	
	/// <summary>
	/// Returns true while any of four effects is in m_EffectList: freeze, crow, entangled or
	/// dizziness. A slow effect does not count.
	/// </summary>
	public bool IsPeg()
	{
		EffectBase effect = null;
		effect = FindEffectFromList(EFFECT_TYPE.Effect_Freeze);
		if(effect != null)
			return true;
		
		effect = FindEffectFromList(EFFECT_TYPE.Effect_Crow);
		if(effect != null)
			return true;
		
		effect = FindEffectFromList(EFFECT_TYPE.Effect_Entangled);
		if(effect != null)
			return true;

        effect = FindEffectFromList(EFFECT_TYPE.Effect_Dizziness);
        if (effect != null)
            return true;
		
		return false;
	}
	
	/// <summary>
	/// The life bar shows m_HP against m_BaseHP, which Start sets to the HP the mode or level gives.
	/// </summary>
	public void SetCurrentHP(int HP)
	{
		m_HP = HP;
		
		if(m_LifeBar != null)
			m_LifeBar.gameObject.SendMessage("SetProgress",(float)m_HP/(float)m_BaseHP);
	}
	
	/// <summary>
	/// Plays a pooled hit effect at the enemy's position, then handles whatever message is stored
	/// in m_CurrentBattleInfo at that moment, so that field must be set before this call.
	/// </summary>
	public virtual void BeAttack()
	{
		EffectBase hitEffect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_Hit);
		if(hitEffect != null)
		{
            hitEffect.transform.position = transform.position;
			hitEffect.PlayEffect();
		}
	
		ProcessMessage(m_CurrentBattleInfo);
	}
	
	public virtual void BeAffected()
	{
		// Same as BeAttack but uses the stored effect message and plays no hit effect.
		ProcessMessage(m_CurrentEffectBattleInfo);
	}

	public virtual void ProcessMessage(MessageBase message)
	{
		// A null message is ignored, so BeAttack or BeAffected can be called with nothing stored.
		if(message == null)
			return;

		switch(message.m_MsgType)
		{
		case MESSAGE_TYPE.MSG_BATTLE:
			{
				MsgBattle battleInfo = (MsgBattle)message;
				NPCBase attacker = battleInfo.Attacker;
				// The attacker's m_Attack is subtracted in full; there is no armour or minimum.
				SetCurrentHP(m_HP - attacker.m_Attack);
				if(m_HP <= 0)
				{	
					DropItem();
					//标签状态设为未定义标签；爆炸时会检查标签状态，已过滤是死亡的标签
					tag = "Untagged";
					
					//如果攻击者已经发狂
                    if (attacker.m_bFury|| attacker.m_Tpye == NPC_TYPE.NPC_Elephant)
                    {
                        m_Direction = attacker.m_Direction;
                        
                        m_Direction.Normalize();
                        
                        // Seeding with the instance ID makes each enemy draw the same angle every
                        // time it is killed this way.
                        Random.seed = gameObject.GetInstanceID();
                        
                        // Range gives -15 to 14, and the parity rule keeps the angle 15 to 45
                        // degrees away from straight ahead. For example, ran -4 gives -26, ran -3
                        // gives -33, ran 0 gives -30, ran 4 gives 26 and ran 5 gives 35.
                        int ran = Random.Range(-15, 15);
                        int angle = 0;

                        if (ran <= 0)
                        {
                            if (ran % 2 == 0)
                            {
                                angle = -30 - ran;
                            }
                            else
                            {
                                angle = -30 + ran;
                            }
                        }
                        else
                        {
                            if (ran % 2 == 0)
                            {
                                angle = 30 - ran;
                            }
                            else
                            {
                                angle = 30 + ran;
                            }
                        }

                        // Turns the knockback direction by that angle in the screen plane, around
                        // the z axis. The lines after it copy the result back into m_Direction.
                        Quaternion rotation = Quaternion.AngleAxis(angle, new Vector3(0, 0, 1));
                        Vector4 rotatedDirection = new Vector4(m_Direction.x, m_Direction.y, m_Direction.z, 1.0f);
                        rotatedDirection = rotation * rotatedDirection;

                        m_Direction.x = rotatedDirection.x;
                        m_Direction.y = rotatedDirection.y;
                        m_Direction.z = rotatedDirection.z;
                        
                        //直接飞出去的速度
                        m_MoveSpeed = 700;
                        
                        //转入飞行状态
                        ChangeState(ENEMY_STATE.ENEMY_FLY);
                    }
                    else if (!attacker.m_bFury)
                    {
                        // Any other attacker makes the enemy die in place instead of being knocked
                        // away.
                        ChangeState(ENEMY_STATE.ENEMY_DIE);
                    }
				}
				else
				{
					//播放痛呼声
					SoundController.m_pIns.PlaySoundByName("zombie_hurt");
				}
			}
			break;
		case MESSAGE_TYPE.MSG_EFFECT_REPEL:
				// Pushes the enemy 100 units up the screen and clamps it at 395. For example, y
				// 350 becomes 450 and is then clamped to 395. No damage is dealt.
				Vector3 effectRepeal = new Vector3(0,100,0);
				transform.position += effectRepeal;
                
                float px = transform.position.x;
                float pz = transform.position.z;
                if (transform.position.y > 395.0f)
                {
                    transform.position = new Vector3(px, 395.0f, pz);
                }
			break;
		case MESSAGE_TYPE.MSG_ITEM_FIREBOMB:
            {
                MsgItemFireBomb battleInfo = (MsgItemFireBomb)message;
                SetCurrentHP(m_HP - battleInfo.m_Power);
                // Unlike the other damage cases, a survivor plays no hurt sound, and every kill
                // flies off along the bomb's direction.
                if (m_HP <= 0)
                {
                    DropItem();
                    tag = "Untagged";

                    m_Direction = battleInfo.m_Direction;
                    m_Direction.Normalize();
                    //直接飞出去的速度
                    m_MoveSpeed = 700;
                    //转入飞行状态
                    ChangeState(ENEMY_STATE.ENEMY_FLY);
                }
            }
			break;
		case MESSAGE_TYPE.MSG_ITEM_ICEBOMB:
            {
                // Bosses are immune. Any existing freeze is removed first, so a new bomb restarts
                // the freeze instead of stacking it.
                if (m_bIsBoss)
                    return;
                
                RemoveEffect(EFFECT_TYPE.Effect_Freeze);
                EffectBase newColdEffect = AddEffectFromPool(EFFECT_TYPE.Effect_Freeze);
                if (newColdEffect != null)
                {
                    newColdEffect.PlayEffect();
                }
            }
			break;
		case MESSAGE_TYPE.MSG_EFFECT_FREZE_OVER:
			{
				RemoveEffect(EFFECT_TYPE.Effect_Freeze);
			}
			break;
		
		case MESSAGE_TYPE.MSG_EFFECT_CROW:
            {
                // Bosses ignore the crow effect. An existing crow effect is removed before the new
                // one takes the message's duration.
                if (m_bIsBoss)
                    return;
                RemoveEffect(EFFECT_TYPE.Effect_Crow);
                
                MsgItemCrow infoCrow = (MsgItemCrow)message;
                EffectBase newCrowEffect = AddEffectFromPool(EFFECT_TYPE.Effect_Crow);
                if (newCrowEffect)
                {
                    if (m_bIsBoss)
                    {
                        newCrowEffect.m_AffectedTime = infoCrow.m_DamageTime / 2.0f;
                    }
                    else
                    {
                        newCrowEffect.m_AffectedTime = infoCrow.m_DamageTime;
                    }
                    newCrowEffect.PlayEffect();
                }
            }
			break;
		case MESSAGE_TYPE.MSG_EFFECT_CROW_OVER:
			{
				RemoveEffect(EFFECT_TYPE.Effect_Crow);
			}
			break;
		
		case MESSAGE_TYPE.MSG_DAMAGE:
			{
				MsgDamage messageInfo = (MsgDamage)message;
				// Damage is direct harm plus a percentage of base HP. For example, base 300,
				// direct 20 and percentage 10 give 20 + 30 = 50.
				SetCurrentHP(m_HP - messageInfo.m_DirectHarm - (int)(m_BaseHP * messageInfo.m_PercentageHarm/100.0f));
				if(m_HP <= 0)
				{
					DropItem();
					tag = "Untagged";
					
					m_Direction = messageInfo.m_Direction;
					
					//方向为零，则说明爆炸中心与此次中心重合
					if(m_Direction == Vector3.zero)
					{
						ChangeState(ENEMY_STATE.ENEMY_DIE);
					}
					else
					{
						m_Direction.Normalize();
						
						//直接飞出去的速度
						m_MoveSpeed = 700;
						
						//转入飞行状态
						ChangeState(ENEMY_STATE.ENEMY_FLY);
					}
				}
				else
				{
					//播放痛呼声
					SoundController.m_pIns.PlaySoundByName("zombie_hurt");
				}
			}
			break;
		case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED:
			// The old entangle is removed even on a dead enemy, but a new one is only attached
			// while HP is above zero.
			RemoveEffect(EFFECT_TYPE.Effect_Entangled);
			
			if(m_HP <= 0)
				return;
			
			GameObject newEntangledEffect = AddEffect(EFFECT_TYPE.Effect_Entangled);
			EffectEntangled effectInfo = newEntangledEffect.GetComponent("EffectEntangled") as EffectEntangled;
			if(effectInfo)
			{
				// Normal enemies stay entangled for 6 seconds and bosses for 3. The effect sits at
				// the enemy's foot line with z set to 0.
				if(!m_bIsBoss)
					effectInfo.m_EffectTotalTime = 6.0f;
				else
					effectInfo.m_EffectTotalTime = 3.0f;
				effectInfo.m_EffectedEnemy = gameObject;
                effectInfo.transform.localScale = transform.localScale;
				effectInfo.transform.position = new Vector3(transform.position.x,GetBottomPositionY(),0.0f);
			}
			break;
			
		case MESSAGE_TYPE.MSG_EFFECT_ENTANGLED_OVER:
			RemoveEffect(EFFECT_TYPE.Effect_Entangled);
			break;
			
		case MESSAGE_TYPE.MSG_EFFECT_POISON_START:
			// Poison does not stack. A new start is ignored while a poison effect is already
			// attached.
			EffectBase oldPoison = FindEffectFromList(EFFECT_TYPE.Effect_Poison);
			if(oldPoison != null)
				return;
			
			MsgPoisonStart messageInfoPoison = (MsgPoisonStart)message;
			GameObject newPoison = AddEffect(EFFECT_TYPE.Effect_Poison);
            newPoison.transform.localScale = transform.localScale;
			// Places the poison effect 10 units left of the enemy and 30 units above the top half
			// of its collider.
			newPoison.transform.position = new Vector3(transform.position.x - 10.0f,transform.position.y + (collider.bounds.size.y/2) + 30.0f ,transform.position.z);
			newPoison.SendMessage("SetEffectedEnemy",gameObject);
			newPoison.SendMessage("SetEffectData",messageInfoPoison.m_Data);
			break;
			
		case MESSAGE_TYPE.MSG_EFFECT_POISONING:
			{
				MsgPoisoning messageInfoPoisoning = (MsgPoisoning)message;
				// A poison kill always goes straight to the dying state, never to flying, and it
				// ends the poison effect first.
				SetCurrentHP(m_HP - messageInfoPoisoning.m_DirectHarm);
				if(m_HP <= 0)
				{
					DropItem();

					//标签状态设为未定义标签；爆炸时会检查标签状态，已过滤是死亡的标签
					tag = "Untagged";
					RemoveEffect(EFFECT_TYPE.Effect_Poison);
					ChangeState(ENEMY_STATE.ENEMY_DIE);
				}
				else
				{
					//播放痛呼声
					SoundController.m_pIns.PlaySoundByName("zombie_hurt");
				}
			}
			break;
			
		case MESSAGE_TYPE.MSG_EFFECT_POSION_OVER:
			RemoveEffect(EFFECT_TYPE.Effect_Poison);
			break;
        case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS:
            {
                // Any existing dizziness is replaced, so the newest message sets the duration.
                RemoveEffect(EFFECT_TYPE.Effect_Dizziness);
                GameObject dizzinessEffect = AddEffect(EFFECT_TYPE.Effect_Dizziness);
                dizzinessEffect.transform.position = transform.position;
                EffectDizziness dziEffect = dizzinessEffect.GetComponent<EffectDizziness>();
                if (dziEffect != null)
                {
                    MsgDizziness info = (MsgDizziness)message;
                    dziEffect.m_EffectTime = info.m_DizzinessTime;
                    dziEffect.m_EffectedEnemy = gameObject;
                    dziEffect.m_TargetTopY = m_ShadowPositionY;
                }
            }
            break;
        case MESSAGE_TYPE.MSG_EFFECT_DIZZINESS_OVER:
			RemoveEffect(EFFECT_TYPE.Effect_Dizziness);
			break;
        	
		case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN:
			// Only the first slow changes speed, by adding the message's m_Value. Each further
			// slow only raises the effect's use count, so repeated slows do not compound.
			EffectBase oldSlowEffect = FindEffectFromList(EFFECT_TYPE.Effect_Slow);
			if(oldSlowEffect == null)
			{
				EffectBase newSlowEffect = AddEffectFromPool(EFFECT_TYPE.Effect_Slow);
				if(newSlowEffect)
				{
					MsgSpeedDown info = (MsgSpeedDown)message;
					m_MoveSpeed += info.m_Value;
				
					newSlowEffect.PlayEffect();
				
					SoundController.m_pIns.PlaySoundByName("YX042");
				}
			}
			else
				oldSlowEffect.m_UseNumber += 1;
			
			break;
			
		case MESSAGE_TYPE.MSG_EFFECT_SPEED_DOWN_OVER:
			// Speed is restored only when the slow effect is actually removed, that is when its
			// use count was 1. Earlier end messages only decrement the count.
			if(RemoveEffect(EFFECT_TYPE.Effect_Slow))
			{
				MsgSpeedDownOver info = (MsgSpeedDownOver)message;
				m_MoveSpeed += info.m_Value;
			}
			break;
		default:
			Debug.LogWarning("msg type not found in BeAttack type:" + m_CurrentBattleInfo.m_MsgType);
			break;
		}
	}
	
	public virtual void BeFly() {}
	public virtual void MoveStart() {}
	public virtual void MovingTouchGround() {}
	public virtual void MoveEnd() {}
	
	public virtual void PrepareAttack() {}
	public virtual void AttackBegin() {}
	
	public virtual void Attack()
	{
		// Only the attack state deals damage. It sends the target a MsgDamage whose direct harm is
		// m_Attack, through the same "MSG_Game" message this class receives. The skill state does
		// nothing here.
		if(m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
		{
			//进入攻击动作状态
			if(m_AttackTarget)
			{
				//给予玩家伤害
				MsgDamage messageInfo = new MsgDamage();
				messageInfo.m_DirectHarm = m_Attack;
				
				m_AttackTarget.SendMessage("MSG_Game", messageInfo);
			}
		}
		else if(m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
		{
			//进入释放技能状态
		}
	}
	
	public virtual void AttackEnd()
	{
		// After an attack the enemy waits; after a skill it goes back to moving.
		if(m_CurrentState == ENEMY_STATE.ENEMY_ATTACK)
		{
			ChangeState(ENEMY_STATE.ENEMY_WAITING);
		}
		else if(m_CurrentState == ENEMY_STATE.ENEMY_SKILL)
		{
			//结束后回到移动状态，不然会卡掉
			ChangeState(ENEMY_STATE.ENEMY_MOVE);
		}
	}
	
	public virtual void WaitingStart() {}
	public virtual void WaitingEnd() {}
	
	void Awake()
	{
		// Init runs before Start, so values a subclass sets in Init are in place before Start
		// scales them.
		Init();
	}
	
	// Use this for initialization
	void Start () 
	{
		m_PositionDepth = EnemyManager.m_pInstance.m_PositionDepthBase;
		
		spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
		spriteAnimation = gameObject.GetComponent<SpriteAnimation>();
		
		// The sprite stays hidden while the spawn effect plays. NotifyCanAttackNow shows it again
		// half a second later.
		EffectBase spawnEffect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_EnemySpawn);
		if(spawnEffect != null)
		{
			spriteRenderer.enabled = false;
			spawnEffect.transform.position = transform.position;
			spawnEffect.PlayEffect();
		}
		
		//重置状态机状态
		m_pSate = new EnemyStateBase();
		m_pSate.BeginState(this);
		
		//如果是生存模式
		if (NPCManager.m_pInstance.m_IsSurviveMode)
		{
			//生存模式下，敌人经过时间增加强度
			int wave = SurviveUIController.usingIn.CurrentWaveNum/10;
			if (wave > 10)
				wave = 10;
			m_HP = m_HP + (int)(wave * (m_HP * 0.1f));
			
			//生存模式下 移动速度不定，波数每次增加移动速度不定之10%
			m_MoveSpeed = m_MoveSpeed + wave * 0.1f * m_MoveSpeed;
			
			Debug.Log("survive:::hp:::::::"+m_HP+"::::::m_MoveSpeed::::::"+m_MoveSpeed);
		}
		else // 不是生存模式 根据关卡来确定血量(第6关开始需要各种道具 加上第5服务器定义为第4)
		{
            // Levels 1 to 5 halve HP (300 becomes 150). Levels 6 to 15 take off a quarter (300
            // becomes 225). Any other level keeps full HP.
            if (GameRunningData.m_pIns.m_CurrentSelectLevel >= 1 && GameRunningData.m_pIns.m_CurrentSelectLevel <= 5)
            {
                m_HP -= (int)(0.5 * m_HP);
            }
            else if (GameRunningData.m_pIns.m_CurrentSelectLevel >= 6 && GameRunningData.m_pIns.m_CurrentSelectLevel <= 15)
            {
                m_HP -= (int)(0.25 * m_HP);
            }
		}
		// The life bar, the damage bands and percentage damage measure against the HP set here.
		m_BaseHP = m_HP;
		
		// Until this fires, the sprite is hidden and m_bCanAttackNow keeps whatever value it had.
		Invoke("NotifyCanAttackNow",0.5f);
		
		RealStart();
        
        // The shuffle bag in DropItem reads this array, so it must be filled before the enemy can
        // die.
        for (int i = 0; i < 100; i++)
        {
            randomInt[i] = i;
        }
	}
	
	public void NotifyCanAttackNow()
	{
		// Shows the sprite and allows attacks. Bosses with a life bar prefab also get a bar 80
		// units left of the enemy and 40 above the shadow offset.
		spriteRenderer.enabled = true;
		m_bCanAttackNow = true;

		if(m_bIsBoss && null != m_LifeBarPrefab)
		{
			Vector3 pos = new Vector3(transform.position.x - 80,transform.position.y + m_ShadowPositionY + 40.0f,0.0f);
			GameObject obj = (GameObject)Instantiate(m_LifeBarPrefab,pos,Quaternion.identity);
			m_LifeBar = obj.transform;
		}
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
        // The speed floor is applied before the pause checks, so it holds even on paused frames.
        if (m_MoveSpeed < speedMixF)
        {
            m_MoveSpeed = speedMixF;
        }
        
		//新手教学暂停
		if(GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}
		
        // Game over, pause and help screens all freeze enemy logic, depth updates and life bar
        // tracking.
        if (EnemyManager.m_pInstance != null)
        {
            if (EnemyManager.m_pInstance.m_bGameOver)
                return;

            if (EnemyManager.m_pInstance.m_bGamePause)
                return;
            if(EnemyManager.m_pInstance.m_bHelpState)
                return;
        }

		m_pSate.ProcessLogic();
		
		//层级也根据当前脚底高度来决定
		if(null != spriteRenderer)
		{
			// Enemies lower on screen get a smaller index and so a higher depth; the index comes
			// from the foot line, not the transform centre.
			int index = EnemyManager.m_pInstance.PositionDepthIndex(GetBottomPositionY());
			spriteRenderer.depth = m_PositionDepth - index;
		}
		
		if(null != m_LifeBar)
		{
			// Keeps the boss life bar at the same offset it was created with.
			Vector3 pos = new Vector3(transform.position.x - 80,transform.position.y + m_ShadowPositionY + 40.0f,0.0f);
			m_LifeBar.transform.position = pos;
		}
	}
	
	public void WindEffect()
	{
		// Strips the life bar, shadow, collider and rigidbody, so no more trigger collisions
		// arrive, then switches to flying. If the enemy is already dying or flying, ChangeState
		// ignores that request, but the components are still removed.
		m_bAffectedWind = true;
		
		if(null != m_LifeBar)
		{
			Destroy(m_LifeBar.gameObject);
		}
		
		if(m_Shadow != null)
		{
			Destroy(m_Shadow.gameObject);
		}
		
		if(collider != null)
		{
			Destroy(collider);
		}
		
		if(rigidbody != null)
		{
			Destroy(rigidbody);
		}
		
		ChangeState(ENEMY_STATE.ENEMY_FLY);
	}
	
	public bool IsAffectedByWind()
	{
		return m_bAffectedWind;
	}
	
	/// <summary>
	/// Order: subclass hook, all effects, shadow and life bar, the parent creator's "ChildDie"
	/// notice, the manager's list, and finally the object itself.
	/// </summary>
	public virtual void Remove()
	{
		PrepareToDie();
		
		RemoveAllEffect();
		if(null != m_Shadow)
		{
			Destroy(m_Shadow.gameObject);
		}
		
		if(null != m_LifeBar)
		{
			Destroy(m_LifeBar.gameObject);
		}
		
		if(m_ParentCreator != null)
		{
			m_ParentCreator.SendMessage("ChildDie",gameObject);
		}
		
		EnemyManager.m_pInstance.RemoveEnemy(gameObject);
		
		Destroy(gameObject);
	}
	
	public virtual void ChildDie(GameObject child)
	{
		
	}

	/// <summary>
	/// Once the enemy is dying or flying, every request is ignored, so a death or knockback cannot
	/// be overridden. Each known state ends the old state object before it begins a new one.
	/// </summary>
	public void ChangeState(ENEMY_STATE InState)
	{
		//判断当前状态
		if(m_CurrentState == ENEMY_STATE.ENEMY_DIE || m_CurrentState == ENEMY_STATE.ENEMY_FLY)
			return;

		if(m_pSate == null)
			return;

		switch(InState)
		{
		case ENEMY_STATE.ENEMY_MOVE:
			m_pSate.EndState();
			m_pSate = new EnemyStateMove();
			m_pSate.BeginState(this);
			break;
		
		case ENEMY_STATE.ENEMY_ATTACK:
			m_pSate.EndState();
			m_pSate = new EnemyStateAttack();
			m_pSate.BeginState(this);
			break;
		
		case ENEMY_STATE.ENEMY_BEATTACK:
			m_pSate.EndState();
			m_pSate = new EnemyStateBeAttack();
			m_pSate.BeginState(this);
			break;

		case ENEMY_STATE.ENEMY_DIE:
			m_pSate.EndState();
			m_pSate = new EnemyStateDie();
			m_pSate.BeginState(this);
			break;
		
		case ENEMY_STATE.ENEMY_FLY:
			m_pSate.EndState();
			m_pSate = new EnemyStateFly();
			m_pSate.BeginState(this);
			break;
		
		case ENEMY_STATE.ENEMY_SKILL:
			m_pSate.EndState();
			m_pSate = new EnemyStateSkill();
			m_pSate.BeginState(this);
			break;
		
		case ENEMY_STATE.ENEMY_WAITING:
			m_pSate.EndState();
			m_pSate = new EnemyStateWaiting();
			m_pSate.BeginState(this);
			break;
		}

		// A value the switch does not handle still updates both fields while the old state object
		// stays in place.
		m_LastState = m_CurrentState;
		m_CurrentState = InState;
	}

	void OnTriggerEnter(Collider Other)
	{
		if(m_pSate != null)
		{
			m_pSate.ProcessCollision(Other);
		}
	}

	public void MSG_Game(MessageBase InBattleInfo)
	{
        // Bullet-type enemies ignore all game messages.
        if (IsBullet())
        {
            return;
        }

		if(m_pSate == null)
			return;
		
		m_pSate.ProcessMessage(InBattleInfo);
	}
	
	public bool IsBullet()
	{
		if(m_EnemyType == ENEMY_TYPE.ENEMY_QUEENFIGHTER_BULLET || 
			m_EnemyType == ENEMY_TYPE.ENEMY_INDIGENOUS_BULLET ||
			m_EnemyType == ENEMY_TYPE.ENEMY_KONGFU_BULLET)
		{
			return true;
		}
		return false;
	}

	public void OnAnimEventTrigger(SpriteAnimationEvent evt)
	{
		if(m_pSate != null)
		{
			m_pSate.ProcessAnimEvent(evt);
		}
	}

	/// <summary>
	/// Creates a new effect through the factory and parents it to the enemy so it follows its
	/// movement. Returns null and adds nothing when the factory returns null.
	/// </summary>
	public GameObject AddEffect(EFFECT_TYPE effectType)
	{
		GameObject newEffectObj = EffectFactory.m_pInstance.CreateEffectWithPosition(effectType, transform.position);
		if(newEffectObj != null)
		{
			m_EffectList.Add(newEffectObj);
			//setparent, SendMessage跟随
			newEffectObj.transform.position = transform.position;
			newEffectObj.transform.rotation = transform.rotation;
			newEffectObj.transform.parent = transform;
		}											 
		return newEffectObj;	
	}
	
	/// <summary>
	/// Pooled version of AddEffect, returning the effect component instead of the object.
	/// </summary>
	public EffectBase AddEffectFromPool(EFFECT_TYPE effectType)
	{
		EffectBase newEffectObj = EffectFactory.m_pInstance.GetEffectFromPool(effectType);
		if(newEffectObj != null)
		{
			m_EffectList.Add(newEffectObj.gameObject);
			//setparent, SendMessage跟随
			newEffectObj.transform.position = transform.position;
			newEffectObj.transform.rotation = transform.rotation;
			newEffectObj.transform.parent = transform;
		}											 
		return newEffectObj;	
	}

	/// <summary>
	/// Works as a reference count. An entry with use count 1 or less is removed and the method
	/// returns true. A higher count is only decremented, and the loop goes on, so that case returns
	/// false unless a later entry of the same type is removed.
	/// </summary>
	public bool RemoveEffect(EFFECT_TYPE effectType)
	{
		for(int i=0; i< m_EffectList.Count; i++)
		{
			if(m_EffectList[i] != null)
			{
				EffectBase effect = m_EffectList[i].GetComponent<EffectBase>();
				if(effect != null && effect.m_EffectType == effectType)
				{
					//如果只被使用一次，那么删除
					if(effect.m_UseNumber <= 1)
					{
						effect.Remove();
						m_EffectList.RemoveAt(i);
						return true;
					}
					else 
					{
						//减一
						effect.m_UseNumber -= 1;
					}
				}
			}
		}
		
		return false;
	}

	public void RemoveAllEffect()
	{
		// Removes every effect whatever its use count, empties the list and resets the sprite tint
		// to white.
		for(int i=0; i < m_EffectList.Count; i++)
		{
			if(m_EffectList[i] != null)
			{
				EffectBase effect = m_EffectList[i].GetComponent<EffectBase>();
				if(effect != null)
				{
					effect.Remove();
				}
			}
		}
		m_EffectList.Clear();

        if (spriteRenderer != null)
        {
            spriteRenderer.color = Color.white;
        }
	}

	public EffectBase FindEffectFromList(EFFECT_TYPE effectType)
	{
		// Returns the first matching effect, or null.
		for(int i = 0; i < m_EffectList.Count; i++)
		{
			if(m_EffectList[i] != null)
			{
				EffectBase effect = m_EffectList[i].GetComponent<EffectBase>();
				if(effect != null && effect.m_EffectType == effectType)
				{
					return effect;
				}
			}
		}
		
		return null;
	}

	/// <summary>
	/// Overrides the sprite on the named part of the renderer; an unknown name changes nothing.
	/// </summary>
	public void changeEquipment(string equipname, Sprite equipSprite)
	{
		SpriteTransform equip = null;
		equip = spriteRenderer.GetSpriteTransform(equipname);

		if (equip != null)
		{
			equip.overrideSprite = equipSprite;
		}
	}
	
	/// <summary>
	/// In survival mode, adds score and may drop one item. Otherwise the first kill ever runs the
	/// tutorial drop, and later kills draw gold and gems from the shuffle bag.
	/// </summary>
	public void DropItem()
	{
		Vector3 itemPos = transform.position;
		//生存模式
		if (NPCManager.m_pInstance.m_IsSurviveMode)
		{
			GameObject ui = GameObject.FindWithTag("UIController");
			ui.SendMessage("AddScore", m_Score);
			
			if (m_ItemDrops != null)
			{
				Debug.Log("can drop item ");
				for (int i = 0; i < m_ItemDrops.Length; i++)
				{
					// Each entry gets its own seed from level time, its index and the instance ID.
					Random.seed = (int)Time.timeSinceLevelLoad * (i + 10) * GetInstanceID();
					int rand = Random.Range(0, 100);
					// A draw from 1 to rate drops that item; the first hit ends the loop, so at
					// most one item drops.
					if (rand > 0 && rand <= m_ItemDrops[i].rate)
					{
						ItemManager.m_pInstance.CreateItem(m_ItemDrops[i].type, transform.position,true);
						break;
					}
				}
			}
		}
		else 
		{
			//第一次需要跳出一个获得道具的内容
            if (!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_3)
            {
                TeachManager.m_pIns.indexTexture = 2;
                GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_3 = true;
                TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.NPC_TEACH_3);
                print("ProcessTeachLogic NPC_TEACH_3");
                
                // Places item 0 at the enemy and items 1 to 4 around it: 30 below, 40 left, 30
                // above and 40 right. This is the same pattern DistributionMoney uses.
                for (int i = 0; i < 5; i++)
                {
                    if (i > 0)
                    {
                        if (i%2 == 0)
                        {
                            itemPos.x = transform.position.x + (i - 3)*40;
                            itemPos.y = transform.position.y;
                        }
                        else
                        {
                            itemPos.x = transform.position.x;
                            itemPos.y = transform.position.y + (i - 2)*30;
                        }
                    }
                    GameObject item = ItemManager.m_pInstance.GetItemFromPool(ITEM_TYPE.Item_Gold, itemPos);
                    if (item == null)
                    {
                        Debug.LogWarning("have not Item_Gold in item pool??????");
                        item = ItemManager.m_pInstance.CreateItem(ITEM_TYPE.Item_Gold, itemPos,true);
                    }
                    item.SendMessage("SetIsClicked", true);
                    item.SendMessage("SetNum", m_GoldDropNum);
                }
                
                SoundController.m_pIns.PlaySoundByName("YX006");
                return;
            }
            else{
				// The bag is built from randomInt on every call, and both draws below come from
				// it.
				Common.m_ShuffleInt.CreateShuffleBag("RANDOM_ALL_GETRATE", randomInt);
					
				int random = Common.m_ShuffleInt.GetShuffle("RANDOM_ALL_GETRATE");
				
            // Gold drops when the draw is no larger than m_GoldDropRate, centred 40 units left of
            // the enemy.
            if (random <= m_GoldDropRate)
            {
                itemPos.x = transform.position.x - 40;
                itemPos.y = transform.position.y;
                DistributionMoney(ITEM_TYPE.Item_Gold, m_GoldDropNum, m_GoldDistNum, itemPos);
            }

            Random.seed = (int)Time.timeSinceLevelLoad * 500 * GetInstanceID();

            random = Common.m_ShuffleInt.GetShuffle("RANDOM_ALL_GETRATE"); ;
         	
            // With the default gem rate of 0, gems drop only when the draw is 0 or less.
            if (random <= m_GemDropRate)
            {
                itemPos.x = transform.position.x + 40;
                itemPos.y = transform.position.y;
                DistributionMoney(ITEM_TYPE.Item_Gem, m_GemDropNum, m_GemDistNum, itemPos);
            }
            }
		}
	}
	
	//将金豆或者钻石分配掉落
	private void DistributionMoney(ITEM_TYPE type,int moneyNum,int distNum,Vector3 centerPos)
	{
		// A zero or negative amount or count drops nothing, and this also rules out division by
		// zero.
		if (moneyNum <= 0 || distNum <= 0)
		{
			return;
		}
		// Integer division. For example, 10 gold over 3 items gives 3 each, 9 in total.
		int average = moneyNum / distNum;
		Vector3 pos = centerPos;
        //防止没有从池子获取出来导致掉落声效播放错误
        bool bPlay = false;
		for (int i = 0; i < distNum; i++)
		{
			//分配位置
			if (i > 0)
			{
				if (i % 2 == 0)
				{
					pos.x = transform.position.x + (i - 3) * 40;
					pos.y = transform.position.y;
				}
				else
				{
					pos.x = transform.position.x;
					pos.y = transform.position.y + (i - 2) * 30;
				}
			}
			GameObject obj = ItemManager.m_pInstance.GetItemFromPool(type, pos);
            if (obj != null)
            {
                obj.SendMessage("SetNum", average);
                bPlay = true;
            }
		}
		
		//播放金币音效
        if (bPlay)
        {
            SoundController.m_pIns.PlaySoundByName("YX006");
        }
	}
	
	public int GetPositionDepth()
	{
		if(spriteRenderer != null)
			return spriteRenderer.depth;
		
		return 0;
	}
	
	//取得实体中的位置Y，因为地图贴图大小不一样，没办法准确取得基准深度，
	//所以在半身处取得准点
	public float GetBottomPositionY()
	{
		// For example, y 200 with the default offset of 35 gives 165.
		return transform.position.y - m_ShadowPositionY;
	}

	
	
}
