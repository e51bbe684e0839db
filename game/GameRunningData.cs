/*
 * Holds the game's shared runtime state in a single MonoBehaviour that stays alive across scene
 * loads: level and chapter selection, upgrade levels, item counts, unlock flags, achievements,
 * audio switches and scene loading. Awake publishes the instance through the static m_pIns, and
 * the nested Equipment class and several methods reach their data through that reference rather
 * than through this. Start must run before anything touches m_Equipments, m_EquipNPCs,
 * m_LevelState or m_ArchievementsState, because those arrays are null until it allocates them.
 * Money and gems are kept encoded and only pass through DataEncry in their properties.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GameRunningData : MonoBehaviour
{
  #region 调试

  public bool isDebug = false;
  public bool isClearData = false;

  #endregion

  #region 相关常量

  public string GameVersion = "1.2";
  public int m_CurrentSelectChapter = 1;
  public int m_CurrentSelectLevel = 1;
  public bool isUnlockSurvive = true;
  public ITEM_TYPE m_CurrentRandomItem = ITEM_TYPE.Item_None;
  public int m_FinalLevel = 1;

  public int levelDog = 1;
  public int levelBird = 1;
  public int levelHedgehog = 1;
  public int levelTurtle = 1;
  public int levelWolf = 1;
  public int levelRhino = 1;
  public int levelCow = 1;
  public int levelLion = 1;
  public int levelSkunk = 1;
  public int levelBear = 1;
  public int levelElephant = 1;

  public bool isFirstBuy = true;

  public int currentBuIndex = -1;

  public int NPCNumb = 2;

  public int ItemBombNum = 0;
  public int ItemIceNum = 0;
  public int ItemAwakeNum = 0;
  public int ItemScarecrowNum = 0;
  public int ItemVaccineNum = 0;
  public int ItemWindNum = 0;

  /// <summary>
  /// Holds the DataEncry-encoded form of the money total, so reading this field directly does not
  /// give the spendable amount; always go through m_GlobleMoney.
  /// </summary>
  private int globleMoney = 0;
  /// <summary>
  /// Encoded gem total, with the same rule as the money field: use m_GlobleGem, never this raw
  /// value.
  /// </summary>
  private int globleGem = 0;

  public bool useShopJudge = true;

  public bool m_bActived_Item_Bomb = true;
  public bool m_bActived_Item_Ice = true;
  public bool m_bActived_Item_Awake = true;
  public bool m_bActived_Item_Scarecrow = true;
  public bool m_bActived_Item_Vaccine = true;
  public bool m_bActived_Item_Wind = true;
  public bool m_bActived_Launcher = true;

  public float finishPanelCDTime = 2.0f;

  #endregion

  /// <summary>
  /// Decodes on every read and encodes on every write, so compound updates such as m_GlobleMoney +=
  /// 100 round-trip through both calls and still store an encoded result.
  /// </summary>
  public int m_GlobleMoney
  {
    get
    {
      return DataEncry.IntDecry(globleMoney);
    }
    set
    {
      globleMoney = DataEncry.IntEncry(value);
    }
  }

  public int m_GlobleGem
  {
    get
    {
      return DataEncry.IntDecry(globleGem);
    }
    set
    {
      globleGem = DataEncry.IntEncry(value);
    }
  }

  public int m_Cls = 0;         // 设备机型
  public bool isGaming = false;   // 游戏是否结束

  public bool m_IsUsedRandomItem = false;
  public bool isDebugg = false;

  /// <summary>
  /// Points one equipment slot at an item type; the count itself is not stored here but in the
  /// singleton's per-type fields, so two slots with the same type read and write the same number.
  /// </summary>
  public class Equipment
  {
    public ITEM_TYPE type = ITEM_TYPE.Item_None;
    public Equipment()
    {

    }
    
    /// <summary>
    /// Item_None and any type not listed fall through the switch and report 0.
    /// </summary>
    public int GetNum()
    {
      switch (type)
      {
        case ITEM_TYPE.Item_Bomb:      return GameRunningData.m_pIns.ItemBombNum;
        case ITEM_TYPE.Item_Ice:       return GameRunningData.m_pIns.ItemIceNum;
        case ITEM_TYPE.Item_Awake:     return GameRunningData.m_pIns.ItemAwakeNum;
        case ITEM_TYPE.Item_Scarecrow: return GameRunningData.m_pIns.ItemScarecrowNum;
        case ITEM_TYPE.Item_Vaccine:   return GameRunningData.m_pIns.ItemVaccineNum;
        case ITEM_TYPE.Item_Wind:      return GameRunningData.m_pIns.ItemWindNum;
      }
      return 0;
    }
   
    /// <summary>
    /// Types without a case, including Item_None, leave every count unchanged.
    /// </summary>
    public void SetNum(int num)
    {
      switch (type)
      {
        case ITEM_TYPE.Item_Bomb:      GameRunningData.m_pIns.ItemBombNum = num; break;
        case ITEM_TYPE.Item_Ice:       GameRunningData.m_pIns.ItemIceNum = num; break;
        case ITEM_TYPE.Item_Awake:     GameRunningData.m_pIns.ItemAwakeNum = num; break;
        case ITEM_TYPE.Item_Scarecrow: GameRunningData.m_pIns.ItemScarecrowNum = num; break;
        case ITEM_TYPE.Item_Vaccine:   GameRunningData.m_pIns.ItemVaccineNum = num; break;
        case ITEM_TYPE.Item_Wind:      GameRunningData.m_pIns.ItemWindNum = num; break;
      }
    }
  }

  /// <summary>
  /// Allocated in Start with Common.numbTypeItem entries, each starting at Item_None.
  /// </summary>
  public Equipment[] m_Equipments;
  public class EquipNPC
  {
    public NPC_TYPE type;
    public EquipNPC()
    {
    }
  }
  /// <summary>
  /// Allocated in Start with Common.numbTypeNPC entries; each type keeps its enum default until
  /// set.
  /// </summary>
  public EquipNPC[] m_EquipNPCs;

  /// <summary>
  /// The launcher flag has no ITEM_TYPE here, so it can only be read from m_bActived_Launcher
  /// directly; Item_None and unlisted types give false.
  /// </summary>
  public bool IsActivedItem(ITEM_TYPE itemType)
  {
    if (itemType == ITEM_TYPE.Item_Bomb)          return m_bActived_Item_Bomb;
    if (itemType == ITEM_TYPE.Item_Ice)           return m_bActived_Item_Ice;
    if (itemType == ITEM_TYPE.Item_Awake)         return m_bActived_Item_Awake;
    if (itemType == ITEM_TYPE.Item_Scarecrow)     return m_bActived_Item_Scarecrow;
    if (itemType == ITEM_TYPE.Item_Vaccine)       return m_bActived_Item_Vaccine;
    if (itemType == ITEM_TYPE.Item_Wind)          return m_bActived_Item_Wind;
    return false;
  }

  public void UpdateItemDataToEquip()
  {
  }

  /// <summary>
  /// Gives the same mapping as Equipment.GetNum but takes the type as an argument, so no Equipment
  /// slot is needed; unlisted types give 0.
  /// </summary>
  public int GetItemNum(ITEM_TYPE type)
  {
    switch (type)
    {
      case ITEM_TYPE.Item_Bomb:      return m_pIns.ItemBombNum;
      case ITEM_TYPE.Item_Ice:       return m_pIns.ItemIceNum;
      case ITEM_TYPE.Item_Awake:     return m_pIns.ItemAwakeNum;
      case ITEM_TYPE.Item_Scarecrow: return m_pIns.ItemScarecrowNum;
      case ITEM_TYPE.Item_Vaccine:   return m_pIns.ItemVaccineNum;
      case ITEM_TYPE.Item_Wind:      return m_pIns.ItemWindNum;
    }
    return 0;
  }

  /// <summary>
  /// Writes the count for one type through the singleton; unlisted types are ignored without error.
  /// </summary>
  public void SetItemNum(ITEM_TYPE type, int num)
  {
    switch (type)
    {
      case ITEM_TYPE.Item_Bomb:      m_pIns.ItemBombNum = num; break;
      case ITEM_TYPE.Item_Ice:       m_pIns.ItemIceNum = num; break;
      case ITEM_TYPE.Item_Awake:     m_pIns.ItemAwakeNum = num; break;
      case ITEM_TYPE.Item_Scarecrow: m_pIns.ItemScarecrowNum = num; break;
      case ITEM_TYPE.Item_Vaccine:   m_pIns.ItemVaccineNum = num; break;
      case ITEM_TYPE.Item_Wind:      m_pIns.ItemWindNum = num; break;
    }
  }

  public int m_FenceType = 1;
  public int m_LauncherType = 2;

  public bool m_bUnlock_Package1 = false;
  public bool m_bUnlock_Package2 = false;
  public bool m_bUnlock_Package3 = false;
  public bool m_bUnlock_Package4 = false;

  public bool m_bUnlock_Pumpkin = false;
  public bool m_bUnlock_Onion = false;
  public bool m_bUnlock_Chili = false;
  public bool m_bUnlock_Garlic = false;
  public bool m_bUnlock_Potato = false;
  public bool m_bUnlock_Peas = false;
  public bool m_bUnlock_Chestnut = false;
  public bool m_bUnlock_Bamboo = false;

  public bool m_bUnlock_ENEMY_GIRL_ZOMBIE = false;
  public bool m_bUnlock_ENEMY_HELMET_GIRL = false;
  public bool m_bUnlock_ENEMY_SHIELD_GIRL = false;
  public bool m_bUnlock_ENEMY_PROFESSOR = false;
  public bool m_bUnlock_ENEMY_FAT = false;
  public bool m_bUnlock_ENEMY_KONGFU = false;
  public bool m_bUnlock_ENEMY_NUNCHUCK = false;
  public bool m_bUnlock_ENEMY_SWORD = false;
  public bool m_bUnlock_ENEMY_INDIGENOUS = false;
  public bool m_bUnlock_ENEMY_QUEENFIGHTER = false;
  public bool m_bUnlock_ENEMY_MINER = false;
  public bool m_bUnlock_ENEMY_BOMB = false;
  public bool m_bUnlock_ENEMY_QUEEN = false;
  public bool m_bUnlock_ENEMY_STONE = false;
  public bool m_bUnlock_ENEMY_ET = false;
  public bool m_bUnlock_ENEMY_CRAZYFOLLOWER = false;

  /// <summary>
  /// Allocated in Start with 64 entries, one state per level; ComputeStars reads its values as star
  /// ratings.
  /// </summary>
  public int[] m_LevelState;

  public bool m_UserHasBoughtSomething = false;

  public QiHuUserInfo userInfo = null;

  public bool m_bUnlock_TEACH_Pumpkin = false;
  public bool m_bUnlock_TEACH_Onion = false;
  public bool m_bUnlock_TEACH_Chili = false;
  public bool m_bUnlock_TEACH_Garlic = false;
  public bool m_bUnlock_TEACH_Potato = false;
  public bool m_bUnlock_TEACH_Peas = false;
  public bool m_bUnlock_TEACH_Chestnut = false;
  public bool m_bUnlock_TEACH_Bamboo = false;

  public bool m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE = false;
  public bool m_bUnlock_TEACH_ENEMY_HELMET_GIRL = false;
  public bool m_bUnlock_TEACH_ENEMY_SHIELD_GIRL = false;
  public bool m_bUnlock_TEACH_ENEMY_PROFESSOR = false;
  public bool m_bUnlock_TEACH_ENEMY_FAT = false;
  public bool m_bUnlock_TEACH_ENEMY_KONGFU = false;
  public bool m_bUnlock_TEACH_ENEMY_NUNCHUCK = false;
  public bool m_bUnlock_TEACH_ENEMY_SWORD = false;
  public bool m_bUnlock_TEACH_ENEMY_INDIGENOUS = false;
  public bool m_bUnlock_TEACH_ENEMY_QUEENFIGHTER = false;
  public bool m_bUnlock_TEACH_ENEMY_MINER = false;
  public bool m_bUnlock_TEACH_ENEMY_BOMB = false;
  public bool m_bUnlock_TEACH_ENEMY_QUEEN = false;
  public bool m_bUnlock_TEACH_ENEMY_STONE = false;
  public bool m_bUnlock_TEACH_ENEMY_ET = false;
  public bool m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER = false;

  public bool m_bUnlock_NPC_TEACH_1 = false;
  public bool m_bUnlock_NPC_TEACH_2 = false;
  public bool m_bUnlock_NPC_TEACH_3 = false;
  public bool m_bUnlock_NPC_TEACH_4 = false;
  public bool m_bUnlock_NPC_TEACH_5 = false;
  public bool m_bUnlock_NPC_TEACH_6 = false;
  public bool m_bUnlock_NPC_TEACH_7 = false;
  public bool m_bUnlock_NPC_TEACH_8 = false;
  public bool m_bUnlock_NPC_TEACH_9 = false;
  public bool m_bUnlock_NPC_TEACH_10 = false;
  public bool m_bUnlock_NPC_TEACH_11 = false;
  public bool m_bUnlock_NPC_TEACH_RONDOM = false;  // 随机拉

  public bool m_bFenceFirstDamage = false;
  public bool m_bTeachStopGame = false;

  // 成就
  public int[] m_ArchievementsState;
  public int m_DestroyEnemies = 0;
  public int m_DestroyBosses = 0;
  public int m_PerfectLevels = 0;
  public int m_FullBloodLevels = 0;
  public int highScoreSurvive;
  public int m_SurviveScore = 0;

  public bool m_CurrentMissingShoot = false; // 当前关卡是否未射空
  public int m_TotalAwardsInBetting = 0;   // 获得总共奖励

  public bool m_AlreadyRemoveAD = false;

  public bool m_bPlayedStoryAnimation = false;
  public bool surviveJudge = false;
  public int m_whereIntoShop = 0;
  public bool isBoughtGame = false;
  public int BuyGameStep = 0;

  // The level the chapter was last derived from: a chapter chosen on the chapter screen stays until the level changes.
  int m_ChapterOfLevel = 0;

  void Update()
  {
    // Chapters are 16 levels wide, so a remainder of 0 marks the last level of a chapter: level 32
    // gives 32/16 = 2 with remainder 0, chapter 2, while level 33 gives 2 with remainder 1,
    // chapter 3.
    if (m_CurrentSelectLevel != m_ChapterOfLevel && m_CurrentSelectLevel > 16)
    {
      int chapter = m_CurrentSelectLevel / 16;
      if (m_CurrentSelectLevel % 16 == 0)
      {
        m_CurrentSelectChapter = chapter;
      }
      else
      {
        m_CurrentSelectChapter = chapter + 1;
      }
    }
    else if (m_CurrentSelectLevel != m_ChapterOfLevel)
    {
      m_CurrentSelectChapter = 1;
    }
    // The clamp comes after this line, so a level of 70 first yields chapter 5 (70/16 = 4,
    // remainder 6) for one frame; the clamped 64 then differs from the stored 70 and the next
    // frame recomputes chapter 4.
    m_ChapterOfLevel = m_CurrentSelectLevel;
    if (m_CurrentSelectLevel > 64)
    {
      m_CurrentSelectLevel = 64;
    }
  }

  // 用于成就计算
  public int ComputeStars()
  {
    // Only states strictly between OPEN and BETTING count, and each adds its value minus one, so a
    // level in state 3 contributes 2 stars. This throws if called before Start has allocated
    // m_LevelState.
    int ret = 0;
    for (int i = 0; i < m_LevelState.Length; i++)
    {
      if (m_LevelState[i] > (int)LEVEL_STATE.OPEN && m_LevelState[i] < (int)LEVEL_STATE.BETTING)
      {
        ret += m_LevelState[i] - 1;
      }
    }
    return ret;
  }

  // 切换背景音乐开关
  public void ChangeMusic(bool bState)
  {
    // Volume is switched fully on (1) or off (0), with nothing in between.
    m_bMusicOn = bState;
    if (bState)
    {
      AudioManager.m_pIns.m_MusicVolume = 1.0f;
    }
    else
    {
      AudioManager.m_pIns.m_MusicVolume = 0.0f;
    }
    // The pause call receives the music on-state, and the sound switch below passes the same
    // music state, so the pause always follows the music switch.
    AudioManager.m_pIns.SetPause(bState);
  }

  // 切换游戏音效开关
  public void ChangeSound(bool bState)
  {
    // The flag is stored before the volume change; the pause call uses the music state, not
    // bState, so turning sounds off never pauses music.
    m_bSoundOn = bState;
    if (bState)
    {
      AudioManager.m_pIns.m_SoundVolume = 1.0f;
    }
    else
    {
      AudioManager.m_pIns.m_SoundVolume = 0.0f;
    }
    AudioManager.m_pIns.SetPause(m_bMusicOn);
  }

  // 是否音乐开启
  public bool m_bMusicOn = true;
  // 是否音效开启
  public bool m_bSoundOn = true;

  // 判断是否解锁了所有敌人
  public bool IsUnlockAllEnemy()
  {
    // Checks 14 flags through the singleton; ET and CRAZYFOLLOWER are not part of this test, so
    // they do not affect the result.
    if (m_pIns.m_bUnlock_ENEMY_GIRL_ZOMBIE &&
        m_pIns.m_bUnlock_ENEMY_HELMET_GIRL &&
        m_pIns.m_bUnlock_ENEMY_SHIELD_GIRL &&
        m_pIns.m_bUnlock_ENEMY_PROFESSOR &&
        m_pIns.m_bUnlock_ENEMY_FAT &&
        m_pIns.m_bUnlock_ENEMY_KONGFU &&
        m_pIns.m_bUnlock_ENEMY_NUNCHUCK &&
        m_pIns.m_bUnlock_ENEMY_SWORD &&
        m_pIns.m_bUnlock_ENEMY_INDIGENOUS &&
        m_pIns.m_bUnlock_ENEMY_QUEENFIGHTER &&
        m_pIns.m_bUnlock_ENEMY_MINER &&
        m_pIns.m_bUnlock_ENEMY_BOMB &&
        m_pIns.m_bUnlock_ENEMY_QUEEN &&
        m_pIns.m_bUnlock_ENEMY_STONE)
    {
      return true;
    }
    return false;
  }

  // 检测成就状态
  public bool CheckArchievement(ARCHIEVEMENT_NAME archname)
  {
    // The enum value indexes m_ArchievementsState directly, which has 10 entries after Start, so
    // any enum value of 10 or more throws IndexOutOfRangeException.
    int index = (int)(archname);
    int preState = m_ArchievementsState[index];
    bool canUnlock = false;
    // Once an achievement is stored as 1 the switch is skipped, so the method returns true only on
    // the one call that unlocks it and false on every later call.
    if (preState == 0)  //  只有成就未解锁,才进行判定
    {
      switch (archname)
      {
        case ARCHIEVEMENT_NAME.ARCH_CrazyVeggies:
          if (m_DestroyEnemies >= 500)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_MarksMan:
          if (m_PerfectLevels >= 10)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_ImpregnableFortress:
          if (m_FullBloodLevels >= 10)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_Stars:
          // Star totals are recomputed from every level state on each check rather than cached.
          int totalStars = ComputeStars();
          if (totalStars >= 100)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_ShiningStars:
          int totalStarss = ComputeStars();
          if (totalStarss >= 150)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_Collector:
          // The collector test needs all eight plant unlocks plus all six item flags and the
          // launcher flag; the item and launcher flags start true, so by default only the plant
          // unlocks decide it.
          if (m_bUnlock_Pumpkin && m_bUnlock_Onion && m_bUnlock_Chili && m_bUnlock_Garlic &&
              m_bUnlock_Potato && m_bUnlock_Peas && m_bUnlock_Chestnut && m_bUnlock_Bamboo &&
              m_bActived_Item_Bomb && m_bActived_Item_Ice && m_bActived_Item_Awake &&
              m_bActived_Item_Scarecrow && m_bActived_Item_Vaccine && m_bActived_Item_Wind &&
              m_bActived_Launcher)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_VeggiesHero:
          if (m_SurviveScore >= 5000)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_BraveGuardian:
          if (m_DestroyBosses >= 20)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_RichFarmer:
          // Reads the decoded property, so the threshold compares against the real money total,
          // not the encoded field.
          if (m_GlobleMoney >= 10000)
          {
            canUnlock = true;
          }
          break;

        case ARCHIEVEMENT_NAME.ARCH_LuckyStars:
          if (m_TotalAwardsInBetting >= 10)
          {
            canUnlock = true;
          }
          break;
      }
    }

    if (canUnlock)
    {
      // Writes the unlocked mark here so that the next call with the same name hits the guard
      // above.
      m_ArchievementsState[index] = 1;
    }
    return canUnlock;
  }

  public bool isSurviveModeLocked = true;

  public static GameRunningData m_pIns;

  public bool m_IsLoadingScene = false;
  public string m_WillBeLoadSceneName = string.Empty;
  public string m_CurrentSceneName = string.Empty;

  private void Awake()
  {
    // Later code everywhere reads m_pIns, so this must run before any other script touches the
    // data; a second instance created later would replace the reference.
    m_pIns = this;
    // Keeps this object, and any coroutine running on it, alive through scene loads.
    DontDestroyOnLoad(gameObject);
    Input.multiTouchEnabled = false; // 禁止多点触屏
  }

  // 不使用系统异步,直接瞬间读取场景
  public void LoadSceneDirectly(string sceneName)
  {
    // Only null is rejected; an empty name goes straight to the loader.
    if (null == sceneName)
    {
      Debug.LogError("LoadSceneDirectly error: sceneName is null");
      return;
    }
    Application.LoadLevel(sceneName);
  }

  //system async read scene
  public void LoadScene(string sceneName)
  {
    // The flag stops a second request while the first is in progress; such a request is dropped,
    // not queued.
    if (m_IsLoadingScene)
    {
      return;
    }
    m_IsLoadingScene = true;
    // The coroutine does not read this name itself; it is left in place for whatever runs after
    // LoaderScene loads.
    m_WillBeLoadSceneName = sceneName;
    StartCoroutine(UnloadUnuseResource());
  }

  /// <summary>
  /// Waits for Resources.UnloadUnusedAssets to finish, polling every 0.1 seconds, then loads
  /// LoaderScene and clears the busy flag so a new request can start.
  /// </summary>
  private IEnumerator UnloadUnuseResource()
  {
    AsyncOperation ao = Resources.UnloadUnusedAssets();
    while (!ao.isDone)
    {
      yield return new WaitForSeconds(0.1f);
    }
    Debug.Log("UnloadUnuseResource Complete!");
    Application.LoadLevel("LoaderScene");
    m_IsLoadingScene = false;
  }

  // 内部调试用
  private void InitDebugGameData()
  {
    // Goes through the properties so the debug amounts are stored encoded like real ones.
    m_GlobleMoney = 10000;
    m_GlobleGem = 1000;

    // Indexes 0 to 2 of both arrays, so it relies on Start having allocated them with at least
    // three entries each; the level writes below need all 64 level slots.
    m_Equipments[0].type = ITEM_TYPE.Item_Bomb;
    m_Equipments[1].type = ITEM_TYPE.Item_Ice;
    m_Equipments[2].type = ITEM_TYPE.Item_Vaccine;

    m_EquipNPCs[0].type = NPC_TYPE.NPC_DOG;
    m_EquipNPCs[1].type = NPC_TYPE.NPC_CHILI;
    m_EquipNPCs[2].type = NPC_TYPE.NPC_PEAS;

    // 闯关
    m_LevelState[0] = 2;
    m_LevelState[1] = 3;
    m_LevelState[2] = 4;
    m_LevelState[3] = 2;
    m_LevelState[4] = 3;
    m_LevelState[5] = 4;
    m_LevelState[6] = 2;
    m_LevelState[7] = 3;
    m_LevelState[8] = 5;
    m_LevelState[9] = 4;
    m_LevelState[10] = 3;
    m_LevelState[11] = 4;
    m_LevelState[12] = 2;
    m_LevelState[13] = 2;
    m_LevelState[14] = 3;
    m_LevelState[15] = 1;
    m_LevelState[16] = 2;
    m_LevelState[17] = 3;
    m_LevelState[18] = 4;
    m_LevelState[19] = 2;
    m_LevelState[20] = 5;
    m_LevelState[21] = 4;
    m_LevelState[22] = 2;
    m_LevelState[23] = 3;
    m_LevelState[24] = 2;
    m_LevelState[25] = 4;
    m_LevelState[26] = 3;
    m_LevelState[27] = 4;
    m_LevelState[28] = 2;
    m_LevelState[29] = 2;
    m_LevelState[30] = 3;
    m_LevelState[31] = 1;
    m_LevelState[32] = 2;
    m_LevelState[33] = 3;
    m_LevelState[34] = 4;
    m_LevelState[35] = 2;
    m_LevelState[36] = 3;
    m_LevelState[37] = 4;
    m_LevelState[38] = 2;
    m_LevelState[39] = 5;
    m_LevelState[40] = 2;
    m_LevelState[41] = 4;
    m_LevelState[42] = 3;
    m_LevelState[43] = 4;
    m_LevelState[44] = 2;
    m_LevelState[45] = 2;
    m_LevelState[46] = 3;
    m_LevelState[47] = 1;
    m_LevelState[48] = 2;
    m_LevelState[49] = 3;
    m_LevelState[50] = 4;
    m_LevelState[51] = 2;
    m_LevelState[52] = 3;
    m_LevelState[53] = 4;
    m_LevelState[54] = 2;
    m_LevelState[55] = 3;
    m_LevelState[56] = 3;
    m_LevelState[57] = 4;
    m_LevelState[58] = 3;
    m_LevelState[59] = 4;
    m_LevelState[60] = 2;
    m_LevelState[61] = 2;
    m_LevelState[62] = 3;
    m_LevelState[63] = 1;

    // 道具和npc
    m_bActived_Item_Bomb = true;
    m_bActived_Item_Ice = true;
    m_bActived_Item_Awake = true;
    m_bActived_Item_Scarecrow = true;
    m_bActived_Item_Vaccine = true;
    m_bActived_Item_Wind = true;
    m_bActived_Launcher = true;

    // 解锁npc
    m_bUnlock_Pumpkin = true;
    m_bUnlock_Onion = true;
    m_bUnlock_Chili = true;
    m_bUnlock_Garlic = true;
    m_bUnlock_Potato = true;
    m_bUnlock_Peas = true;
    m_bUnlock_Chestnut = true;
    m_bUnlock_Bamboo = true;

    // 解锁教学npc
    m_bUnlock_TEACH_Pumpkin = true;
    m_bUnlock_TEACH_Onion = true;
    m_bUnlock_TEACH_Chili = true;
    m_bUnlock_TEACH_Garlic = true;
    m_bUnlock_TEACH_Potato = true;
    m_bUnlock_TEACH_Peas = true;
    m_bUnlock_TEACH_Chestnut = true;
    m_bUnlock_TEACH_Bamboo = true;

    // 解锁教学敌人
    m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE = true;
    m_bUnlock_TEACH_ENEMY_HELMET_GIRL = true;
    m_bUnlock_TEACH_ENEMY_SHIELD_GIRL = true;
    m_bUnlock_TEACH_ENEMY_PROFESSOR = true;
    m_bUnlock_TEACH_ENEMY_FAT = true;
    m_bUnlock_TEACH_ENEMY_KONGFU = true;
    m_bUnlock_TEACH_ENEMY_NUNCHUCK = true;
    m_bUnlock_TEACH_ENEMY_SWORD = true;
    m_bUnlock_TEACH_ENEMY_INDIGENOUS = true;
    m_bUnlock_TEACH_ENEMY_QUEENFIGHTER = true;
    m_bUnlock_TEACH_ENEMY_MINER = true;
    m_bUnlock_TEACH_ENEMY_BOMB = true;
    m_bUnlock_TEACH_ENEMY_QUEEN = true;
    m_bUnlock_TEACH_ENEMY_STONE = true;
    m_bUnlock_TEACH_ENEMY_ET = true;

    // 解锁敌人
    m_bUnlock_ENEMY_GIRL_ZOMBIE = true;
    m_bUnlock_ENEMY_HELMET_GIRL = true;
    m_bUnlock_ENEMY_SHIELD_GIRL = true;
    m_bUnlock_ENEMY_PROFESSOR = true;
    m_bUnlock_ENEMY_FAT = true;
    m_bUnlock_ENEMY_KONGFU = true;
    m_bUnlock_ENEMY_NUNCHUCK = true;
    m_bUnlock_ENEMY_SWORD = true;
    m_bUnlock_ENEMY_INDIGENOUS = true;
    m_bUnlock_ENEMY_QUEENFIGHTER = true;
    m_bUnlock_ENEMY_MINER = true;
    m_bUnlock_ENEMY_BOMB = true;
    m_bUnlock_ENEMY_QUEEN = true;
    m_bUnlock_ENEMY_STONE = true;
    m_bUnlock_ENEMY_ET = true;

    // 解锁NPC教学
    m_bUnlock_NPC_TEACH_1 = true;
    m_bUnlock_NPC_TEACH_2 = true;
    m_bUnlock_NPC_TEACH_3 = true;
    m_bUnlock_NPC_TEACH_4 = true;
    m_bUnlock_NPC_TEACH_5 = true;
    m_bUnlock_NPC_TEACH_6 = true;
    m_bUnlock_NPC_TEACH_7 = true;
    m_bUnlock_NPC_TEACH_8 = true;
    m_bUnlock_NPC_TEACH_9 = true;

    // debug
    m_CurrentSelectLevel = 2;
    // Sets the final level to the last slot so every level is reachable while testing.
    m_FinalLevel = 64;
  }

  private void Start()
  {
    // Reaches the field through m_pIns, which already equals this because Awake runs before Start.
    m_pIns.BuyGameStep = 0;
    // 读取玩家存档
    m_Equipments = new Equipment[Common.numbTypeItem];
    for (int i = 0; i < Common.numbTypeItem; ++i)
    {
      m_Equipments[i] = new Equipment();
    }

    m_EquipNPCs = new EquipNPC[Common.numbTypeNPC];
    for (int i = 0; i < Common.numbTypeNPC; ++i)
    {
      m_EquipNPCs[i] = new EquipNPC();
    }

    // The 64 levels and 10 achievements fixed here match the clamp in Update and the index range
    // CheckArchievement can use.
    m_LevelState = new int[64];
    m_ArchievementsState = new int[10];

    // The debug path skips InitGameData and therefore also skips LevelLimit.
    if (isDebug)
    {
      InitDebugGameData();
    }
    else
    {
      InitGameData();
    }
    // Deletion runs after the data has been filled, so this session keeps the values already in
    // memory and only the stored PlayerPrefs are wiped.
    if (isClearData)
    {
      PlayerPrefs.DeleteAll();
    }
    // levelDog starts at 1, so it is 0 only if initialization wrote 0; that case resets the dog
    // level to 1 and sets starting funds of 800 money and 0 gems.
    if (m_pIns.levelDog == 0)
    {
      m_pIns.levelDog = 1;
      m_pIns.m_GlobleMoney = 800;
      m_pIns.m_GlobleGem = 0;
    }
  }

  private void InitGameData()
  {
    // The profile is set up first so that LevelLimit clamps the values it produced rather than the
    // field defaults.
    ProfileManager.GetSingleton().Init();
    LevelLimit();
  }

  /// <summary>
  /// Launcher type 2, the default, halves the adjustment to 0.5, type 3 returns 0, and every other
  /// type returns 1.
  /// </summary>
  public float GetLauncherFuryAdjust()
  {
    if (m_LauncherType == 2)
    {
      return 0.5f;
    }
    if (m_LauncherType == 3)
    {
      return 0; // 自动发射,等于0
    }
    return 1;
  }

  /// <summary>
  /// Caps each of the eleven upgrade levels at 5; there is no lower bound, so 0 or negative values
  /// pass through unchanged.
  /// </summary>
  public void LevelLimit()
  {
    if(m_pIns.levelDog > 5)
    {
      m_pIns.levelDog = 5;
    }
    if(m_pIns.levelBird > 5)
    {
      m_pIns.levelBird = 5;
    }
    if(m_pIns.levelHedgehog > 5)
    {
      m_pIns.levelHedgehog = 5;
    }
    if (m_pIns.levelTurtle > 5)
    {
      m_pIns.levelTurtle = 5;
    }
    if (m_pIns.levelWolf > 5)
    {
      m_pIns.levelWolf = 5;
    }
    if (m_pIns.levelRhino > 5)
    {
      m_pIns.levelRhino = 5;
    }
    if (m_pIns.levelCow > 5)
    {
      m_pIns.levelCow = 5;
    }
    if (m_pIns.levelLion > 5)
    {
      m_pIns.levelLion = 5;
    }
    if (m_pIns.levelBear > 5)
    {
      m_pIns.levelBear = 5;
    }
    if (m_pIns.levelSkunk > 5)
    {
      m_pIns.levelSkunk = 5;
    }
    if(m_pIns.levelElephant > 5)
    {
      m_pIns.levelElephant = 5;
    }
  }

  // 用于排查level data数据是否都生成了
  private void __CheckLevelStaticData()
  {
    Debug.Log("--------------------------------------Check All Levels Data Begin--------------------");
    // Level IDs run from 1 to 64; each missing entry and each entry whose stored ID differs from
    // the requested one is logged as an error, and the loop continues.
    for (int i = 1; i <= 64; ++i)
    {
      LevelLogicInfo levelInfo = LevelStaticData.GetSingleton().GetLevelLogicInfo(i);
      if (levelInfo != null)
      {
        if (levelInfo.m_LevelID != i)
        {
          Debug.LogError(i + " level 's ID may be wrong!!!!!! :" + levelInfo.m_LevelID);
        }
      }
      else
      {
        Debug.LogError(i + " level info is null!!!!!");
      }
    }
    Debug.Log("--------------------------------------Check All Levels Data End--------------------");
  }
}
