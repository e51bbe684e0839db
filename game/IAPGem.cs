/*
 * Drives one shop offer button. It loops "<name>OnSell"; a press on any object tagged OnSellItem
 * makes the hit offer play "<name>Selling", play a sound and send its name to the object tagged
 * ShopUIController, while every other offer returns to "OnSell", so one offer looks selected. All
 * input is ignored while maskShopDialogPanelObj is active.
 */
using UnityEngine;
using EasyMotion2D;

public class IAPGem : MonoBehaviour
{
    public string OnsellItemName = string.Empty;

    private SpriteAnimation OnSellItemAnimation = null;

    public GameObject maskShopDialogPanelObj = null;

    /// <summary>
    /// True until one press on an offer is handled, then false until the button is released, so a
    /// held button acts once instead of every frame.
    /// </summary>
    private bool m_bNeedCheck = true;

    // Use this for initialization
    void Start()
    {
        OnSellItemAnimation = this.GetComponent<SpriteAnimation>();
        Init();
    }

    void Init()
    {
        OnSellItemAnimation.StopAll();
        OnSellItemAnimation.Play(OnsellItemName + "OnSell");
    }

    // Update is called once per frame
    void Update()
    {
        if (maskShopDialogPanelObj.active == true)
        {
            return;
        }

        ProcessLogic();
    }

    public void ProcessLogic()
    {
        // Re-armed before the check below, so a release followed by a press in the same frame is
        // still handled.
        if (Input.GetMouseButtonUp(0))
        {
            m_bNeedCheck = true;
        }

        if (m_bNeedCheck == false)
            return;

        // GetMouseButton stays true on every frame the button is held; m_bNeedCheck limits the
        // work to the first frame that hits an offer.
        if (Input.GetMouseButton(0))
        {
            Ray CamToClick = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;
            // 射線沒射到，直接不作
            if (!Physics.Raycast(CamToClick, out hitInfo))
                return;
            if (null == hitInfo.collider)
                return;
            
            if (hitInfo.collider.gameObject.tag == "OnSellItem")
            {
                m_bNeedCheck = false;

                if (hitInfo.collider.gameObject == this.gameObject)
                {
                    SoundController.m_pIns.PlaySoundByName("YX001");

                    GameObject shopUI = GameObject.FindWithTag("ShopUIController");
                    shopUI.SendMessage("ChangeOnSellItem", OnsellItemName);

                    OnSellItemAnimation.StopAll();
                    OnSellItemAnimation.Play(OnsellItemName + "Selling");
                }
                else
                {
                    OnSellItemAnimation.StopAll();
                    OnSellItemAnimation.Play(OnsellItemName + "OnSell");
                }                
            }
        }        
    }

    /// <summary>
    /// OnSellItemAnimation is only assigned in Start, so calls made before Start do nothing.
    /// </summary>
    public void NormalIAPStatus()
    {
        if (OnSellItemAnimation == null)
            return;

        OnSellItemAnimation.StopAll();
        OnSellItemAnimation.Play(OnsellItemName + "OnSell");
    }

    public void DisplayMaxGold()
    {
        if (OnSellItemAnimation == null)
            return;

        OnSellItemAnimation.StopAll();
        OnSellItemAnimation.Play(OnsellItemName + "Selling");
    }
}
