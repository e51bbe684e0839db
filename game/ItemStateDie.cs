using System.Collections.Generic;
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// 物体状态消失状态
/// </summary>
public class ItemStateDie : ItemStateBase
{
    /// <summary>
    /// 进入Die状态
    /// </summary>
    /// <param name="InItem"></param>
    public override void BeginState(ItemBase InItem)
    {
        m_Item = InItem;
        m_ItemState = ITEM_STATE.ITEM_DIE;

        // Stops animations before Remove so no clip keeps playing on a removed item.
        m_Item.spriteAnimation.StopAll();

        //删除对象
        m_Item.Remove();
    }

    /// <summary>
    /// 保留逻辑
    /// </summary>
    public override void ProcessLogic()
    {

    }

    /// <summary>
    /// 物理碰撞
    /// </summary>
    /// <param name="other"></param>
    public override void ProcessCollision(Collider other)
    {
    }
}
