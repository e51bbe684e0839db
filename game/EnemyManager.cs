/*
 * Drives enemy waves for a level. InitScript resets state and loads either the level's spawn table
 * or the survive-mode table. Update then waits one second, and after that it runs
 * ProcessEnemySpawn and ProcessTimer every frame. A new wave starts only when every enemy of the
 * previous wave has been created and m_AliveEnemyList is empty. Entries with a wait time become
 * TimerSpawn objects that call CreateEnemy later, and RemoveEnemy takes enemies out of the list
 * and tallies the kills. Other code reads wall and fence positions and a depth index through the
 * static m_pInstance.
 */
using UnityEngine;
using System.Collections.Generic;
public class EnemyManager : MonoBehaviour
{
	public GameObject[] EnemyData;

	/// <summary>
	/// Index of the next wave to create in m_LevelLogicInfo.m_SpawnInfo. CreateEnemyWave increments
	/// it, so after a wave starts, the wave just created is at m_CurrentSpawnCounter - 1.
	/// </summary>
	public int m_CurrentSpawnCounter = 0;
	/// <summary>
	/// Keeps rising in survive mode even when m_CurrentSpawnCounter is rewound, so the UI shows an
	/// ever-growing wave number.
	/// </summary>
	private int m_CurrentSpawnCounterShownInSurvive = 0;

	/// <summary>
	/// Counts CreateEnemy calls for the current wave, delayed ones included. When it equals the
	/// wave's m_EnemyCount, the wave is fully created and the next one may start.
	/// </summary>
	private int m_CurrentWaveCreateEnemyCount = 0;

	private LevelLogicInfo m_LevelLogicInfo = null;
	public int m_PositionDepthBase = 150;
	public List<GameObject> m_AliveEnemyList = null;
	public GameObject m_LeftWall = null;
	public GameObject m_RightWall = null;
	public GameObject m_Fence = null;
	/// <summary>
	/// Height of one depth band in world units. InitScript recomputes it from the fence, and
	/// PositionDepthIndex divides by it.
	/// </summary>
	private int m_StepDistance = 32;
	private int m_Steps = 60;

	public UISlider EnemyProgressBar;
	/// <summary>
	/// Pending delayed spawns. ProcessTimer advances them each frame and drops the ones that are no
	/// longer enabled.
	/// </summary>
	private List<TimerSpawn> m_TimerList;
	/// <summary>
	/// Pool of free spawn columns 0 to 8 for random placement within one wave.
	/// </summary>
	public List<int> m_SpawnNumList;

	//game status
	public bool m_bGameOver = false;
	public bool m_bGamePause = false;
	public bool m_bHelpState = false;
	//instance
	public static EnemyManager m_pInstance = null;

	/// <summary>
	/// Seconds accumulated since the reset. Spawning begins once this reaches 1.
	/// </summary>
	private float m_WaitingStartTime = 0;

	public int m_MonsterNumber = 0;
	public int m_BossNumber = 0;

	/// <summary>
	/// Set just before GameOver(true) in the win check, so the win branch calls GameOver only once.
	/// </summary>
	public bool finishGameJudge = false;

	/// <summary>
	/// Number of zombies the second tutorial step has created. The step finishes at 2.
	/// </summary>
	private int m_TeachSecondWaveCount = 0;
	public float timeFinishedRate = 2f;
	/// <summary>
	/// X position for the next first-step tutorial zombie. Each spawn moves it 70 to the right.
	/// </summary>
	private float iOffeset = -170f;
	private float iOffeset2 = -150f;

