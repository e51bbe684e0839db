/*
 * Shows the fence tile in the shop. Start picks the animation name from m_FenceType and plays its
 * idle "OnSell" clip. Each frame, ProcessLogic raycasts a held mouse press, and a hit on any
 * "OnSellItem" collider is handled once until release. If this tile was hit, it plays a sound,
 * sends ChangeOnSellItem to the object tagged "ShopUIController" and plays "Selling"; if another
 * tile was hit, it goes back to "OnSell". NormalStatus lets other objects reset the idle clip.
 */
using EasyMotion2D;
using UnityEngine;

/// <summary>
/// Fence tile in the shop. Its name follows m_FenceType: 1 and 2 have their own art, and every
/// other value shows the blank art.
/// </summary>
public class ShopItemFence:MonoBehaviour {
	public string OnsellItemName = string.Empty;
	
	private SpriteAnimation OnSellItemAnimation = null;
	
	private bool m_bNeedCheck = true;
	
	private void Start()
	{
		OnSellItemAnimation = GetComponent<SpriteAnimation> ();

		if (GameRunningData.m_pIns.m_FenceType == 1)
		{
			OnsellItemName = "ZombieFence1";
		}

		else if (GameRunningData.m_pIns.m_FenceType == 2)
		{
			OnsellItemName = "ZombieFence2";
		}

		else{
			OnsellItemName = "ZombieFenceBlank";
		}
		Init ();
	}

	private void Init()
	{
		OnSellItemAnimation.StopAll ();
		OnSellItemAnimation.Play (OnsellItemName + "OnSell");

	}
	
	private void Update()
	{
		ProcessLogic ();
	}
	
	public void ProcessLogic()
	{
		if (Input.GetMouseButtonUp (0)) {
						m_bNeedCheck = true;
				}
		
		if (!m_bNeedCheck) {
						return;
				}
		
		if(Input.GetMouseButton(0))
		{
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
			RaycastHit hit;
			
			if(!Physics.Raycast(ray,out hit))
			{
				return;
			}
			
			if (null == hit.collider) {
				return;
			}
			
			if(hit.collider.gameObject.tag == "OnSellItem")
			{
				// The flag is cleared only for a hit on a shop tile, so a press over anything else
				// is tested again on every frame while the button is held.
				m_bNeedCheck = false;
				if(hit.collider.gameObject == this.gameObject)
				{
					SoundController.m_pIns.PlaySoundByName("YX001");
					GameObject uiController = GameObject.FindWithTag("ShopUIController");
					
					// Any type above 2 is reported as "ZombieFence2", while the art stays blank.
					if(GameRunningData.m_pIns.m_FenceType > 2 ){
						uiController.SendMessage("ChangeOnSellItem",("ZombieFence2"));
					}else
					{
						uiController.SendMessage("ChangeOnSellItem",(OnsellItemName));	
					}
					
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

	public void NormalStatus()
	{
		// Skips the reset when Start has not yet cached the animation component.
		if (OnSellItemAnimation != null) {
				OnSellItemAnimation.StopAll ();
				OnSellItemAnimation.Play (OnsellItemName + "OnSell");

		}
	}
}
