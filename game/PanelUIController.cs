/*
 * Switches a four-tab menu between the equip, talent, item and IAP panels. Each tab opener stops
 * this object's sprite animation, sets the matching tab button and icon to state 1 and the other
 * three to 0, and asks the UIPanelManager to bring in the named panel. Item and IAP tabs show the
 * shop background, while equip and talent tabs hide it. Awake must run first, because it caches
 * the SpriteAnimation that nearly every method uses. Start then opens the talent tab without a
 * click sound.
 */
using System;
using UnityEngine;
using EasyMotion2D;

public class PanelUIController : MonoBehaviour
{
	public UIPanelManager m_pUIPanelManager;

	public GameObject shopBgUIPanel;

	public GameObject equipUIPanel;

	public GameObject talentUIControler;

	public GameObject shopUIControler;

	public GameObject[] OnSellIAP;

	public GameObject animWarnFlag;

	public GameObject itemWarnFlag;

	public GameObject[] OnSellItems;

	public GameObject OnSellItemsFence;

	public UIStateToggleBtn[] tabButtonList;

	public UIStateToggleBtn[] icon;

	public GameObject[] locked;

	/// <summary>
	/// Set in Awake, so it points to the most recently awakened instance.
	/// </summary>
	public static PanelUIController usingIn;

	private SpriteAnimation spriteAnimation;

	private SpriteRenderer spriteRenderer;

	/// <summary>
	/// One-shot reward flags. The parameterless Invoke_OpenTalentPanel consumes them: it grants the
	/// items, saves the profile and clears each flag, so a reward is given once per set.
	/// </summary>
	public bool gamewin;

	public bool gamewin4;

	public bool buygamegift;

	/// <summary>
	/// Set to true each time the talent panel opens; nothing here sets it back to false.
	/// </summary>
	public bool talentSwitchJudge = true;

	/// <summary>
	/// Each panel is null-checked, so unassigned references are skipped here, unlike in the tab
	/// openers.
	/// </summary>
	public void HideAllPanel()
	{
		if (shopBgUIPanel != null)
		{
			shopBgUIPanel.SetActiveRecursively(false);
		}
		if (equipUIPanel != null)
		{
			equipUIPanel.SetActiveRecursively(false);
		}
		if (talentUIControler != null)
		{
			talentUIControler.SetActiveRecursively(false);
		}
		if (shopUIControler != null)
		{
			shopUIControler.SetActiveRecursively(false);
		}
	}

	/// <summary>
	/// No null checks, so both warning flags must be assigned before this is called.
	/// </summary>
	public void ControllFlagVisible(bool show)
	{
		animWarnFlag.SetActiveRecursively(show);
		itemWarnFlag.SetActiveRecursively(show);
	}

	public void Invoke_OpenEquipPanel()
	{
		// An active shop background means the item or IAP tab was open, so the IAP offers are
		// reset to their normal animation before leaving.
		if (shopBgUIPanel.active)
		{
			DisplayNormalAnimation();
		}
		SoundController.m_pIns.PlaySoundByName("btn_click");
		// In the Demo scene, the warning flags are hidden and a tutorial step starts on level 2 or
		// 3 if that step is not yet unlocked.
		if ("Demo".Equals(GameRunningData.m_pIns.m_CurrentSceneName))
		{
			ControllFlagVisible(show: false);
			if (GameRunningData.m_pIns.m_CurrentSelectLevel == 2 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_4)
			{
				TeachManager.m_pIns.iTeach = 4;
				TeachManager.m_pIns.TeachTalentMenu();
			}
			if (GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7)
			{
				TeachManager.m_pIns.iItemIndex = 7;
				TeachManager.m_pIns.TeachItemMenu();
			}
		}
		ShopUIController shopUI = shopUIControler.GetComponent<ShopUIController>();
		shopUI.AnimationAllStop();
		// Tab and icon indices are fixed across all openers: 0 equip, 1 talent, 2 item, 3 IAP.
		tabButtonList[0].SetState(1);
		tabButtonList[1].SetState(0);
		tabButtonList[2].SetState(0);
		tabButtonList[3].SetState(0);
		icon[0].SetState(1);
		icon[1].SetState(0);
		icon[2].SetState(0);
		icon[3].SetState(0);
		OpenPanel("EquipUIPanel");
		shopBgUIPanel.SetActiveRecursively(false);
		EquipUIController equipUI = equipUIPanel.GetComponent<EquipUIController>();
		equipUI.Invoke_ItemOpenEquipOK();
	}

