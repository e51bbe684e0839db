/*
 * Tracks the items of one level: pickups dropped in the scene, a pool of pre-made gold and gem
 * objects, a fixed set of bag slots with stack counts, one random item, and per-skill cooldown
 * timers. InitScript must run after Awake has set the static instance. It clears everything
 * through ResetLogic, then refills the bag from GameRunningData's equipment and fills the pool.
 * During play, pickups move from the drop list into bag slots through PickItemToBag, and using an
 * item starts its cooldown, which Update counts down. SubmitItemData copies bag counts back into
 * GameRunningData, except in survive mode.
 */
using UnityEngine;

public class ItemManager : MonoBehaviour {
	
	/*
	Default item resource:
	1. Gold
	2. Gem
	3. Bomb
	*/
	public GameObject[] ItemData;

	/// <summary>
	/// Holds item objects that are lying in the scene. CreateItem with isDropItem set,
	/// GetItemFromPool and AddItemToDropList add to it; PickItemToBag and RemoveItemFromDropList
	/// take items out of it.
	/// </summary>
	public System.Collections.Generic.List <GameObject> m_DropItemList = null;
	/// <summary>
	/// One entry per bag slot, sized Common.MAX_BAG_ITEM_NUM by ResetLogic. Each entry is the first
	/// object placed in that slot and stands for its whole stack; null means the slot is empty.
	/// </summary>
	private GameObject[] m_BagItemArray = null;
	/// <summary>
	/// Stack count for the bag slot at the same index; zero when the slot is empty.
	/// </summary>
	public int[] m_BagItemNum = null;
	/// <summary>
	/// Pre-made gold and gem objects. An object counts as free while its collider is disabled.
	/// </summary>
	private System.Collections.Generic.List <GameObject> m_ItemPool = null;

	public GameObject m_RandomItemObject = null;
	/// <summary>
	/// Only the latest object made by CreateRandomItem is tracked; a new call replaces the
	/// reference.
	/// </summary>
	private GameObject m_RandomItem = null;

	public Transform[] m_BagTransform = null;
	public Transform m_GoldTransform = null;
	public Transform m_GemTransform = null;
	
	public EasyMotion2D.BitmapFontTextRenderer ItemBag1Num;
	public EasyMotion2D.BitmapFontTextRenderer ItemBag2Num;
	public EasyMotion2D.BitmapFontTextRenderer ItemBag3Num;
	
	//use to cast skill.
	public GameObject itemSuperBombObj;

	/// <summary>
	/// Set in Awake; the rest of the game reaches this component through it.
	/// </summary>
	public static ItemManager m_pInstance = null;

	private bool m_bCanDragItem = false;

	//cast skill cd
	public float m_Current_CD_Bomb = -1.0f;
	public float m_Current_CD_Ice = -1.0f;
	public float m_Current_CD_Awake = -1.0f;
	public float m_Current_CD_Scarecrow = -1.0f;
	public float m_Current_CD_Vaccine = -1.0f;
	public float m_Current_CD_Wind = -1.0f;


