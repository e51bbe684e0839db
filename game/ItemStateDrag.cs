/*
 * Lets the player drag a carried item and decides, on release, whether it fires. While the left
 * button is held, the item follows the point hit by the camera ray, with z set to 0. On release,
 * CheckItemTrigger tests the drop point against fixed bounds and either moves the item to its
 * trigger state or hands it to RevertData, which returns it to the position saved in BeginState or
 * destroys it.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Item的拖拽状态, 需要拖拽才可以触发的物体
/// </summary>
public class ItemStateDrag : ItemStateBase 
{
    /// <summary>
    /// Position at the start of the drag; put back when a drop does not trigger.
    /// </summary>
    private Vector3 m_OrginPos = Vector3.zero;

    /// <summary>
    /// 进入Drag状态
    /// </summary>
    /// <param name="InItem"></param>
    public override void BeginState(ItemBase InItem)
    {
        m_Item = InItem;
        m_ItemState = ITEM_STATE.ITEM_DRAG;

        //播放物体的拖拽動畫
        m_Item.spriteAnimation.StopAll();
        m_Item.spriteAnimation.Play(m_Item.m_ItemName + "Drag");

        //记录原来的坐标
        m_OrginPos = new Vector3(m_Item.transform.position.x, m_Item.transform.position.y, m_Item.transform.position.z);

        //修改物体的大小
        m_Item.transform.localScale = new Vector3(1f, 1f, 1f);
    }

    /// <summary>
    /// 保留逻辑
    /// </summary>
    public override void ProcessLogic()
    {
        //如果按鼠标
        if (Input.GetMouseButton(0))
        {
            // If the ray hits nothing, the item stays at its last placed position.
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (null == hit.collider)
                {
                    return;
                }

                //记录当前鼠标的坐标
                m_Item.transform.position = new Vector3(hit.point.x, hit.point.y, 0f);
            }
        }
        else
        {
            if (CheckItemTrigger())
            {
                //修改物体的状态
                m_Item.ChangeState(ITEM_STATE.ITEM_TRIGGER);
            }
            else
            {
                // A drop outside the trigger area goes to RevertData, which either returns the
                // item or destroys it.
                RevertData();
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

    public override void EndState()
    {
    }

    /// <summary>
    /// 还原数据
    /// </summary>
    public override void RevertData()
    {
        //如果是随机出来的物体
        if (m_Item.m_bRandomItem)
        {
            //修改回去携带状态
            m_Item.ChangeState(ITEM_STATE.ITEM_CARRY);

            //还原坐标
            m_Item.transform.position = m_OrginPos;
        }
        else
        {
            //是模板物体
            if (ItemManager.m_pInstance.CheckIsTemplateItem(m_Item.gameObject))
            {
                //修改回去携带状态
                m_Item.ChangeState(ITEM_STATE.ITEM_CARRY);

                //还原坐标
                m_Item.transform.position = m_OrginPos;
            }
            else
            {
                // An item that is neither random nor a template is destroyed instead of being
                // returned.
                GameObject.Destroy(m_Item.gameObject);
            }
        }
    }

    /// <summary>
    /// 根据坐标来决定能不能触发Item
    /// </summary>
    bool CheckItemTrigger()
    {
        // A drop triggers only when -90 < y < 300; for example, (100, 120) passes and (100, 320)
        // fails.
        if (m_Item.transform.position.y < 300f)
        {
            if (m_Item.transform.position.y > -90f)
            {
                //如果是第5关新手教程
                if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5)
                {
                    // In the level-3 tutorial, until its unlock flag is set, only the box x
                    // -155..20, y 50..180 triggers, and the general rule below is skipped.
                    if (m_Item.transform.position.x < -155
                    || m_Item.transform.position.x > 20f
                    || m_Item.transform.position.y < 50f
                    || m_Item.transform.position.y > 180f)
                    {
                        return false;
                    }
                    else
                    {
                        return true;
                    }
                }

                // y is already above -90 here, so it is also above -150, and any drop with x
                // beyond 210 is rejected; for example, (250, 0) returns false.
                if (m_Item.transform.position.x > 210f)
                {
                    if (m_Item.transform.position.y > -150f)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        return false;
    }
}