	public void Invoke_OpenTalentPanel()
	{
		// Flags are checked independently. For example, with gamewin and buygamegift both true,
		// bombs rise by 1, wind, ice and scarecrow items each rise by 3, and the profile is saved
		// twice.
		if (gamewin)
		{
			GameRunningData.m_pIns.ItemBombNum++;
			GameRunningData.m_pIns.m_bActived_Item_Bomb = true;
			ProfileManager.GetSingleton().SaveProfile();
			gamewin = false;
		}
		if (gamewin4)
		{
			GameRunningData.m_pIns.ItemWindNum++;
			GameRunningData.m_pIns.m_bActived_Item_Wind = true;
			ProfileManager.GetSingleton().SaveProfile();
			gamewin4 = false;
		}
		if (buygamegift)
		{
			GameRunningData.m_pIns.ItemWindNum += 3;
			GameRunningData.m_pIns.ItemIceNum += 3;
			GameRunningData.m_pIns.ItemScarecrowNum += 3;
			GameRunningData.m_pIns.m_bActived_Item_Scarecrow = true;
			GameRunningData.m_pIns.m_bActived_Item_Ice = true;
			ProfileManager.GetSingleton().SaveProfile();
			buygamegift = false;
		}
		if (shopBgUIPanel.active)
		{
			DisplayNormalAnimation();
		}
		// Delegates with the click sound enabled, then stops the animation again afterwards.
		Invoke_OpenTalentPanel(false);
		spriteAnimation.StopAll();
	}

	public void Invoke_OpenTalentPanel(bool disableSound)
	{
		spriteAnimation.StopAll();
		if (!disableSound)
		{
			SoundController.m_pIns.PlaySoundByName("btn_click");
		}
		talentSwitchJudge = true;
		ShopUIController shopUI = shopUIControler.GetComponent<ShopUIController>();
		shopUI.AnimationAllStop();
		OpenPanel("TalentUIPanel");
		tabButtonList[0].SetState(0);
		tabButtonList[1].SetState(1);
		tabButtonList[2].SetState(0);
		tabButtonList[3].SetState(0);
		icon[0].SetState(0);
		icon[1].SetState(1);
		icon[2].SetState(0);
		icon[3].SetState(0);
		shopBgUIPanel.SetActiveRecursively(false);
		// Lock overlays are updated before the talent controller initialises its view.
		InitLocked();
		TalentUIControler talentUI = talentUIControler.GetComponent<TalentUIControler>();
		talentUI.InitGame();
	}

	public void Invoke_OpenItemPanel()
	{
		if (shopBgUIPanel.active)
		{
			DisplayNormalAnimation();
		}
		spriteAnimation.StopAll();
		SoundController.m_pIns.PlaySoundByName("btn_click");
		tabButtonList[0].SetState(0);
		tabButtonList[1].SetState(0);
		tabButtonList[2].SetState(1);
		tabButtonList[3].SetState(0);
		icon[0].SetState(0);
		icon[1].SetState(0);
		icon[2].SetState(1);
		icon[3].SetState(0);
		OpenPanel("ItemUIPanel");
		shopBgUIPanel.SetActiveRecursively(true);
		ShopUIController shopUI = shopUIControler.GetComponent<ShopUIController>();
		shopUI.ChangeOnSellItem("None");
		shopUI.ChangeDefaultDialog();
		// The shop controller's Start is called directly to rerun its setup each time the item tab
		// opens.
		shopUI.Start();
		ShopItemFence itemFence = OnSellItemsFence.GetComponent<ShopItemFence>();
		itemFence.NormalStatus();
		// The bound of 7 is hard-coded, so OnSellItems needs at least seven entries, each with a
		// ShopItem.
		for (int i = 0; i < 7; i++)
		{
			ShopItem shopItem = OnSellItems[i].GetComponent<ShopItem>();
			shopItem.NormalItemStatus();
		}
	}

	private void Awake()
	{
		usingIn = this;
		spriteAnimation = GetComponent<SpriteAnimation>();
		spriteRenderer = GetComponent<SpriteRenderer>();
	}

