/*
 * Copies the player's profile between GameRunningData and a ProfileData snapshot using reflection.
 * Init and SaveProfile each walk every public field of ProfileData and pair it with the
 * GameRunningData member of the same name, through Get and Set, which try a public property first
 * and then a field. Int arrays are copied element by element into the arrays GameRunningData
 * already holds. The two equipment arrays are translated slot by slot between ints and the type
 * member of each slot. A ProfileData field with no GameRunningData member of that name makes
 * GetField return null, so the walk throws a NullReferenceException.
 */
using UnityEngine;
using LitJson;
using System.Reflection;

/// <summary>
/// Saves and loads the player's profile: one JSON text under the PlayerPrefs key SaveFile. Init
/// fills GameRunningData.m_pIns from it (first-run values when there is none); SaveProfile writes
/// it back. GameRunningData.Start must have created its equipment, level and achievement arrays
/// before Init runs.
/// </summary>
public class ProfileManager
{
	/// <summary>
	/// Filled by GetSingleton on its first call. Init and SaveProfile read no instance state, so
	/// they act the same on any instance.
	/// </summary>
	public static ProfileManager m_pIns = null;

	/// <summary>
	/// Init and SaveProfile both use this key; if it changes, a profile saved under the old key is
	/// not found and Init starts from the initial ProfileData values.
	/// </summary>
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
		/// <summary>
		/// For both slot arrays, Init reads one entry per GameRunningData slot, so a saved array
		/// needs at least as many entries as GameRunningData has slots.
		/// </summary>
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

		/// <summary>
		/// LitJson builds a loaded profile through this constructor before setting the fields found
		/// in the JSON, so any field absent from the saved text keeps its initial value.
		/// </summary>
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
			// JsonMapper throws on text it cannot parse; nothing here catches it, so the exception
			// reaches Init's caller before GameRunningData is touched.
			data = JsonMapper.ToObject<ProfileData>(PlayerPrefs.GetString(SaveFile));
		}
		else
		{
			data = new ProfileData();
		}

		GameRunningData g = GameRunningData.m_pIns;
		foreach (FieldInfo f in typeof(ProfileData).GetFields())
		{
			object value = f.GetValue(data);
			int[] held = Get(g, f.Name) as int[];
			// GameRunningData's equipment slots are not int arrays, so the as cast gives null and
			// they fall to the name checks below. An int array that is still null on
			// GameRunningData also falls through and ends in Set, which stores the loaded array
			// itself.
			if (held != null)
			{
				int[] saved = (int[])value;
				// Filling in place keeps the array GameRunningData.Start made, and only the
				// shorter length is copied: a saved array of 10 entries copied into a held one of
				// 64 sets entries 0 to 9 and leaves entries 10 to 63 as they were.
				System.Array.Copy(saved, held, System.Math.Min(saved.Length, held.Length));
			}
			else if (f.Name == "m_Equipments")
			{
				// Converts each saved int back to ITEM_TYPE and writes it into the slot object
				// GameRunningData already holds, leaving anything else in the slot unchanged.
				for (int i = 0; i < g.m_Equipments.Length; i++) g.m_Equipments[i].type = (ITEM_TYPE)data.m_Equipments[i];
			}
			else if (f.Name == "m_EquipNPCs")
			{
				for (int i = 0; i < g.m_EquipNPCs.Length; i++) g.m_EquipNPCs[i].type = (NPC_TYPE)data.m_EquipNPCs[i];
			}
			else
			{
				// Because Set tries a property first, money and gem go through GameRunningData's
				// properties; every other value is stored into the field directly.
				Set(g, f.Name, value);
			}
		}
	}

	// 保存存档
	public void SaveProfile()
	{
		GameRunningData g = GameRunningData.m_pIns;
		// The slot arrays keep their three entries; every other field is replaced below by
		// GameRunningData's value.
		ProfileData data = new ProfileData();
		foreach (FieldInfo f in typeof(ProfileData).GetFields())
		{
			object value = Get(g, f.Name);
			if (f.Name == "m_Equipments")
			{
				// Loops over the three saved slots, so GameRunningData must hold at least three
				// slots of each kind.
				for (int i = 0; i < data.m_Equipments.Length; i++) data.m_Equipments[i] = (int)g.m_Equipments[i].type;
			}
			else if (f.Name == "m_EquipNPCs")
			{
				for (int i = 0; i < data.m_EquipNPCs.Length; i++) data.m_EquipNPCs[i] = (int)g.m_EquipNPCs[i].type;
			}
			else
			{
				// Int arrays are cloned so the snapshot does not share GameRunningData's array;
				// the saved length is that array's length, not the initial 64 or 10.
				f.SetValue(data, value is int[] ? ((int[])value).Clone() : value);
			}
		}

		PlayerPrefs.SetString(SaveFile, JsonMapper.ToJson(data));
		// Writes PlayerPrefs to storage now rather than only when the application quits, so the
		// profile survives a crash after saving.
		PlayerPrefs.Save();
	}

	// GameRunningData's value of that name: the money and gem properties decode, the rest are fields.
	static object Get(GameRunningData g, string name)
	{
		PropertyInfo p = typeof(GameRunningData).GetProperty(name);
		return p != null ? p.GetValue(g, null) : typeof(GameRunningData).GetField(name).GetValue(g);
	}

	/// <summary>
	/// Mirrors Get: a property of that name is set through its setter, otherwise the field is set.
	/// A value of a type the member cannot take makes reflection throw an ArgumentException.
	/// </summary>
	static void Set(GameRunningData g, string name, object value)
	{
		PropertyInfo p = typeof(GameRunningData).GetProperty(name);
		if (p != null) p.SetValue(g, value, null);
		else typeof(GameRunningData).GetField(name).SetValue(g, value);
	}
}
