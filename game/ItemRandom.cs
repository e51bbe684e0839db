/*
 * Runs the clickable slot that sells one random item for a gem and then holds it. Each frame,
 * unless the game is over, paused or stopped for a tutorial, ProcessLogic handles a press and
 * release on the slot, then UpdateState picks one of three states and its background from whether
 * an item is held and how many gems remain. While the fence is below half health and the slot is
 * empty, the background blinks. A purchase rolls a number in SpawnRandomItem, and CreateItem asks
 * ItemManager for that item, parents it to the slot and puts it in its carry state. The gem count,
 * the current random item and the first-use flag are shared through GameRunningData.
 */
using System.Collections.Generic;
using UnityEngine;
using EasyMotion2D;

public class ItemRandom : MonoBehaviour
{
    //当前随机出来的物体
    public GameObject m_CurrentItem = null;

    //item
    ItemBase kItem = null;

    //当前所有的Sprite
    public EasyMotion2D.Sprite BGHaveItem_Sprite;
    /// <summary>
    /// Backgrounds for an empty slot: NoGem when fewer than one gem is left, CanBuy when at least
    /// one is available.
    /// </summary>
    public EasyMotion2D.Sprite BGNoGem_Sprite;
    public EasyMotion2D.Sprite BGCanBuy_Sprite;

    /// <summary>
    /// Per-type sprites that ChangeSprite(ITEM_TYPE) puts on the renderer's "Item" part.
    /// </summary>
    public EasyMotion2D.Sprite SpriteItemBomb;
    public EasyMotion2D.Sprite SpriteItemIce;
    public EasyMotion2D.Sprite SpriteItemAwake;
    public EasyMotion2D.Sprite SpriteItemScarecrow;
    public EasyMotion2D.Sprite SpriteItemVaccine;
    public EasyMotion2D.Sprite SpriteItemWind;

    //是否已经点击
    public bool m_bClick = false;

    /// <summary>
    /// Seconds gathered toward the next 0.2-second alpha toggle of the blinking background; it is
    /// reset on each toggle.
    /// </summary>
    private float m_SplashDeltaTime = 0f;

    /// <summary>
    /// Set on every call to UpdateState; ProcessLogic accepts clicks only while this is CAN_BUY.
    /// </summary>
    public RANDOMITEM_STATE m_State = RANDOMITEM_STATE.NO_GEM;

    //初始的Sprite
    public EasyMotion2D.Sprite NoneSprite;

    //自己身上的ssprite的render
    EasyMotion2D.SpriteRenderer spriteRenderer;

	// Use this for initialization
	void Awake () 
    {
        // Cached in Awake so it exists before Start calls Init, whose UpdateState sets the "BG"
        // part through it.
        spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
	}

    void Start()
    {
        // Rebuilds the item saved in GameRunningData.m_CurrentRandomItem, so a held item comes
        // back when the slot is created again, then sets the matching state.
        Init();
    }
	
	// Update is called once per frame
	void Update () 
    {
        // While the game is over, paused or halted for a tutorial, no clicks are read and the
        // blinking and colour reset stop where they are.
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            return;
        }

        if (EnemyManager.m_pInstance.m_bGamePause)
        {
            return;
        }

        if (GameRunningData.m_pIns.m_bTeachStopGame)
        {
            return;
        }

        //处理逻辑
        ProcessLogic();

        //处理状态的切换
        UpdateState();

        //当栅栏快要倒了的时候，随机生成物体的背景一闪一闪的
        GameObject goFence = EnemyManager.m_pInstance.m_Fence;
        Fence fenceScript = (Fence)goFence.GetComponent("Fence");
        // Both HP values are cast to float so the ratio keeps its fraction; for example 40 of 100
        // gives 0.4, which is below 0.5 and starts the blinking.
        float fenceHpRatio = (float)fenceScript.m_HP / (float)fenceScript.m_BaseHP;

