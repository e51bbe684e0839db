using UnityEngine;
using LitJson;

/// <summary>
/// Saves and loads the player's profile: one JSON text under the PlayerPrefs key SaveFile. Init
/// fills GameRunningData.m_pIns from it (first-run values when there is none); SaveProfile writes
/// it back. GameRunningData.Start must have created its equipment, level and achievement arrays
/// before Init runs.
/// </summary>
public class ProfileManager
{
	public static ProfileManager m_pIns = null;

	public static string SaveFile = "SaveFile";

	/// <summary>
	/// What the profile holds, by the names GameRunningData uses. The initial values are the ones a
	/// first run starts from: no animal levels yet (GameRunningData.Start then gives the dog level
	/// 1), level 1 open, nothing bought or unlocked.
	/// </summary>
	public class ProfileData
	{
		public int m_GlobleMoney = 800;
		public int m_GlobleGem = 0;

		public int levelDog = 0;
		public int levelBird = 0;
		public int levelHedgehog = 0;
		public int levelTurtle = 0;
		public int levelWolf = 0;
		public int levelRhino = 0;
		public int levelCow = 0;
		public int levelLion = 0;
		public int levelSkunk = 0;
		public int levelBear = 0;
		public int levelElephant = 0;

		public int ItemBombNum = 0;
		public int ItemIceNum = 0;
		public int ItemAwakeNum = 0;
		public int ItemScarecrowNum = 0;
		public int ItemVaccineNum = 0;
		public int ItemWindNum = 0;

		public bool m_bActived_Item_Bomb = true;
		public bool m_bActived_Item_Ice = true;
		public bool m_bActived_Item_Awake = true;
		public bool m_bActived_Item_Scarecrow = true;
		public bool m_bActived_Item_Vaccine = true;
		public bool m_bActived_Item_Wind = true;
		public bool m_bActived_Launcher = true;

		public int[] m_LevelState = new int[64];
		public int m_FinalLevel = 1;
		public int m_CurrentSelectLevel = 1;

		public int m_FenceType = 1;
		public int m_LauncherType = 2;
		public bool m_AlreadyRemoveAD = false;
		public bool isBoughtGame = false;
		public bool isSurviveModeLocked = true;
		public bool isFirstBuy = true;

		// ITEM_TYPE and NPC_TYPE values of the three slots each
		public int[] m_Equipments = { (int)ITEM_TYPE.Item_None, (int)ITEM_TYPE.Item_None, (int)ITEM_TYPE.Item_None };
		public int[] m_EquipNPCs = { (int)NPC_TYPE.NPC_NONE, (int)NPC_TYPE.NPC_NONE, (int)NPC_TYPE.NPC_NONE };

		public bool m_bUnlock_Pumpkin, m_bUnlock_Onion, m_bUnlock_Chili, m_bUnlock_Garlic;
		public bool m_bUnlock_Potato, m_bUnlock_Peas, m_bUnlock_Chestnut, m_bUnlock_Bamboo;

		public bool m_bUnlock_ENEMY_GIRL_ZOMBIE, m_bUnlock_ENEMY_HELMET_GIRL, m_bUnlock_ENEMY_SHIELD_GIRL, m_bUnlock_ENEMY_PROFESSOR;
		public bool m_bUnlock_ENEMY_FAT, m_bUnlock_ENEMY_KONGFU, m_bUnlock_ENEMY_NUNCHUCK, m_bUnlock_ENEMY_SWORD;
		public bool m_bUnlock_ENEMY_INDIGENOUS, m_bUnlock_ENEMY_QUEENFIGHTER, m_bUnlock_ENEMY_MINER, m_bUnlock_ENEMY_BOMB;
		public bool m_bUnlock_ENEMY_QUEEN, m_bUnlock_ENEMY_STONE, m_bUnlock_ENEMY_ET, m_bUnlock_ENEMY_CRAZYFOLLOWER;