	/// <summary>
	/// Must run after Awake, because ResetLogic clears the lists that Awake creates. The survive
	/// table or the selected level's table is chosen here, and the music index depends on the mode
	/// and on m_BossLevel.
	/// </summary>
	public void InitScript()
	{
		ResetLogic();
		if(NPCManager.m_pInstance.m_IsSurviveMode)
		{
			m_LevelLogicInfo = LevelStaticData.GetSingleton().GetSurviveLogicInfo();
		}
		else
		{
			int level = GameRunningData.m_pIns.m_CurrentSelectLevel;
			m_LevelLogicInfo = LevelStaticData.GetSingleton().GetLevelLogicInfo(level);			
		}
		if(m_LevelLogicInfo == null)
		{
			Debug.LogError("m_LevelLogicInfo == null in EnemyManager");
		}
		else
		{
			if(!NPCManager.m_pInstance.m_IsSurviveMode)
			{
				if(m_LevelLogicInfo.m_BossLevel)
				{
					MusicController.m_pIns.PlayMusicByIndex(3, true);
				}
				else
				{	
					MusicController.m_pIns.PlayMusicByIndex(4, true);
				}
			}
			else
			{
				MusicController.m_pIns.PlayMusicByIndex(4, true);
			}
		}

		if(m_Fence != null)
		{
			// Example: if the spawn top is 600 above the fence, 600 / 60 gives a step distance of
			// 10. When the fence is unset, the field keeps its default of 32.
			m_StepDistance = (int)(Common.ENEMY_SPAWN_TOP - m_Fence.transform.position.y) / m_Steps;
		}

		if(EnemyProgressBar != null)
		{
			// m_CurrentSpawnCounter has just been reset to 0, so the bar starts empty.
			EnemyProgressBar.Value = (float)m_CurrentSpawnCounter / (float)m_LevelLogicInfo.m_EnemySpawnNum;
		}
		
		
		// Pools effects two seconds later rather than during setup.
		Invoke("CreateEffectIfNeed", 2.0f);
		
		
	}

	/// <summary>
	/// Pre-creates pooled effects. Egg-block effects match the count of four enemy types, capped at
	/// 10, and survive mode always uses 5. Explosion effects match the count of two other types,
	/// also capped at 10. Each AddEffectToPool call adds one effect.
	/// </summary>
	private void CreateEffectIfNeed()
	{
		//Add eff pool

		int eggEnemyNum = m_LevelLogicInfo.HaveEnemyNum(ENEMY_TYPE.ENEMY_KONGFU);
		eggEnemyNum += m_LevelLogicInfo.HaveEnemyNum(ENEMY_TYPE.ENEMY_NUNCHUCK);
		eggEnemyNum += m_LevelLogicInfo.HaveEnemyNum(ENEMY_TYPE.ENEMY_SWORD);
		eggEnemyNum += m_LevelLogicInfo.HaveEnemyNum(ENEMY_TYPE.ENEMY_MINER);
		Debug.LogWarning("eggEnemyNum:"+eggEnemyNum);

		if(eggEnemyNum >= 10)
			eggEnemyNum = 10;

		if(NPCManager.m_pInstance.m_IsSurviveMode)
			eggEnemyNum = 5;
		if(eggEnemyNum > 0)
		{
			for(int i = 0; i < eggEnemyNum; ++i)
			{
				EffectFactory.m_pInstance.AddEffectToPool(EFFECT_TYPE.Effect_EggBlock, 1);
			}
		}

		int bossEnemyNum = m_LevelLogicInfo.HaveEnemyNum(ENEMY_TYPE.ENEMY_INDIGENOUS);
		bossEnemyNum += m_LevelLogicInfo.HaveEnemyNum(ENEMY_TYPE.ENEMY_QUEEN);
		if(bossEnemyNum >= 10)
			bossEnemyNum = 10;

		if(bossEnemyNum > 0)
		{
			for(int i = 0; i < bossEnemyNum; ++i)
			{
				EffectFactory.m_pInstance.AddEffectToPool(EFFECT_TYPE.Effect_Explosion1,1);
			}
		}	
	}

	void Awake()
	{
		// Static instance that other scripts use. It must be set before any of them call in, and a
		// second EnemyManager would replace it.
		m_pInstance = this;
		m_AliveEnemyList = new List<GameObject>();
		m_TimerList = new List<TimerSpawn>();
		m_SpawnNumList = new List<int>();
	}

