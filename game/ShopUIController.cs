/*
 * Runs the shop screen. ChangeOnSellItem records which item the player picked and swaps the
 * preview and dialog sprites. Invoke_Buy later reads that name and spends coins or gems held in
 * GameRunningData.m_pIns, then updates item counts, prices and animations. Prices for consumables
 * rise with the number already owned and are capped at 999. Real-money packs go through BuyIAPItem
 * to SMSIAPManager, whose success callback credits coins or gems and saves the profile. When the
 * player cannot afford an item, the selection moves to the largest pack and panelUIController is
 * asked to open the purchase panel.
 */
using UnityEngine;
using EasyMotion2D;
using System.Collections.Generic;
using Sprite = EasyMotion2D.Sprite;
using SpriteRenderer = EasyMotion2D.SpriteRenderer;

/// <summary>
/// Start must run before any buy or display call, because it fetches the animation and renderer
/// components those calls use.
/// </summary>
public class ShopUIController : MonoBehaviour
{
	public GameObject OnSellItem;
	/// <summary>
	/// Object whose SpriteAnimation plays "UseGold" or "UseGem" after a purchase.
	/// </summary>
	public GameObject ChasherAnim;
	public GameObject LauncherItem;
	public GameObject FenceItem;
	public GameObject SellDialog;
	public GameObject RemoveADItem;
	public GameObject staticTop;
	public GameObject statusBar;
	/// <summary>
	/// Warning object hidden in Start and shown by Invoke_Buy when a bought item's type differs
	/// from an equipped slot's type.
	/// </summary>
	public GameObject itemWarning;
	private StatusTopBarControler statusBarInfo;
	/// <summary>
	/// Preview renderer holding the "root1" and "root2" sprite transforms; Start reassigns it from
	/// OnSellItem.
	/// </summary>
	public SpriteRenderer OnSellItemRenderer;
	private SpriteRenderer ChasherAnimRenderer;
	private SpriteAnimation ChasherAnimation;
	private SpriteRenderer DialogRenderer;
	private SpriteAnimation DialogAnimation;
	
	/// <summary>
	/// Preview sprites shown in the "root1" slot; launchers also fill "root2" with their second
	/// sprite.
	/// </summary>
	public Sprite SpriteItemBomb;
	public Sprite SpriteItemIce;
	public Sprite SpriteItemAwake;
	public Sprite SpriteItemChest;
	public Sprite SpriteItemLauncherCrystal;
	public Sprite SpriteItemLauncherCrystal2;
	public Sprite SpriteItemLauncherGold;
	public Sprite SpriteItemLauncherGold2;
	public Sprite SpriteItemScarecrow;
	public Sprite SpriteItemVaccine;
	public Sprite SpriteItemWind;
	public Sprite SpriteItemSuperFence;
	public Sprite SpriteItemMagicFence;
	public Sprite SpriteItemRemoveAD;
	public Sprite SpriteIAPGem1;
	public Sprite SpriteIAPGem2;
	public Sprite SpriteIAPGem3;
	public Sprite SpriteIAPGem4;
	public Sprite SpriteIAPGem5;
	public Sprite SpriteIAPGem6;
	public Sprite defaultDialog;
	
	/// <summary>
	/// Text sprites placed into the dialog's "DialogRoot" transform by changeDialog.
	/// </summary>
	public Sprite SpriteItemBombText;
	public Sprite SpriteItemIceText;
	public Sprite SpriteItemAwakeText;
	public Sprite SpriteItemChestText;
	public Sprite SpriteItemLauncherCrystalText;
	public Sprite SpriteItemLauncherGoldText;
	public Sprite SpriteItemScarecrowText;
	public Sprite SpriteItemVaccineText;
	public Sprite SpriteItemWindText;
	public Sprite SpriteNotEnoughCoinText;
	public Sprite SpriteNotEnoughGemText;
	public Sprite SpriteItemSuperFenceText;
	public Sprite SpriteItemMagicFenceText;
	public Sprite SpriteItemRemoveADText;
	public Sprite SpriteItemRemoveOKADText;
	public Sprite SpriteItemAlreadyTheBestText;
	public Sprite SpriteIAPGem1Text;
	public Sprite SpriteIAPGem2Text;
	public Sprite SpriteIAPGem3Text;
	public Sprite SpriteIAPGem4Text;
	public Sprite SpriteIAPGem5Text;
	public Sprite SpriteIAPGem6Text;
	
	/// <summary>
	/// Sprite used to blank a preview slot. Launchers fill both slots, but every other item fills
	/// only "root1", so "root2" is reset to this sprite.
	/// </summary>
	public Sprite NoneSprite;
	
	public BitmapFontTextRenderer OnSellItemText;
	/// <summary>
	/// Price labels for the six consumables. Start fills them, and Invoke_Buy refreshes each label
	/// after a successful purchase.
	/// </summary>
	public BitmapFontTextRenderer ItemBombPrice;
	public BitmapFontTextRenderer ItemAwakePrice;
	public BitmapFontTextRenderer ItemIcePrice;
	public BitmapFontTextRenderer ItemScarecrowPrice;
	public BitmapFontTextRenderer ItemVaccinePrice;
	public BitmapFontTextRenderer ItemWindPrice;
	
	public SpriteRenderer FingerRenderer;
	