		public bool m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE, m_bUnlock_TEACH_ENEMY_HELMET_GIRL, m_bUnlock_TEACH_ENEMY_SHIELD_GIRL, m_bUnlock_TEACH_ENEMY_PROFESSOR;
		public bool m_bUnlock_TEACH_ENEMY_FAT, m_bUnlock_TEACH_ENEMY_KONGFU, m_bUnlock_TEACH_ENEMY_NUNCHUCK, m_bUnlock_TEACH_ENEMY_SWORD;
		public bool m_bUnlock_TEACH_ENEMY_INDIGENOUS, m_bUnlock_TEACH_ENEMY_QUEENFIGHTER, m_bUnlock_TEACH_ENEMY_MINER, m_bUnlock_TEACH_ENEMY_BOMB;
		public bool m_bUnlock_TEACH_ENEMY_QUEEN, m_bUnlock_TEACH_ENEMY_STONE, m_bUnlock_TEACH_ENEMY_ET, m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER;

		public bool m_bUnlock_NPC_TEACH_1, m_bUnlock_NPC_TEACH_2, m_bUnlock_NPC_TEACH_3, m_bUnlock_NPC_TEACH_4;
		public bool m_bUnlock_NPC_TEACH_5, m_bUnlock_NPC_TEACH_6, m_bUnlock_NPC_TEACH_7, m_bUnlock_NPC_TEACH_8;
		public bool m_bUnlock_NPC_TEACH_9, m_bUnlock_NPC_TEACH_10, m_bUnlock_NPC_TEACH_11;

		public int[] m_ArchievementsState = new int[10];
		public int m_DestroyEnemies = 0;
		public int m_DestroyBosses = 0;
		public int highScoreSurvive = 0;

		public bool m_bMusicOn = true;
		public bool m_bSoundOn = true;

		public ProfileData()
		{
			m_LevelState[0] = 1;	// level 1 is open
		}
	}

	public static ProfileManager GetSingleton()
	{
		if (m_pIns == null)
		{
			m_pIns = new ProfileManager();
		}
		return m_pIns;
	}