	/// <summary>
	/// Clears every flag and counter for a new run and destroys any enemies still alive.
	/// m_MonsterNumber and m_BossNumber are left unchanged here.
	/// </summary>
	void ResetLogic()
	{
		m_bGameOver = false;
		m_bGamePause = false;
		m_bHelpState = false;
		finishGameJudge = false;

		m_CurrentSpawnCounter = 0;
		m_CurrentSpawnCounterShownInSurvive = 0;
		

		m_CurrentWaveCreateEnemyCount= 0;
		m_WaitingStartTime = 0;

		foreach(GameObject enemy in m_AliveEnemyList)
		{
			DestroyObject(enemy);
		}
		m_AliveEnemyList.Clear();
		m_SpawnNumList.Clear();
		m_TimerList.Clear();
	}

	public GameObject Pay1;
	public GameObject Pay2;
	public GameObject Pay3;
	// Use this for initialization
	void Start ()
	{
		///set bug picture invisible
		Pay1.SetActiveRecursively(false);
		Pay2.SetActiveRecursively(false);
		Pay3.SetActiveRecursively(false);
	}
	
	// Update is called once per frame
	void Update ()
	{
		// After GameOver no more waves or timers run. A teaching pause also halts them, but
		// m_bGamePause is not checked here.
		if(m_bGameOver)
		{
			return;
		}

		if (GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}

		// The one-second delay also covers the first wave, which ProcessEnemySpawn starts as soon
		// as the counter is 0.
		if(m_WaitingStartTime >= 1.0)
		{
			ProcessEnemySpawn();
			ProcessTimer();
		}
		else
		{
			m_WaitingStartTime += Time.deltaTime;
		}
	}

	void ProcessTimer()
	{
		for(int i = 0; i < m_TimerList.Count; ++i)
		{
			m_TimerList[i].UpdateTimer();
			if(!m_TimerList[i].IsEnable())
			{
				m_TimerList.RemoveAt(i);
			}
		}
	}