	public GameObject m_IAPMask;
	public GameObject panelUIController; 
	
	
	/// <summary>
	/// Set in Awake so other scripts can reach this controller before its Start has run.
	/// </summary>
	public static ShopUIController m_pIns;
	/// <summary>
	/// Name of the item currently shown in the preview. It is set only by ChangeOnSellItem, and
	/// Invoke_Buy branches on it, so a buy acts on the most recent selection.
	/// </summary>
	public string m_CurrentChooseItemName = string.Empty;
	/// <summary>
	/// IAP product index chosen by the last Gold or NewGem branch of Invoke_Buy;
	/// Invoke_ShopDialogPanelOk reuses it.
	/// </summary>
	public int m_buyIndex ;
	
	/// <summary>
	/// Confirmation panels and their per-product objects. All are hidden in Start, and the
	/// Invoke_ShopDialog handlers hide them again.
	/// </summary>
	public GameObject shopDialogPanel;
	public GameObject[] shopIAPObj;
	public GameObject shopDialogMakeSurePanel;
	public GameObject[] shopDialogMakeSureIAPObj;
	public GameObject buyIAPIngObj;
	
	void Awake()
	{
		m_pIns = this ;	
	}
	// Use this for initialization
	public void Start ()
	{
		
		// Resets the screen: hides the warning, caches components, shows current prices from owned
		// counts, empties the preview and hides every IAP panel.
		itemWarning.SetActiveRecursively(false);
		OnSellItemRenderer = OnSellItem.GetComponent<SpriteRenderer>();
		ChasherAnimation = ChasherAnim.GetComponent<SpriteAnimation>();
		DialogRenderer = SellDialog.GetComponent<SpriteRenderer>();
		DialogAnimation = SellDialog.GetComponent<SpriteAnimation>();
		statusBarInfo = statusBar.GetComponent<StatusTopBarControler>();
		// Each label shows the price of the next unit, based on how many the player already owns.
		int convertPrice = 0;
		convertPrice = GetConvertPrice(Common.Price_Bomb, GameRunningData.m_pIns.ItemBombNum);
		ItemBombPrice.text = "" + convertPrice;
		
		convertPrice = GetConvertPrice(Common.Price_Ice, GameRunningData.m_pIns.ItemIceNum);
		ItemIcePrice.text = "" + convertPrice;
		
		convertPrice = GetConvertPrice(Common.Price_Awake, GameRunningData.m_pIns.ItemAwakeNum);
		ItemAwakePrice.text = "" + convertPrice;
		
		convertPrice = GetConvertPrice(Common.Price_Scarecrow, GameRunningData.m_pIns.ItemScarecrowNum);
		ItemScarecrowPrice.text = "" + convertPrice;
		
		convertPrice = GetConvertPriceVaccine(Common.Price_Vaccine, GameRunningData.m_pIns.ItemVaccineNum);
		ItemVaccinePrice.text = "" + convertPrice;
		
		convertPrice = GetConvertPrice(Common.Price_Wind, GameRunningData.m_pIns.ItemWindNum);
		ItemWindPrice.text = "" + convertPrice;
		
		OnSellItemText.text = string.Empty;
		// Both preview slots start blank until the player picks an item.
		changeEquipment("root1", NoneSprite);
		changeEquipment("root2", NoneSprite);
		
		
		shopDialogPanel.SetActiveRecursively(false);
		shopDialogMakeSurePanel.SetActiveRecursively(false);
		
		for(int i=0;i<shopIAPObj.Length;i++)
		{
			shopIAPObj[i].SetActiveRecursively(false);		
		}
		
		for(int i=0;i<shopDialogMakeSureIAPObj.Length;i++)
		{
			shopDialogMakeSureIAPObj[i].SetActiveRecursively(false);		
		}
		
		buyIAPIngObj.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// Sends one analytics event with a single key whose integer value is converted to a string.
	/// </summary>
	private void FlurryIAB(string eventName, string mapKey, int mapValue)
	{
		Dictionary<string, string> eventMap = new Dictionary<string, string>();
		eventMap.Add(mapKey,mapValue.ToString());
		FlurryAndroid.logEvent(eventName, eventMap);	
	}
	
	 
	
	/// <summary>
	/// The base price grows by one twelfth of itself per owned unit, then by another 5% per owned
	/// unit, using integer maths. For example, originPrice 120 with kNum 2 gives 120/12 = 10, so
	/// 10*2 = 20 and 120+20 = 140; then 140*(100+10)/100 = 154. Bases below 12 get no per-unit step
	/// because 120/12 rounds, and only the 5% factor applies.
	/// </summary>
	private int GetConvertPrice( int originPrice, int kNum)
	{
		int value = (originPrice + (originPrice/12 * kNum))*(100 + kNum *5)/100;
		// Caps the price at 999, presumably to fit the price labels.
		if(value > 999)
		{
			value = 999;	
		}
		return value ;
	}
	
	/// <summary>
	/// Vaccine prices rise by just one per owned unit. For example, base 10 with 3 owned gives 13,
	/// capped at 999 like the other items.
	/// </summary>
	private int GetConvertPriceVaccine( int originPrice, int kNum)
	{
		int value = originPrice + kNum;
		if(value > 999)
		{
			value = 999;	
		}
		return value ;
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Redraws the money display every frame so the status bar reflects purchases and credits
		// at once.
		statusBarInfo.DisplayMoney();	
		
	}
	
	/// <summary>
	/// Besides swapping the preview, this sets the name Invoke_Buy will act on. Names not listed
	/// leave the sprites and text unchanged but still become the current choice and turn the finger
	/// on.
	/// </summary>
	public void ChangeOnSellItem(string name)
	{
		FingerRenderer.enabled = true;
		m_CurrentChooseItemName = name;
		if(name == "ZombieBomb")
		{
			changeEquipment("root1", SpriteItemBomb);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemBombText);
			
			// Consumables show the owned count beside the preview; the other items clear the text.
			OnSellItemText.text = "" + GameRunningData.m_pIns.ItemBombNum;
		}
		else if(name == "ZombieIce")
		{
			changeEquipment("root1", SpriteItemIce);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemIceText);
			
			OnSellItemText.text = "" + GameRunningData.m_pIns.ItemIceNum;
		}
		else if(name == "ZombieAwake")
		{
			changeEquipment("root1", SpriteItemAwake);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemAwakeText);
			
