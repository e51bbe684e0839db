/*
 * A drag-to-use bomb. When triggered, it plays a sound and the fire blast and fire-ground effects
 * from the pool. It sends a fire-bomb damage message to each live enemy within range and then
 * switches itself to the die state.
 */
using UnityEngine;

public class ItemBomb : ItemBase {

    /// <summary>
    /// Damage sent in each message. The range is compared with world-space distance.
    /// </summary>
    private int m_AttackPower = 50;
    private float m_AttackRange = 100.0f;

    public override void StartItem()
    {
        m_ItemType = ITEM_TYPE.Item_Bomb;
        m_ItemName = "Bomb";
        m_ItemCount = 5;
        m_ItemCanCarry = true;
        m_ItemNeedDragBeforeTigger = true;
    }

    public override void UpdateItem()
    {

    }

    public override void TriggerItem()
    {
        SoundController.m_pIns.PlaySoundByName("YX016");


        EffectBase effect = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireBomb);
        if (effect != null)
        {
            effect.transform.position = this.transform.position;
            effect.PlayEffect();
        }

        EffectBase effect2 = EffectFactory.m_pInstance.GetEffectFromPool(EFFECT_TYPE.Effect_FireGround);
        if (effect2 != null)
        {
            effect2.transform.position = this.transform.position;
            // The fire-ground effect is told, by SendMessage, to use its "SMALL" bomb variant
            // before it plays.
            effect2.gameObject.SendMessage("SetBombType", "SMALL");
            effect2.PlayEffect();
        }


        for(int i = 0 ; i < EnemyManager.m_pInstance.m_AliveEnemyList.Count; i++)
        {
            GameObject enemy = EnemyManager.m_pInstance.m_AliveEnemyList[i];
            if(enemy != null)
            {
                float Distance = Vector3.Distance(enemy.transform.position, this.transform.position);
                // Strict comparison, so an enemy exactly 100 units away is not hit.
                if (Distance < m_AttackRange)
                {
                    // Not normalized, so the direction's length equals the enemy's distance from
                    // the bomb.
                    Vector3 GeneralDirection = enemy.transform.position - this.transform.position;

                    MsgItemFireBomb Info = new MsgItemFireBomb();
                    Info.m_Power = m_AttackPower;
                    Info.m_Direction = GeneralDirection;

                    enemy.SendMessage("MSG_Game", Info);
                }
            }
        }

        // Runs whether or not any enemy was hit, which ends the item after one use.
        ChangeState(ITEM_STATE.ITEM_DIE);
    }

}