	/// <summary>
	/// Decides each frame whether to start a wave, play the level-3 tutorial spawns, or end the
	/// level. The previous-wave test indexes m_SpawnInfo[m_CurrentSpawnCounter - 1]; the earlier
	/// m_CurrentSpawnCounter == 0 test short-circuits it, which keeps the index from being -1.
	/// </summary>
	void ProcessEnemySpawn()
	{
		if(m_LevelLogicInfo == null)
		{
			return;
		}

		if(NPCManager.m_pInstance.m_IsSurviveMode)
		{
			if( (m_CurrentSpawnCounter == 0) || (m_AliveEnemyList.Count == 0 && m_CurrentWaveCreateEnemyCount == m_LevelLogicInfo.m_SpawnInfo[m_CurrentSpawnCounter - 1].m_EnemyCount))
			{
				// After the last table entry, survive mode rewinds to entry 39, so waves from that
				// entry onward repeat for as long as the player survives.
				if(m_CurrentSpawnCounter >= m_LevelLogicInfo.m_EnemySpawnNum)
				{
					m_CurrentSpawnCounter = 39;
				}
				if (CreateEnemyWave())
				{
					m_CurrentSpawnCounterShownInSurvive++;
					GameObject objUIController1 = GameObject.FindWithTag("UIController");
					// The UI receives the ever-increasing shown count, not the rewound table
					// index.
					objUIController1.SendMessage("ChangeWaveNum", m_CurrentSpawnCounterShownInSurvive);

					if(EnemyProgressBar != null)
					{
						EnemyProgressBar.Value =(float)m_CurrentSpawnCounter/(float)m_LevelLogicInfo.m_EnemySpawnNum;
					}
				}
			}
		}
		else
		{
			// Tutorial flow for level 3, used until the NPC_TEACH_5 unlock is set. It replaces the
			// normal spawn table entirely.
			if (GameRunningData.m_pIns.m_CurrentSelectLevel ==3 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5)
			{
				// Spawns one harmless zombie per frame (attack 0, HP 1, speed 0) at y 150, at x
				// -170, -100, -30 and then 40. Once more than 3 are alive, it stops and starts
				// item lesson 0.
				if (TeachManager.m_pIns.firstWaveJudge)
				{
					GameObject obj_Enemy = (GameObject)Instantiate(EnemyData[(int)ENEMY_TYPE.ENEMY_GIRL_ZOMBIE], new Vector3(iOffeset, 150, 0), Quaternion.identity);
					EnemyBase enemyBase = obj_Enemy.GetComponent("EnemyBase") as EnemyBase;
					enemyBase.m_Attack = 0;
					enemyBase.m_HP = 1;
					enemyBase.speedMixF = 0;
					enemyBase.m_MoveSpeed = 0;
					m_AliveEnemyList.Add(obj_Enemy);
					iOffeset += 70f;
					if (m_AliveEnemyList.Count > 3)
					{
						TeachManager.m_pIns.firstWaveJudge = false;
						TeachManager.m_pIns.iUseItem = 0;
						TeachManager.m_pIns.TeachUseItem();
					}
				}
				// The second step can also start when bag slot 0 holds exactly one item.
				if (TeachManager.m_pIns.secondWaveJudge || ItemManager.m_pInstance.m_BagItemNum[0] == 1)
				{
					if (!TeachManager.m_pIns.secondStepJudge)
					{
						GameObject obj_Enemy = (GameObject)Instantiate(EnemyData[(int)ENEMY_TYPE.ENEMY_GIRL_ZOMBIE], new Vector3(iOffeset2, -62, 0), Quaternion.identity);
						EnemyBase enemyBase = obj_Enemy.GetComponent("EnemyBase") as EnemyBase;
						enemyBase.m_Attack = 0;
						enemyBase.m_HP = 1;
						enemyBase.speedMixF = 0;
						enemyBase.m_MoveSpeed = 0;
						m_AliveEnemyList.Add(obj_Enemy);
						// This is an assignment, so the first zombie of this step stands at x -150
						// and later ones at x 70.
						iOffeset2 = 70f;
						m_TeachSecondWaveCount++;
						// After two zombies, item lesson 1 starts and both second-step flags
						// change, which stops further spawns here.
						if (m_TeachSecondWaveCount == 2)
						{
							TeachManager.m_pIns.iUseItem = 1;
							TeachManager.m_pIns.TeachUseItem();
							TeachManager.m_pIns.secondStepJudge = true;
							TeachManager.m_pIns.secondWaveJudge = false;
						}
					}
				}
			}
			else if(m_CurrentSpawnCounter >= m_LevelLogicInfo.m_EnemySpawnNum 
			   && m_AliveEnemyList.Count == 0 
			   && m_CurrentWaveCreateEnemyCount == m_LevelLogicInfo.m_SpawnInfo[m_CurrentSpawnCounter - 1].m_EnemyCount)
			{
				// The branches below are tried in order, and only the first match acts. The last
				// one ends the level, but only when no dropped items are left to collect; until
				// then the check simply repeats each frame.
				if(m_LevelLogicInfo.m_LevelID == 64)
				{
					GameObject objUIController = GameObject.FindWithTag("UIController");
					objUIController.SendMessage("Invoke_OpenLastSuccess");
				}
				else if(GameRunningData.m_pIns.IsUnlockAllEnemy() && GameRunningData.m_pIns.isSurviveModeLocked)
				{
					GameObject objUIController = GameObject.FindWithTag("UIController");
					objUIController.SendMessage("Invoke_MakeSureUnlockSurviveMode");
				}
				else if(GameRunningData.m_pIns.m_CurrentSelectLevel > 54 && GameRunningData.m_pIns.isSurviveModeLocked)
				{
					GameObject objUIController = GameObject.FindWithTag("UIController");
					objUIController.SendMessage("Invoke_MakeSureUnlockSurviveMode");
				}
				else if(!ItemManager.m_pInstance.IsHaveDropItem() &! finishGameJudge)
				{
					finishGameJudge =true;
					GameOver(true);
				}
			}
			else if((m_CurrentSpawnCounter == 0) || (m_AliveEnemyList.Count == 0 && m_CurrentWaveCreateEnemyCount == m_LevelLogicInfo.m_SpawnInfo[m_CurrentSpawnCounter - 1].m_EnemyCount))
			{
				if(CreateEnemyWave())
				{
					// On level 5 without a purchase, the game pauses right after the second wave
					// is created and shows the first purchase panel. The return skips the
					// progress-bar update for that frame.
					if(GameRunningData.m_pIns.m_CurrentSelectLevel==5 && GameRunningData.m_pIns.isBoughtGame == false && m_CurrentSpawnCounter==2)
					{
						GameRunningData.m_pIns.BuyGameStep = 1;
						Pay1.SetActiveRecursively(true);
						GameUIController.usingIn.PauseGame(true);
						return;
					}
					
					if(EnemyProgressBar != null)
					{
						EnemyProgressBar.Value =(float)m_CurrentSpawnCounter/(float)m_LevelLogicInfo.m_EnemySpawnNum;
					}
				}
			}
		}
	}
	