	/// <summary>
	/// Resets and refills all item state for a new level. In normal mode the bag is rebuilt from
	/// equipment and the pool gets 10 gold and 5 gems; in survive mode the pool gets a single gem.
	/// </summary>
	public void InitScript()
	{
		ItemBag1Num.text = string.Empty;
		ItemBag2Num.text = string.Empty;
		ItemBag3Num.text = string.Empty;

		// Must run before the pool loops below, because it creates the m_ItemPool list they add
		// to.
		ResetLogic();

		// Survive mode skips loading equipment into the bag and skips the larger pool.
		if(NPCManager.m_pInstance.m_IsSurviveMode == false)
		{
			InitEquipment();

			//we must ensure there are enough Object to use it!
			//default max 10 pcs
			for(int i=0;i<10;i++)
			{
				// Pooled objects are created with isDropItem false and a disabled collider, which
				// marks them as free for GetItemFromPool.
				GameObject item = m_pInstance.CreateItem(ITEM_TYPE.Item_Gold,Common.SPAWN_POS_NO_VIEW,false);
				item.collider.enabled = false;				
				item.SendMessage("SetIsComeFromPool",true);				
				m_ItemPool.Add(item);
			}
			
			//default max 5 pcs
			for(int i=0;i<5;i++)
			{
				GameObject item = m_pInstance.CreateItem(ITEM_TYPE.Item_Gem,Common.SPAWN_POS_NO_VIEW,false);
				item.collider.enabled = false;				
				item.SendMessage("SetIsComeFromPool",true);
				
				m_ItemPool.Add(item);
			}

			// The random item object is shown only on levels above 3; for example level 4 shows it
			// and level 3 hides it.
			if(GameRunningData.m_pIns.m_CurrentSelectLevel > 3)
			{
				m_RandomItemObject.active = true;
			}
			else
			{
				m_RandomItemObject.active = false;
			}
		}
		else
		{
			GameObject item = m_pInstance.CreateItem(ITEM_TYPE.Item_Gem,Common.SPAWN_POS_NO_VIEW,false);
			item.collider.enabled = false;										
			item.SendMessage("SetIsComeFromPool",true);			
			m_ItemPool.Add(item);	
		}

		// -1 puts each cooldown below zero, so CheckCD reports every skill as ready at the start.
		m_Current_CD_Bomb = -1.0f;
		m_Current_CD_Ice = -1.0f;
		m_Current_CD_Awake = -1.0f;
		m_Current_CD_Scarecrow = -1.0f;
		m_Current_CD_Vaccine = -1.0f;
		m_Current_CD_Wind = -1.0f;

		if(itemSuperBombObj != null)
		{
			itemSuperBombObj.SendMessage("Init");
		}
	}

	public void EnabelItemBagNum(bool isEnable)
	{
		ItemBag1Num.enabled = isEnable;
		ItemBag2Num.enabled = isEnable;
		ItemBag3Num.enabled = isEnable;
	}

	public void SetCanDragItem(bool isOK)
	{
		m_bCanDragItem = isOK;
	}

	public bool CanDragItem()
	{
		return m_bCanDragItem;
	}

	void Awake()
	{
		m_pInstance = this;
	}

	/// <summary>
	/// Shows a stack count on one of the three bag labels. A count of zero clears the label, and
	/// any index other than 0, 1 or 2 changes nothing.
	/// </summary>
	public void ChangeItemBagNum(int BagIndex , int Num)
	{
		if(BagIndex == 0)
		{
			if(Num == 0)
			{
				ItemBag1Num.text = string.Empty;
			}
			else
			{
				ItemBag1Num.text = Num.ToString();
			}
		}

		else if(BagIndex == 1)
		{
			if(Num == 0)
			{
				ItemBag2Num.text = string.Empty;
			}
			else
			{
				ItemBag2Num.text = Num.ToString();
			}
		}

		else if(BagIndex == 2)
		{
			if(Num == 0)
			{
				ItemBag3Num.text = string.Empty;
			}
			else
			{
				ItemBag3Num.text = Num.ToString();
			}
		}
	}

	/// <summary>
	/// Destroys every pooled, dropped and bagged object left from a previous run, then creates
	/// empty lists and zeroed slot arrays.
	/// </summary>
	void ResetLogic()
	{
		if (m_ItemPool != null)
		{
			foreach (GameObject gobj in m_ItemPool)
			{
				Destroy(gobj);
			}
			m_ItemPool.Clear();
		}
		m_ItemPool = new System.Collections.Generic.List <GameObject> ();
		

		if (m_DropItemList != null)
		{
			foreach (GameObject gobj in m_DropItemList)
			{
				Destroy(gobj);
			}
			m_DropItemList.Clear();
		}
		m_DropItemList = new System.Collections.Generic.List <GameObject> ();

		if (m_BagItemArray != null)
		{
			for (int i=0; i<Common.MAX_BAG_ITEM_NUM; i++)
			{
				if (m_BagItemArray[i] != null)
				{
					Destroy(m_BagItemArray[i]);
					m_BagItemArray[i] = null;
				}
			}
		}
		// New arrays start with all slots null and all counts zero.
		m_BagItemArray = new GameObject[Common.MAX_BAG_ITEM_NUM];
		m_BagItemNum = new int[Common.MAX_BAG_ITEM_NUM];
	}

