/*
 * Fires an item once on entry: it plays the trigger animation, applies the effect through
 * TriggerItem and has ItemManager count the use. Half a second later, ProcessLogic sends the item
 * to DIE.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Item的来到触发状态
/// </summary>
public class ItemStateTrigger : ItemStateBase
{
    private float currentDeltaTime = 0;

    /// <summary>
    /// 进入Trigger状态
    /// </summary>
    /// <param name="InItem"></param>
    public override void BeginState(ItemBase InItem)
    {
        m_Item = InItem;
        m_ItemState = ITEM_STATE.ITEM_TRIGGER;

        //播放物体的触发動畫
        m_Item.spriteAnimation.StopAll();
        m_Item.spriteAnimation.Play(m_Item.m_ItemName + "Trigger");

        //触发Item的效果
        m_Item.TriggerItem();

        //减少物体数量, 如果数量少于0， 删除当前物体
        ItemManager.m_pInstance.UseItem(m_Item);
    }

    /// <summary>
    /// 保留逻辑
    /// </summary>
    public override void ProcessLogic()
    {
        currentDeltaTime += Time.deltaTime;

        if (currentDeltaTime >= 0.5f)
        {
            // Wind items are never sent to DIE from here, so they stay in the trigger state after
            // the half second.
            if (m_Item.m_ItemType == ITEM_TYPE.Item_Wind)
            {
                return;
            }

            m_Item.ChangeState(ITEM_STATE.ITEM_DIE);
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
