/*
 * Shows one item slot on the equip screen and lets the player pick it. UpdateButtonState reads
 * GameRunningData. A locked type shows the chain and hides the item, count and choose mark. An
 * unlocked type shows the item, its "x" count, and the choose mark when the type is in
 * m_Equipments and its count is above zero. A press on an unlocked slot with stock highlights its
 * background and sends its type to the object tagged EquipUIController. It then makes every
 * ChooseItem object rerun UpdateButtonState and advances the level 3 item tutorial.
 */
using UnityEngine;
using EasyMotion2D;

public class ItemChoose : MonoBehaviour 
{
    public ITEM_TYPE m_Type = ITEM_TYPE.Item_None;
    public Sprite Item_Sprite = null;
    public BitmapFontTextRenderer ItemNum = null;

    public Sprite Choose_Sprite = null;

    public Sprite Chain_Sprite = null;

    public Sprite BG_Sprite = null;
    public Sprite ClickedBG_Sprite = null;    

    // 是否選中
    public bool m_bChoose = false;
    // 是否按下(狀態用)
    public bool m_bClick = false;
    // 是否哪邊亮
    public bool m_bUnLock = false;
    /// <summary>
    /// True when the type is unlocked but its count is zero; it hides the choose mark and makes
    /// ProcessLogic ignore presses.
    /// </summary>
    public bool zeroJudge = false;

    public Sprite NoneSprite = null;

    private SpriteRenderer spriteRenderer = null;

    // Use this for initialization
    private void Awake()
    {        
        spriteRenderer = this.GetComponent<SpriteRenderer>();
    }

	void Start () 
    {
        Init();
	}
	
	// Update is called once per frame
	void Update () 
    {
        ProcessLogic();
	}

    /// <summary>
    /// Replaces the image of the named part of the renderer through overrideSprite; an unknown part
    /// name changes nothing.
    /// </summary>
    private void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform SToverride = null;

