/*
 * Runs one vegetable-NPC tile: it shows whether that NPC is unlocked and equipped, and reports a
 * click to the UI controller. UpdateButtonState unlocks the tile from one named unlock flag per
 * type in GameRunningData. Locked tiles show Lock_Sprite and blank the mark and button; unlocked
 * ones blank the chain, show UnLock_Sprite and mark the tile if it is equipped. Clicks work as a
 * press-then-release pair: both must hit inside a fixed world-space box while the tile is scaled
 * above 1.2. The release then highlights the background, sends the type and an open-equip message
 * to the "UIController" object, and plays a sound.
 */
using UnityEngine;
using EasyMotion2D;

public  class FriendChoose2 : MonoBehaviour {
	public NPC_TYPE m_Type = NPC_TYPE.NPC_CHICKEN;
	public Sprite Lock_Sprite;
    public Sprite UnLock_Sprite;
	public Sprite Choose_Sprite; 
	public Sprite BG_Sprite;
	public Sprite ClickedBG_Sprite;
	public bool m_bUnLock;
	public bool m_bChoose;
	public bool m_bClick;
    public Sprite NoneSprite;
    SpriteRenderer spriteRenderer;
	
	bool NeedCheckClick = false;
	
	/// <summary>
	/// Open world-space bounds for the hit point, x between -120 and 120 and y between -180 and
	/// 180.
	/// </summary>
	float MIN_X = -120.0f;
	float MAX_X = 120.0f;
	float MIN_Y = -180.0f;
	float MAX_Y = 180.0f;
	
	void Awake()
	{
		spriteRenderer = (SpriteRenderer)gameObject.GetComponent("SpriteRenderer");
	}
	
	// Use this for initialization
	void Start () {

		Init();
	}
	
	// Update is called once per frame
	void Update () {
        ProcessLogic();
	}

    void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform spriteT = null;
        spriteT = spriteRenderer.GetSpriteTransform(SpriteName);
        if (spriteT != null)
        {
            spriteT.overrideSprite = ChangeSprite;
        }
    }

    public void UpdateButtonState()
    {
        m_bUnLock = false;
        // Each type reads its own flag, e.g. NPC_BEAR reads m_bUnlock_Pumpkin and NPC_HEDGEHOG
        // reads m_bUnlock_Bamboo; types with no case stay locked.
        switch (m_Type)
        {
            case NPC_TYPE.NPC_BEAR:
                if (GameRunningData.m_pIns.m_bUnlock_Pumpkin)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_TURULE:
                if (GameRunningData.m_pIns.m_bUnlock_Onion)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_CHILI:
                if (GameRunningData.m_pIns.m_bUnlock_Chili)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_SKUNK:
                if (GameRunningData.m_pIns.m_bUnlock_Garlic)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_RHINO:
                if (GameRunningData.m_pIns.m_bUnlock_Potato)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_PEAS:
                if (GameRunningData.m_pIns.m_bUnlock_Peas)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_CHESTNUT:
                if (GameRunningData.m_pIns.m_bUnlock_Chestnut)
                {
                    m_bUnLock = true;
                    
                }
                break;
            case NPC_TYPE.NPC_HEDGEHOG:
                if (GameRunningData.m_pIns.m_bUnlock_Bamboo)
                {
                    m_bUnLock = true;
                    
                }
                break;

        }

		if(!m_bUnLock)
		{
			ChangeSprite("NPC", Lock_Sprite);
			ChangeSprite("Choose", NoneSprite);
			ChangeSprite("Button", NoneSprite);
			return;
		}
		
		 
        ChangeSprite("Chain", NoneSprite); 
		ChangeSprite("NPC", UnLock_Sprite);
		
		// The first matching element sets the mark and stops. The mark is blanked only when the
		// last element is reached without a match, e.g. with three non-matching elements at i
		// equal to 2. An empty array leaves the mark unchanged.
		for(int i=0; i<GameRunningData.m_pIns.m_EquipNPCs.Length; i++)
		{
			if(GameRunningData.m_pIns.m_EquipNPCs[i].type == m_Type)
			{
				ChangeSprite("Choose", Choose_Sprite);
				break;
			}
			else if(i == GameRunningData.m_pIns.m_EquipNPCs.Length-1)
			{
				ChangeSprite("Choose", NoneSprite);
				break;
			}
		}
	}
	
	void Init()
    {
		 
        UpdateButtonState();
	}
	
	void ProcessLogic()
	{
	// The flag is cleared on every press so a release only counts when its press also landed
	// inside the box.
	if(Input.GetMouseButtonDown(0))
		{
			NeedCheckClick = false;
			// 射线检测碰撞
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			
			if(Physics.Raycast(ray,out hit))
			{
				if(null == hit.collider) return;
				
				if(m_bUnLock == false)
                {
                    return;
                }
				 
				// The scale test is strictly greater than 1.2, so a tile at exactly 1.2 or smaller
				// ignores clicks.
				if(transform.localScale.x > 1.2f)
				{
					if(hit.point.x > MIN_X)
					{
						if(hit.point.x < MAX_X)
						{
							if(hit.point.y > MIN_Y)
							{
								if(hit.point.y < MAX_Y)
								{
									NeedCheckClick = true;
								}
							}	
						}
					}	
				}
			}
		}
		// This is a separate if, not else-if, so a press and a release in the same frame are both
		// handled, press first.
		if(Input.GetMouseButtonUp(0))
		{
			// 射线检测碰撞
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			
			if(Physics.Raycast(ray,out hit))
			{
				if(null == hit.collider) return;
				
				if(m_bUnLock == false)
                {
                    return;
                }
				 
				if(transform.localScale.x > 1.2f)
				{
					if(hit.point.x > MIN_X)
					{
						if(hit.point.x < MAX_X)
						{
							if(hit.point.y > MIN_Y)
							{
								if(hit.point.y < MAX_Y)
								{
									if(NeedCheckClick)
									{
										m_bClick = true;
										ChangeSprite("BG", ClickedBG_Sprite);
            							GameObject uiController = GameObject.FindWithTag("UIController");
            							// The type is sent before Invoke_NPCOpenEquipOK so the
            							// receiver already has the selected type when the equip
            							// step runs.
            							uiController.SendMessage("SetSelectNPCType", m_Type);
            							uiController.SendMessage("Invoke_NPCOpenEquipOK");
											SoundController.m_pIns.PlaySoundByName("YX001");
									}
								}	
							}
						}
					}	
				}
				
			}
		}
	} 
}
