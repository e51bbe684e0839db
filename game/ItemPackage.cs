/*
 * Controls a reward pack object in the scene. CreateItemGroup fills in its contents, and Update
 * counts the time it has been alive. From 20 to 30 seconds it blinks. At 30 seconds it pays out on
 * its own; before that, a click pays out. Paying out goes through GetItems, which adds gold and
 * gems through the UI controller, adds skill items to GameRunningData and to any matching bag
 * stack, and shows the pack's achievement text. Remove then takes the object out of ItemManager's
 * drop list and destroys it after 3 seconds.
 */
using UnityEngine;

public class ItemPackage : MonoBehaviour {

	/// <summary>
	/// Sets which item groups are given and which achievement description GetItems shows.
	/// </summary>
	private ARCHIEVEMENT_NAME m_PackType = ARCHIEVEMENT_NAME.PACK_1;
	private bool m_bClick = false;
	public EasyMotion2D.SpriteRenderer spriteRenderer = null;

	/// <summary>
	/// Seconds since the pack appeared, plus the time since the last blink toggle.
	/// </summary>
	private float m_ItemLastingTime = 0.0f;
	private float m_SplashDeltaTime = 0.0f;

	/// <summary>
	/// One reward entry: an item type and how many of it.
	/// </summary>
	public class ItemGroup
	{
		public ITEM_TYPE type = ITEM_TYPE.Item_None;
		public int number = 0;
	}

	private ItemGroup[] m_ItemGroups = null;

