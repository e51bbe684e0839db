/*
 * Moves an item from where it was clicked to the target from GetMoveTarget. On arrival it goes to
 * CARRY, is destroyed as an extra copy, or goes to DIE. Each frame it covers a fixed share of the
 * remaining distance until it is within 10 units.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Item的MOVE状态
/// </summary>
public class ItemStateMove : ItemStateBase
{
    public Vector3 m_MoveTarget = Vector3.zero;               //移动的目标位置

    private float m_MoveSpeed = 4.0f;                         //移动速度

    /// <summary>
    /// 进入Move状态
    /// </summary>
    /// <param name="InItem"></param>
    public override void BeginState(ItemBase InItem)
    {
        m_Item = InItem;
        m_ItemState = ITEM_STATE.ITEM_MOVE;

        //播放物体的待机动画
        m_Item.spriteAnimation.StopAll();
        m_Item.spriteAnimation.Play(m_Item.m_ItemName + "Idle");

        //设置它的颜色
        m_Item.spriteRenderer.color = Color.white;

        //设置目标的移动
        m_MoveTarget = m_Item.GetMoveTarget();

        //如果移动目标有问题，让ITEM done掉
        if (m_MoveTarget == Vector3.zero)
        {
            // A zero target is treated as no target, so the item dies at once instead of moving.
            m_Item.ChangeState(ITEM_STATE.ITEM_DIE);
        }
        else
        {
            m_Item.spriteRenderer.depth = 5;
        }
    }

    /// <summary>
    /// 保留逻辑
    /// </summary>
    public override void ProcessLogic()
    {
        Vector3 v3Direct = m_MoveTarget - m_Item.transform.position;
        // Within 10 units the item snaps onto the target. Otherwise the step grows with the
        // remaining distance, so the item slows as it nears: 200 units away at 0.02 s per frame
        // moves 16 units.
        if (v3Direct.magnitude < 10.0f)
        {
            m_Item.transform.position = m_MoveTarget;
            m_Item.SetIsClicked(true);

            //如果是可以携带的
            if (m_Item.m_ItemCanCarry)
            {
                //探测模板物体
                if (ItemManager.m_pInstance.GetItemCount(m_Item.gameObject) > 1 && !ItemManager.m_pInstance.CheckIsTemplateItem(m_Item.gameObject))
                {
                    // When more than one of this item exists and this one is not the template,
                    // this copy is destroyed instead of being carried.
                    GameObject.Destroy(m_Item.gameObject);
                }
                else
                {
                    m_Item.ChangeState(ITEM_STATE.ITEM_CARRY);
                }
            }
            else
            {
                m_Item.ChangeState(ITEM_STATE.ITEM_DIE);
            }
        }
        else
        {
            m_Item.transform.Translate(v3Direct * Time.deltaTime * m_MoveSpeed);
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
