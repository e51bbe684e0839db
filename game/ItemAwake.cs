/*
 * A tap-to-use item that does not need a drag. Triggering plays a sound and spawns the awake
 * effect at the world origin. It cannot trigger while that effect is already in use.
 */
using UnityEngine;

public class ItemAwake : ItemBase {

    public override void StartItem() {
        m_ItemType = ITEM_TYPE.Item_Awake;
        m_ItemName = "Awake";
        m_ItemCount = 5;
        m_ItemCanCarry = true;
        m_ItemNeedDragBeforeTigger = false;
    }

    public override void UpdateItem() {
    }

    public override void TriggerItem() {

        SoundController.m_pIns.PlaySoundByName("YX037");


        // The item is moved to the origin first, so the effect placed at the item's position also
        // lands at the origin.
        this.transform.position = Vector3.zero;
        GameObject obj = EffectFactory.m_pInstance.CreateEffect(EFFECT_TYPE.Effect_Awake);
        obj.transform.position = this.transform.position;

       
    }

    public override bool CanBeTrigger() {
        if (EffectFactory.m_pInstance.IsUsingAwakeEffect()) {
            return false;
        } else {
            return true;
        }
    }
}
