/*
 * A drag-to-use ice bomb. When triggered, it plays a sound and the pooled ice effect. It sends an
 * ice-bomb message to each live enemy within 130 units, plays a second sound only if at least one
 * enemy was reached, and then switches itself to the die state.
 */
using UnityEngine;

public class ItemIce : ItemBase {

    private float m_AttackRange = 130.0f;

    public override void StartItem()
    {
        m_ItemType = ITEM_TYPE.Item_Ice;
        m_ItemName = "Ice";
        m_ItemCount = 5;
        m_ItemCanCarry = true;
        m_ItemNeedDragBeforeTigger = true;
    }

    public override void UpdateItem()
    {

    }

    public override void TriggerItem()
    {
        SoundController.m_pIns.PlaySoundByName("YX017");

        EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_IceBomb);
        if (effect != null)
        {
            effect.transform.position = this.transform.position;
            effect.PlayEffect();
        }

        // Tracks whether any enemy was reached, so the hit sound plays once at most, not once per
        // enemy.
        bool sendMessage = false;
        for (int i = 0; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count; i++)
        {
            GameObject enemy = EnemyManager.m_pInstance.m_AliveEnemyList[i];
            if (enemy != null)
            {
                float Distance = Vector3.Distance(enemy.transform.position, this.transform.position);
                if (Distance < m_AttackRange)
                {
                    // No fields are set on the message. Receiving it is the whole effect.
                    MsgItemIceBomb Info = new MsgItemIceBomb();
                    sendMessage = true;
                    enemy.SendMessage("MSG_Game", Info);
                }
            }
        }

        if (sendMessage) {
            SoundController.m_pIns.PlaySoundByName("YX044");
        }

        // Runs even when no enemy was in range, so the item is spent on any trigger.
        ChangeState(ITEM_STATE.ITEM_DIE);
    }
}
