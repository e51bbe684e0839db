/*
 * A collect-only gold pickup. Its value is not set here, so it comes from the field default or
 * SetNum. A click pays that value to the UI's gold total and hides a teaching tip.
 */
using UnityEngine;

public class ItemGold : ItemBase {

    public override void StartItem()
    {
        m_ItemType = ITEM_TYPE.Item_Gold;
        m_ItemName = "Gold";

        m_ItemCanCarry = false;
    }

    public override void UpdateItem()
    {

    }

    public override void EndItem()
    {
        if (IsClicked()) {
            GameObject UI = GameObject.FindWithTag("UIController");
            UI.SendMessage("AddGold", m_ItemCount);

            //隐藏掉金币提示
            TeachManager.m_pIns.TeachTipText[1].SetActiveRecursively(false);
        }
    }

    public override Vector3 GetMoveTarget()
    {
        return ItemManager.m_pInstance.GetMoveTarget(m_ItemType);
    }
}