	//submit item in bag to GameRunningData
	public void SubmitItemData()
	{
		// Survive mode writes nothing back, so saved equipment is left as it was.
		if(NPCManager.m_pInstance.m_IsSurviveMode == true)
		{
			return;
		}
		if(m_BagItemArray != null)
		{
			for (int i=0; i<Common.MAX_BAG_ITEM_NUM; i++)
			{
				if (m_BagItemArray[i] != null)
				{
					ItemBase itemBase = (ItemBase)m_BagItemArray[i].GetComponent("ItemBase");
					// If the slot still holds the same type as equipment slot i, only that slot's
					// count is replaced.
					if(itemBase.m_ItemType == GameRunningData.m_pIns.m_Equipments[i].type)
					{
						GameRunningData.m_pIns.m_Equipments[i].SetNum(m_BagItemNum[i]);
					}
					else
					{
						// The slot now holds a different type, so the first Common.numbTypeItem
						// equipment entries are searched for that type.
						bool isExit = false;
						for(int j=0;j<Common.numbTypeItem;j++)
						{
							if(itemBase.m_ItemType == GameRunningData.m_pIns.m_Equipments[j].type)
							{
								isExit = true;
								break;
							}
						}			
						
						if(isExit == true)
						{
							GameRunningData.m_pIns.SetItemNum(itemBase.m_ItemType,m_BagItemNum[i]);
						}
						else
						{
							// If no equipment entry has the type, the bag count is added to the
							// stored count instead of replacing it; for example 2 stored plus 3 in
							// the bag gives 5.
							int num = GameRunningData.m_pIns.GetItemNum(itemBase.m_ItemType);
							GameRunningData.m_pIns.SetItemNum(itemBase.m_ItemType,m_BagItemNum[i]+num);		
						}
					}					
				}
				else
				{
					// An empty bag slot sets the matching equipment entry to zero.
					GameRunningData.m_pIns.m_Equipments[i].SetNum(0);
				}	
			}
		}
	}

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		//reduce cd time.
		if(m_Current_CD_Bomb >= 0.0f)
		{
			// A timer counts down only while it is at or above zero, so it stops just below zero;
			// for example 0.01 with a 0.02 frame ends at -0.01, which CheckCD treats as ready.
			m_Current_CD_Bomb -= Time.deltaTime;
		}

		if(m_Current_CD_Ice >= 0.0f)
		{
			m_Current_CD_Ice -= Time.deltaTime;
		}

		if(m_Current_CD_Awake >= 0.0f)
		{ 
			m_Current_CD_Awake -= Time.deltaTime;	
		}

		if(m_Current_CD_Scarecrow >= 0.0f)
		{ 
			m_Current_CD_Scarecrow -= Time.deltaTime;	
		}

		if(m_Current_CD_Vaccine >= 0.0f)
		{ 
			m_Current_CD_Vaccine -= Time.deltaTime;		
		}