        // Blinking needs both a fence below half and no held item; any other case restores full
        // opacity.
        if (fenceHpRatio < 0.5f && null == m_CurrentItem)
        {
            m_SplashDeltaTime += Time.deltaTime;

            if (m_SplashDeltaTime >= 0.2f)
            {
                m_SplashDeltaTime = 0f;

                // Alpha switches between 1 and 0.2 every 0.2 seconds, so one full blink takes 0.4
                // seconds.
                if (spriteRenderer.color.a < 1)
                {
                    spriteRenderer.color = Color.white;
                }
                else
                {
                    spriteRenderer.color = new Color( 1 , 1 , 1 , 0.2f);
                }
            }
        }
        else
        {
            spriteRenderer.color = Color.white;

            // The held item's renderer is also set back to white.
            if (null != kItem)
            {
                kItem.spriteRenderer.color = Color.white;
            }
        }
	}

    /// <summary>
    /// 改变Sprite
    /// </summary>
    /// <param name="itemType"></param>
    void ChangeSprite(ITEM_TYPE itemType)
    {
        // Maps each item type to its sprite; Item_None or any unlisted type leaves this null, and
        // nothing is changed.
        EasyMotion2D.Sprite needChangeSprite = null;

        //根据类型来选择显示什么sprite
        switch (itemType)
        {
            case ITEM_TYPE.Item_Bomb:
                needChangeSprite = SpriteItemBomb;
                break;
            case ITEM_TYPE.Item_Ice:
                needChangeSprite = SpriteItemIce;
                break;
            case ITEM_TYPE.Item_Awake:
                needChangeSprite = SpriteItemAwake;
                break;
            case ITEM_TYPE.Item_Scarecrow:
                needChangeSprite = SpriteItemScarecrow;
                break;
            case ITEM_TYPE.Item_Vaccine:
                needChangeSprite = SpriteItemVaccine;
                break;
            case ITEM_TYPE.Item_Wind:
                needChangeSprite = SpriteItemWind;
                break;
        }

        if(null != needChangeSprite)
        {
            //修改改变Sprite
            ChangeSprite("Item", needChangeSprite);
        }
    }

    /// <summary>
    /// 改变Sprite
    /// </summary>
    /// <param name="SpriteName"></param>
    /// <param name="needChangeprite"></param>
    void ChangeSprite(string SpriteName,EasyMotion2D.Sprite needChangeprite)
    {
        EasyMotion2D.SpriteTransform spriteTransform = null;

        // Looks up the named part ("BG" or "Item") in this object's renderer; if no part has that
        // name, the override is skipped.
        spriteTransform = spriteRenderer.GetSpriteTransform(SpriteName);

        if (spriteTransform != null)
        {
            spriteTransform.overrideSprite = needChangeprite;
        }
    }

    void Init()
    {
        CreateItem(GameRunningData.m_pIns.m_CurrentRandomItem);

        UpdateState();
    }

    public void UpdateState()
    {
        // Level 1 hides the whole slot, but the rest of the method still runs and sets a state.
        if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1)
        {
            gameObject.active = false;
        }

        // Unity's overloaded equality makes a destroyed item compare equal to null, so once the
        // held item is destroyed the slot drops back to CAN_BUY or NO_GEM.
        if (null != m_CurrentItem)
        {
            m_State = RANDOMITEM_STATE.HAVE_ITEM;
            ChangeSprite("BG", BGHaveItem_Sprite);
        }
        else
        {
            if(GameRunningData.m_pIns.m_GlobleGem >=  1)
            {
                // With no item held, the saved random item is cleared in both branches, so a later
                // Init creates nothing.
                GameRunningData.m_pIns.m_CurrentRandomItem = ITEM_TYPE.Item_None;
                m_State = RANDOMITEM_STATE.CAN_BUY;
                ChangeSprite("BG", BGCanBuy_Sprite);
            }
            else
            {
                GameRunningData.m_pIns.m_CurrentRandomItem = ITEM_TYPE.Item_None;
                m_State = RANDOMITEM_STATE.NO_GEM;
                ChangeSprite("BG", BGNoGem_Sprite);
            }
        }
    }

    void ProcessLogic()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // A press sets m_bClick only when the ray's first hit is this slot and the slot is
            // buyable.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (null == hit.collider)
                {
                    return;
                }

                if (m_State != RANDOMITEM_STATE.CAN_BUY)
                {
                    return;
                }

                if (hit.collider.gameObject == gameObject)
                {
                    m_bClick = true;
                }
            }
        }
        else if (Input.GetMouseButtonUp(0))
        {
            // A release counts as a purchase only after such a press, and only if the release also
            // lands on this slot while it is still CAN_BUY and at least one gem is left.
            if (false == m_bClick)
            {
                return;
            }

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (null == hit.collider)
                {
                    return;
                }

                if (m_State != RANDOMITEM_STATE.CAN_BUY)
                {
                    return;
                }

                if (hit.collider.gameObject == gameObject)
                {
                    if (GameRunningData.m_pIns.m_GlobleGem >= 1)
                    {
                        m_bClick = false;
                        //根据概率随机生成一个物体
                        SpawnRandomItem();
                        //播放声音
                        SoundController.m_pIns.PlaySoundByName("YX002");
                        //改变修改自身的信息
                        GameObject goUIContronller = GameObject.FindWithTag("UIController");
                        // The gem is taken off through the UIController's AddGem handler with -1;
                        // once CreateItem has stored the new item, the UpdateState call that
                        // follows in Update switches to HAVE_ITEM.
                        goUIContronller.SendMessage("AddGem", -1);
                    }
                }
            }
        }
    }

    /// <summary>
    /// 根据随机概率生成对应的物体
    /// </summary>
    void SpawnRandomItem()
    {
        //生成随机种子
        Random.seed = (int)Time.timeSinceLevelLoad * GetInstanceID() * (EnemyManager.m_pInstance.m_AliveEnemyList.Count + 1);

        //生成一个随机值 从 0 到 99
        int iRandomPro = Random.Range(0, 100);

        //设置物体的概率上限
        const int ITEM_VACCINE_PRO      = 10;       //疫苗
        // Thresholds are cumulative upper bounds over 0..99: 0-10
        // vaccine (11%), 11-40 ice (30%), 41-65 bomb (25%), 66-70 scarecrow (5%), 71-96 awake
        // (26%), 97-99 wind (3%).
        const int ITEM_ICE_PRO   = 40;       //冰冻
        const int ITEM_BOMB_PRO     = 65;       //炸弹
        const int ITEM_SCARECROW_PRO      = 70;       //稻草人
        const int ITEM_AWAKE_PRO    = 96;       //唤醒

        //如果是第一次使用随机物体，让生成的物品永远是风
        if (false == GameRunningData.m_pIns.m_IsUsedRandomItem)
        {
            // 100 is above every threshold and falls to the final else, so the first purchase is
            // always wind; the flag then stops this for later purchases.
            iRandomPro = 100;
            GameRunningData.m_pIns.m_IsUsedRandomItem = true;
        }

        //根据当前随机的概率数创建不同的物品
        if (iRandomPro <= ITEM_VACCINE_PRO)
        {
            CreateItem(ITEM_TYPE.Item_Vaccine);
        }
        else if (iRandomPro <= ITEM_ICE_PRO)
        {
            CreateItem(ITEM_TYPE.Item_Ice);
        }
        else if (iRandomPro <= ITEM_BOMB_PRO)
        {
            CreateItem(ITEM_TYPE.Item_Bomb);
        }
        else if (iRandomPro <= ITEM_SCARECROW_PRO)
        {
            CreateItem(ITEM_TYPE.Item_Scarecrow);
        }
        else if (iRandomPro <= ITEM_AWAKE_PRO)
        {
            CreateItem(ITEM_TYPE.Item_Awake);
        }
        else
        {
            CreateItem(ITEM_TYPE.Item_Wind);
        }
    }

    /// <summary>
    /// 创建物体
    /// </summary>
    void CreateItem(ITEM_TYPE itemType)
    {
        // Item_None, which is saved when no item is held, creates nothing, so Init on an empty
        // slot leaves m_CurrentItem null.
        if (ITEM_TYPE.Item_None != itemType)
        {
            //创建随机物体
            m_CurrentItem = ItemManager.m_pInstance.CreateRandomItem(itemType, this.transform.position);

            // If the manager returns no object, m_CurrentItem stays null and UpdateState keeps
            // treating the slot as empty.
            if (null != m_CurrentItem)
            {
                kItem = (ItemBase)m_CurrentItem.GetComponent("ItemBase");

                // The item is drawn at depth 5, moved 2 units toward the camera on z and parented
                // to the slot so it follows the slot's transform; its carry state is set last.
                if (null != kItem)
                {
                    //显示的层级
                    kItem.spriteRenderer.depth = 5;

                    //让创建出来的物体在z轴上得mark提前一点
                    kItem.transform.position += new Vector3(0f, 0f, -2f);

                    //让自己做它的父物体
                    kItem.transform.parent = this.transform;

                    //修改状态
                    kItem.ChangeState(ITEM_STATE.ITEM_CARRY);

                    #region 埋点 随机道具次数
                    // Logs one event per created item, tagged with the item's name, to both Flurry
                    // and Analytics.
                    Dictionary<string, string> parameters = new Dictionary<string, string>();
                    parameters.Add("Item", kItem.m_ItemName);
                    FlurryAndroid.logEvent("RandomItem",parameters);
                    Analytics.Event("RandomItem",parameters);
                    #endregion
                }
            }
        }
    }
}
