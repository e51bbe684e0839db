/*
 * Shows the launcher tile in the shop, working as the fence tile does but keyed on m_LauncherType:
 * 1 gives "Launcher", 2 gives "Launcher2", and any other value gives "LauncherBlank". Each frame
 * it handles a held press once per release, and either selects this tile through ChangeOnSellItem
 * and the "Selling" clip or resets it to "OnSell".
 */
using EasyMotion2D;
using UnityEngine;

/// <summary>
/// Launcher tile, the same pattern as ShopItemFence, keyed on m_LauncherType.
/// </summary>
public class ShopItemLaucher:MonoBehaviour {
	public string OnsellItemName = string.Empty;
	
	private SpriteAnimation OnSellItemAnimation = null;
	
	private bool m_bNeedCheck = true;
	
	public EasyMotion2D.Sprite LineSprite;

	public EasyMotion2D.Sprite NoneSprite;

	private void Start()
	{
		OnSellItemAnimation = GetComponent<SpriteAnimation> ();

		if (GameRunningData.m_pIns.m_LauncherType == 1) {
			OnsellItemName = "Launcher";
		}
		
		else if (GameRunningData.m_pIns.m_LauncherType == 2) {
			OnsellItemName = "Launcher2";
		}

		else{
			OnsellItemName = "LauncherBlank";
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
				m_bNeedCheck = false;
				// Every tile runs this check on the same press, so the tile that was hit shows
				// "Selling" and the other tiles reset to "OnSell".
				if(hit.collider.gameObject == this.gameObject)
				{
					SoundController.m_pIns.PlaySoundByName("YX001");
					GameObject uiController = GameObject.FindWithTag("ShopUIController");

					// Any type above 2 is reported as "Launcher2", while the art stays blank.
					if(GameRunningData.m_pIns.m_LauncherType > 2 ){
						uiController.SendMessage("ChangeOnSellItem",("Launcher2"));
					}else
					{
						uiController.SendMessage("ChangeOnSellItem",(OnsellItemName));	
					}
							
					// For example, with m_LauncherType 3, Start picked "LauncherBlank", so this
					// plays "LauncherBlankSelling" while the shop was told "Launcher2".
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
}