	// 读取存档
	public void Init()
	{
		ProfileData data = null;
		if (PlayerPrefs.HasKey(SaveFile))
		{
			data = JsonMapper.ToObject<ProfileData>(PlayerPrefs.GetString(SaveFile));
		}
		else
		{
			data = new ProfileData();
		}

		GameRunningData g = GameRunningData.m_pIns;

		g.m_GlobleMoney = data.m_GlobleMoney;
		g.m_GlobleGem = data.m_GlobleGem;

		g.levelDog = data.levelDog;
		g.levelBird = data.levelBird;
		g.levelHedgehog = data.levelHedgehog;
		g.levelTurtle = data.levelTurtle;
		g.levelWolf = data.levelWolf;
		g.levelRhino = data.levelRhino;
		g.levelCow = data.levelCow;
		g.levelLion = data.levelLion;
		g.levelSkunk = data.levelSkunk;
		g.levelBear = data.levelBear;
		g.levelElephant = data.levelElephant;

		g.SetItemNum(ITEM_TYPE.Item_Bomb, data.ItemBombNum);
		g.SetItemNum(ITEM_TYPE.Item_Ice, data.ItemIceNum);
		g.SetItemNum(ITEM_TYPE.Item_Awake, data.ItemAwakeNum);
		g.SetItemNum(ITEM_TYPE.Item_Scarecrow, data.ItemScarecrowNum);
		g.SetItemNum(ITEM_TYPE.Item_Vaccine, data.ItemVaccineNum);
		g.SetItemNum(ITEM_TYPE.Item_Wind, data.ItemWindNum);

		g.m_bActived_Item_Bomb = data.m_bActived_Item_Bomb;
		g.m_bActived_Item_Ice = data.m_bActived_Item_Ice;
		g.m_bActived_Item_Awake = data.m_bActived_Item_Awake;
		g.m_bActived_Item_Scarecrow = data.m_bActived_Item_Scarecrow;
		g.m_bActived_Item_Vaccine = data.m_bActived_Item_Vaccine;
		g.m_bActived_Item_Wind = data.m_bActived_Item_Wind;
		g.m_bActived_Launcher = data.m_bActived_Launcher;

		for (int i = 0; i < g.m_LevelState.Length; i++)
		{
			g.m_LevelState[i] = data.m_LevelState[i];
		}
		g.m_FinalLevel = data.m_FinalLevel;
		g.m_CurrentSelectLevel = data.m_CurrentSelectLevel;

		g.m_FenceType = data.m_FenceType;
		g.m_LauncherType = data.m_LauncherType;
		g.m_AlreadyRemoveAD = data.m_AlreadyRemoveAD;
		g.isBoughtGame = data.isBoughtGame;
		g.isSurviveModeLocked = data.isSurviveModeLocked;
		g.isFirstBuy = data.isFirstBuy;

		for (int i = 0; i < g.m_Equipments.Length; i++)
		{
			g.m_Equipments[i].type = (ITEM_TYPE)data.m_Equipments[i];
		}
		for (int i = 0; i < g.m_EquipNPCs.Length; i++)
		{
			g.m_EquipNPCs[i].type = (NPC_TYPE)data.m_EquipNPCs[i];
		}

		g.m_bUnlock_Pumpkin = data.m_bUnlock_Pumpkin;
		g.m_bUnlock_Onion = data.m_bUnlock_Onion;
		g.m_bUnlock_Chili = data.m_bUnlock_Chili;
		g.m_bUnlock_Garlic = data.m_bUnlock_Garlic;
		g.m_bUnlock_Potato = data.m_bUnlock_Potato;
		g.m_bUnlock_Peas = data.m_bUnlock_Peas;
		g.m_bUnlock_Chestnut = data.m_bUnlock_Chestnut;
		g.m_bUnlock_Bamboo = data.m_bUnlock_Bamboo;

		g.m_bUnlock_ENEMY_GIRL_ZOMBIE = data.m_bUnlock_ENEMY_GIRL_ZOMBIE;
		g.m_bUnlock_ENEMY_HELMET_GIRL = data.m_bUnlock_ENEMY_HELMET_GIRL;
		g.m_bUnlock_ENEMY_SHIELD_GIRL = data.m_bUnlock_ENEMY_SHIELD_GIRL;
		g.m_bUnlock_ENEMY_PROFESSOR = data.m_bUnlock_ENEMY_PROFESSOR;
		g.m_bUnlock_ENEMY_FAT = data.m_bUnlock_ENEMY_FAT;
		g.m_bUnlock_ENEMY_KONGFU = data.m_bUnlock_ENEMY_KONGFU;
		g.m_bUnlock_ENEMY_NUNCHUCK = data.m_bUnlock_ENEMY_NUNCHUCK;
		g.m_bUnlock_ENEMY_SWORD = data.m_bUnlock_ENEMY_SWORD;
		g.m_bUnlock_ENEMY_INDIGENOUS = data.m_bUnlock_ENEMY_INDIGENOUS;
		g.m_bUnlock_ENEMY_QUEENFIGHTER = data.m_bUnlock_ENEMY_QUEENFIGHTER;
		g.m_bUnlock_ENEMY_MINER = data.m_bUnlock_ENEMY_MINER;
		g.m_bUnlock_ENEMY_BOMB = data.m_bUnlock_ENEMY_BOMB;
		g.m_bUnlock_ENEMY_QUEEN = data.m_bUnlock_ENEMY_QUEEN;
		g.m_bUnlock_ENEMY_STONE = data.m_bUnlock_ENEMY_STONE;
		g.m_bUnlock_ENEMY_ET = data.m_bUnlock_ENEMY_ET;
		g.m_bUnlock_ENEMY_CRAZYFOLLOWER = data.m_bUnlock_ENEMY_CRAZYFOLLOWER;

		g.m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE = data.m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE;
		g.m_bUnlock_TEACH_ENEMY_HELMET_GIRL = data.m_bUnlock_TEACH_ENEMY_HELMET_GIRL;
		g.m_bUnlock_TEACH_ENEMY_SHIELD_GIRL = data.m_bUnlock_TEACH_ENEMY_SHIELD_GIRL;
		g.m_bUnlock_TEACH_ENEMY_PROFESSOR = data.m_bUnlock_TEACH_ENEMY_PROFESSOR;
		g.m_bUnlock_TEACH_ENEMY_FAT = data.m_bUnlock_TEACH_ENEMY_FAT;
		g.m_bUnlock_TEACH_ENEMY_KONGFU = data.m_bUnlock_TEACH_ENEMY_KONGFU;
		g.m_bUnlock_TEACH_ENEMY_NUNCHUCK = data.m_bUnlock_TEACH_ENEMY_NUNCHUCK;
		g.m_bUnlock_TEACH_ENEMY_SWORD = data.m_bUnlock_TEACH_ENEMY_SWORD;
		g.m_bUnlock_TEACH_ENEMY_INDIGENOUS = data.m_bUnlock_TEACH_ENEMY_INDIGENOUS;
		g.m_bUnlock_TEACH_ENEMY_QUEENFIGHTER = data.m_bUnlock_TEACH_ENEMY_QUEENFIGHTER;
		g.m_bUnlock_TEACH_ENEMY_MINER = data.m_bUnlock_TEACH_ENEMY_MINER;
		g.m_bUnlock_TEACH_ENEMY_BOMB = data.m_bUnlock_TEACH_ENEMY_BOMB;
		g.m_bUnlock_TEACH_ENEMY_QUEEN = data.m_bUnlock_TEACH_ENEMY_QUEEN;
		g.m_bUnlock_TEACH_ENEMY_STONE = data.m_bUnlock_TEACH_ENEMY_STONE;
		g.m_bUnlock_TEACH_ENEMY_ET = data.m_bUnlock_TEACH_ENEMY_ET;
		g.m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER = data.m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER;

		g.m_bUnlock_NPC_TEACH_1 = data.m_bUnlock_NPC_TEACH_1;
		g.m_bUnlock_NPC_TEACH_2 = data.m_bUnlock_NPC_TEACH_2;
		g.m_bUnlock_NPC_TEACH_3 = data.m_bUnlock_NPC_TEACH_3;
		g.m_bUnlock_NPC_TEACH_4 = data.m_bUnlock_NPC_TEACH_4;
		g.m_bUnlock_NPC_TEACH_5 = data.m_bUnlock_NPC_TEACH_5;
		g.m_bUnlock_NPC_TEACH_6 = data.m_bUnlock_NPC_TEACH_6;
		g.m_bUnlock_NPC_TEACH_7 = data.m_bUnlock_NPC_TEACH_7;
		g.m_bUnlock_NPC_TEACH_8 = data.m_bUnlock_NPC_TEACH_8;
		g.m_bUnlock_NPC_TEACH_9 = data.m_bUnlock_NPC_TEACH_9;
		g.m_bUnlock_NPC_TEACH_10 = data.m_bUnlock_NPC_TEACH_10;
		g.m_bUnlock_NPC_TEACH_11 = data.m_bUnlock_NPC_TEACH_11;

		for (int i = 0; i < g.m_ArchievementsState.Length; i++)
		{
			g.m_ArchievementsState[i] = data.m_ArchievementsState[i];
		}
		g.m_DestroyEnemies = data.m_DestroyEnemies;
		g.m_DestroyBosses = data.m_DestroyBosses;
		g.highScoreSurvive = data.highScoreSurvive;

		g.m_bMusicOn = data.m_bMusicOn;
		g.m_bSoundOn = data.m_bSoundOn;
	}