	/// <summary>
	/// Moves the purchase sequence from panel 1 to panel 2 and records step 2.
	/// </summary>
	private void TruePay2()
	{
		Pay1.SetActiveRecursively(false);
		Pay2.SetActiveRecursively(true);
		GameRunningData.m_pIns.BuyGameStep = 2;
	}
	/// <summary>
	/// Moves from panel 2 to panel 3 and records step 3.
	/// </summary>
	private void TruePay3()
	{
		Pay2.SetActiveRecursively(false);
		Pay3.SetActiveRecursively(true);
		GameRunningData.m_pIns.BuyGameStep = 3;
	}
	private void GameBugPanel()
	{
		GameUIController.usingIn.Invoke_GameBuyPanel();
	}
	/// <summary>
	/// Ends the level as a win.
	/// </summary>
	private void SetGameOver()
	{
		GameOver(true);
	}

	/// <summary>
	/// Builds one wave from m_SpawnInfo[m_CurrentSpawnCounter]. Each entry spawns now or is queued
	/// as a TimerSpawn. It returns false, without advancing the counter, when the index is past the
	/// table or the entry is null.
	/// </summary>
	bool CreateEnemyWave()
	{		
		if(m_CurrentSpawnCounter >= m_LevelLogicInfo.m_SpawnInfo.Length)
		{
			Debug.LogError("m_CurrentSpawnCounter >= m_LevelLogicInfo.m_SpawnInfo.Length in create enemy");
			return false;
		}
		
		SpawnInfo spawnInfo = m_LevelLogicInfo.m_SpawnInfo[m_CurrentSpawnCounter];
		if(null == spawnInfo)
		{
			Debug.LogError("m_LevelLogicInfo.m_SpawnInfo is null: m_CurrentSpawnCounter = " + m_CurrentSpawnCounter);
			return false;
		}
		
		m_CurrentWaveCreateEnemyCount = 0;
		
		// hNum carries the column across entries, and vertical-row entries reuse it. It stays -1
		// until a random or fixed-column entry sets it.
		int hNum = -1;
		int vCount = 0;
		
		// Each wave starts with all nine columns free, so random entries in one wave land in
		// different columns until the pool runs out.
		m_SpawnNumList.Clear();
		m_SpawnNumList.Add(0);
		m_SpawnNumList.Add(1);
		m_SpawnNumList.Add(2);
		m_SpawnNumList.Add(3);
		m_SpawnNumList.Add(4);
		m_SpawnNumList.Add(5);
		m_SpawnNumList.Add(6);
		m_SpawnNumList.Add(7);
		m_SpawnNumList.Add(8);			
		
		for(int i = 0; i < spawnInfo.m_EnemyCount; i++)
		{
			int spawnColumn = spawnInfo.m_EnemyInfo[i].x;
			int vNum = spawnInfo.m_EnemyInfo[i].y;
			// A vertical value of SPAWN_TYPE_TOP is replaced by the top spawn height.
			if(vNum == Common.SPAWN_TYPE_TOP)
			{
				vNum = Common.ENEMY_SPAWN_TOP;
			}
			
			if(spawnColumn == Common.SPAWN_TYPE_RANDOM)	//SPAWN_TYPE_RANDOM
			{
				// The seed comes from the system tick count plus the entry index, so it differs
				// between waves and between entries of one wave.
				Random.seed = System.Environment.TickCount + i;
				// A wave with more than nine random entries refills the pool, so column reuse
				// begins with the tenth entry.
				if(m_SpawnNumList.Count == 0)
				{
					m_SpawnNumList.Add(0);
					m_SpawnNumList.Add(1);
					m_SpawnNumList.Add(2);
					m_SpawnNumList.Add(3);
					m_SpawnNumList.Add(4);
					m_SpawnNumList.Add(5);
					m_SpawnNumList.Add(6);
					m_SpawnNumList.Add(7);
					m_SpawnNumList.Add(8);			
				}
				int index = Random.Range(0, m_SpawnNumList.Count);
				hNum = m_SpawnNumList[index];
				m_SpawnNumList.RemoveAt(index);
				// A new column starts a new vertical row, so later vertical-row entries count
				// their delay from here.
				vCount = 0;
				if(0 == spawnInfo.m_EnemyInfo[i].m_WaitTime)
				{
					CreateEnemy(hNum, vNum, spawnInfo.m_EnemyInfo[i]);
				}
				else
				{
					// Delayed entries count toward m_CurrentWaveCreateEnemyCount only when they
					// fire, which keeps the next wave from starting early.
					TimerSpawn timer = new TimerSpawn(CreateEnemy, spawnInfo.m_EnemyInfo[i].m_WaitTime, true, hNum, vNum, spawnInfo.m_EnemyInfo[i]);
					m_TimerList.Add(timer);
				}
			}
			else if(spawnColumn == Common.SPAWN_TYPE_VROW)
			{
				// Stacks enemies in the last chosen column, one spawn cooldown apart. Example:
				// three entries in a row fire after CD + wait, 2·CD + wait and 3·CD + wait.
				vCount++;				
				TimerSpawn timer = new TimerSpawn(CreateEnemy, Common.ENEMY_SPAWN_VROW_CD * vCount + spawnInfo.m_EnemyInfo[i].m_WaitTime, true, hNum, vNum, spawnInfo.m_EnemyInfo[i]);
				m_TimerList.Add(timer);
			}
			else
			{
				vCount = 0;
				hNum = spawnInfo.m_EnemyInfo[i].x;
				if(0 == spawnInfo.m_EnemyInfo[i].m_WaitTime)
				{
					CreateEnemy(hNum, vNum, spawnInfo.m_EnemyInfo[i]);
				}
				else
				{
					TimerSpawn timer = new TimerSpawn(CreateEnemy, spawnInfo.m_EnemyInfo[i].m_WaitTime, true, hNum, vNum, spawnInfo.m_EnemyInfo[i]);
					m_TimerList.Add(timer);
				}
			}
		}
		
		// Advanced once the whole wave is scheduled, whether its entries spawned at once or are
		// still waiting on timers.
		m_CurrentSpawnCounter++;
		
		return true;
	}
	
