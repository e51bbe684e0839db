/*
 * Draws one equipped-item slot, chosen by ItemIndex from the shared GameRunningData equipment
 * array, as an icon plus an "xN" count, and lets the player open the item chooser from it. Init
 * draws the slot once at Start, and Update redraws it every frame unless the level 3 tutorial
 * freeze applies. ProcessLogic raycasts from the main camera on press and release, with m_bClick
 * carrying the press state between frames. Only a release on this slot that follows a press on it
 * sends the slot index to the EquipUIController object, opens the chooser and plays a sound; on
 * level 3 it also starts the item tutorial.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Equipped item slot in the level menu; shows the item and count and opens the item chooser.
/// </summary>
public class ItemShow : MonoBehaviour 
{
    public ITEM_TYPE m_Type = ITEM_TYPE.Item_None;
    public Sprite Bomb_Sprite = null;
    public Sprite Ice_Sprite = null;
    public Sprite Awake_Sprite = null;
    public Sprite Scarecrow_Sprite = null;
    public Sprite Vaccine_Sprite = null;
    public Sprite Wind_Sprite = null;
    public BitmapFontTextRenderer ItemNum = null;
    public Sprite NoneSprite = null;
    /// <summary>
    /// Position of this slot in GameRunningData.m_Equipments, also sent to the EquipUIController as
    /// the selected slot; only UpdateButtonState checks it against the array length.
    /// </summary>
    public int ItemIndex = 0;

    private SpriteRenderer spriteRenderer = null;

    /// <summary>
    /// True from a press that landed on this slot until a release, a press elsewhere or a frame
    /// with the button up; it keeps the 1.2 scale and lets the release open the chooser.
    /// </summary>
    public bool m_bClick = false;

	// Use this for initialization
    private void Awake()
    {        
        // Cached before Start, since Init already draws through ChangeSprite.
        spriteRenderer = this.GetComponent<SpriteRenderer>();
    }

	void Start () 
    {
        Init();
	}

    // Update is called once per frame
    void Update()
    {
        // Input is frozen during this tutorial step on level 3, between NPC_TEACH_7 and
        // NPC_TEACH_11.
        if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3 
            && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == true 
            && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_11 == false)
        {
            return;
        }
        else
        {
            ProcessLogic();

            // Refreshed every frame, unlike FriendShow, and indexed without the range check in
            // UpdateButtonState.
            msg_ChangeSprite(GameRunningData.m_pIns.m_Equipments[ItemIndex].type);
        }
    }

    /// <summary>
    /// The text comes from GetItemNum, but the icon comes from the matching per-type count field,
    /// so the two can disagree; for example, a bomb count of 2 shows "x2" and the bomb sprite.
    /// </summary>
    public void msg_ChangeSprite(ITEM_TYPE inType)
    {
        // An empty count hides both the "xN" text and the icon.
        if (GameRunningData.m_pIns.GetItemNum(inType) == 0)
        {
            ItemNum.text = string.Empty;
        }
        else
        {
            ItemNum.text = "x" + GameRunningData.m_pIns.GetItemNum(inType);
        }
        
        switch (inType)
        {
            case ITEM_TYPE.Item_Bomb:
                if (GameRunningData.m_pIns.ItemBombNum == 0)
                {
                    ChangeSprite("ITEM", NoneSprite);
                }
                else
                {
                    ChangeSprite("ITEM", Bomb_Sprite);
                }
                break;
            case ITEM_TYPE.Item_Ice:
                if (GameRunningData.m_pIns.ItemIceNum == 0)
                {
                    ChangeSprite("ITEM", NoneSprite);
                }
                else
                {
                    ChangeSprite("ITEM", Ice_Sprite);
                }
                break;
            case ITEM_TYPE.Item_Awake:
                if (GameRunningData.m_pIns.ItemAwakeNum == 0)
                {
                    ChangeSprite("ITEM", NoneSprite);
                }
                else
                {
                    ChangeSprite("ITEM", Awake_Sprite);
                }
                break;
            case ITEM_TYPE.Item_Scarecrow:
                if (GameRunningData.m_pIns.ItemScarecrowNum == 0)
                {
                    ChangeSprite("ITEM", NoneSprite);
                }
                else
                {
                    ChangeSprite("ITEM", Scarecrow_Sprite);
                }
                break;
            case ITEM_TYPE.Item_Vaccine:
                if (GameRunningData.m_pIns.ItemVaccineNum == 0)
                {
                    ChangeSprite("ITEM", NoneSprite);
                }
                else
                {
                    ChangeSprite("ITEM", Vaccine_Sprite);
                }
                break;
            case ITEM_TYPE.Item_Wind:
                if (GameRunningData.m_pIns.ItemWindNum == 0)
                {
                    ChangeSprite("ITEM", NoneSprite);
                }
                else
                {
                    ChangeSprite("ITEM", Wind_Sprite);
                }
                break;
            // Item_None and any other type clear the icon.
            default:
                ChangeSprite("ITEM", NoneSprite);
                break;
        }
    }

    /// <summary>
    /// Swaps the image of one named layer of the EasyMotion2D renderer; a layer name the renderer
    /// does not find is skipped without error.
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

    private void Init()
    {
        UpdateButtonState();
    }

    public void UpdateButtonState()
    {
        // An index outside the array leaves the slot as it is rather than throwing.
        if(ItemIndex >= 0 && ItemIndex < GameRunningData.m_pIns.m_Equipments.Length)
        {
            msg_ChangeSprite(GameRunningData.m_pIns.m_Equipments[ItemIndex].type);
        }
    }

    private void ProcessLogic()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Ray CamToClick = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;

            if (!Physics.Raycast(CamToClick, out hitInfo))
                return;
            if (null == hitInfo.collider)
                return;

            // 玩家點到的是我
            if (hitInfo.collider.gameObject == this.gameObject)
            {
                m_bClick = true;
                // Press feedback: the slot grows by a fifth in X and Y until the press ends.
                transform.localScale = new Vector3(1.2f, 1.2f, 1f);

                PanelUIController.usingIn.StopSelectNPCJudgeAnim();
            }
            // 玩家其實沒有點到我
            else
            {
                // A press on another collider cancels this slot's pending press.
                if (m_bClick)
                {
                    m_bClick = false;
                    this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
                }
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            Ray CamToClick = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;

            if (!Physics.Raycast(CamToClick, out hitInfo))
                return;
            if (null == hitInfo.collider)
                return;

            // 玩家點到的是我
            if (hitInfo.collider.gameObject == this.gameObject)
            {
                // A press that began elsewhere and ends here has m_bClick false, so it opens
                // nothing.
                if (m_bClick)
                {
                    m_bClick = false;
                    this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);

                    GameObject equip = GameObject.FindWithTag("EquipUIController");
                    // The slot index is sent first and the chooser opened second, both by
                    // SendMessage to the object tagged EquipUIController.
                    equip.SendMessage("SetSelectItemSlot", ItemIndex);

                    equip.SendMessage("Invoke_OpenChooseItemPanel");

                    SoundController.m_pIns.PlaySoundByName("YX003");

                    // Starts the item tutorial at step 8; ItemChoose takes it on from there.
                    if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3
                        && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false)
                    {
                        // Step 8 is where ItemChoose picks up the tutorial, moving it on each time
                        // an item is chosen.
                        TeachManager.m_pIns.iItemIndex = 8;
                        TeachManager.m_pIns.TeachItemMenu();
                    }
                }
            }
            // 玩家其實沒有點到我
            else
            {
                // Releasing over a different collider drops the press without opening the chooser.
                m_bClick = false;
                this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            }
        }

        // Clears a press whose release missed every collider, where the release branch returned
        // early.
        if (Input.GetMouseButton(0) == false)
        {
            if (m_bClick)
            {
                m_bClick = false;
                this.gameObject.transform.localScale = new Vector3(1f, 1f, 1f);
            }
        }
    }
}
