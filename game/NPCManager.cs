using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Puts the equipped animals (GameRunningData.m_EquipNPCs) on the field below the shoot line, one
/// per slot, replaces the one that has been launched, holds the one-drag-at-a-time gate with its
/// per-animal cool-down, and counts the hit rate of the shots.
/// </summary>
public class NPCManager : MonoBehaviour
{
	/// <summary>
	/// Prefabs indexed by NPC_TYPE, each carrying its NPCBase subclass. Types with no entry (null or
	/// past the end) place nothing.
	/// </summary>
	public GameObject[] NPCData;

	public List<GameObject> m_AliveNPCList = null;

	/// <summary>
	/// The one sleep marker the waiting animals move and play; built for each level.
	/// </summary>
	public GameObject m_SleepEffect = null;

	/// <summary>
	/// Time of the last launch, written by the NPC states; the drag cool-down counts from it.
	/// </summary>
	public float nextTime = 0;

	/// <summary>
	/// Shots that hit an enemy divided by all shots this level, 0 before the first shot.
	/// </summary>
	public float HitRate = 0;

	public bool m_IsFeared = false;
	public bool m_IsSurviveMode = false;
	public bool m_IsBettingMode = false;

	//instance
	public static NPCManager m_pInstance = null;

	/// <summary>
	/// The animal waiting in each equip slot; the launched one is replaced in its slot.
	/// </summary>
	private GameObject[] m_SlotNPCs = null;

	private int m_ShootNum = 0;
	private int m_HitNum = 0;

	private bool m_CanDrag = true;
	private bool m_bCDTimeDrag = false;
	private float m_CDTime = 0;

	// Animals wait within the sideways bounds NPCBase wanders in, and up to 100 below the launcher.
	private float m_Boundry = 230f;
	private float m_WaitDepth = 100f;

	/// <summary>
	/// One drag at a time. Anyone setting it (drag start, pause, tutorial, finish, resume,
	/// restart) also drops a cool-down still running, so the cool-down only gives back a gate that
	/// nothing else has taken since.
	/// </summary>
	public bool CanDrag
	{
		get { return m_CanDrag; }
		set
		{
			m_CanDrag = value;
			m_bCDTimeDrag = false;
		}
	}

	void Awake()
	{
		m_pInstance = this;
		m_AliveNPCList = new List<GameObject>();
		m_SlotNPCs = new GameObject[Common.numbTypeNPC];
		m_IsSurviveMode = (Application.loadedLevelName == "Survive");
		m_IsBettingMode = (Application.loadedLevelName == "Betting");
	}

	void Start()
	{
		// No menu controller restarts the betting stage, so its animals are placed here.
		if(m_IsBettingMode)
		{
			InitScript();
		}
	}

	public void InitScript()
	{
		ResetLogic();

		m_SleepEffect = EffectFactory.m_pInstance.CreateEffectWithPosition(EFFECT_TYPE.Effect_Sleep, Common.SPAWN_POS_NO_VIEW);

		for(int i = 0; i < m_SlotNPCs.Length; ++i)
		{
			m_SlotNPCs[i] = CreateNPC(i);
		}
	}

	void ResetLogic()
	{
		m_ShootNum = 0;
		m_HitNum = 0;
		HitRate = 0;
		nextTime = 0;
		m_bCDTimeDrag = false;

		foreach(GameObject npc in m_AliveNPCList)
		{
			Destroy(npc);
		}
		m_AliveNPCList.Clear();

		if(m_SleepEffect != null)
		{
			Destroy(m_SleepEffect);
		}
	}

	void Update()
	{
		if(m_bCDTimeDrag && Time.time - nextTime >= m_CDTime)
		{
			CanDrag = true;
		}
	}

	/// <summary>
	/// Places a new animal of the slot's equipped type at a random point in the slot's third of the
	/// field, between the launcher and 100 below it. An empty slot, and a type with no prefab
	/// (chili, peas and chestnut have no NPCBase subclass), give null.
	/// </summary>
	GameObject CreateNPC(int slot)
	{
		int npcIndex = (int)GameRunningData.m_pIns.m_EquipNPCs[slot].type;
		if(npcIndex <= 0 || npcIndex >= NPCData.Length || null == NPCData[npcIndex])
		{
			if(npcIndex != 0)
			{
				Debug.LogWarning("No NPC prefab at CreateNPC. NPCIndex:" + npcIndex);
			}
			return null;
		}

		float slotWidth = m_Boundry * 2 / m_SlotNPCs.Length;
		Vector3 pos = new Vector3(-m_Boundry + slotWidth * slot + Random.Range(0f, slotWidth),
		                          Random.Range(Common.SHOOT_START_POS.y - m_WaitDepth, Common.SHOOT_START_POS.y),
		                          0);
		GameObject npc = (GameObject)Instantiate(NPCData[npcIndex], pos, Quaternion.identity);
		m_AliveNPCList.Add(npc);
		return npc;
	}

	/// <summary>
	/// Called after every launch: the slot whose animal is now shooting gets a new one. A new
	/// animal has not started yet and is still in NPC_NONE, so a second call in the same frame
	/// replaces nothing.
	/// </summary>
	public void ReRandomPos()
	{
		for(int i = 0; i < m_SlotNPCs.Length; ++i)
		{
			if(m_SlotNPCs[i] != null)
			{
				NPCBase npc = m_SlotNPCs[i].GetComponent<NPCBase>();
				if(npc.m_CurrentState == NPC_STATE.NPC_SHOOT)
				{
					m_SlotNPCs[i] = CreateNPC(i);
				}
			}
		}
	}

	/// <summary>
	/// Called from the drag state's EndState, while that state is still the animal's current one.
	/// CanDrag comes back once the animal's cool-down has passed since the last launch.
	/// </summary>
	public void NPCCDTimeDrag()
	{
		for(int i = 0; i < m_SlotNPCs.Length; ++i)
		{
			if(m_SlotNPCs[i] != null)
			{
				NPCBase npc = m_SlotNPCs[i].GetComponent<NPCBase>();
				if(npc.m_pSate != null && npc.m_pSate.m_NPCState == NPC_STATE.NPC_DRAG)
				{
					m_CDTime = AnimalStaticData.GetCDTime(GameRunningData.m_pIns.m_EquipNPCs[i].type);
				}
			}
		}
		m_bCDTimeDrag = true;
	}

	public void ChangeHitRate(GameObject npc)
	{
		NPCBase npcBase = npc.GetComponent<NPCBase>();
		m_ShootNum++;
		if(npcBase.m_bHitEnemy)
		{
			m_HitNum++;
		}
		HitRate = (float)m_HitNum / (float)m_ShootNum;
	}

	public void RemoveNPC(GameObject npc)
	{
		m_AliveNPCList.Remove(npc);
	}
}