		if(m_Current_CD_Wind >= 0.0f)
		{ 
			m_Current_CD_Wind -= Time.deltaTime;	
		}
	}

	/// <summary>
	/// Returns true when the skill's cooldown has reached zero or less.
	/// </summary>
	public bool CheckCD(ITEM_TYPE itemType)
	{
		switch(itemType)
		{
			case ITEM_TYPE.Item_Bomb:
			{ 
				return (m_Current_CD_Bomb <= 0.0f);
			}
			case ITEM_TYPE.Item_Ice:
			{ 
				return (m_Current_CD_Ice <= 0.0f);
			}
			case ITEM_TYPE.Item_Awake:
			{  
				return (m_Current_CD_Awake <= 0.0f);
			}
			case ITEM_TYPE.Item_Scarecrow:
			{ 
				return (m_Current_CD_Scarecrow <= 0.0f);
			}
			case ITEM_TYPE.Item_Vaccine:
			{ 
				return (m_Current_CD_Vaccine <= 0.0f);
			}
			case ITEM_TYPE.Item_Wind:
			{ 
				return (m_Current_CD_Wind <= 0.0f);
			}
		}
		// Types without a cooldown, such as gold and gem, are reported as not ready.
		return false;
	}

	/// <summary>
	/// Plays the cooldown animation on the bag item of the same type, then restarts that type's
	/// timer from its value in Common.
	/// </summary>
	public void UseItem(ItemBase kItem)
	{
		//call item to cd first!
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			if (m_BagItemArray[i] != null)
			{
				// Slots are scanned in order. If the used object itself is found first, the scan
				// stops without playing any animation; otherwise the first other object of the
				// same type gets the animation.
				if(kItem.gameObject == m_BagItemArray[i])
				{
					break;
				}
				ItemBase itemBase = (ItemBase)m_BagItemArray[i].GetComponent("ItemBase");
				if(kItem.m_ItemType == itemBase.m_ItemType)
				{
					itemBase.spriteAnimation.StopAll();
					//play Skill-cd animation
					itemBase.spriteAnimation.Play(itemBase.m_ItemName+"CD");	
					break;
				}
			}
		}

		//looking for cd time
		switch(kItem.m_ItemType)
		{
			case ITEM_TYPE.Item_Bomb:
			{ 
				m_Current_CD_Bomb = Common.CD_Bomb;
				break;
			}
			case ITEM_TYPE.Item_Ice:
			{ 
				m_Current_CD_Ice = Common.CD_Ice;
				break;
			}
			case ITEM_TYPE.Item_Awake:
			{  
				m_Current_CD_Awake = Common.CD_Awake;
				break;
			}
			case ITEM_TYPE.Item_Scarecrow:
			{ 
				m_Current_CD_Scarecrow = Common.CD_Scarecrow;
				break;
			}
			case ITEM_TYPE.Item_Vaccine:
			{ 
				m_Current_CD_Vaccine = Common.CD_Vaccine;
				break;
			}
			case ITEM_TYPE.Item_Wind:
			{ 
				m_Current_CD_Wind = Common.CD_Wind;
				break;
			}
		}
	}
	
	/// <summary>
	/// For each slot whose equipment count is above zero, an item is created 55 units above the
	/// slot's transform, put in the carry state, drawn at depth 5, and its label is updated.
	/// </summary>
	void InitEquipment()
	{
		for(int i=0;i<Common.MAX_BAG_ITEM_NUM;i++)
		{
			if(GameRunningData.m_pIns.m_Equipments[i].GetNum() > 0)
			{
				Vector3 position = m_BagTransform[i].position;
				position.y += 55.0f;
				GameObject item = CreateItem(GameRunningData.m_pIns.m_Equipments[i].type,position,false);
				if(item != null)
				{
					m_BagItemArray[i] = item;
					m_BagItemNum[i] = GameRunningData.m_pIns.m_Equipments[i].GetNum();
					ItemBase component = (ItemBase)item.GetComponent("ItemBase");
					component.spriteRenderer.depth = 5;
					component.ChangeState(ITEM_STATE.ITEM_CARRY);
					ChangeItemBagNum(i);
				}
			}
		}
	}
	
	/// <summary>
	/// Returns the first free pooled object of the requested type after moving it to ItemPos,
	/// enabling its collider and adding it to the drop list. Returns null when every pooled object
	/// of that type is in use.
	/// </summary>
	public GameObject GetItemFromPool(ITEM_TYPE ItemType, Vector3 ItemPos)
	{
		for (int i=0; i<m_ItemPool.Count; i++)
		{
			GameObject gobj = m_ItemPool[i];
			if (m_ItemPool[i]) {
				ItemBase itemBase = m_ItemPool[i].GetComponent("ItemBase") as ItemBase;
				// The disabled collider is what marks an object as free; enabling it makes the
				// object count as taken.
				if (itemBase != null && itemBase.m_ItemType == ItemType && gobj.collider.enabled == false) {
					itemBase.transform.position = ItemPos;
					gobj.collider.enabled = true;
					m_DropItemList.Add(gobj);
					return gobj;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Only gold and gem have a fly-to point; any other type gets Vector3.zero.
	/// </summary>
	public Vector3 GetMoveTarget(ITEM_TYPE ItemType)
	{
		Vector3 targetPos = Vector3.zero;
		switch(ItemType)
		{
		case ITEM_TYPE.Item_Gold:
			targetPos = m_GoldTransform.position;
			break;
		case ITEM_TYPE.Item_Gem:
			targetPos = m_GemTransform.position;
			break;
		}
		return targetPos;
	}

	/// <summary>
	/// Puts the object into the bag before it has moved, so stack counts and labels change as soon
	/// as this is called.
	/// </summary>
	public Vector3 GetMoveTarget(GameObject itemObject)
	{
		// Returns Common.ERROR_INT when the bag has no matching or empty slot; the target then
		// stays at zero.
		int index = PickItemToBag(itemObject);
		Vector3 targetPos = Vector3.zero;
		if(index != Common.ERROR_INT)
		{
			switch(index)
			{
			case 0:
				targetPos = m_BagTransform[0].position;
				break;
			case 1:
				targetPos = m_BagTransform[1].position;
				break;
			case 2:
				targetPos = m_BagTransform[2].position;
				break;
			}

			// The target is lifted 35 units above the slot; a zero result from a full bag or a
			// slot past index 2 is left unchanged.
			if(targetPos != Vector3.zero)
			{
				targetPos.y += 35.0f;
			}
		}
		return targetPos;
	}
	
	/// <summary>
	/// Instantiates the prefab for the type at ItemPos and returns it, or null if the type has no
	/// mapped index or ItemData is too short.
	/// </summary>
	public GameObject CreateItem(ITEM_TYPE ItemType, Vector3 ItemPos, bool isDropItem)
	{

		GameObject newObj = null;

		int IndexNo = -1;
		switch(ItemType)
		{
			case ITEM_TYPE.Item_Gold:
			{
				IndexNo = 0;
			}
			break;

		case ITEM_TYPE.Item_Gem:
			{
				IndexNo = 1;
			}
			break;

		case ITEM_TYPE.Item_Bomb:
			{
				IndexNo = 2;
			}
			break;

		case ITEM_TYPE.Item_Ice:
			{
				IndexNo = 3;
			}
			break;

		case ITEM_TYPE.Item_Awake:
			{
				IndexNo = 4;
			}
			break;

		case ITEM_TYPE.Item_Scarecrow:
			{
				IndexNo = 5;
			}
			break;

		case ITEM_TYPE.Item_Vaccine:
			{
				IndexNo = 6;
			}
			break;

		case ITEM_TYPE.Item_Wind:
			{
				IndexNo = 7;
			}
			break;
		}

		// The index is also the position in ItemData; for example Wind maps to 7 and needs at
		// least 8 prefabs.
		if (IndexNo >=0 && IndexNo <ItemData.Length)
		{
			newObj =  Instantiate(ItemData[IndexNo], ItemPos, Quaternion.identity) as GameObject; 
		}
		if (newObj != null) {
			if(isDropItem == true)
			{
				m_DropItemList.Add(newObj);
			}
			// Marks the type as seen in GameRunningData; the return value is not used here.
			ActiveItemIfFirstAppear(ItemType);	
			return newObj;
		}
		return null;
	}

	public bool IsHaveDropItem()
	{
		if(m_DropItemList.Count > 0)
		{
			return true;
		}
		else
		{
			return false;
		}
	}	

	/// <summary>
	/// Removes only the first matching entry and returns false when the object is not in the list.
	/// </summary>
	public bool RemoveItemFromDropList(GameObject InItem)
	{
		for (int i=0; i<m_DropItemList.Count; i++)
		{
			if (InItem == m_DropItemList[i])
			{
				m_DropItemList.Remove (m_DropItemList[i]);
				return true;
			}
		}
		return false;
	}

	public void AddItemToDropList(GameObject item)
	{
		if (item != null)
		{
			m_DropItemList.Add(item);
		}
	}
	
	/// <summary>
	/// Uses the same type-to-prefab mapping as CreateItem, but stores the result as the single
	/// random item, flags it with SetRandom, and records its type in GameRunningData. It is not
	/// added to the drop list.
	/// </summary>
	public GameObject CreateRandomItem(ITEM_TYPE ItemType, Vector3 ItemPos)
	{
		
		GameObject newObj = null;
		
		int IndexNo = -1;
		switch(ItemType)
		{
		case ITEM_TYPE.Item_Gold:
		{
			IndexNo = 0;
		}
			break;
			
		case ITEM_TYPE.Item_Gem:
		{
			IndexNo = 1;
		}
			break;
			
		case ITEM_TYPE.Item_Bomb:
		{
			IndexNo = 2;
		}
			break;
			
		case ITEM_TYPE.Item_Ice:
		{
			IndexNo = 3;
		}
			break;
		case ITEM_TYPE.Item_Awake:
		{
			IndexNo = 4;
		}
			break;
		
		case ITEM_TYPE.Item_Scarecrow:
		{
			IndexNo = 5;
		}
			break;
		
		case ITEM_TYPE.Item_Vaccine:
		{
			IndexNo = 6;
		}
			break;
		
		case ITEM_TYPE.Item_Wind:
		{
			IndexNo = 7;
		}
			break;
		}
		
		if (IndexNo >=0 && IndexNo <ItemData.Length)
		{
			newObj =  Instantiate(ItemData[IndexNo], ItemPos, Quaternion.identity) as GameObject; 
		}
		if (newObj != null) {
			m_RandomItem = newObj;
			m_RandomItem.SendMessage("SetRandom",true);
			GameRunningData.m_pIns.m_CurrentRandomItem = ItemType;
			ActiveItemIfFirstAppear(ItemType);
			return newObj;
		}
		return null;
	}

	//return true: the item first appear for the game.
	public bool ActiveItemIfFirstAppear(ITEM_TYPE itemType)
	{
		// True only the first time a skill type appears, after which its flag is set in
		// GameRunningData. Gold, gem and any other type without a flag always give false.
		bool ok = false;
		switch(itemType)
		{
			case ITEM_TYPE.Item_Bomb:
			{
				if(GameRunningData.m_pIns.m_bActived_Item_Bomb == false)
				{
					GameRunningData.m_pIns.m_bActived_Item_Bomb = true;
					ok = true;
				}
				break;
			}

			case ITEM_TYPE.Item_Ice:
			{
				if(GameRunningData.m_pIns.m_bActived_Item_Ice == false)
				{
					GameRunningData.m_pIns.m_bActived_Item_Ice = true;
					ok = true;
				}
				break;
			}

			case ITEM_TYPE.Item_Awake:
			{
				if(GameRunningData.m_pIns.m_bActived_Item_Awake == false)
				{
					GameRunningData.m_pIns.m_bActived_Item_Awake = true;
					ok = true;
				}
				break;
			}

			case ITEM_TYPE.Item_Scarecrow:
			{
				if(GameRunningData.m_pIns.m_bActived_Item_Scarecrow == false)
				{
					GameRunningData.m_pIns.m_bActived_Item_Scarecrow = true;
					ok = true;
				}
				break;
			}
			case ITEM_TYPE.Item_Vaccine:
			{
				if(GameRunningData.m_pIns.m_bActived_Item_Vaccine == false)
				{
					GameRunningData.m_pIns.m_bActived_Item_Vaccine = true;
					ok = true;
				}
				break;
			}
			case ITEM_TYPE.Item_Wind:
			{
				if(GameRunningData.m_pIns.m_bActived_Item_Wind == false)
				{
					GameRunningData.m_pIns.m_bActived_Item_Wind = true;
					ok = true;
				}
				break;
			}
		}

		return ok;
	}

	/// <summary>
	/// Clears the stored reference only when the object is the current random item. The object
	/// itself is not destroyed.
	/// </summary>
	public bool RemoveRandomItem(GameObject InItem)
	{
		if (InItem == null)
		{
			return false;
		}
		if (InItem == m_RandomItem)
		{
			m_RandomItem = null;
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// True when the object is the one held in a bag slot, which stands for that slot's stack.
	/// </summary>
	public bool CheckIsTemplateItem(GameObject InItem)
	{
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			if (m_BagItemArray[i] != null)
			{
				if (InItem == m_BagItemArray[i])
				{
					return true;
				}
			}
		}
		return false;
	}


	/// <summary>
	/// Returns the stack count for the object's type, or 1 for the current random item; logs an
	/// error and returns Common.ERROR_INT if neither is found.
	/// </summary>
	public int GetItemCount(GameObject InItem)
	{
		ItemBase itemBase = (ItemBase)InItem.GetComponent("ItemBase");
		// A random item is never looked up in the bag; if it is not the current random item, the
		// call fails.
		if(itemBase.m_bRandomItem == true)
		{
			if(InItem == m_RandomItem)
			{
				return 1;
			}
			else
			{
				Debug.LogError("Can't find Random Item, InItem:"+itemBase.name);
				return Common.ERROR_INT;
			}
		}

		// The match is by type, so any object of a type that is in the bag gives that slot's
		// count.
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			if (m_BagItemArray[i] != null)
			{
				ItemBase itemBaseTemp = (ItemBase)m_BagItemArray[i].GetComponent("ItemBase");
				if (itemBase.m_ItemType == itemBaseTemp.m_ItemType)
				{
					return m_BagItemNum[i];
				}
			}
		}
		Debug.LogError("Can't find Item in GetItemCount,InItem:"+InItem.name);
		return Common.ERROR_INT;
	}
	
	/// <summary>
	/// Tries stacking first and only then takes a free slot. For example, with a bomb in slot 1 and
	/// slot 0 empty, another bomb goes to slot 1 with count 2.
	/// </summary>
	public int PickItemToBag(GameObject InItem)
	{
		ItemBase itemBase = (ItemBase)InItem.GetComponent("ItemBase");
		//item had in bag
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			if (m_BagItemArray[i] != null)
			{
				ItemBase itemBaseTemp = (ItemBase)m_BagItemArray[i].GetComponent("ItemBase");
				if (itemBase.m_ItemType == itemBaseTemp.m_ItemType)
				{
					m_BagItemNum[i]++;
					RemoveItemFromDropList(InItem);
					ChangeItemBagNum(i);
					return i;
				}
			}
		}

		//a new item in bag.
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			// The picked object itself becomes the slot's stored object and starts a stack of 1.
			if (m_BagItemArray[i] == null)
			{
				m_BagItemArray[i] = InItem;
				m_BagItemNum[i] = 1;
				RemoveItemFromDropList(InItem);
				ChangeItemBagNum(i);
				Debug.Log("new PickItemToBag at slot:"+i);

				return i;
			}
		}
		return Common.ERROR_INT;
	}

	/// <summary>
	/// Takes one item of the object's type out of the first slot holding that type. The last one
	/// empties the slot, and no object is destroyed here.
	/// </summary>
	public bool RemoveItemFromBag(GameObject InItem)
	{
		ItemBase itemBase = (ItemBase)InItem.GetComponent("ItemBase");
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			if (m_BagItemArray[i] != null)
			{
				ItemBase itemBaseTemp = (ItemBase)m_BagItemArray[i].GetComponent("ItemBase");
				if (itemBase.m_ItemType == itemBaseTemp.m_ItemType)
				{
					if (m_BagItemNum[i] == 1)
					{
						m_BagItemArray[i] = null;
						m_BagItemNum[i] = 0;
					}
					else
					{
						m_BagItemNum[i]--;
					}
					ChangeItemBagNum(i);
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Adds to a stack only when that type is already in the bag; otherwise nothing changes and the
	/// result is false.
	/// </summary>
	public bool AddItemToBagIfExist(ITEM_TYPE itemType ,int number)
	{
		//item had in bag
		for (int i=0; i<m_BagItemArray.Length; i++)
		{
			if (m_BagItemArray[i] != null)
			{
				ItemBase itemBaseTemp = (ItemBase)m_BagItemArray[i].GetComponent("ItemBase");
				if (itemType == itemBaseTemp.m_ItemType)
				{
					m_BagItemNum[i] += number;
					ChangeItemBagNum(i);
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Shows a slot's current count in the survive-mode UI or on this component's own labels,
	/// depending on the mode.
	/// </summary>
	public void ChangeItemBagNum(int BagIndex)
	{
		GameObject uiCore = GameObject.FindWithTag("UIController");
		if(NPCManager.m_pInstance.m_IsSurviveMode == true)
		{
			SurviveUIController surviveUI = (SurviveUIController)uiCore.GetComponent("SurviveUIController");	
			surviveUI.ChangeItemBagNum(BagIndex,m_BagItemNum[BagIndex]);
		}
		else
		{
			ChangeItemBagNum (BagIndex , m_BagItemNum[BagIndex]);
		}
	}
}
