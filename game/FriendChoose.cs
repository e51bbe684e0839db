/*
 * Runs one NPC tile in the equip menu: it shows whether that NPC is unlocked and equipped, and
 * handles selecting it. UpdateButtonState unlocks the tile when GameRunningData holds a level
 * above zero for its NPC type. Locked tiles show the chain and blank the NPC and mark; unlocked
 * tiles show the NPC and mark it as chosen if any equipped NPC has the same type. On a press that
 * hits this unlocked tile, it highlights the background, enlarges the tile, tells the
 * "EquipUIController" object which type was picked, and refreshes every "ChooseNPC" tile. A press
 * on another unlocked tile restores this one's background and size.
 */
using UnityEngine;
using EasyMotion2D;

public class FriendChoose : MonoBehaviour {
	public NPC_TYPE m_Type = NPC_TYPE.NPC_CHICKEN;
	public Sprite UnLock_Sprite;
	public Sprite Choose_Sprite;
    public Sprite Chain_Sprite;
	public Sprite BG_Sprite;
	public Sprite ClickedBG_Sprite;
	public bool m_bUnLock;
	public bool m_bChoose;
	public bool m_bClick;
    public Sprite NoneSprite;
    public Sprite chooseIcon;

    SpriteRenderer spriteRenderer;
	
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
        // Types with no case here, including the default NPC_CHICKEN, stay locked.
        switch (m_Type)
        {
            case NPC_TYPE.NPC_DOG:
                if (GameRunningData.m_pIns.levelDog > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_BIRD:
                if (GameRunningData.m_pIns.levelBird > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_HEDGEHOG:
                if (GameRunningData.m_pIns.levelHedgehog > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_TURULE:
                if (GameRunningData.m_pIns.levelTurtle > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_WOLF:
                if (GameRunningData.m_pIns.levelWolf > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_RHINO:
                if (GameRunningData.m_pIns.levelRhino > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_COW:
                if (GameRunningData.m_pIns.levelCow > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_LION:
                if (GameRunningData.m_pIns.levelLion > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_SKUNK:
                if (GameRunningData.m_pIns.levelSkunk > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_BEAR:
                if (GameRunningData.m_pIns.levelBear > 0)
                {
                    m_bUnLock = true;
                }
                break;
            case NPC_TYPE.NPC_Elephant:
                if (GameRunningData.m_pIns.levelElephant > 0)
                {
                    m_bUnLock = true;
                }
                break;

        }

		if(!m_bUnLock)
		{
			ChangeSprite("Chain", Chain_Sprite);
	        ChangeSprite("NPC", NoneSprite);
    	    ChangeSprite("Choose", NoneSprite);
			return;
		}
		
		 
        ChangeSprite("Chain", NoneSprite);
		ChangeSprite("NPC", UnLock_Sprite);
		
		// Every non-matching element blanks the mark until a match sets it and stops. E.g. with
		// equipped [dog, bird] and m_Type bird, dog blanks it and bird then sets it. An empty
		// array leaves the mark as it was.
		for(int i=0; i<GameRunningData.m_pIns.m_EquipNPCs.Length; i++)
		{
			if(GameRunningData.m_pIns.m_EquipNPCs[i].type == m_Type)
			{
				ChangeSprite("Choose", Choose_Sprite);
				break;
			}
			else
			{
				ChangeSprite("Choose", NoneSprite);
			}
		}
	}
	
	void Init()
    {
        UpdateButtonState();
	}
	
	void ProcessLogic()
	{
		if(Input.GetMouseButtonDown(0))
		{
			// 射线检测碰撞
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;

			if(Physics.Raycast(ray,out hit))
			{
				if(null == hit.collider) return;
				
				// A locked tile ignores every press, so its own background and scale never change
				// from clicks.
				if(m_bUnLock == false)
                {
                    return;
                }
                
				if(hit.collider.gameObject == gameObject)
				{
					m_bClick = true;
					ChangeSprite("BG", ClickedBG_Sprite);

                    GameObject equip = GameObject.FindWithTag("EquipUIController");
                    equip.SendMessage("SetSelectNPCType", m_Type);

                    // 去掉其他的
                    GameObject[] chooseList = GameObject.FindGameObjectsWithTag("ChooseNPC");
                    // This calls UpdateButtonState on every tagged tile, this one included, so
                    // each tile's lock and mark are recomputed after the selection changes.
                    foreach (GameObject obj in chooseList )
                    {
                            obj.SendMessage("UpdateButtonState");  
                    }

                    // 第一次进入，弹出提示弹板，让玩家选择NPC
                    if (GameRunningData.m_pIns.m_CurrentSceneName == "Demo" && GameRunningData.m_pIns.m_CurrentSelectLevel == 2)
                    {
                        if (GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4 == false)
                        {
                            TeachManager.m_pIns.iTeach = 6;
                            TeachManager.m_pIns.TeachTalentMenu();
                        }
                    }
				}
                else if (hit.collider.gameObject.tag == "ChooseNPC")
                {
                    m_bClick = false;
                    
                    FriendChoose tapped = (FriendChoose)hit.collider.gameObject.GetComponent("FriendChoose");
                    if (tapped.m_bUnLock == false)
                    {
                        return;
                    }

                    ChangeSprite("BG", BG_Sprite);

                }

				// The scale follows m_bClick, 1.2 when selected and 1.0 otherwise; a hit on an
				// untagged collider leaves m_bClick unchanged and just reapplies it.
				if(m_bClick)
				{
                 
					transform.localScale = new Vector3(1.2f,1.2f,1.0f);
				}
				else
				{
					transform.localScale = new Vector3(1.0f,1.0f,1.0f);
				}
                
			}
		}
        
	} 
}
