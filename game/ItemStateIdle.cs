/*
 * Keeps an item lying on the field until it is picked up or runs out of time. ProcessLogic counts
 * time only while the item's collider is enabled, blinks the item during its last three seconds,
 * and sends it to DIE once Common.ITEM_DISAPPEAR_TIME is reached. When ItemManager allows
 * dragging, holding the left button over the item plays a sound and sends it to MOVE.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// Item的Idle状态
/// </summary>
public class ItemStateIdle : ItemStateBase
{
    private float m_ItemLastingTime = 0f;                                 //物体存在的时间

    private float m_SplashDeltaTime = 0f;
    /// <summary>
    /// Blinking starts three seconds before the disappear time; with a disappear time of 10, for
    /// example, it runs from 7 to 10 seconds.
    /// </summary>
    private float m_SplashTime = Common.ITEM_DISAPPEAR_TIME - 3f;


    /// <summary>
    /// 进入Idle状态
    /// 播放对应物体的待机动画
    /// </summary>
    /// <param name="InItem"></param>
    public override void BeginState(ItemBase InItem)
    {
        m_Item = InItem;
        m_ItemState = ITEM_STATE.ITEM_IDLE;

        //播放物体的待机动画
        m_Item.spriteAnimation.StopAll();
        m_Item.spriteAnimation.Play(m_Item.m_ItemName + "Idle");

        // The lifetime starts again from zero each time the item enters idle.
        m_ItemLastingTime = 0f;
    }

    /// <summary>
    /// 保留逻辑
    /// </summary>
    public override void ProcessLogic()
    {
        // A disabled collider stops both the lifetime count and click handling.
        if (false == m_Item.collider.enabled)
        {
            return;
        }

        m_ItemLastingTime += Time.deltaTime;

        //如果物体时间快要到了，让物体的图标闪烁
        if (m_ItemLastingTime >= m_SplashTime && m_ItemLastingTime < Common.ITEM_DISAPPEAR_TIME)
        {
            m_SplashDeltaTime += Time.deltaTime;

            // Alpha switches between 1 and 0.2 every 0.2 seconds.
            if (m_SplashDeltaTime >= 0.2f)
            {
                m_SplashDeltaTime = 0f;

                if (m_Item.spriteRenderer.color.a < 1)
                {
                    m_Item.spriteRenderer.color = Color.white;
                }
                else
                {
                    m_Item.spriteRenderer.color = new Color(1f, 1f, 1f, 0.2f);
                }
            }
        }
        else if (m_ItemLastingTime >= Common.ITEM_DISAPPEAR_TIME)
        {
            // The colour goes back to white before DIE, so the item does not stay at its dimmed
            // 0.2 alpha.
            m_Item.spriteRenderer.color = Color.white;
            m_Item.ChangeState(ITEM_STATE.ITEM_DIE);
        }

        //如果物体不可以拖拽，退出
        if (false == ItemManager.m_pInstance.CanDragItem())
        {
            return;
        }

        //鼠标交互
        if (Input.GetMouseButton(0))
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if(Physics.Raycast(ray,out hit))
            {
                if (null == hit.collider)
                {
                    return;
                }

                if (hit.collider.gameObject == m_Item.gameObject)
                {
                    //播放声音
                    SoundController.m_pIns.PlaySoundByName("YX007");

                    //修改物体的状态
                    m_Item.ChangeState(ITEM_STATE.ITEM_MOVE);
                }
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
}
