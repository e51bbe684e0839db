/*
 * Runs the pre-level equip screen. It switches which of three panels is visible and keeps the
 * shared GameRunningData lists of equipped NPCs and items in step with the player's picks. A pick
 * goes through a judge step: if the pick is already in a slot, it is unequipped; otherwise it
 * fills the first empty slot, or, when no slot is empty, the list shifts down and the pick is
 * appended. After each panel switch, tagged button objects are told by SendMessage to refresh.
 * Tutorial steps in the Demo scene are advanced when their conditions hold.
 */
using UnityEngine;

public class EquipUIController : MonoBehaviour {
	public GameObject equipPanel;
	
	public GameObject chooseItemPanel;
	public GameObject chooseFriendPanel;
	public GameObject statusTopBar;
	
	//内部参数
	public NPC_TYPE m_CurrentSelectNPC;
	/// <summary>
	/// Slot index that UpdateNPCEquip skips when it clears duplicates; SetSelectNPCSlot sets it.
	/// </summary>
	public int m_CurrentShowNPCSlot;
	
	public ITEM_TYPE m_CurrentSelectItem = ITEM_TYPE.Item_None;
	/// <summary>
	/// Slot index that UpdateItemEquip writes the selected item into.
	/// </summary>
	public int m_CurrentShowItemSlot;
	
	private bool initFirstJudge = true;

	// Use this for initialization
	void Start () {

			
		//引导第一关帮助
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1)
		{		
			// Level 1 forces the doctor into slot 0 and makes it the current selection, so
			// UpdateNPCEquip below clears any other slot holding the doctor; slot 0 itself is
			// skipped while m_CurrentShowNPCSlot is 0.
			GameRunningData.m_pIns.m_EquipNPCs[0].type = m_CurrentSelectNPC = NPC_TYPE.NPC_DOCTOR;	

			GameObject[] gos = GameObject.FindGameObjectsWithTag("NPCEquipMenu");
			foreach(GameObject go in gos) {
				go.SendMessage("UpdateButtonState");
			}
		
			//读取
			UpdateNPCEquip();
			
			initFirstJudge = false;
		}
		
		// An item's active flag is only set when its stock is above zero; a zero count leaves the
		// flag as it was rather than clearing it.
		if(GameRunningData.m_pIns.ItemBombNum > 0 )
			GameRunningData.m_pIns.m_bActived_Item_Bomb = true;
		
		if(GameRunningData.m_pIns.ItemIceNum > 0 )
			GameRunningData.m_pIns.m_bActived_Item_Ice = true;
	
		if(GameRunningData.m_pIns.ItemAwakeNum > 0 )
			GameRunningData.m_pIns.m_bActived_Item_Awake = true;
	
		if(GameRunningData.m_pIns.ItemVaccineNum > 0 )
			GameRunningData.m_pIns.m_bActived_Item_Vaccine = true;
	
		if(GameRunningData.m_pIns.ItemWindNum > 0 )
			GameRunningData.m_pIns.m_bActived_Item_Wind = true;
	