	// Use this for initialization
	void Awake () {
		spriteRenderer = gameObject.GetComponent<EasyMotion2D.SpriteRenderer>();
	}
	
	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Fills the reward list for packs 1 to 4. Any other value leaves the list null, so GetItems
	/// gives nothing.
	/// </summary>
	public void CreateItemGroup(ARCHIEVEMENT_NAME type)
	{

		m_PackType = type;
		switch(type)
		{
		case ARCHIEVEMENT_NAME.PACK_1:
			m_ItemGroups = new ItemGroup[3];
			m_ItemGroups[0] = new ItemGroup();	
			m_ItemGroups[0].type = ITEM_TYPE.Item_Gold;
			m_ItemGroups[0].number = 100;

			m_ItemGroups[1] = new ItemGroup();	
			m_ItemGroups[1].type = ITEM_TYPE.Item_Gem;
			m_ItemGroups[1].number = 2;

			m_ItemGroups[2] = new ItemGroup();	
			m_ItemGroups[2].type = ITEM_TYPE.Item_Bomb;
			m_ItemGroups[2].number = 2;
			break;
		case ARCHIEVEMENT_NAME.PACK_2:
			m_ItemGroups = new ItemGroup[3];
			m_ItemGroups[0] = new ItemGroup();	
			m_ItemGroups[0].type = ITEM_TYPE.Item_Gold;
			m_ItemGroups[0].number = 100;
			
			m_ItemGroups[1] = new ItemGroup();	
			m_ItemGroups[1].type = ITEM_TYPE.Item_Gem;
			m_ItemGroups[1].number = 5;
			
			m_ItemGroups[2] = new ItemGroup();	
			m_ItemGroups[2].type = ITEM_TYPE.Item_Ice;
			m_ItemGroups[2].number = 2;
			break;
		case ARCHIEVEMENT_NAME.PACK_3:
			m_ItemGroups = new ItemGroup[4];
			m_ItemGroups[0] = new ItemGroup();	
			m_ItemGroups[0].type = ITEM_TYPE.Item_Gold;
			m_ItemGroups[0].number = 200;
			
			m_ItemGroups[1] = new ItemGroup();	
			m_ItemGroups[1].type = ITEM_TYPE.Item_Gem;
			m_ItemGroups[1].number = 4;
			
			m_ItemGroups[2] = new ItemGroup();	
			m_ItemGroups[2].type = ITEM_TYPE.Item_Vaccine;
			m_ItemGroups[2].number = 2;
			
			m_ItemGroups[3] = new ItemGroup();	
			m_ItemGroups[3].type = ITEM_TYPE.Item_Awake;
			m_ItemGroups[3].number = 2;
			break;
		case ARCHIEVEMENT_NAME.PACK_4:
			m_ItemGroups = new ItemGroup[4];
			m_ItemGroups[0] = new ItemGroup();	
			m_ItemGroups[0].type = ITEM_TYPE.Item_Gold;
			m_ItemGroups[0].number = 300; 
			
			m_ItemGroups[1] = new ItemGroup();	
			m_ItemGroups[1].type = ITEM_TYPE.Item_Gem;
			m_ItemGroups[1].number = 5;
			
			m_ItemGroups[2] = new ItemGroup();	
			m_ItemGroups[2].type = ITEM_TYPE.Item_Scarecrow;
			m_ItemGroups[2].number = 2;
			
			m_ItemGroups[3] = new ItemGroup();	
			m_ItemGroups[3].type = ITEM_TYPE.Item_Wind;
			m_ItemGroups[3].number = 2;
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {

		// 20 seconds starts blinking and 30 seconds forces the payout.
		m_ItemLastingTime += Time.deltaTime;

		// Every 0.2 seconds the sprite switches between fully opaque and alpha 0.2.
		if(m_ItemLastingTime >= 20.0f && m_ItemLastingTime < 30.0f)
		{
			m_SplashDeltaTime += Time.deltaTime;
			if(m_SplashDeltaTime >= 0.2f)
			{ 
				m_SplashDeltaTime = 0.0f;
				if(spriteRenderer.color.a < 1.0f)
				{
					spriteRenderer.color = Color.white;
				}
				else
				{ 
					spriteRenderer.color = new Color(1.0f,1.0f,1.0f,0.2f);
				}
			}
		}
		else if(m_ItemLastingTime >= 30.0f)
		{
			// A timed-out pack pays out the same way as a clicked one, but without the sound.
			spriteRenderer.color = Color.white;
			spriteRenderer.enabled = false;
			collider.enabled = false;
			GetItems();
			Invoke("Remove",3.0f);
			return;
		}

		ProcessLogic();
	}

	/// <summary>
	/// Scheduled 3 seconds after payout; takes the pack out of ItemManager's drop list and destroys
	/// it.
	/// </summary>
	void Remove()
	{
		ItemManager.m_pInstance.RemoveItemFromDropList(gameObject);
		Destroy(gameObject);
	}

	/// <summary>
	/// Swaps the sprite on a named part of the renderer; does nothing if no part has that name.
	/// </summary>
	private void ChangeSprite (  string SpriteName, EasyMotion2D.Sprite ChangeSprite  )
	{
		EasyMotion2D.SpriteTransform sTrans = null;
		sTrans =  spriteRenderer.GetSpriteTransform( SpriteName );
		
		if (sTrans != null)
		{
			sTrans.overrideSprite = ChangeSprite;
		}
	}

	/// <summary>
	/// A click counts only when the press and the release both raycast onto this pack's own
	/// collider.
	/// </summary>
	void ProcessLogic()
	{
		if(Input.GetMouseButtonDown(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
			RaycastHit hit;
			if(!Physics.Raycast(ray, out hit)) 
			{
				return;
			}
			if(null == hit.collider) 
			{
				return;
			}
			// The press only arms m_bClick; the payout waits for the release.
			if(hit.collider.gameObject == gameObject) { 
				m_bClick = true;
			}
		} else if(Input.GetMouseButtonUp(0)) 
		{
			// A release without an armed press on this pack is ignored.
			if(!m_bClick) 
			{
				return;
			}
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition); 
			RaycastHit hit;
			if(!Physics.Raycast(ray, out hit)) 
			{
				return;
			}
			if(null == hit.collider)
			{
				return;
			}
			// The collider and sprite are turned off so the pack cannot be clicked again during
			// the 3 seconds before removal.
			if(hit.collider.gameObject == gameObject) { 
				SoundController.m_pIns.PlaySoundByName("package");
				m_bClick = false;
				collider.enabled = false;
				spriteRenderer.enabled = false;
				GetItems();
				Invoke("Remove",3.0f);
			}
		}
	}

	/// <summary>
	/// Pays out every group once and then clears the list.
	/// </summary>
	void GetItems()
	{
		// A pack with no groups returns here, before the achievement description is shown.
		if(m_ItemGroups == null)
		{
			return;
		}
		for(int i = 0; i < m_ItemGroups.Length;i++)
		{
			ItemGroup group = m_ItemGroups[i];
			switch(group.type)
			{
			case ITEM_TYPE.Item_Gold:
				{
				GameObject uiCore = GameObject.FindWithTag("UIController");
				uiCore.SendMessage("AddGold",group.number);
				}
				break;
			case ITEM_TYPE.Item_Gem:
				{
				GameObject uiCore = GameObject.FindWithTag("UIController");
				uiCore.SendMessage("AddGem",group.number);
				}
				break;
			case ITEM_TYPE.Item_Bomb:
				{
				GameRunningData.m_pIns.ItemBombNum += group.number;
				GameRunningData.m_pIns.m_bActived_Item_Bomb = true;
				}
			break;
			case ITEM_TYPE.Item_Ice:
				{
				GameRunningData.m_pIns.ItemIceNum += group.number;
				GameRunningData.m_pIns.m_bActived_Item_Ice = true;
				}
			break;
			case ITEM_TYPE.Item_Vaccine:
				{
				GameRunningData.m_pIns.ItemVaccineNum += group.number;
				GameRunningData.m_pIns.m_bActived_Item_Vaccine = true;
				}
				break;
			case ITEM_TYPE.Item_Awake:
				{
				GameRunningData.m_pIns.ItemAwakeNum += group.number;
				GameRunningData.m_pIns.m_bActived_Item_Awake = true;
				}
				break;
			case ITEM_TYPE.Item_Scarecrow:
				{
				GameRunningData.m_pIns.ItemScarecrowNum += group.number;
				GameRunningData.m_pIns.m_bActived_Item_Scarecrow = true;
				}
				break;
			case ITEM_TYPE.Item_Wind:
				{
				GameRunningData.m_pIns.ItemWindNum += group.number;
				GameRunningData.m_pIns.m_bActived_Item_Wind = true;
				}
				break;
			}

			// Also raises the stack if that type is already in the bag; otherwise only the
			// GameRunningData count changes.
			ItemManager.m_pInstance.AddItemToBagIfExist(group.type,group.number);
		}
		//clear data 
		m_ItemGroups = null;

		// The pack type's enum value is passed as the description index.
		ArchievementUIController.m_pInstance.ShowDescription((int)m_PackType);
	}
}