			OnSellItemText.text = "" + GameRunningData.m_pIns.ItemAwakeNum;
		}
		else if(name == "ZombieChest")
		{
			OnSellItemText.text = string.Empty;
			changeDialog(SpriteItemChestText);
			changeEquipment("root1", SpriteItemChest);
			changeEquipment("root2", NoneSprite);
		}
		else if(name == "ZombieScarecrow")
		{
			OnSellItemText.text = "" + GameRunningData.m_pIns.ItemScarecrowNum;
			changeEquipment("root1", SpriteItemScarecrow);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemScarecrowText);
		}
		else if(name == "ZombieVaccine")
		{
			OnSellItemText.text = "" + GameRunningData.m_pIns.ItemVaccineNum;
			changeEquipment("root1", SpriteItemVaccine);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemVaccineText);
		}
		else if(name == "ZombieWind")
		{
			OnSellItemText.text = "" + GameRunningData.m_pIns.ItemWindNum;
			changeEquipment("root1", SpriteItemWind);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemWindText);
		}
		else if(name == "Launcher")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteItemLauncherCrystal);
			changeEquipment("root2", SpriteItemLauncherCrystal2);
			changeDialog(SpriteItemLauncherCrystalText);
		}
		else if(name == "Launcher2")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteItemLauncherGold);
			changeEquipment("root2", SpriteItemLauncherGold2);
			changeDialog(SpriteItemLauncherGoldText);
		}
		else if(name == "ZombieRemoveAD")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteItemRemoveAD);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemRemoveADText);
		}
		else if(name == "ZombieFence1")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteItemSuperFence);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemSuperFenceText);
		}
		else if(name == "ZombieFence2")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteItemMagicFence);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteItemMagicFenceText);
		}
		
		else if(name == "Gold1")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteIAPGem1);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteIAPGem1Text);
		}
		else if(name == "Gold2")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteIAPGem2);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteIAPGem2Text);
		}
		else if(name == "Gold3")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteIAPGem3);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteIAPGem3Text);
		}
		else if(name == "NewGem1")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteIAPGem4);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteIAPGem4Text);
		}
		else if(name == "NewGem2")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteIAPGem5);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteIAPGem5Text);
		}
		else if(name == "NewGem3")
		{
			OnSellItemText.text = string.Empty;
			changeEquipment("root1", SpriteIAPGem6);
			changeEquipment("root2", NoneSprite);
			changeDialog(SpriteIAPGem6Text);
		}
		else if(name == "None")
		{
			if(OnSellItemText.text != null)
			{
				OnSellItemText.text = string.Empty;
			}
			
			changeEquipment("root1", NoneSprite);
			changeEquipment("root2", NoneSprite);
		}
	}
	
	/// <summary>
	/// The only caller here that checks ChasherAnimation for null; the purchase paths call it
	/// directly.
	/// </summary>
	public void AnimationAllStop()
	{
		if(ChasherAnimation != null)
		{
			ChasherAnimation.StopAll();	
		}
	}
	
	public void ChangeDefaultDialog()
	{
		changeDialog(defaultDialog);
	}
	
	/// <summary>
	/// Shows the text of the third coin pack, the pack NoEnoughGold selects.
	/// </summary>
	public void ChangeMaxDialog()
	{
		changeDialog(SpriteIAPGem3Text);	
	}
	
	/// <summary>
	/// Shows the text of the third gem pack, the pack NoEnoughGem selects.
	/// </summary>
	public void ChangeMaxGemDialog()
	{
		changeDialog(SpriteIAPGem6Text);	
	}
	
	/// <summary>
	/// Skipped while GameRunningData's m_bTeachStopGame flag is set; otherwise it logs the item
	/// name to both FlurryAndroid and Analytics.
	/// </summary>
	private void FlurryCheckPurchase(string ItemName) 
	{
		if(GameRunningData.m_pIns.m_bTeachStopGame)
			return ;
		
		if(ItemName != null) {
			Dictionary<string, string> eventMap = new Dictionary<string, string>();
			eventMap.Add("Item", ItemName);
			FlurryAndroid.logEvent("PurchaseMadeShop",eventMap);
			Analytics.Event("PurchaseMadeShop",eventMap);
		}
	}
	
	private void FlurryPurchaseIAPStart(string iapName) 
	{
		if(iapName != null) {
			Dictionary<string, string> eventMap = new Dictionary<string, string>();
			eventMap.Add("IAP", iapName);
			FlurryAndroid.logEvent("PurchaseMadeIAPStart",eventMap);
			Analytics.Event("PurchaseMadeIAPStart",eventMap);
		}
	}
	
	//shop buy
	public void Invoke_Buy ()
	{
		// itemType stays Item_Base for the chest, wind, launchers, fences, ad removal and IAP
		// packs, so the equipment check at the end runs only after bomb, ice, awake, scarecrow or
		// vaccine.
		string itemName = m_CurrentChooseItemName;
		ITEM_TYPE itemType = ITEM_TYPE.Item_Base;
		// Coin-priced consumable pattern: charge the current price, add one unit, mark the item
		// active, then show the new count and the higher next price.
		if(itemName == "ZombieBomb")
		{
			itemType = ITEM_TYPE.Item_Bomb;
			int price  = GetConvertPrice(Common.Price_Bomb, GameRunningData.m_pIns.ItemBombNum);
			if(GameRunningData.m_pIns.m_GlobleMoney >= price )
			{
				GameRunningData.m_pIns.m_GlobleMoney -= price;
				GameRunningData.m_pIns.ItemBombNum++;
				GameRunningData.m_pIns.m_bActived_Item_Bomb = true;
				
				OnSellItemText.text = "" + GameRunningData.m_pIns.ItemBombNum;	
				// The price is computed again after the count goes up, so the label shows what the
				// next unit will cost.
				price = GetConvertPrice(Common.Price_Bomb, GameRunningData.m_pIns.ItemBombNum);
				ItemBombPrice.text = "" + price;					
								
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGold");
				
				SoundController.m_pIns.PlaySoundByName("YX002");
				
				FlurryCheckPurchase(itemName);
			}
			else
			{
				// Failing to afford switches the dialog, then NoEnoughGold changes the selection
				// to "Gold3" and opens the purchase panel.
				changeDialog(SpriteNotEnoughCoinText);
				NoEnoughGold();
			}
		}
		else if(itemName == "ZombieIce")
		{
			itemType = ITEM_TYPE.Item_Ice;
			int price  = GetConvertPrice(Common.Price_Ice, GameRunningData.m_pIns.ItemIceNum);
			if(GameRunningData.m_pIns.m_GlobleMoney >= price )
			{
				GameRunningData.m_pIns.m_GlobleMoney -= price;
				GameRunningData.m_pIns.ItemIceNum++;
				GameRunningData.m_pIns.m_bActived_Item_Ice = true;
				
				OnSellItemText.text = "" + GameRunningData.m_pIns.ItemIceNum;
				price = GetConvertPrice(Common.Price_Ice, GameRunningData.m_pIns.ItemIceNum);
				ItemIcePrice.text = "" + price;					
				
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGold");
				
				SoundController.m_pIns.PlaySoundByName("YX002");
				
				FlurryCheckPurchase(itemName);
				
				// Tutorial hook on level 3: once a second ice is owned and the teaching flag is
				// still false, control passes to TeachManager, and the return skips the equipment
				// warning check.
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false && GameRunningData.m_pIns.ItemIceNum > 1)
				{
					TeachManager.m_pIns.iItemIndex = 4;
					TeachManager.m_pIns.TeachItemMenu();
					return;
				}
			}
			else
			{
				changeDialog(SpriteNotEnoughCoinText);
				NoEnoughGold();
			}
			
		}
		else if(itemName == "ZombieAwake")
		{
			itemType = ITEM_TYPE.Item_Awake;
			int price  = GetConvertPrice(Common.Price_Awake, GameRunningData.m_pIns.ItemAwakeNum );
			if(GameRunningData.m_pIns.m_GlobleMoney >= price )
			{
				GameRunningData.m_pIns.m_GlobleMoney -= price;
				GameRunningData.m_pIns.ItemAwakeNum++;
				GameRunningData.m_pIns.m_bActived_Item_Awake = true;
				
				OnSellItemText.text = "" + GameRunningData.m_pIns.ItemAwakeNum;
				price = GetConvertPrice(Common.Price_Awake, GameRunningData.m_pIns.ItemAwakeNum);
				ItemAwakePrice.text = "" + price;	
				
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGold");
				
				FlurryCheckPurchase(itemName);		
				
				SoundController.m_pIns.PlaySoundByName("YX002");
			}
			else
			{
				changeDialog(SpriteNotEnoughCoinText);
				NoEnoughGold();
			}
		}
		else if(itemName == "ZombieChest")
		{
			// Converts Common.Price_GemToGold gems into a fixed 2000 coins; no item count changes.
			if(GameRunningData.m_pIns.m_GlobleGem >= Common.Price_GemToGold)
			{
				GameRunningData.m_pIns.m_GlobleGem -= Common.Price_GemToGold;
				GameRunningData.m_pIns.m_GlobleMoney += 2000;
				
				OnSellItemText.text = string.Empty;
				
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGem");
				
				FlurryCheckPurchase(itemName);	
				
				SoundController.m_pIns.PlaySoundByName("YX002");
			}
			else
			{
				changeDialog(SpriteNotEnoughGemText);
				NoEnoughGem();
			}
		}
		else if(itemName == "ZombieScarecrow")
		{
			itemType = ITEM_TYPE.Item_Scarecrow;
			int price  = GetConvertPrice(Common.Price_Scarecrow, GameRunningData.m_pIns.ItemScarecrowNum);
			if(GameRunningData.m_pIns.m_GlobleMoney >= price )
			{
				GameRunningData.m_pIns.m_GlobleMoney -= price;
				GameRunningData.m_pIns.ItemScarecrowNum++;
				GameRunningData.m_pIns.m_bActived_Item_Scarecrow = true;
				
				OnSellItemText.text = "" + GameRunningData.m_pIns.ItemScarecrowNum;
				
				price = GetConvertPrice(Common.Price_Scarecrow, GameRunningData.m_pIns.ItemScarecrowNum);
				ItemScarecrowPrice.text = "" + price;
				
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGold");
				
				FlurryCheckPurchase(itemName);
				
				SoundController.m_pIns.PlaySoundByName("YX002");
			}
			else
			{
				changeDialog(SpriteNotEnoughCoinText);
				NoEnoughGold();
			}
		}
		else if(itemName == "ZombieVaccine")
		{
			itemType = ITEM_TYPE.Item_Vaccine;
			// Vaccine is charged in gems and priced by GetConvertPriceVaccine, unlike the
			// coin-priced consumables above.
			int price  = GetConvertPriceVaccine(Common.Price_Vaccine, GameRunningData.m_pIns.ItemVaccineNum);
			if(GameRunningData.m_pIns.m_GlobleGem >= price )
			{
				GameRunningData.m_pIns.m_GlobleGem -= price;
				GameRunningData.m_pIns.ItemVaccineNum++;
				GameRunningData.m_pIns.m_bActived_Item_Vaccine = true;
				
				OnSellItemText.text = "" + GameRunningData.m_pIns.ItemVaccineNum;	
				price = GetConvertPriceVaccine(Common.Price_Vaccine, GameRunningData.m_pIns.ItemVaccineNum);
				ItemVaccinePrice.text = "" + price;				
				
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGem");
				
				FlurryCheckPurchase(itemName);
				
				SoundController.m_pIns.PlaySoundByName("YX002");
				
				// Same tutorial hook as ice, with item index 6 instead of 4.
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false && GameRunningData.m_pIns.ItemVaccineNum > 1)
				{
					TeachManager.m_pIns.iItemIndex = 6;
					TeachManager.m_pIns.TeachItemMenu();
					return;
				}
			}
			else
			{
				changeDialog(SpriteNotEnoughGemText);
				NoEnoughGem();
			}
		}
		else if(itemName == "ZombieWind")
		{			
			// Wind is charged in gems but priced with the general growing formula; itemType is not
			// set, so no equipment warning follows.
			int price  = GetConvertPrice(Common.Price_Wind, GameRunningData.m_pIns.ItemWindNum);
			if(GameRunningData.m_pIns.m_GlobleGem >= price )
			{
				GameRunningData.m_pIns.m_GlobleGem -= price;
				GameRunningData.m_pIns.ItemWindNum++;
				GameRunningData.m_pIns.m_bActived_Item_Wind = true;
				
				OnSellItemText.text = "" + GameRunningData.m_pIns.ItemWindNum;	
				price = GetConvertPrice(Common.Price_Wind, GameRunningData.m_pIns.ItemWindNum);
				ItemWindPrice.text = "" + price;		
				
				ChasherAnimation.StopAll();
				ChasherAnimation.Play("UseGem");
				
				FlurryCheckPurchase(itemName);
				
				SoundController.m_pIns.PlaySoundByName("YX002");
				
				//teach
				if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_7 == false && GameRunningData.m_pIns.ItemWindNum > 1)
				{
					TeachManager.m_pIns.iItemIndex = 2;
					TeachManager.m_pIns.TeachItemMenu();
					return;
				}
			}
			else
			{
				changeDialog(SpriteNotEnoughGemText);
				NoEnoughGem();
			}
		}
		else if(itemName == "Launcher")
		{
			// The upgrade applies only from launcher type 1 to 2. With any other type this branch
			// does nothing, not even a dialog.
			if(GameRunningData.m_pIns.m_LauncherType == 1)
			{
				if(GameRunningData.m_pIns.m_GlobleGem >= Common.Price_Launcher1)
				{
					GameRunningData.m_pIns.m_GlobleGem -= Common.Price_Launcher1;
					GameRunningData.m_pIns.m_LauncherType = 2;
					GameRunningData.m_pIns.m_bActived_Launcher = true;
					
					OnSellItemText.text = string.Empty;
					
					ChasherAnimation.StopAll();
					ChasherAnimation.Play("UseGem");
					
					// Replaces the shop entry with the next tier so the next tap selects
					// "Launcher2", then refreshes the preview to match.
					ShopItemLaucher launcherObj = LauncherItem.GetComponent<ShopItemLaucher>();
					launcherObj.OnsellItemName = "Launcher2";
					SpriteAnimation laucherAnimation = LauncherItem.GetComponent<SpriteAnimation>();
					laucherAnimation.StopAll();
					laucherAnimation.Play("Launcher2Selling");
					ChangeOnSellItem("Launcher2");
					
					FlurryCheckPurchase(itemName);
					
					SoundController.m_pIns.PlaySoundByName("YX002");
				}
				else
				{
					changeDialog(SpriteNotEnoughGemText);
					NoEnoughGem();
				}
			}
		}
		else if(itemName == "Launcher2")
		{
			// The final tier can be bought from any type except 3; at type 3 the dialog only
			// reports the item is already the best.
			if(GameRunningData.m_pIns.m_LauncherType != 3)
			{
				if(GameRunningData.m_pIns.m_GlobleGem >= Common.Price_Launcher2)
				{
					GameRunningData.m_pIns.m_GlobleGem -= Common.Price_Launcher2;
					GameRunningData.m_pIns.m_LauncherType = 3;
					
					OnSellItemText.text = string.Empty;
					
					ChasherAnimation.StopAll();
					ChasherAnimation.Play("UseGem");
					
					// The shop entry becomes a blank entry, so no further launcher can be selected
					// from it.
					ShopItemLaucher launcherObj = LauncherItem.GetComponent<ShopItemLaucher>();
					launcherObj.OnsellItemName = "LauncherBlank";
					SpriteAnimation laucherAnimation = LauncherItem.GetComponent<SpriteAnimation>();
					laucherAnimation.StopAll();
					laucherAnimation.Play("LauncherBlankSelling");
					ChangeOnSellItem("Launcher2");
					
					FlurryCheckPurchase(itemName);
					
					SoundController.m_pIns.PlaySoundByName("YX002");
					// Runs after ChangeOnSellItem, so this text replaces the dialog that call just
					// set.
					changeDialog(SpriteItemAlreadyTheBestText);
				}
				else
				{
					changeDialog(SpriteNotEnoughGemText);
					NoEnoughGem();
				}
			}
			else
			{
				changeDialog(SpriteItemAlreadyTheBestText);
			}
		}
		else if(itemName == "ZombieFence1")
		{
			// Fences follow the same three-step pattern as launchers: 1 to 2 through
			// "ZombieFence1", then to 3 through "ZombieFence2".
			if(GameRunningData.m_pIns.m_FenceType == 1)
			{
				if(GameRunningData.m_pIns.m_GlobleGem >= Common.Price_Fence1)
				{
					GameRunningData.m_pIns.m_GlobleGem -= Common.Price_Fence1;
					GameRunningData.m_pIns.m_FenceType = 2;
					
					OnSellItemText.text = string.Empty;
					
					ChasherAnimation.StopAll();
					ChasherAnimation.Play("UseGem");
					
					ShopItemFence fenceObj = FenceItem.GetComponent<ShopItemFence>();
					fenceObj.OnsellItemName = "ZombieFence2";
					SpriteAnimation fenceAnimation = FenceItem.GetComponent<SpriteAnimation>();
					fenceAnimation.StopAll();
					fenceAnimation.Play("ZombieFence2Selling");
					ChangeOnSellItem("ZombieFence2");
					
					FlurryCheckPurchase(itemName);
					
					SoundController.m_pIns.PlaySoundByName("YX002");
				}
				else
				{
					changeDialog(SpriteNotEnoughGemText);
					NoEnoughGem();
				}
			}
		}
		else if(itemName == "ZombieFence2")
		{
			if(GameRunningData.m_pIns.m_FenceType != 3)
			{
				if(GameRunningData.m_pIns.m_GlobleGem >= Common.Price_Fence2)
				{
					GameRunningData.m_pIns.m_GlobleGem -= Common.Price_Fence2;
					GameRunningData.m_pIns.m_FenceType = 3;
					
					OnSellItemText.text = string.Empty;
					
					ChasherAnimation.StopAll();
					ChasherAnimation.Play("UseGem");
					
					ShopItemFence fenceObj = FenceItem.GetComponent<ShopItemFence>();
					fenceObj.OnsellItemName = "ZombieFenceBlank";
					SpriteAnimation fenceAnimation = FenceItem.GetComponent<SpriteAnimation>();
					fenceAnimation.StopAll();
					fenceAnimation.Play("ZombieFenceBlankSelling");
					ChangeOnSellItem("ZombieFence2");
					
					FlurryCheckPurchase(itemName);
					
					SoundController.m_pIns.PlaySoundByName("YX002");
					
					changeDialog(SpriteItemAlreadyTheBestText);
				}
				else
				{
					changeDialog(SpriteNotEnoughGemText);
					NoEnoughGem();
				}
			}
			else
			{
				changeDialog(SpriteItemAlreadyTheBestText);
			}
		}
		else if(itemName == "ZombieRemoveAD")
		{
			// Ad removal is a one-time purchase; once the flag is true, selecting it only shows
			// the confirmation text.
			if(!GameRunningData.m_pIns.m_AlreadyRemoveAD)
			{
				if(GameRunningData.m_pIns.m_GlobleGem >= Common.Price_RemoveAD)
				{
					GameRunningData.m_pIns.m_GlobleGem -= Common.Price_RemoveAD;
					GameRunningData.m_pIns.m_AlreadyRemoveAD = true;
					
					OnSellItemText.text = string.Empty;
					
					ChasherAnimation.StopAll();
					ChasherAnimation.Play("UseGem");
					
					// Unlike launchers and fences, the preview is not refreshed here; only the
					// shop entry becomes blank.
					ShopItem removeADObj = RemoveADItem.GetComponent<ShopItem>();
					removeADObj.OnsellItemName = "ZombieRemoveADBlank";
					SpriteAnimation removeADAnimation = RemoveADItem.GetComponent<SpriteAnimation>();
					removeADAnimation.StopAll();
					removeADAnimation.Play("ZombieRemoveADBlankSelling");
					
					FlurryCheckPurchase(itemName);
					
					SoundController.m_pIns.PlaySoundByName("YX002");
					
					changeDialog(SpriteItemRemoveOKADText);
				}
				else
				{
					changeDialog(SpriteNotEnoughGemText);
					NoEnoughGem();
				}
			}
			else
			{
				changeDialog(SpriteItemRemoveOKADText);
			}
		}
		
		//IAP   IAP   IAP   IAP   IAP   IAP   IAP
		else if(itemName == "Gold1")
		{
			// Pack names map to IAP indices 1 to 6; BuyIAPItemSuccess maps 1–3 to coins and 4–6 to
			// gems.
			m_buyIndex = 1;
			BuyIAPItem(m_buyIndex);
			DisplayShopDialogPanel();
		}
		else if(itemName == "Gold2")
		{
			m_buyIndex = 2;
			BuyIAPItem(m_buyIndex);
			DisplayShopDialogPanel();
		}
		else if(itemName == "Gold3")
		{
			m_buyIndex = 3;
			BuyIAPItem(m_buyIndex);
			DisplayShopDialogPanel();
		}
		else if(itemName == "NewGem1")
		{
			m_buyIndex = 4;
			BuyIAPItem(m_buyIndex);
			DisplayShopDialogPanel();
		}
		else if(itemName == "NewGem2")
		{
			m_buyIndex = 5;
			BuyIAPItem(m_buyIndex);
			DisplayShopDialogPanel();
		}
		else if(itemName == "NewGem3")
		{
			m_buyIndex = 6;
			BuyIAPItem(m_buyIndex);
			DisplayShopDialogPanel();
		}
		
		if(itemType == ITEM_TYPE.Item_Base)return;
		// Shows the warning as soon as any equipment slot holds a type other than the one just
		// chosen. It also runs when the purchase failed, because itemType is set before the money
		// check.
		for(int i = 0 ;i < GameRunningData.m_pIns.m_Equipments.Length; ++i)
		{
			if(GameRunningData.m_pIns.m_Equipments[i].type != itemType)
			{
				itemWarning.SetActiveRecursively(true);
			}
		}
	}
	
	private void DisplayShopDialogPanel()
	{
	}
	
	
	/// <summary>
	/// Starts a purchase with the index Invoke_Buy stored, then hides the panel and all its product
	/// objects.
	/// </summary>
	public void Invoke_ShopDialogPanelOk()
	{
		BuyIAPItem(m_buyIndex);
		
		shopDialogPanel.SetActiveRecursively(false);
		
		for(int i=0;i<shopIAPObj.Length;i++)
		{
			shopIAPObj[i].SetActiveRecursively(false);		
		}
	}
	
	public void Invoke_ShopDialogPanelCancel()
	{
		shopDialogPanel.SetActiveRecursively(false);
		
		for(int i=0;i<shopIAPObj.Length;i++)
		{
			shopIAPObj[i].SetActiveRecursively(false);		
		}
	}
	
	public void Invoke_ShopDialogMakeSurePanelOk()
	{
		shopDialogMakeSurePanel.SetActiveRecursively(false);
		
		for(int i=0;i<shopDialogMakeSureIAPObj.Length;i++)
		{
			shopDialogMakeSureIAPObj[i].SetActiveRecursively(false);		
		}
	}
	
	//IAP
	public void BuyIAPItem(int buyIndex)
	{
		// Stores the requested index so the success callback can ignore a result for a different
		// product.
		GameRunningData.m_pIns.currentBuIndex =buyIndex;
		SMSIAPManager.m_pIns.BuyItemTrigger(buyIndex,new EventResult(BuyIAPItemSuccess),new EventResult(BuyIAPItemFailed));
	}
	
	//IAP
	public void BuyIAPItemSuccess(params string[] strs)
	{
		Debug.Log("BuyIAPItemSuccess:"+strs+", currentIndex:"+GameRunningData.m_pIns.currentBuIndex);
		// The product index comes back as the first string. An empty array or a non-numeric string
		// throws, since int.Parse and the array access are not guarded.
		int buyItemIndex = int.Parse(strs[0]);
		if(buyItemIndex==GameRunningData.m_pIns.currentBuIndex)
		{
			// 0 是购买剩下的全部地图
			GameObject go = GameObject.FindWithTag(string.Empty);
			if(buyItemIndex==0)
			{
				go.SendMessage("OpenBuyGameSuccess");
			}
			else if(buyItemIndex == 7)
			{
				go.SendMessage("OpenBuySuperBombSuccess");
			}
			else if(buyItemIndex>=1&&buyItemIndex<=3)  // 1-3是金币
			{
				// Converts the product index to a zero-based slot in
				// Common.BUY_COIN_AND_GEM_NUMBER. For example, Gold2 (index 2) reads slot 1.
				BuyGoldSuccess(buyItemIndex-1);
			}
			else if(buyItemIndex>=4&&buyItemIndex<=6)  // 4-6是钞票
			{
				// Gem packs use the same table, so NewGem1 (index 4) reads slot 3.
				BuyGemSuccess(buyItemIndex-1);
			}
			
			
			
		}
		
	}
	
	//IAP
	public void BuyIAPItemFailed(params string[] strs)
	{
		Debug.Log("BuyIAPItemFailed:"+strs+", currentIndex:"+GameRunningData.m_pIns.currentBuIndex);
		return ;
	}
	
	public void BuyGoldSuccess(int PurchaseIndex)
	{
			ChasherAnimation.StopAll();
			ChasherAnimation.Play("UseGold");
			
			// Adds the pack's amount from the shared table, then logs it and saves the profile so
			// the credit persists.
			GameRunningData.m_pIns.m_GlobleMoney += Common.BUY_COIN_AND_GEM_NUMBER[PurchaseIndex];
			
			SoundController.m_pIns.PlaySoundByName("YX002");
					
			FlurryIAB("GetCoinSuccess", "Coin", Common.BUY_COIN_AND_GEM_NUMBER[PurchaseIndex]);
			
			// MonoBehaviour.Invoke runs FirstBuy 30 seconds later. Until it clears isFirstBuy,
			// each further successful purchase schedules another call.
			if(GameRunningData.m_pIns.isFirstBuy) 
				Invoke("FirstBuy",30f);
			
			// IAP over
			ProfileManager.GetSingleton().SaveProfile();
	}
	
	public void BuyGemSuccess(int PurchaseIndex)
	{
			ChasherAnimation.StopAll();
			ChasherAnimation.Play("UseGem");
			
			// Credits gems using the same table as coins; the slot passed in already selects the
			// gem entry.
			GameRunningData.m_pIns.m_GlobleGem += Common.BUY_COIN_AND_GEM_NUMBER[PurchaseIndex];
			
			SoundController.m_pIns.PlaySoundByName("YX002");
					
			FlurryIAB("GetGemSuccess", "Gem", Common.BUY_COIN_AND_GEM_NUMBER[PurchaseIndex]);
			
			if(GameRunningData.m_pIns.isFirstBuy) 
				Invoke("FirstBuy",30f);
			
			// IAP over
			ProfileManager.GetSingleton().SaveProfile();
	}
	
	//用于记录首帐用户转化率
	public void FirstBuy() 
	{
		// Clears the flag first, so later purchases stop scheduling this event.
		GameRunningData.m_pIns.isFirstBuy = false;
		
		FlurryAndroid.logEvent("UniquePayingSuccess");
		Analytics.Event("UniquePayingSuccess");
	}
	
	private void BeginPurchase(int type )
	{
	}
	
	/// <summary>
	/// Both purchase outcomes only hide the IAP mask; no currency is changed.
	/// </summary>
	public void PurchaseFail()
	{
		m_IAPMask.active = false;
	}
	
	public void PurchaseCancel()
	{
		m_IAPMask.active = false;
	}
	
	// show
	public void changeEquipment(string equipname, Sprite equipSprite)
	{
		SpriteTransform sprite = null;
		
		// Looks up a named part of the preview. An unknown name gives null and nothing changes.
		// This relies on OnSellItemRenderer being set, which Start does.
		sprite = OnSellItemRenderer.GetSpriteTransform(equipname);
		
		if(sprite != null)
		{
			sprite.overrideSprite = equipSprite;
		}
	}
	
	// show
	public void changeDialog(Sprite equipSprite)
	{
		// Returns quietly before Start has cached the dialog renderer.
		if(DialogRenderer == null)return;
		SpriteTransform sprite = null;
		
		sprite = DialogRenderer.GetSpriteTransform("DialogRoot");
		
		if(sprite != null)
		{
			sprite.overrideSprite = equipSprite;
		}
		
		if(DialogAnimation != null)
		{
			// Replays the dialog animation each time so the new text is noticed.
			DialogAnimation.Play("ZombieDialog");
		}
		
	}
	
	public void Invoke_ChooseLevel()
	{
		// Returns to the level-select scene when m_whereIntoShop is 1, and to the main menu for
		// any other value.
		if(GameRunningData.m_pIns.m_whereIntoShop == 1 )
		{
			GameRunningData.m_pIns.LoadScene("ChooseLevel2");
		}
		else
		{
			GameRunningData.m_pIns.LoadScene("MainMenu");
		}
	}
	
	private void NoEnoughGold()
	{
		// SendMessage calls the method by name on panelUIController's components. Selecting
		// "Gold3" means the next Invoke_Buy starts IAP index 3.
		panelUIController.SendMessage("Invoke_OpenIAPPanel");
		ChangeOnSellItem("Gold3");
	}
	
	private void NoEnoughGem()
	{
		panelUIController.SendMessage("Invoke_OpenIAPPanelGem");
		// Selects the largest gem pack so the next buy starts IAP index 6, then asks the panel to
		// show that pack.
		ChangeOnSellItem("NewGem3");
		panelUIController.SendMessage("DisplayMaxGem");
	}
	
}
