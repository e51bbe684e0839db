/*
 * Drives one shop entry whose EasyMotion2D animation names come from OnsellItemName plus "OnSell"
 * or "Selling". Each item checks held presses on its own. The first press that hits any
 * "OnSellItem" object is handled once per press. The hit item plays its sound, reports its name to
 * the "ShopUIController" object and plays its Selling animation, while every other item reverts to
 * OnSell.
 */
using EasyMotion2D;
using UnityEngine;

public class ShopItem:MonoBehaviour {
	public string OnsellItemName = string.Empty;

	private SpriteAnimation OnSellItemAnimation = null;
	
	/// <summary>
	/// True until a press hits an "OnSellItem" object; it is reset on mouse release, so a press is
	/// handled at most once.
	/// </summary>
	private bool m_bNeedCheck = true;

	public GameObject tempTeach;

	private void Start()
	{
		OnSellItemAnimation = GetComponent<SpriteAnimation> ();

		// When ads are already removed the name becomes "ZombieRemoveADBlank", so the animation
		// played is "ZombieRemoveADBlankOnSell".
		if (OnsellItemName == "ZombieRemoveAD" && GameRunningData.m_pIns.m_AlreadyRemoveAD) {
			OnsellItemName = "ZombieRemoveADBlank";
		}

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
			
			Debug.Log(hit.collider.gameObject.name);
			if(hit.collider.gameObject.tag == "OnSellItem")
			{
				// Every shop item gets the same press, so each one either selects itself or falls
				// back to OnSell.
				m_bNeedCheck = false;
				if(hit.collider.gameObject == this.gameObject)
				{
					// New Diretor
					
					if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false) {
						if (OnsellItemName == "ZombieWind") {
							TeachManager.m_pIns.iItemIndex=1;
							TeachManager.m_pIns.TeachItemMenu();
						}

						else if (OnsellItemName == "ZombieIce") {
							TeachManager.m_pIns.iItemIndex=3;
							TeachManager.m_pIns.TeachItemMenu();
							// tempTeach must be assigned on the ZombieIce item; it is told to
							// reset its animation.
							tempTeach.SendMessage("NormalItemStatus");

						}
						else if(OnsellItemName == "ZombieVaccine")
						{
							TeachManager.m_pIns.iItemIndex=5;
							TeachManager.m_pIns.TeachItemMenu();
						}
					}

					SoundController.m_pIns.PlaySoundByName("YX001");
					GameObject uiController = GameObject.FindWithTag("ShopUIController");
					// The blank variant is still reported under the name "ZombieRemoveAD".
					if(OnsellItemName == "ZombieRemoveADBlank"){
						uiController.SendMessage("ChangeOnSellItem",("ZombieRemoveAD"));
					}else{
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

	public void NormalItemStatus()
	{
		// Returns quietly if called before Start has cached the animation.
		if (OnSellItemAnimation == null) {
						return;
				}
		OnSellItemAnimation.StopAll();
		OnSellItemAnimation.Play(OnsellItemName + "OnSell");
	}
}