	public void Invoke_OpenIAPPanel()
	{
		spriteAnimation.StopAll();
		SoundController.m_pIns.PlaySoundByName("btn_click");
		tabButtonList[0].SetState(0);
		tabButtonList[1].SetState(0);
		tabButtonList[2].SetState(0);
		tabButtonList[3].SetState(1);
		icon[0].SetState(0);
		icon[1].SetState(0);
		icon[2].SetState(0);
		icon[3].SetState(1);
		OpenPanel("IAPUIPanel");
		shopBgUIPanel.SetActiveRecursively(true);
		// Runs by name after 0.2 seconds, so the method name string must match DisplayMaxGold
		// exactly.
		Invoke("DisplayMaxGold", 0.2f);
	}

	public void Invoke_OpenIAPPanelGem()
	{
		spriteAnimation.StopAll();
		SoundController.m_pIns.PlaySoundByName("btn_click");
		tabButtonList[0].SetState(0);
		tabButtonList[1].SetState(0);
		tabButtonList[2].SetState(0);
		tabButtonList[3].SetState(1);
		icon[0].SetState(0);
		icon[1].SetState(0);
		icon[2].SetState(0);
		icon[3].SetState(1);
		OpenPanel("IAPUIPanel");
		shopBgUIPanel.SetActiveRecursively(true);
		Invoke("DisplayMaxGem", 0.2f);
	}

	private void DisplayMaxGold()
	{
		ShopUIController shopUI = shopUIControler.GetComponent<ShopUIController>();
		shopUI.ChangeOnSellItem("Gold3");
		shopUI.ChangeMaxDialog();
		DisplayNormalAnimation();
		// The gold offer sits at index 5, while DisplayMaxGem uses index 2. Both call
		// IAPGem.DisplayMaxGold to highlight the offer.
		IAPGem maxOffer = OnSellIAP[5].GetComponent<IAPGem>();
		maxOffer.DisplayMaxGold();
	}

	public void DisplayMaxGem()
	{
		ShopUIController shopUI = shopUIControler.GetComponent<ShopUIController>();
		shopUI.ChangeOnSellItem("NewGem3");
		shopUI.ChangeMaxGemDialog();
		DisplayNormalAnimation();
		IAPGem maxOffer = OnSellIAP[2].GetComponent<IAPGem>();
		maxOffer.DisplayMaxGold();
	}

	public void DisplayNormalAnimation()
	{
		// The bound of 6 is hard-coded, so OnSellIAP needs at least six entries, each with an
		// IAPGem.
		for (int i = 0; i < 6; i++)
		{
			IAPGem iapGem = OnSellIAP[i].GetComponent<IAPGem>();
			iapGem.NormalIAPStatus();
		}
	}

	private void OpenPanel(string panelName)
	{
		m_pUIPanelManager.BringIn(panelName);
	}

	public void Start()
	{
		// Passes true so that opening the menu on scene load plays no click sound.
		Invoke_OpenTalentPanel(true);
		spriteAnimation.StopAll();
		if ("Demo".Equals(GameRunningData.m_pIns.m_CurrentSceneName))
		{
			ControllFlagVisible(show: false);
		}
	}

	public void SelectNPCJudge()
	{
		Invoke_OpenEquipPanel();
		// The SpriteAnimation sits on this GameObject, so this moves the whole controller to a
		// fixed position before playing NoNPCAnim. StopSelectNPCJudgeAnim stops it.
		spriteAnimation.transform.position = new Vector3(-20f, 70f, 0f);
		spriteAnimation.StopAll();
		spriteAnimation.Play("NoNPCAnim");
	}

	public void StopSelectNPCJudgeAnim()
	{
		spriteAnimation.StopAll();
	}

	/// <summary>
	/// Only hides lock overlays and never shows them again. Most levels unlock above 2; for
	/// example, levelDog 3 hides locks 0 to 2. Lock 9 needs lion, bear and skunk all above 4.
	/// </summary>
	public void InitLocked()
	{
		if (GameRunningData.m_pIns.levelDog > 2)
		{
			locked[0].SetActiveRecursively(false);
			locked[1].SetActiveRecursively(false);
			locked[2].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelBird > 2)
		{
			locked[3].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelHedgehog > 2)
		{
			locked[4].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelTurtle > 2)
		{
			locked[5].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelWolf > 2)
		{
			locked[6].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelRhino > 2)
		{
			locked[7].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelCow > 2)
		{
			locked[8].SetActiveRecursively(false);
		}
		if (GameRunningData.m_pIns.levelLion > 4 && GameRunningData.m_pIns.levelBear > 4 && GameRunningData.m_pIns.levelSkunk > 4)
		{
			locked[9].SetActiveRecursively(false);
		}
	}
}
