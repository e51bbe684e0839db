/*
 * Runs the carried state of an item. On entry it plays the item's "Carry" clip, flags it as
 * equipped and shrinks it to 0.8 scale. Each frame, while the left button is held over the item,
 * it checks that dragging is allowed, tutorial limits, and the item type's cooldown. It then plays
 * a sound, turns off further dragging, and sends the item to ITEM_DRAG if it must be dragged
 * before triggering, or else to ITEM_TRIGGER if CanBeTrigger allows. When ItemManager counts more
 * than one of this item, a clone takes the new state and this one stays carried.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Item的来到携带状态
/// </summary>
public class ItemStateCarry : ItemStateBase 
{
    /// <summary>
    /// 进入Carry状态
    /// </summary>
    /// <param name="InItem"></param>
    public override void BeginState(ItemBase InItem)
    {
        // ProcessLogic reads m_Item on later frames, so it must be stored on entry.
        m_Item = InItem;
        m_ItemState = ITEM_STATE.ITEM_CARRY;

        //播放物体的携带動畫
        m_Item.spriteAnimation.StopAll();
        // Carry animation clips are named item name plus "Carry".
        m_Item.spriteAnimation.Play(m_Item.m_ItemName + "Carry");

        m_Item.m_ItemEquiped = true;

        //修改物体的大小
        m_Item.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }

    /// <summary>
    /// 退出当当前状态
    /// </summary>
    /// <param name="InItem"></param>
    public override void EndState()
    {
    }

    /// <summary>
    /// 保留逻辑
    /// </summary>
    public override void ProcessLogic()
    {
        //如果物体不可以拖拽，退出
        if (false == ItemManager.m_pInstance.CanDragItem())
        {
            // SetCanDragItem(false) below turns this off once a drag or trigger starts, so until
            // it is turned back on, no carried item responds here.
            return;
        }

        //如果是给新手引导，不可以点击Item
        if(TeachManager.m_pIns != null)
        {
            //第5关
            if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5 && TeachManager.m_pIns.iUseItem == 0)
            {
                //如果不是风
                if (m_Item.m_ItemType != ITEM_TYPE.Item_Wind)
                {
                    // On the level-3 tutorial, before TEACH_5 is unlocked and while iUseItem is 0,
                    // only a wind item responds.
                    return;
                }
            }
			
			//第11关
			if(!GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_11 
				&& (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_10))
			{
				//如果不是疫苗
                if (m_Item.m_ItemType != ITEM_TYPE.Item_Vaccine)
                {
                    // On level 3 with TEACH_10 unlocked but TEACH_11 not, only a vaccine item
                    // responds.
                    return;
                }
			}
        }

        //鼠标交互
        if (Input.GetMouseButton(0))
        {
            // GetMouseButton is true on every frame the button is held, so a hold that slides onto
            // the item also counts.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (null == hit.collider)
                {
                    return;
                }

                // Only the nearest collider on the ray counts, so another collider in front of the
                // item blocks it.
                if (hit.collider.gameObject == m_Item.gameObject)
                {
                    //如果CD时间未到
                    if (false == ItemManager.m_pInstance.CheckCD(m_Item.m_ItemType))
                    {
                        // The cooldown is checked per item type before any sound or state change,
                        // so an item in cooldown stays carried.
                        return;
                    }

                    //播放声音
                    SoundController.m_pIns.PlaySoundByName("YX009");

                    // This flag picks the drag path, where the drop decides the trigger, over
                    // triggering in place.
                    if (m_Item.m_ItemNeedDragBeforeTigger)
                    {
                        //禁止拖拽
                        ItemManager.m_pInstance.SetCanDragItem(false);

                        //修改数量
                        if (ItemManager.m_pInstance.GetItemCount(m_Item.gameObject) == 1)
                        {
                            m_Item.ChangeState(ITEM_STATE.ITEM_DRAG);
                        }
                        else if (ItemManager.m_pInstance.GetItemCount(m_Item.gameObject) > 1)
                        {
                            // With a count above one, for example 3, a clone at the same position
                            // and rotation is dragged and this item stays carried.
                            GameObject goCopy = (GameObject)GameObject.Instantiate(m_Item.gameObject, m_Item.transform.position, m_Item.transform.rotation);
                            ItemBase itemCopy = (ItemBase)goCopy.GetComponent("ItemBase");
                            itemCopy.ChangeState(ITEM_STATE.ITEM_DRAG);
                        }
                        else
                        {
                            // A count below one is treated as an error: the item goes to ITEM_DIE
                            // and the error is logged.
                            m_Item.ChangeState(ITEM_STATE.ITEM_DIE);
                            Debug.LogError("number count < 1 at ProcessLogic in ItemStateCarry");
                        }
                    }
                    else
                    {
                        // Items that trigger directly can refuse through CanBeTrigger, leaving
                        // dragging enabled.
                        if (m_Item.CanBeTrigger())
                        {
                            //禁止拖拽
                            ItemManager.m_pInstance.SetCanDragItem(false);

                            //修改物体的状态
                            if (ItemManager.m_pInstance.GetItemCount(m_Item.gameObject) == 1)
                            {
                                // With exactly one left, this item itself leaves the carried
                                // state.
                                m_Item.ChangeState(ITEM_STATE.ITEM_TRIGGER);
                            }
                            else if (ItemManager.m_pInstance.GetItemCount(m_Item.gameObject) > 1)
                            {
                                GameObject goCopy = (GameObject)GameObject.Instantiate(m_Item.gameObject, m_Item.transform.position, m_Item.transform.rotation);
                                ItemBase itemCopy = (ItemBase)goCopy.GetComponent("ItemBase");
                                itemCopy.ChangeState(ITEM_STATE.ITEM_TRIGGER);
                            }
                            else
                            {
                                m_Item.ChangeState(ITEM_STATE.ITEM_DIE);
                                Debug.LogError("number count < 1 at ProcessLogic in ItemStateCarry");
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 物理碰撞
    /// </summary>
    /// <param name="other"></param>
    public override void ProcessCollision(Collider other)
    {
    }
}
