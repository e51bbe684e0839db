using UnityEngine;
using EasyMotion2D;

/// <summary>
/// 稻草人物体
/// </summary>
public class ItemScarecrow : ItemBase 
{
    /// <summary>
    /// Sets the type, name and flags the states rely on; the name prefixes the animation clip
    /// names.
    /// </summary>
    public override void StartItem()
    {
        m_ItemType = ITEM_TYPE.Item_Scarecrow;
        m_ItemName = "Scarecrow";
        m_ItemCount = 5;

        m_ItemCanCarry = true;                       //可以携带的
        // Must be dropped in a valid area through the drag state before it triggers.
        m_ItemNeedDragBeforeTigger = true;           //需要拖拽然后触发
    }

    // Update is called once per frame
	public override void UpdateItem () 
    {
		
	}

    /// <summary>
    /// 道具效果
    /// </summary>
    public override void TriggerItem()
    {
        //播放声音
        SoundController.m_pIns.PlaySoundByName("YX025");

        //创建effect
        GameObject goEffect = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_CrowManager);

        // The crow effect starts where the item was released.
        goEffect.transform.position = transform.position;
    }
}
