/*
 * A collect-only gem worth 1. Collecting it by a click adds its count to the UI's gem total, and
 * it moves toward a target chosen by item type.
 */
using UnityEngine;

public class ItemGem : ItemBase {

    public override void StartItem()
    {
        m_ItemType = ITEM_TYPE.Item_Gem;
        m_ItemName = "Gem";
        m_ItemCount = 1;

        m_ItemCanCarry = false;
    }

    public override void UpdateItem()
    {

    }

    public override void EndItem()
    {
        // Pays out only when the item was clicked. Removal without a click gives nothing.
        if (IsClicked()) {
            GameObject UI = GameObject.FindWithTag("UIController");
            UI.SendMessage("AddGem", m_ItemCount);
        }
    }

    public override Vector3 GetMoveTarget()
    {
        return ItemManager.m_pInstance.GetMoveTarget(m_ItemType);
    }
}