		if(GameRunningData.m_pIns.ItemScarecrowNum > 0 )
			GameRunningData.m_pIns.m_bActived_Item_Scarecrow = true;
	}
	
	
	//响应事件  --> set npc
	public void SetSelectNPCType(NPC_TYPE type)
	{
		m_CurrentSelectNPC = type;
		
		//内部资源
		ChooseNPCJudge();
	}
	/// <summary>
	/// Toggle rule: every slot already holding the selected NPC is emptied, and then iNumbType can
	/// never reach Common.numbTypeNPC, so nothing is added. Only when no slot matched does the last
	/// iteration call SetNPCType. Example with three slots [Doctor, None, X] and Doctor picked:
	/// slot 0 becomes None, the count stops at 2, and no add happens.
	/// </summary>
	private void ChooseNPCJudge()
	{		
		int iNumbType = 0;
		int i = 0;
		for(; i<Common.numbTypeNPC; i++)
		{
			if(GameRunningData.m_pIns.m_EquipNPCs[i].type == m_CurrentSelectNPC)
			{
				GameRunningData.m_pIns.m_EquipNPCs[i].type = NPC_TYPE.NPC_NONE;
			}
			else if (GameRunningData.m_pIns.m_EquipNPCs[i].type != m_CurrentSelectNPC)
			{
				iNumbType++;
				
				//全不是当前选择角色 则可以替换
				if (iNumbType == Common.numbTypeNPC)
					SetNPCType();
			}
		}
	}

	/// <summary>
	/// Fills the first empty slot and stops. The full check only succeeds on the last slot, after
	/// every slot proved non-empty, so ResetNPCType runs at most once per call.
	/// </summary>
	private void SetNPCType()
	{
		int iNumbType = 0;
		for(int i=0; i<Common.numbTypeNPC; i++)
		{
			if (GameRunningData.m_pIns.m_EquipNPCs[i].type == NPC_TYPE.NPC_NONE)
			{
				GameRunningData.m_pIns.m_EquipNPCs[i].type = m_CurrentSelectNPC;
				break;
			}
			//如果之前全部没有为空 或为0 则替换
			if(GameRunningData.m_pIns.m_EquipNPCs[i].type != NPC_TYPE.NPC_NONE)
			{
				iNumbType++;
				if(iNumbType == Common.numbTypeNPC)
				{
					ResetNPCType();
				}
			}
			
		}	
	}
	//当前替换
	private void ResetNPCType()
	{
		// Drops slot 0's NPC, moves slots 1 and 2 down one, and puts the new pick in slot 2, so
		// [A, B, C] with D picked becomes [B, C, D]. Only indices 0 to 2 are touched.
		GameRunningData.m_pIns.m_EquipNPCs[0].type = GameRunningData.m_pIns.m_EquipNPCs[1].type;
		
		GameRunningData.m_pIns.m_EquipNPCs[1].type = GameRunningData.m_pIns.m_EquipNPCs[2].type;
		
		GameRunningData.m_pIns.m_EquipNPCs[2].type = m_CurrentSelectNPC;
	}
	
	/// <summary>
	/// Only stores the slot; nothing is equipped until UpdateNPCEquip reads it.
	/// </summary>
	public void SetSelectNPCSlot(int slot)
	{
		m_CurrentShowNPCSlot = slot;
	}
	
	//响应事件  --> set item
	private void ChooseItemJudge()
	{
		// Same toggle rule as ChooseNPCJudge, applied to m_Equipments with Common.numbTypeItem: a
		// matching slot is emptied, otherwise SetItemType adds the pick.
		int iNumbType = 0;
		for(int i=0; i<Common.numbTypeItem; i++)
		{
			if(GameRunningData.m_pIns.m_Equipments[i].type == m_CurrentSelectItem)
			{
				GameRunningData.m_pIns.m_Equipments[i].type = ITEM_TYPE.Item_None;
			}
			else if (GameRunningData.m_pIns.m_Equipments[i].type != m_CurrentSelectItem)
			{
				iNumbType++;
				
				//全不是当前选择角色 则可以替换
				if (iNumbType == Common.numbTypeItem)
					SetItemType();
			}
		}
	}

	private void SetItemType()
	{
		int iNumbType = 0;
		for(int i=0; i<Common.numbTypeItem; i++)
		{
			if (GameRunningData.m_pIns.m_Equipments[i].type == ITEM_TYPE.Item_None)
			{
				GameRunningData.m_pIns.m_Equipments[i].type = m_CurrentSelectItem;
				break;
			}
			//如果之前全部没有为空 则替换
			if(GameRunningData.m_pIns.m_Equipments[i].type != ITEM_TYPE.Item_None)
			{
				iNumbType++;
				if(iNumbType == Common.numbTypeItem)
				{
					ResetItemType();
				}
			}
			
		}	
	}
	//当前替换
	private void ResetItemType()
	{
		// Same shift as ResetNPCType: slot 0's item is dropped and the new pick lands in slot 2.
		GameRunningData.m_pIns.m_Equipments[0].type = GameRunningData.m_pIns.m_Equipments[1].type;
		
		GameRunningData.m_pIns.m_Equipments[1].type = GameRunningData.m_pIns.m_Equipments[2].type;
		
		GameRunningData.m_pIns.m_Equipments[2].type = m_CurrentSelectItem;
	}


	public void SetSelectItemType(ITEM_TYPE type)
	{
		m_CurrentSelectItem = type;
		
		//内部资源
		ChooseItemJudge();
	}

	public void SetSelectItemSlot(int slot)
	{
		m_CurrentShowItemSlot = slot;
	}
	
	public void Invoke_OpenEquipPanel()
	{
		// SetActiveRecursively switches each panel and all its children; this is also the first
		// step of both OK handlers below.
		equipPanel.SetActiveRecursively(true);
		
		chooseFriendPanel.SetActiveRecursively(false);
		chooseItemPanel.SetActiveRecursively(false);
		
		statusTopBar.SetActiveRecursively(true);
	}

	public void Invoke_NPCOpenEquipOK()
	{
		Invoke_OpenEquipPanel();
		//选择框加载
		GameObject[] gos = GameObject.FindGameObjectsWithTag("NPCEquipMenu");
		foreach(GameObject go in gos) {
			go.SendMessage("UpdateButtonState");
		}
		
		//湿身新手引导2消除
		if("Demo".Equals(GameRunningData.m_pIns.m_CurrentSceneName) &&
			GameRunningData.m_pIns.m_CurrentSelectLevel == 2 &&
			!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4)
		{
			TeachManager.m_pIns.iTeach = 7;
			TeachManager.m_pIns.TeachTalentMenu();
		}
	}
	
	public void Invoke_ItemOpenEquipOK()
	{
		Invoke_OpenEquipPanel();
		//选择框加载
		GameObject[] gos = GameObject.FindGameObjectsWithTag("ItemEquip");
		foreach(GameObject go in gos) {
			go.SendMessage("UpdateButtonState");
		}
		
		//湿身新手引导5消除
		if("Demo".Equals(GameRunningData.m_pIns.m_CurrentSceneName) &&
			GameRunningData.m_pIns.m_CurrentSelectLevel == 3 &&
			!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 &&
			TeachManager.m_pIns.iItemIndex == 11)
		{
			TeachManager.m_pIns.iItemIndex = 12;
			TeachManager.m_pIns.TeachItemMenu();
		}
	}
	
	public void Invoke_OpenChooseFriendPanel()
	{
		//size 改变
		statusTopBar.SetActiveRecursively(false);
		
		equipPanel.SetActiveRecursively(false);
		chooseItemPanel.SetActiveRecursively(false);
		
		chooseFriendPanel.SetActiveRecursively(true);
		
		
		//选择框加载
		GameObject[] gos = GameObject.FindGameObjectsWithTag("ChooseNPC");
		foreach(GameObject go in gos) {
			go.SendMessage("UpdateButtonState");
		}
	}
	
	public void Invoke_OpenChooseItemPanel()
	{
		statusTopBar.SetActiveRecursively(false);
		
		equipPanel.SetActiveRecursively(false);
		chooseFriendPanel.SetActiveRecursively(false);
		
		chooseItemPanel.SetActiveRecursively(true);
		
		//选择框加载
		GameObject[] gos = GameObject.FindGameObjectsWithTag("ChooseItem");
		foreach(GameObject go in gos) {
			go.SendMessage("UpdateButtonState");
		}
	}
	
	//item 读取角色装备  * NPC only
	public void UpdateNPCEquip()
	{
		// An out-of-range slot is only logged. The loop still runs, and since no index then
		// matches the skip, every slot holding m_CurrentSelectNPC is cleared.
		if(m_CurrentShowNPCSlot >= GameRunningData.m_pIns.m_EquipNPCs.Length ||
			m_CurrentShowNPCSlot < 0)
		{
			Debug.LogError("m_CurrentShowSlot out of range :" + m_CurrentShowNPCSlot);
		}
		
		// Unlike UpdateItemEquip, this does not write the NPC into the shown slot; it only removes
		// the selected NPC from every other slot.
		for(int i=0; i<GameRunningData.m_pIns.m_EquipNPCs.Length; i++)
		{
			if (i == m_CurrentShowNPCSlot)
				continue;
			
			if( GameRunningData.m_pIns.m_EquipNPCs[i].type == m_CurrentSelectNPC)
			{
				GameRunningData.m_pIns.m_EquipNPCs[i].type = NPC_TYPE.NPC_NONE;
			}
		}
	}
	
	public void UpdateItemEquip()
	{
		if(m_CurrentShowItemSlot >= GameRunningData.m_pIns.m_Equipments.Length ||
			m_CurrentShowItemSlot < 0)
		{
			Debug.LogError("m_CurrentShowItemSlot out of range :" + m_CurrentShowItemSlot);
		}
		
		// The selected item is written first and then copies in other slots are cleared, leaving
		// it in one slot. An out-of-range slot is logged above, but this write then throws
		// IndexOutOfRangeException.
		GameRunningData.m_pIns.m_Equipments[m_CurrentShowItemSlot].type = m_CurrentSelectItem;
		
		for(int i=0; i<GameRunningData.m_pIns.m_Equipments.Length; i++)
		{
			if (i == m_CurrentShowItemSlot)
				continue;
			
			if( GameRunningData.m_pIns.m_Equipments[i].type == m_CurrentSelectItem)
			{
				GameRunningData.m_pIns.m_Equipments[i].type = ITEM_TYPE.Item_None;
			}
		}
	}
}
