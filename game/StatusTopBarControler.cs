/*
 * Shows gold, gems and the current chapter and level in a top bar, refreshing them every frame
 * from the shared GameRunningData singleton. Its Invoke_ handlers step the selected level, go back
 * to the main menu, or start a game. Starting first checks the equipment and may show a warning
 * panel instead. The panel's Continue handler then runs the same start sequence as an unwarned
 * start: a sound, a restart of the survive or demo menu, and a profile save.
 */
using UnityEngine;

public class StatusTopBarControler : MonoBehaviour {
	public SpriteText    existGold;
	public SpriteText    existGem;
	public SpriteText    currentLevelText;
	public GameObject    statusBarUIRoot;
	public GameObject    surviveUIRoot;
	public GameObject	 surviveUIController;
    public GameObject addGold;
	public GameObject ItemEquipWarning;
    private BoxCollider box;	
	// Use this for initialization
	void Start () {
		DisplayMoney();
        box = addGold.GetComponent("BoxCollider") as BoxCollider;
		ItemEquipWarning.SetActiveRecursively(false);
	}
	
	// Update is called once per frame
	void Update () {		
		DisplayMoney();
        // The collider's size and center are set again every frame, so any change made to them
        // elsewhere lasts at most one frame.
        box.size = new Vector3(250f, 90f, 10f);
        box.center = new Vector3(-90f, 0f, 0f);
    }
	
	public void DisplayMoney()
	{
		existGold.Text = GameRunningData.m_pIns.m_GlobleMoney + "";
		existGem.Text = GameRunningData.m_pIns.m_GlobleGem + "";
		
		int preChapterCount = GameRunningData.m_pIns.m_CurrentSelectChapter - 1;
		// This assumes 16 levels per chapter. For example, chapter 3 with selected level 35 gives
		// 35 - 2*16 = 3. If the result is zero or less, the absolute level number is shown
		// instead.
		int iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel - preChapterCount * 16;
		if (iLevel <= 0)
			iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
		
		// In survive mode the level label is left empty.
		if (GameRunningData.m_pIns.surviveJudge == true)
			currentLevelText.Text = "";
		else
			currentLevelText.Text = "Chapter  " + GameRunningData.m_pIns.m_CurrentSelectChapter    + " Level  " + iLevel ;
	}
	
	public void Invoke_StartGame()
	{
		GameObject refGame = GameObject.FindWithTag("GameController");
		if(refGame!=null)	refGame.SendMessage("ControllFlagVisible", false);
		bool hasWarning = false;
		int nItemNum = 0;
		int nActivedSpellItem = 0;//增加第四个装备的判定， 这是已激活的。
		for (int i = 0; i < GameRunningData.m_pIns.m_Equipments.Length; i++) {
			if (GameRunningData.m_pIns.m_Equipments[i].type != ITEM_TYPE.Item_None){
				nItemNum++;
				// Any equipped slot with a count of zero raises the warning. The loop still goes
				// on counting filled slots.
				if (GameRunningData.m_pIns.m_Equipments[i].GetNum() == 0){
					ItemEquipWarning.SetActiveRecursively(true);
					hasWarning=true;
				}
			}
		}

		if (GameRunningData.m_pIns.m_bActived_Item_Bomb && GameRunningData.m_pIns.ItemBombNum>0)
			nActivedSpellItem ++;

		if (GameRunningData.m_pIns.m_bActived_Item_Ice && GameRunningData.m_pIns.ItemIceNum>0)
			nActivedSpellItem ++;
		
		if (GameRunningData.m_pIns.m_bActived_Item_Awake && GameRunningData.m_pIns.ItemAwakeNum>0)
			nActivedSpellItem ++;
		
		if (GameRunningData.m_pIns.m_bActived_Item_Scarecrow && GameRunningData.m_pIns.ItemScarecrowNum>0)
			nActivedSpellItem ++;
		
		if (GameRunningData.m_pIns.m_bActived_Item_Vaccine && GameRunningData.m_pIns.ItemVaccineNum>0)
			nActivedSpellItem ++;

		// A warning is also raised when fewer slots are filled than Common.numbTypeItem and more
		// spell items are both active and in stock than there are filled slots. For example, one
		// filled slot with bomb and ice active and stocked gives 2 > 1, so the warning shows.
		if( nItemNum < Common.numbTypeItem && nActivedSpellItem>nItemNum){  
			ItemEquipWarning.SetActiveRecursively(true);
			hasWarning=true;
		}

		if (!hasWarning)
		{
			SoundController.m_pIns.PlaySoundByName("YX001");
			if(GameRunningData.m_pIns.surviveJudge == true)
				MenuSurviveController.usingIn.Restart();
			else
				MenuDemoController.usingIn.Restart();

			ProfileManager.GetSingleton().SaveProfile();
		}
	}
	
	public void Invoke_PreLevel()
	{
		if (GameRunningData.m_pIns.m_CurrentSelectLevel > 1)
		{
			GameRunningData.m_pIns.m_CurrentSelectLevel--;
			DisplayMoney();
		}
	}
	
	public void Invoke_NextLevel()
	{
        if (GameRunningData.m_pIns.isBoughtGame)
        {
            // Both branches apply the same upper bound, so the selection stops at m_FinalLevel -
            // 1.
            if (GameRunningData.m_pIns.m_CurrentSelectLevel < GameRunningData.m_pIns.m_FinalLevel - 1)
            {
                GameRunningData.m_pIns.m_CurrentSelectLevel += 1;              
                DisplayMoney();
            }
        }
        else
        {
            if (GameRunningData.m_pIns.m_CurrentSelectLevel < GameRunningData.m_pIns.m_FinalLevel - 1)
            {
                GameRunningData.m_pIns.m_CurrentSelectLevel += 1;

                DisplayMoney();
            }
        }
	}
	
	public void Invoke_MainMenu()
	{
		// Nothing happens if no survive UI controller is assigned.
		if(surviveUIController)				surviveUIController.SendMessage("ShowLoadingPanel", "MainMenu");
	}

	public void Invoke_ItemEquipWarnBack()
	{
		ItemEquipWarning.SetActiveRecursively(false);
	}
	
	/// <summary>
	/// The equipment check is not repeated here, so the player can start despite the warning.
	/// </summary>
	public void Invoke_ItemEquipWarnContinue()
	{
		ItemEquipWarning.SetActiveRecursively(false);
		SoundController.m_pIns.PlaySoundByName("YX001");
		if(GameRunningData.m_pIns.surviveJudge == true)
			MenuSurviveController.usingIn.Restart();
		else
			MenuDemoController.usingIn.Restart();
		
		ProfileManager.GetSingleton().SaveProfile();
	}
}