        SToverride = spriteRenderer.GetSpriteTransform(SpriteName);
        if(SToverride != null)
        {
            SToverride.overrideSprite = ChangeSprite;
        }
    }

    public void UpdateButtonState()
    {
        // Both flags are reset first, so a type without a case, such as Item_None, ends up locked.
        m_bUnLock = false;
        zeroJudge = false;

        switch (m_Type)
        {
            case ITEM_TYPE.Item_Bomb:
                if (GameRunningData.m_pIns.m_bActived_Item_Bomb)
                {
                    m_bUnLock = true;
                }
                break;
            case ITEM_TYPE.Item_Ice:
                if (GameRunningData.m_pIns.m_bActived_Item_Ice)
                {
                    m_bUnLock = true;
                }
                break;
            case ITEM_TYPE.Item_Awake:
                if (GameRunningData.m_pIns.m_bActived_Item_Awake)
                {
                    m_bUnLock = true;
                }
                break;
            case ITEM_TYPE.Item_Scarecrow:
                if (GameRunningData.m_pIns.m_bActived_Item_Scarecrow)
                {
                    m_bUnLock = true;
                }
                break;
            case ITEM_TYPE.Item_Vaccine:
                if (GameRunningData.m_pIns.m_bActived_Item_Vaccine)
                {
                    m_bUnLock = true;
                }
                break;
            case ITEM_TYPE.Item_Wind:
                if (GameRunningData.m_pIns.m_bActived_Item_Wind)
                {
                    m_bUnLock = true;
                }
                break;
        }

        // Locked slot: shows the chain, clears the choose mark, item and count text, then returns
        // before any equipment or count checks.
        if(m_bUnLock == false)
        {
            ChangeSprite("Chain", Chain_Sprite);
            ChangeSprite("Choose", NoneSprite);

            ChangeSprite("ITEM", NoneSprite);
            ItemNum.text = string.Empty;
            return;
        }
        else
        {
            ChangeSprite("Chain", NoneSprite);
            ChangeSprite("ITEM", Item_Sprite);
            showItemNum();

            // The choose mark appears if any m_Equipments entry has this type. Example: entries
            // [Ice, Bomb] with m_Type Bomb clear the mark at i=0, then set it and break at i=1. An
            // empty array leaves the mark as the previous call set it.
            for (int i = 0; i < GameRunningData.m_pIns.m_Equipments.Length; ++i)
            {
                if (GameRunningData.m_pIns.m_Equipments[i].type == m_Type)
                {
                    ChangeSprite("Choose", Choose_Sprite);
                    break;
                }
                else
                {
                    ChangeSprite("Choose", NoneSprite);
                }
            }

            // Runs after the loop, so a zero count overrides a mark the loop has just set.
            switch (m_Type)
            {
                case ITEM_TYPE.Item_Bomb:
                    if (GameRunningData.m_pIns.ItemBombNum == 0)
                    {
                        zeroJudge = true;
                    }
                    break;
                case ITEM_TYPE.Item_Ice:
                    if (GameRunningData.m_pIns.ItemIceNum == 0)
                    {
                        zeroJudge = true;
                    }
                    break;
                case ITEM_TYPE.Item_Awake:
                    if (GameRunningData.m_pIns.ItemAwakeNum == 0)
                    {
                        zeroJudge = true;
                    }
                    break;
                case ITEM_TYPE.Item_Scarecrow:
                    if (GameRunningData.m_pIns.ItemScarecrowNum == 0)
                    {
                        zeroJudge = true;
                    }
                    break;
                case ITEM_TYPE.Item_Vaccine:
                    if (GameRunningData.m_pIns.ItemVaccineNum == 0)
                    {
                        zeroJudge = true;
                    }
                    break;
                case ITEM_TYPE.Item_Wind:
                    if (GameRunningData.m_pIns.ItemWindNum == 0)
                    {
                        zeroJudge = true;
                    }
                    break;
            }

            if(zeroJudge == true)
            {
                ChangeSprite("Choose", NoneSprite);
            }
        }


    }

    private void Init()
    {
        UpdateButtonState();
    }

    private void showItemNum()
    {
        // Prefixes the count with "x"; a count of 3 shows "x3".
        ItemNum.text = "x" + GameRunningData.m_pIns.GetItemNum(m_Type);
    }

    private void ProcessLogic()
    {
        if(Input.GetMouseButtonDown(0))
        {
            Ray CamToClick = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;
            // 射線沒射到，直接不作
            if (!Physics.Raycast(CamToClick, out hitInfo))
                return;
            if (null == hitInfo.collider)
                return;

            // A locked or zero-count slot returns here on every press, wherever it lands, so its
            // background and scale stay as they were.
            if (m_bUnLock == false)
                return;

            if (zeroJudge == true)
                return;

            // 玩家點到的是我
            if (hitInfo.collider.gameObject == this.gameObject)
            {
                m_bClick = true;
                ChangeSprite("BG", ClickedBG_Sprite);

                GameObject equip = GameObject.FindWithTag("EquipUIController");
                // SendMessage runs the receiver at once, so the refresh below sees whatever
                // SetSelectItemType changed.
                equip.SendMessage("SetSelectItemType", m_Type);

                GameObject[] chooseList = GameObject.FindGameObjectsWithTag("ChooseItem");
                foreach(GameObject obj in chooseList)
                {                    
                    // Includes this slot itself, so its choose mark is recalculated too.
                    obj.SendMessage("UpdateButtonState");
                }

                // Level 3 item tutorial: while m_bUnlock_NPC_TEACH_7 is false, each press moves
                // iItemIndex one step from 8 to 9, 10, then 11, and shows the next hint; other
                // values are left alone.
                if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3
                    && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false)
                {
                    if (TeachManager.m_pIns.iItemIndex == 8)
                    {
                        TeachManager.m_pIns.iItemIndex = 9;
                        TeachManager.m_pIns.TeachItemMenu();
                    }
                    else if (TeachManager.m_pIns.iItemIndex == 9)
                    {
                        TeachManager.m_pIns.iItemIndex = 10;
                        TeachManager.m_pIns.TeachItemMenu();
                    }
                    else if (TeachManager.m_pIns.iItemIndex == 10)
                    {
                        TeachManager.m_pIns.iItemIndex = 11;
                        TeachManager.m_pIns.TeachItemMenu();
                    }
                }
            }
            else if (hitInfo.collider.gameObject.tag == "ChooseItem")
            {
                m_bClick = false;
                // A press on another slot deselects this one, but if that slot is locked this
                // returns early, leaving this slot's clicked background and scale in place.
                ItemChoose item = (ItemChoose)hitInfo.collider.gameObject.GetComponent("ItemChoose");
                if(item.m_bUnLock == false)
                {
                    return;
                }                

                ChangeSprite("BG", BG_Sprite);
            }

            // The scale follows m_bClick; a press on a collider that is neither this slot nor a
            // ChooseItem leaves m_bClick unchanged, so a selected slot stays at 1.2.
            if (m_bClick == true)
            {
                transform.localScale = new Vector3(1.2f, 1.2f, 1f);
            }
            else
            {
                transform.localScale = new Vector3(1f, 1f, 1f);
            }
        }
    }
}
