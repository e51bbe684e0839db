/*
 * Base component for collectible and usable items. Each item is driven by a swappable state
 * object. Start runs the subclass's StartItem and then enters the idle state. Each Update passes
 * control to the current state's ProcessLogic and then to UpdateItem, unless the game is over,
 * paused or stopped for teaching. ChangeState ends the old state object before it builds and
 * begins the new one. Remove runs EndItem, takes the object out of one ItemManager list chosen by
 * its flags, and then either parks it for reuse from a pool or destroys it.
 */
using UnityEngine;

public class ItemBase : MonoBehaviour {


    public ITEM_TYPE m_ItemType;
    public string m_ItemName = "ItemBase";
    public int m_ItemCount = 0;
    public bool m_ItemCanCarry = false;
    //Indicate whether there should be a drag-item-to-somehere trigger action 
    public bool m_ItemNeedDragBeforeTigger = false;

    public bool m_ItemEquiped = false;

    public bool m_bRandomItem = false;

    /// <summary>
    /// Current state object. ChangeState replaces it with a new instance each time.
    /// </summary>
    public ItemStateBase m_pSate = null;

    public EasyMotion2D.SpriteRenderer spriteRenderer;
    public EasyMotion2D.SpriteAnimation spriteAnimation;

    /// <summary>
    /// Decides whether Remove recycles the object or destroys it.
    /// </summary>
    private bool isComeFromPool = false;

    /// <summary>
    /// Read by subclasses' EndItem to decide whether collecting the item should pay out.
    /// </summary>
    private bool m_bClicked = false;
    // Use this for initialization
    public virtual void StartItem()
    {

    }

    public virtual void UpdateItem()
    {

    }

    public virtual void TriggerItem()
    {

    }

    public virtual void EndItem()
    {

    }

    public virtual bool CanBeTrigger()
    {
        return true;
    }

    void Awake()
    {
        spriteRenderer = GetComponent<EasyMotion2D.SpriteRenderer>();
        spriteAnimation = GetComponent<EasyMotion2D.SpriteAnimation>();
    }

    void Start()
    {
        // StartItem runs first, so the type and flags are set before the idle state begins with
        // this item.
        StartItem();

        // A state already assigned before Start, for example by ChangeState, is kept rather than
        // replaced with idle.
        if(m_pSate == null)
        {
            m_pSate = new ItemStateIdle();
            m_pSate.BeginState(this);
        }
    }

    public virtual Vector3 GetMoveTarget()
    {
        return ItemManager.m_pInstance.GetMoveTarget(this.gameObject);
    }

    public void SetIsClicked(bool click) {
        m_bClicked = click;
    }
    public bool IsClicked() {
        return m_bClicked;
    }

    public void SetIsComeFromPool(bool isPool) {
        isComeFromPool = isPool;
    }

    public bool IsComeFromPool() {
        return isComeFromPool;
    }

    void Update()
    {
        // While the game is over, RevertData is called on the current state every frame, and no
        // logic or UpdateItem runs.
        if (EnemyManager.m_pInstance.m_bGameOver)
        {
            m_pSate.RevertData();
        }
        else if (EnemyManager.m_pInstance.m_bGamePause)
        {

        }
        else if (GameRunningData.m_pIns.m_bTeachStopGame)
        {
            
        } 
        else
        {
            if (!Input.GetMouseButton(0))
            {
                // Any item sees the mouse button released, so releasing it re-enables dragging
                // through ItemManager.
                ItemManager.m_pInstance.SetCanDragItem(true);
            }

            // A carried item whose cooldown is not ready, when CheckCD returns false, shows gray.
            // Any state other than idle resets to white. Idle keeps whatever color it already has.
            if (m_pSate.m_ItemState == ITEM_STATE.ITEM_CARRY && !ItemManager.m_pInstance.CheckCD(this.m_ItemType))
            {
                spriteRenderer.color = Color.gray;
            }
            else if (m_pSate.m_ItemState != ITEM_STATE.ITEM_IDLE)
            {
                spriteRenderer.color = Color.white;
            }

            m_pSate.ProcessLogic();

            UpdateItem();
        }

       
    }

    public void Remove() {

        EndItem();

        // Only one list is tried, in priority order: random items, then equipped bag items, then
        // the drop list. A miss is logged but does not stop the rest of Remove.
        if (m_bRandomItem) {
            if (!ItemManager.m_pInstance.RemoveRandomItem(this.gameObject)) {
                Debug.LogError("GameObject not a Random Item, name:" + m_ItemName);
            }
        } else if (m_ItemEquiped) {
            if (!ItemManager.m_pInstance.RemoveItemFromBag(this.gameObject)) {
                Debug.LogError("GameObject not in bag name:" + m_ItemName);
            }
        } else if (ItemManager.m_pInstance.RemoveItemFromDropList(this.gameObject) == false) {
            Debug.LogError("GameObject not in DropList name:" + m_ItemName);
        }

        if (isComeFromPool) {
            //back to pool
            Debug.Log("reback to pool, just reset state");
            // A pooled item is parked off-view and marked unclicked. Its collider is disabled so
            // OnTriggerEnter stops reaching the state. It returns to idle so it can be reused.
            this.transform.position = Common.SPAWN_POS_NO_VIEW;
            SetIsClicked(false);
            if (collider != null) {
                collider.enabled = false;
            }
            ChangeState(ITEM_STATE.ITEM_IDLE);
        } else {
            Destroy(this.gameObject);
        }
    }

    public void ChangeState(ITEM_STATE InState)
    {
        if(m_pSate != null)
        {
            m_pSate.EndState();
        }

        switch(InState)
        {
            case ITEM_STATE.ITEM_IDLE:
                {
                    m_pSate = new ItemStateIdle();
                    m_pSate.BeginState(this);
                }
                break;
            case ITEM_STATE.ITEM_MOVE:
                {
                    m_pSate = new ItemStateMove();
                    m_pSate.BeginState(this);
                }
                break;
            case ITEM_STATE.ITEM_CARRY:
                {
                    m_pSate = new ItemStateCarry();
                    m_pSate.BeginState(this);
                }
                break;
            case ITEM_STATE.ITEM_DRAG:
                {
                    m_pSate = new ItemStateDrag();
                    m_pSate.BeginState(this);
                }
                break;
            case ITEM_STATE.ITEM_DIE:
                {
                    m_pSate = new ItemStateDie();
                    m_pSate.BeginState(this);
                }
                break;
            case ITEM_STATE.ITEM_TRIGGER:
                {
                    m_pSate = new ItemStateTrigger();
                    m_pSate.BeginState(this);
                }
                break;
        }
    }

    /// <summary>
    /// Collision handling depends on the current state object.
    /// </summary>
    void OnTriggerEnter(Collider Other)
    {
        m_pSate.ProcessCollision(Other);
    }

    public void SetNum(int num) {
        m_ItemCount = num;
        print("num:" + m_ItemCount);
    }

    public void SetRandom(bool isRandom) {
        m_bRandomItem = isRandom;
    }
}