	// 保存存档
	public void SaveProfile()
	{
		GameRunningData g = GameRunningData.m_pIns;
		ProfileData data = new ProfileData();

		data.m_GlobleMoney = g.m_GlobleMoney;
		data.m_GlobleGem = g.m_GlobleGem;

		data.levelDog = g.levelDog;
		data.levelBird = g.levelBird;
		data.levelHedgehog = g.levelHedgehog;
		data.levelTurtle = g.levelTurtle;
		data.levelWolf = g.levelWolf;
		data.levelRhino = g.levelRhino;
		data.levelCow = g.levelCow;
		data.levelLion = g.levelLion;
		data.levelSkunk = g.levelSkunk;
		data.levelBear = g.levelBear;
		data.levelElephant = g.levelElephant;

		data.ItemBombNum = g.GetItemNum(ITEM_TYPE.Item_Bomb);
		data.ItemIceNum = g.GetItemNum(ITEM_TYPE.Item_Ice);
		data.ItemAwakeNum = g.GetItemNum(ITEM_TYPE.Item_Awake);
		data.ItemScarecrowNum = g.GetItemNum(ITEM_TYPE.Item_Scarecrow);
		data.ItemVaccineNum = g.GetItemNum(ITEM_TYPE.Item_Vaccine);
		data.ItemWindNum = g.GetItemNum(ITEM_TYPE.Item_Wind);

		data.m_bActived_Item_Bomb = g.m_bActived_Item_Bomb;
		data.m_bActived_Item_Ice = g.m_bActived_Item_Ice;
		data.m_bActived_Item_Awake = g.m_bActived_Item_Awake;
		data.m_bActived_Item_Scarecrow = g.m_bActived_Item_Scarecrow;
		data.m_bActived_Item_Vaccine = g.m_bActived_Item_Vaccine;
		data.m_bActived_Item_Wind = g.m_bActived_Item_Wind;
		data.m_bActived_Launcher = g.m_bActived_Launcher;

		data.m_LevelState = (int[])g.m_LevelState.Clone();
		data.m_FinalLevel = g.m_FinalLevel;
		data.m_CurrentSelectLevel = g.m_CurrentSelectLevel;

		data.m_FenceType = g.m_FenceType;
		data.m_LauncherType = g.m_LauncherType;
		data.m_AlreadyRemoveAD = g.m_AlreadyRemoveAD;
		data.isBoughtGame = g.isBoughtGame;
		data.isSurviveModeLocked = g.isSurviveModeLocked;
		data.isFirstBuy = g.isFirstBuy;

		for (int i = 0; i < data.m_Equipments.Length; i++)
		{
			data.m_Equipments[i] = (int)g.m_Equipments[i].type;
		}
		for (int i = 0; i < data.m_EquipNPCs.Length; i++)
		{
			data.m_EquipNPCs[i] = (int)g.m_EquipNPCs[i].type;
		}

		data.m_bUnlock_Pumpkin = g.m_bUnlock_Pumpkin;
		data.m_bUnlock_Onion = g.m_bUnlock_Onion;
		data.m_bUnlock_Chili = g.m_bUnlock_Chili;
		data.m_bUnlock_Garlic = g.m_bUnlock_Garlic;
		data.m_bUnlock_Potato = g.m_bUnlock_Potato;
		data.m_bUnlock_Peas = g.m_bUnlock_Peas;
		data.m_bUnlock_Chestnut = g.m_bUnlock_Chestnut;
		data.m_bUnlock_Bamboo = g.m_bUnlock_Bamboo;

		data.m_bUnlock_ENEMY_GIRL_ZOMBIE = g.m_bUnlock_ENEMY_GIRL_ZOMBIE;
		data.m_bUnlock_ENEMY_HELMET_GIRL = g.m_bUnlock_ENEMY_HELMET_GIRL;
		data.m_bUnlock_ENEMY_SHIELD_GIRL = g.m_bUnlock_ENEMY_SHIELD_GIRL;
		data.m_bUnlock_ENEMY_PROFESSOR = g.m_bUnlock_ENEMY_PROFESSOR;
		data.m_bUnlock_ENEMY_FAT = g.m_bUnlock_ENEMY_FAT;
		data.m_bUnlock_ENEMY_KONGFU = g.m_bUnlock_ENEMY_KONGFU;
		data.m_bUnlock_ENEMY_NUNCHUCK = g.m_bUnlock_ENEMY_NUNCHUCK;
		data.m_bUnlock_ENEMY_SWORD = g.m_bUnlock_ENEMY_SWORD;
		data.m_bUnlock_ENEMY_INDIGENOUS = g.m_bUnlock_ENEMY_INDIGENOUS;
		data.m_bUnlock_ENEMY_QUEENFIGHTER = g.m_bUnlock_ENEMY_QUEENFIGHTER;
		data.m_bUnlock_ENEMY_MINER = g.m_bUnlock_ENEMY_MINER;
		data.m_bUnlock_ENEMY_BOMB = g.m_bUnlock_ENEMY_BOMB;
		data.m_bUnlock_ENEMY_QUEEN = g.m_bUnlock_ENEMY_QUEEN;
		data.m_bUnlock_ENEMY_STONE = g.m_bUnlock_ENEMY_STONE;
		data.m_bUnlock_ENEMY_ET = g.m_bUnlock_ENEMY_ET;
		data.m_bUnlock_ENEMY_CRAZYFOLLOWER = g.m_bUnlock_ENEMY_CRAZYFOLLOWER;

		data.m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE = g.m_bUnlock_TEACH_ENEMY_GIRL_ZOMBIE;
		data.m_bUnlock_TEACH_ENEMY_HELMET_GIRL = g.m_bUnlock_TEACH_ENEMY_HELMET_GIRL;
		data.m_bUnlock_TEACH_ENEMY_SHIELD_GIRL = g.m_bUnlock_TEACH_ENEMY_SHIELD_GIRL;
		data.m_bUnlock_TEACH_ENEMY_PROFESSOR = g.m_bUnlock_TEACH_ENEMY_PROFESSOR;
		data.m_bUnlock_TEACH_ENEMY_FAT = g.m_bUnlock_TEACH_ENEMY_FAT;
		data.m_bUnlock_TEACH_ENEMY_KONGFU = g.m_bUnlock_TEACH_ENEMY_KONGFU;
		data.m_bUnlock_TEACH_ENEMY_NUNCHUCK = g.m_bUnlock_TEACH_ENEMY_NUNCHUCK;
		data.m_bUnlock_TEACH_ENEMY_SWORD = g.m_bUnlock_TEACH_ENEMY_SWORD;
		data.m_bUnlock_TEACH_ENEMY_INDIGENOUS = g.m_bUnlock_TEACH_ENEMY_INDIGENOUS;
		data.m_bUnlock_TEACH_ENEMY_QUEENFIGHTER = g.m_bUnlock_TEACH_ENEMY_QUEENFIGHTER;
		data.m_bUnlock_TEACH_ENEMY_MINER = g.m_bUnlock_TEACH_ENEMY_MINER;
		data.m_bUnlock_TEACH_ENEMY_BOMB = g.m_bUnlock_TEACH_ENEMY_BOMB;
		data.m_bUnlock_TEACH_ENEMY_QUEEN = g.m_bUnlock_TEACH_ENEMY_QUEEN;
		data.m_bUnlock_TEACH_ENEMY_STONE = g.m_bUnlock_TEACH_ENEMY_STONE;
		data.m_bUnlock_TEACH_ENEMY_ET = g.m_bUnlock_TEACH_ENEMY_ET;
		data.m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER = g.m_bUnlock_TEACH_ENEMY_CRAZYFOLLOWER;

		data.m_bUnlock_NPC_TEACH_1 = g.m_bUnlock_NPC_TEACH_1;
		data.m_bUnlock_NPC_TEACH_2 = g.m_bUnlock_NPC_TEACH_2;
		data.m_bUnlock_NPC_TEACH_3 = g.m_bUnlock_NPC_TEACH_3;
		data.m_bUnlock_NPC_TEACH_4 = g.m_bUnlock_NPC_TEACH_4;
		data.m_bUnlock_NPC_TEACH_5 = g.m_bUnlock_NPC_TEACH_5;
		data.m_bUnlock_NPC_TEACH_6 = g.m_bUnlock_NPC_TEACH_6;
		data.m_bUnlock_NPC_TEACH_7 = g.m_bUnlock_NPC_TEACH_7;
		data.m_bUnlock_NPC_TEACH_8 = g.m_bUnlock_NPC_TEACH_8;
		data.m_bUnlock_NPC_TEACH_9 = g.m_bUnlock_NPC_TEACH_9;
		data.m_bUnlock_NPC_TEACH_10 = g.m_bUnlock_NPC_TEACH_10;
		data.m_bUnlock_NPC_TEACH_11 = g.m_bUnlock_NPC_TEACH_11;

		data.m_ArchievementsState = (int[])g.m_ArchievementsState.Clone();
		data.m_DestroyEnemies = g.m_DestroyEnemies;
		data.m_DestroyBosses = g.m_DestroyBosses;
		data.highScoreSurvive = g.highScoreSurvive;

		data.m_bMusicOn = g.m_bMusicOn;
		data.m_bSoundOn = g.m_bSoundOn;

		PlayerPrefs.SetString(SaveFile, JsonMapper.ToJson(data));
		PlayerPrefs.Save();
	}
}