	/// <summary>
	/// On an enemy type's first appearance outside survive mode, sets its teach flag and unlock
	/// flag and shows its teaching picture. Later appearances do nothing. ENEMY_CRAZY sets the
	/// STONE flags and ENEMY_KING sets the ET flags. Unlisted types only log an error, and the
	/// enemy is still created.
	/// </summary>
	void CheckFirstAppear(int kEnemyIndex)
	{
		switch(kEnemyIndex)
		{
		case (int)ENEMY_TYPE.ENEMY_GIRL_ZOMBIE:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_GIRL_ZOMBIE = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_GIRL_ZOMBIE);
				print("CheckFirstAppear mimi");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_HELMET_GIRL:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_HELMET_GIRL)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_HELMET_GIRL = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_HELMET_GIRL = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_HELMET_GIRL);
				print("CheckFirstAppear ENEMY_HELMET_GIRL");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_SHIELD_GIRL:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_SHIELD_GIRL)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_SHIELD_GIRL = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_SHIELD_GIRL = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_SHIELD_GIRL);
				print("CheckFirstAppear ENEMY_HELMET_GIRL");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_PROFESSOR:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_PROFESSOR)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_PROFESSOR = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_PROFESSOR = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_PROFESSOR);
				print("CheckFirstAppear ENEMY_PROFESSOR");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_FAT:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_FAT)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_FAT = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_FAT = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_FAT);
				print("CheckFirstAppear ENEMY_FAT");
			}			
			break;
		case (int)ENEMY_TYPE.ENEMY_KONGFU:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_KONGFU)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_KONGFU = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_KONGFU = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_KONGFU);
				print("CheckFirstAppear ENEMY_KONGFU");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_NUNCHUCK:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_NUNCHUCK)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_NUNCHUCK = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_NUNCHUCK = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_NUNCHUCK);
				print("CheckFirstAppear ENEMY_NUNCHUCK");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_SWORD:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_SWORD)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_SWORD = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_SWORD = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_SWORD);
				print("CheckFirstAppear ENEMY_SWORD");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_INDIGENOUS:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_INDIGENOUS)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_INDIGENOUS = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_INDIGENOUS = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_INDIGENOUS);
				print("CheckFirstAppear ENEMY_INDIGENOUS");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_QUEENFIGHTER:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_QUEENFIGHTER)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_QUEENFIGHTER = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_QUEENFIGHTER = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_QUEENFIGHTER);
				print("CheckFirstAppear ENEMY_QUEENFIGHTER");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_MINER:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_MINER)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_MINER = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_MINER = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_MINER);
				print("CheckFirstAppear ENEMY_QUEENFIGHTER");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_BOMB:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_BOMB)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_BOMB = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_BOMB = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_BOMB);
				print("CheckFirstAppear ENEMY_QUEENFIGHTER");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_QUEEN:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_QUEEN)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_QUEEN = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_QUEEN = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_QUEEN);
				print("CheckFirstAppear ENEMY_QUEEN");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_CRAZY:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_STONE)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_STONE = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_STONE = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_CRAZY);
				print("CheckFirstAppear ENEMY_STONE");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_KING:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_ET)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_ET = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_ET = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_KING);
				print("CheckFirstAppear ENEMY_ET");
			}
			break;
		case (int)ENEMY_TYPE.ENEMY_CRAZYFOLLOWER:
			if(!GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER)
			{
				GameRunningData.m_pIns.m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER = true;
				GameRunningData.m_pIns.m_bUnlock_ENEMY_CRAZYFOLLOWER = true;
				TeachManager.m_pIns.Trigger(TEACH_PIC_TYPE.ENEMY_CRAZYFOLLOWER);
			}
			break;
		default:
			Debug.LogError("CheckFirstAppear  type not found index:" + kEnemyIndex);
			break;		
		}
	}
	
	/// <summary>
	/// Instantiates one enemy and adds it to the alive list. For example, column 2 gives x =
	/// ENEMY_SPAWN_MIN_X + 2 * ENEMY_SPAWN_ROW_WIDTH, and y comes directly from VNum.
	/// </summary>
	void CreateEnemy(int HNum, int VNum, EnemyInfo InEnemyInfo)
	{	
		// Counted before the type check, so an entry rejected as out of range still lets the wave
		// count as complete.
		m_CurrentWaveCreateEnemyCount++;
		
		int enemyIndex = (int)InEnemyInfo.m_EnemyType;
		
		if(enemyIndex >= EnemyData.Length || enemyIndex < 0)
		{
			Debug.LogError("EnemyIndex out of range at CreateEnemy. EnemyIndex:" + enemyIndex);
			return;
		}
		
		if(!NPCManager.m_pInstance.m_IsSurviveMode)
		{
			CheckFirstAppear(enemyIndex);
		}
		
		GameObject currentEnemy = (GameObject)Instantiate(EnemyData[enemyIndex],
	                                       new Vector3(Common.ENEMY_SPAWN_MIN_X + HNum * Common.ENEMY_SPAWN_ROW_WIDTH, VNum, 0),
	                                       Quaternion.identity);
						
		AddEnemy(currentEnemy);
	}
	
	/// <summary>
	/// Also lets other code register enemies it creates, so they hold back the next wave until they
	/// are removed.
	/// </summary>
	public void AddEnemy(GameObject enemy)
	{ 
		if(m_AliveEnemyList != null)
		{
			m_AliveEnemyList.Add(enemy);
		}
	}
	
	/// <summary>
	/// Only an enemy found in the list is tallied as a boss or monster and then destroyed. An
	/// object that is not in the list is left untouched.
	/// </summary>
	public void RemoveEnemy(GameObject enemy)
	{
		for(int i = 0; i < m_AliveEnemyList.Count; ++i)
		{
			if(enemy == m_AliveEnemyList[i])
			{
				EnemyBase enemyBase = (EnemyBase)enemy.GetComponent("EnemyBase");
				if(enemyBase.m_bIsBoss)
				{
					m_BossNumber++;
					GameRunningData.m_pIns.m_DestroyBosses++;
				}
				else
				{
					m_MonsterNumber++;
					GameRunningData.m_pIns.m_DestroyEnemies++;
				}
					
				m_AliveEnemyList.Remove(m_AliveEnemyList[i]);
				Object.Destroy(enemy);
			}
		}
	}
	
	/// <summary>
	/// Setting m_bGameOver stops Update. The UI controller's msg_FnishGame receives the win flag.
	/// </summary>
	public void GameOver(bool win)
	{
		m_bGameOver = true;
		// What is left in the bag goes back to the saved stock, so items used in the level are spent.
		ItemManager.m_pInstance.SubmitItemData();
		if(win)
		{
			GameObject objUIController = GameObject.FindWithTag("UIController");
			objUIController.SendMessage("msg_FnishGame",true);
			Debug.Log("pass the stage!");
			MusicController.m_pIns.PlayMusicByIndex(1, false);
			
			SoundController.m_pIns.PlaySoundByName("YX010");
		}
		else
		{
			GameObject objUIController = GameObject.FindWithTag("UIController");
			objUIController.SendMessage("msg_FnishGame",false);
			Debug.Log("you have been killed");
			MusicController.m_pIns.PlayMusicByIndex(2, false);
		}
	}
	
	/// <summary>
	/// Returns which depth band a y position falls in, counted downward from the spawn top.
	/// Positions at or outside the fence-to-top range, and any position when no fence is set, give
	/// 0. Example: with the top at 300 and the fence at -300, the step distance is 10, and y 125
	/// gives (300 - 125) / 10 = 17.
	/// </summary>
	public int PositionDepthIndex(float positionY)
	{
		int index = 0;
		
		if(m_Fence != null)
		{
			if(m_Fence.transform.position.y < positionY &&  positionY < Common.ENEMY_SPAWN_TOP)
			{
				index = (int)(Common.ENEMY_SPAWN_TOP - positionY) / m_StepDistance;
			}
		}
		
		return index;
	}
	
	/// <summary>
	/// The playable left edge sits 80 units inside the wall. An unset wall logs an error and
	/// returns 0.
	/// </summary>
	public float GetLeftWallPositionX()
	{
		if(m_LeftWall != null)
    	    return m_LeftWall.transform.position.x + 80f;
		else
		{
			Debug.LogError("m_LeftWall is null in EnemyManager");
			return 0;
		}
	}
	
	/// <summary>
	/// The playable right edge sits 80 units inside the wall on its left side.
	/// </summary>
	public float GetRightWallPositionX()
	{
		if(m_RightWall != null)
    	    return m_RightWall.transform.position.x - 80f;
		else
		{
			Debug.LogError("m_RightWall is null in EnemyManager");
			return 0;
		}
	}
	
	/// <summary>
	/// The fence top is 40 above the fence's origin.
	/// </summary>
	public float GetFenceTopPositionY()
	{
		if(m_Fence != null)
    	    return m_Fence.transform.position.y + 40f;
		else
		{
			Debug.LogError("GetFenceTopPositionY:m_Fence is null in EnemyManager");
			return 0;
		}
	}
	
	/// <summary>
	/// Returns a point 10 above the fence's origin, lower than the fence top.
	/// </summary>
	public float GetFencePositionY()
	{
		if(m_Fence != null)
    	    return m_Fence.transform.position.y + 10f;
		else
		{
			Debug.LogError("GetFencePositionY:m_Fence is null in EnemyManager");
			return 0;
		}
	}
	
	/// <summary>
	/// Returns the fence's own x position, with no offset.
	/// </summary>
	public float GetFencePositionX()
	{
		if(m_Fence != null)
    	    return m_Fence.transform.position.x;
		else
		{
			Debug.LogError("GetFencePositionX: m_Fence is null in EnemyManager");
			return 0;
		}
	}
}
