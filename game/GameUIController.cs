/*
 * Runs the in-level UI: the heads-up gold and gem counts, the pause and option panels, the finish
 * and failure panels with star scoring, the purchase flow, and the item strip that snaps to the
 * nearest item. Awake publishes the instance in usingIn. InitScript resets per-level state at
 * level start, and msg_FnishGame ends the level, advancing m_CurrentSelectLevel before PlayWinAnim
 * runs 0.5 s later to score and unlock levels. Shared state lives in the GameRunningData.m_pIns
 * singleton and in the flags pauseJudge, normalPauseJudge, finishJudge and finishGameJudge, which
 * decide which handlers act and which overlay reopens on resume. PauseGame sets Time.timeScale and
 * also copies its flag into EnemyManager.m_bGamePause, which several handlers here check.
 */
using UnityEngine;
using System.Collections.Generic;
using EasyMotion2D;

public class GameUIController : MonoBehaviour
{
	/// <summary>
	/// Gain for the item strip easing: each frame the strip moves dx * 5 * 0.015, which is 7.5% of
	/// its remaining distance.
	/// </summary>
	private float m_MapAutoTransSpeed = 5;
	// Use this for initialization
	void Start ()
	{
		// Invoke_Next does nothing until OpenGiftPanel sets this to true.
		isnext = false;

		// Cached once here because Invoke_NormalAnim, Invoke_OptionAnim and Invoke_ResumeAnim all
		// play clips on it.
		optionAnim = optionBtnAnim.GetComponent<SpriteAnimation>();
		MusicController.m_pIns.PlayOriginalMusic ();
		normalPauseJudge = true;
		finishJudge = false;
		gameQuit.SetActiveRecursively (false);
		unlockSurviveModePanel.SetActiveRecursively (false);
		giftone.SetActiveRecursively (false);
		gifttwo.SetActiveRecursively (false);
		
		// init feature for buy game gift-Panel. 
		buygamegiftpanel.SetActiveRecursively (false);
		
	}

	/// <summary>
	/// Per-level reset, to be called when a level starts. It clears the finish and pause flags, the
	/// per-level gold and gem counts, and the result texts, then refreshes the heads-up display and
	/// sends the start analytics after 3 seconds.
	/// </summary>
	public void InitScript ()
	{       
		finishJudge = false;
		// true means the pause animation is not showing; Invoke_OptionAnim and Invoke_ResumeAnim
		// flip it.
		pauseJudge = true;

		successPanel.SetActiveRecursively (false);
		isMakeSureMaxBombPanelOpen = false;

		isGameBuyPanelOpen = false;
		CurrentLevelGoldNum = 0;
		CurrentLevelGemNum = 0;
		m_CurrentTargetItem = 0;
		
		WinHitRateText.Text = "0";
		HPRateText.Text = "0";
		LastTimeText.Text = "03:00";
		WinGoldText.Text = "0";
		WinGemText.Text = "0";

		GameRunningData.m_pIns.m_CurrentMissingShoot = false;

		m_HelpPanelBackButton.active = false;

		gameQuit.SetActiveRecursively (false);
		unlockSurviveModePanel.SetActiveRecursively (false);
		levelObj.SetActiveRecursively (true);
		gameBuyPanel.SetActiveRecursively (false);

		UpdateLevetText ();
		// Adding zero changes no totals, so these two calls only redraw GoldText and GemText from
		// the global totals.
		AddGold (0);
		AddGem (0);
		
		Invoke_NormalAnim();
		
		normalPauseJudge = true;
		
		// The delay runs on scaled time, so a pause with Time.timeScale at 0 holds the event back
		// until play resumes.
		Invoke("FlurryCheckNPCInfo", 3);
	}
	
	/// <summary>
	/// m_CurrentSelectLevel counts levels across all chapters, 16 per chapter. Example: chapter 3,
	/// level 35 gives 35 - 2*16 = 3, so "3-3", or "3 - 3" with hasBlank. Chapter 0 or 1 subtracts
	/// nothing.
	/// </summary>
	public string GetChapterAndLevelString (bool hasBlank) {
		int previousChapters = 0;
		if(GameRunningData.m_pIns.m_CurrentSelectChapter > 1) {
			previousChapters = GameRunningData.m_pIns.m_CurrentSelectChapter - 1;
		}
		int levelInChapter=GameRunningData.m_pIns.m_CurrentSelectLevel - previousChapters * 16;
		if(hasBlank) {
			return GameRunningData.m_pIns.m_CurrentSelectChapter.ToString()+" - "+levelInChapter.ToString();
		} else {
			return GameRunningData.m_pIns.m_CurrentSelectChapter.ToString()+"-"+levelInChapter.ToString();
		}
	}

	/// <summary>
	/// Sends a LevelStart event with the level string and, for each equipped NPC i, the keys
	/// npcName{i} and npcLevel{i} holding its type name and upgrade level.
	/// </summary>
	void FlurryCheckNPCInfo () {
		string npcLevel=null;
		string npcName=null;
		Dictionary<string,string> TDParameters = new Dictionary<string,string> ();
		string level=GetChapterAndLevelString(false);
		TDParameters.Add("gameLevel", level);
		// Keys carry the slot index i, so two NPCs of the same type still get distinct keys, and
		// Dictionary.Add does not throw.
		for(int i=0;i<GameRunningData.m_pIns.m_EquipNPCs.Length;i++) {
			switch(GameRunningData.m_pIns.m_EquipNPCs[i].type) {
			case NPC_TYPE.NPC_DOG:
				npcLevel = GameRunningData.m_pIns.levelDog.ToString ();
				npcName = "Dog";
				break;
			case NPC_TYPE.NPC_BIRD:
				npcLevel = GameRunningData.m_pIns.levelBird.ToString ();
				npcName = "Bird";
				break;
			case NPC_TYPE.NPC_HEDGEHOG:
				npcLevel = GameRunningData.m_pIns.levelHedgehog.ToString ();
				npcName = "Hedgehog";
				break;
			case NPC_TYPE.NPC_TURULE:
				npcLevel = GameRunningData.m_pIns.levelTurtle.ToString ();
				npcName = "Turtle";
				break;
			case NPC_TYPE.NPC_WOLF:
				npcLevel = GameRunningData.m_pIns.levelWolf.ToString ();
				npcName = "Wolf";
				break;
			case NPC_TYPE.NPC_RHINO:
				npcLevel = GameRunningData.m_pIns.levelRhino.ToString ();
				npcName = "Rhino";
				break;
			case NPC_TYPE.NPC_COW:
				npcLevel = GameRunningData.m_pIns.levelCow.ToString ();
				npcName = "Cow";
				break;
			case NPC_TYPE.NPC_LION:
				npcLevel = GameRunningData.m_pIns.levelLion.ToString ();
				npcName = "Lion";
				break;
			case NPC_TYPE.NPC_BEAR:
				npcLevel = GameRunningData.m_pIns.levelBear.ToString ();
				npcName = "Bear";
				break;
			case NPC_TYPE.NPC_SKUNK:
				npcLevel = GameRunningData.m_pIns.levelSkunk.ToString ();
				npcName = "Skunk";
				break;
			case NPC_TYPE.NPC_Elephant:
				npcLevel = GameRunningData.m_pIns.levelElephant.ToString ();
				npcName = "Elephant";
				break;
			// An unknown type clears the name only. The name check below then skips the slot even
			// when npcLevel still holds the previous slot's value.
			default:
				npcName = null;
				break;
			}
			if (npcName != null && npcLevel != null) {
				string nameKey="npcName"+i;
				string levelKey="npcLevel"+i;
				TDParameters.Add (nameKey, npcName);
				TDParameters.Add (levelKey, npcLevel);
			}
			
		}
		
		FlurryAndroid.logEvent("LevelStart", TDParameters);
		Analytics.Event ("LevelStart",TDParameters);
		GA.StartLevel(level);
	}
	
	void Awake ()
	{
		// Static access point used by other classes. If several instances run Awake, the last one
		// is kept.
		usingIn = this;
		
	}

	// buy game Panel click play button invoke func; 
	void DisBuyGameGiftPanel()
	{
		buygamegiftpanel.SetActiveRecursively (false);
		
		PauseGame(false);
		
		Invoke_MainPanel();
	}

	/// <summary>
	/// When the game is not yet bought, the purchase starts right away through Invoke_GameBuyOk;
	/// otherwise the call does nothing.
	/// </summary>
	public void Invoke_GameBuyPanel ()
	{
		if (!GameRunningData.m_pIns.isBoughtGame) {
			Invoke_GameBuyOk();
		}
		
	}
	
	public void Invoke_GameBuyOk ()
	{
		gameBuyPanel.SetActiveRecursively (false);
		GameRunningData.m_pIns.currentBuIndex = 0;
		// Item 0 is the full-game purchase. SMSIAPManager reports the outcome through the success
		// or failure callback.
		SMSIAPManager.m_pIns.BuyItemTrigger (0, OpenBuyGameSuccess, OpenBuyGameFailure);
	}
	
	
	public void OpenBuyGameSuccess (params string [] strs)
	{
		Debug.Log("OpenBuyGameSuccess");
		EnemyManager.m_pInstance.Pay3.SetActiveRecursively(false);
		// Also grants 2000 gold through AddGold, so the gift shows in this level's gold count as
		// well as the global total.
		Invoke_BuyGameSuccessOk ();
	}
	
	public void OpenBuyGameFailure (params string [] strs)
	{
		Debug.Log("OpenBuyGameFailure");
		EnemyManager.m_pInstance.Pay3.SetActiveRecursively(false);
		Invoke_MainPanel();
		
		
		// Failure ends in Invoke_GameBuyCancel, which unpauses and leaves for the menu. The main
		// panel opened just before that is therefore only passing.
		Invoke_GameBuyCancel ();
	}
	
	
	public void Invoke_BuyGameSuccessOk ()
	{
		buygamegiftpanel.SetActiveRecursively(true);      // buy gift panel;
		PanelUIController.usingIn.buygamegift = true;
		AddGold(2000);
		
		// -1 clears the purchase-in-progress state, which blocks OnApplicationFocus,
		// OnApplicationPause and Invoke_OptionAnim while it is positive.
		GameRunningData.m_pIns.BuyGameStep = -1;
		GameRunningData.m_pIns.isBoughtGame = true;

		isGameBuyPanelOpen = false;
		Debug.LogError("已经激活游戏");
		
		ProfileManager.GetSingleton().SaveProfile();
		
		Debug.LogError("Invoke_BuyGameSuccessOk:"+GameRunningData.m_pIns.ItemWindNum);

	}
	
	public void Invoke_GameBuyCancel ()
	{
		GameRunningData.m_pIns.BuyGameStep = -1;
		gameBuyPanel.SetActiveRecursively (false);
		
		PauseGame (false);
		
		isGameBuyPanelOpen = false;

		ReturnToMenu();
	}

	
	
	
	// level panel push button func;
	public void Invoke_LevelPlus ()
	{
		// Holds the level index in 1..64, so Invoke_LevelMinus and Invoke_LevelPlus stop at the
		// ends.
		if (GameRunningData.m_pIns.m_CurrentSelectLevel < 64) {
			GameRunningData.m_pIns.m_CurrentSelectLevel++;
		}
	}
	
	public void Invoke_LevelMinus ()
	{
		if (GameRunningData.m_pIns.m_CurrentSelectLevel > 1) {			
			GameRunningData.m_pIns.m_CurrentSelectLevel--;
		}
	}
	
	/// <summary>
	/// Unpauses by hand without touching EnemyManager.m_bGamePause, unlike Invoke_MainPanel, which
	/// goes through PauseGame.
	/// </summary>
	void Invoke_MainPanelInitGame ()
	{
		OpenPanel ("MainPanel");
		Time.timeScale = 1.0f;
		m_Mask.active = false;
	}
	
	
	void Invoke_MainPanel ()
	{
		OpenPanel ("MainPanel");
		PauseGame (false);
	}
	
	void Invoke_TalentPanel ()
	{
		OpenPanel ("TalentUIPanel");
		PauseGame (false);
	}

	/// <summary>
	/// Uses the same guard chain as OnApplicationPause. Only when no purchase, teaching, level-1
	/// tutorial, status bar, help, game-over or pause state holds does losing focus bring up the
	/// pause animation and save the profile.
	/// </summary>
	void OnApplicationFocus (bool focus)
	{
		if(GameRunningData.m_pIns.BuyGameStep > 0) {
			return;
		}
		
		// set in teach, return;
		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}
		
		// On level 1 nothing happens until the teaching option panel is showing.
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1 && !optionPanelTeach.active) {
			return;
		}
		
		if(statusBar.active) {
			return;
		}
		
		if(null != EnemyManager.m_pInstance) {			
			if (EnemyManager.m_pInstance.m_bHelpState) {
				return;
			}
			
			if (EnemyManager.m_pInstance.m_bGameOver) {
				return;
			}

			if (EnemyManager.m_pInstance.m_bGamePause) {
				return;
			}
		}
		
		// Regaining focus does not resume play; it only saves the profile below.
		if(!focus) {
			Invoke_OptionAnim();
		}
		
		ProfileManager.GetSingleton().SaveProfile();
	}

	void OnApplicationPause (bool pause)
	{
		if(GameRunningData.m_pIns.BuyGameStep > 0) {
			return;
		}
		
		// set in teach, return;
		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}
		
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1 && !optionPanelTeach.active) {
			return;
		}
		
		if(statusBar.active) {
			return;
		}
		
		if(null != EnemyManager.m_pInstance) {			
			if (EnemyManager.m_pInstance.m_bHelpState) {
				return;
			}
			
			if (EnemyManager.m_pInstance.m_bGameOver) {
				return;
			}

			if (EnemyManager.m_pInstance.m_bGamePause) {
				return;
			}
		}
		
		// Resuming the app does not unpause; the player resumes through the option panel.
		if(pause) {
			Invoke_OptionAnim();
		}
		
		ProfileManager.GetSingleton().SaveProfile();
	}
	
	// Update is called once per frame
	void Update ()
	{		
		// After the level ends, the result texts are rewritten each frame with a suffix for the
		// star bonus. For 3 stars the suffixes are +50 gold and +3 gems, for 2 stars +30 and +1,
		// and otherwise +10 gold and no gem suffix, the same amounts PlayWinAnim grants.
		if(m_bFnishNeedAddMoneyAndGen) {
			if(Result == 3) {
				WinGoldText.Text = CurrentLevelGoldNum.ToString() + "+50";
				WinGemText.Text = CurrentLevelGemNum.ToString() + "+3";
			} else if(Result == 2) {
				WinGoldText.Text = CurrentLevelGoldNum.ToString() + "+30";
				WinGemText.Text = CurrentLevelGemNum.ToString() + "+1";
			} else {
				WinGoldText.Text = CurrentLevelGoldNum.ToString() + "+10";
				WinGemText.Text = CurrentLevelGemNum.ToString() + "";
			}			
		}
		
		// Runs before the teaching and pause guards, so the item strip keeps snapping during
		// tutorials and pauses.
		if (m_pItemDragPanel.active) {
			ProcessItemPanelMove ();
		}
		
		// set in teach, return; 
		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}
				
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 1 && !optionPanelTeach.active) {
			return;
		}
		
		if(enemyManager.active) {			
			if (EnemyManager.m_pInstance.m_bHelpState) {
				return;
			}
			
			if (EnemyManager.m_pInstance.m_bGameOver) {
				return;
			}
			
			if (EnemyManager.m_pInstance.m_bGamePause) {
				return;
			}
		}

		
		// The back key pauses during play through the animation; outside play it freezes time and
		// shows the quit confirmation.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			 
			if(GameRunningData.m_pIns.isGaming) {
				Invoke_OptionAnim ();
			} else {
				PauseGame(true);
				gameQuit.SetActiveRecursively(true);
			}
		}
	}
	
	public void Invoke_ButtonQuit() {
		FlurryAndroid.onEndSession();
		Application.Quit ();
	}
	
	public void Invoke_ButtonQuitCancel() {
		PauseGame (false);
		gameQuit.SetActiveRecursively (false);
	}
	
	public void Invoke_NormalAnim() {
		optionAnim.StopAll();
		optionAnim.Play("NormalGameZombie");
	}
	
	
	/// <summary>
	/// Plays the pause animation and blocks NPC dragging, but only if none of the guards below
	/// applies. It does not itself set Time.timeScale.
	/// </summary>
	public void Invoke_OptionAnim()
	{
		
		// Check if MissingGame State;
		if(GameRunningData.m_pIns.BuyGameStep > 0) {
			return;
		}
		
		// On level 3 the pause button stays inert until the fifth NPC tutorial is unlocked.
		if(GameRunningData.m_pIns.m_CurrentSelectLevel == 3 && !GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_5) {
			return;	
		}

		// set in teach, return; 
		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}
		
		if (finishJudge) {
			return;
		}
		
		// if click bomb maker panel or wind makersure panel, return;
		if (isMakeSureMaxBombPanelOpen) {
			return;
		}
		
		// 购买游戏Panel打开不响应; 
		if(isGameBuyPanelOpen) {
			return; 
		}
		
		if (null != EnemyManager.m_pInstance && EnemyManager.m_pInstance.m_bHelpState) {
			return;	
		}
		
		// Acts only on the first call while unpaused. Later calls just replay the click sound.
		if (pauseJudge) {
			if (null != NPCManager.m_pInstance) {
				NPCManager.m_pInstance.CanDrag = false;
			}
			optionAnim.StopAll();
			optionAnim.Play("PauseGameZombie");
			pauseJudge = false;
		}
		SoundController.m_pIns.PlaySoundByName ("YX001");
	}
	
	/// <summary>
	/// The reverse of Invoke_OptionAnim. When the pause animation is showing, it restores time,
	/// dragging and the main panel. normalPauseJudge is reset even if nothing else changes.
	/// </summary>
	public void Invoke_ResumeAnim()
	{
		if (EnemyManager.m_pInstance.m_bHelpState) {
			return;	
		}
		
		if (finishJudge) {
			return;
		}
		normalPauseJudge = true;
		
		if (!pauseJudge) {
			
			if (null != NPCManager.m_pInstance) {
				NPCManager.m_pInstance.CanDrag = true;
			}
			Time.timeScale = 1.0f;
			optionAnim.StopAll();
			optionAnim.Play("ResumeGameZombie");
			pauseJudge = true;
			
			OpenPanel ("MainPanel");
			PauseGame (false);
		}
		SoundController.m_pIns.PlaySoundByName ("YX001");
	}
	
	/// <summary>
	/// Opens the option panel and freezes the game. The music and sound toggles are first synced to
	/// the saved settings, with state 0 for on and 1 for off.
	/// </summary>
	public void Invoke_Option ()
	{
		if (EnemyManager.m_pInstance.m_bGameOver) {
			return;
		}
		
		// set in teach, return; 
		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}

		EnemyManager.m_pInstance.m_bHelpState = false;
		NPCManager.m_pInstance.CanDrag = false;

		UpdateLevetText ();
		
		if (null != m_MusicBtn) {
			int state = GameRunningData.m_pIns.m_bMusicOn? 0: 1;
			m_MusicBtn.SetToggleState (state);
		}
		
		if (null != m_SoundBtn) {
			int state = GameRunningData.m_pIns.m_bSoundOn? 0: 1;
			m_SoundBtn.SetToggleState (state);
		}

		OpenPanel ("OptionPanel");
		PauseGame(true);
	}

	/// <summary>
	/// Same as Invoke_Option except that it does not pause the game and it hides the help back
	/// button.
	/// </summary>
	public void Invoke_OptionZombie ()
	{		
		if (EnemyManager.m_pInstance.m_bGameOver) {
			return;
		}
		
		// set in teach, return; 
		if(GameRunningData.m_pIns.m_bTeachStopGame) {
			return;
		}

		EnemyManager.m_pInstance.m_bHelpState = false;
		NPCManager.m_pInstance.CanDrag = false;
		m_HelpPanelBackButton.active = false;
		
		UpdateLevetText ();
		
		if (null != m_MusicBtn) {
			int state = GameRunningData.m_pIns.m_bMusicOn? 0: 1;
			m_MusicBtn.SetToggleState (state);
		}
		
		if (null != m_SoundBtn) {
			int state = GameRunningData.m_pIns.m_bSoundOn? 0: 1;
			m_SoundBtn.SetToggleState (state);
		}

		OpenPanel ("OptionPanel");
	}
	
	/// <summary>
	/// Same chapter and level arithmetic as GetChapterAndLevelString(true), written into LevelText.
	/// </summary>
	void UpdateLevetText ()
	{
		int previousChapters = 0;
		if (GameRunningData.m_pIns.m_CurrentSelectChapter > 1) {
			previousChapters = GameRunningData.m_pIns.m_CurrentSelectChapter-1;
		}
		
		int level = GameRunningData.m_pIns.m_CurrentSelectLevel-(previousChapters*16);
		
		LevelText.Text = GameRunningData.m_pIns.m_CurrentSelectChapter.ToString()+" - "+level.ToString();
	}
	
	public void Invoke_PauseGameZombie ()
	{
		PauseGame (true);
	}
		
	/// <summary>
	/// Full resume: pauseJudge goes back to true so the next Invoke_OptionAnim can play the pause
	/// animation again.
	/// </summary>
	public void Invoke_Resume ()
	{
		pauseJudge = true;
		
		NPCManager.m_pInstance.CanDrag = true;
		
		OpenPanel ("MainPanel");
		PauseGame (false);
		
		Invoke_NormalAnim ();
	}
	
	public void Invoke_Replay ()
	{
		OpenPanel ("MainPanel");
		MenuDemoController.usingIn.Restart ();
		SoundController.m_pIns.PlaySoundByName ("YX001");
		
		Invoke_NormalAnim ();
	}
	
	public void Invoke_MenuShop ()
	{
		Invoke_ResumeAnim();
		
		// The panel switch waits 0.3 s, likely for the resume animation. Invoke_ResumeAnim sets
		// Time.timeScale to 1 when the game was paused that way, and Invoke delays run on scaled
		// time.
		Invoke("Invoke_MenuShopPanel", 0.3f);
		SoundController.m_pIns.PlaySoundByName ("YX001");
	}
	
	private void Invoke_MenuShopPanel() 
	{
		MenuDemoController.usingIn.Return ();
		
		panelUIController.GetComponent<PanelUIController>().Invoke_OpenIAPPanel();
	}
	
	
	/// <summary>
	/// The flag set here makes Invoke_OptionAnim ignore the pause button while the confirmation is
	/// open. The Ok and Cancel paths both clear it.
	/// </summary>
	public void Invoke_MakeSureMaxBombPanel(){
		isMakeSureMaxBombPanelOpen = true;
		OpenPanel ("MakeSureSuperBomb");
		PauseGame (true);
	}
	
	
	
	public void Invoke_MakeSureMaxBombOk ()
	{
		GameRunningData.m_pIns.currentBuIndex = 7;  // max bomb Id; 
		// Item 7 is the super bomb purchase.
		SMSIAPManager.m_pIns.BuyItemTrigger(7, OpenBuySuperBombSuccess, OpenBuySuperBombFailed);
	}
	
	public void OpenBuySuperBombSuccess (params string [] strs)
	{
		Debug.Log("OpenBuySuperBombSuccess");
		Invoke_BuyMaxBombSuccessOk();
	}
	
	public void OpenBuySuperBombFailed (params string [] strs)
	{
		Debug.Log("OpenBuySuperBombFailed");
		Invoke_MakeSureMaxBombCancel();
	}
	
	public void Invoke_BuyMaxBombSuccessOk ()
	{
		Invoke_MainPanel();
		
		isMakeSureMaxBombPanelOpen = false;
		// GameObject.Find only returns an active object with this exact name.
		ItemSuperBomb tempItem = GameObject.Find("ItemSuperBomb").GetComponent<ItemSuperBomb>();
		tempItem.stateMaxBomb = ItemSuperBomb_State.State_Trigger;
		tempItem.TriggerItemMaxBomb();
		
		
		Debug.Log("Invoke_MakeSureMaxBombOk ===>>> OOOOOKKKKK");
	}
	
	public void Invoke_MakeSureMaxBombCancel ()
	{
		Invoke_MainPanel();
		isMakeSureMaxBombPanelOpen = false;
	}
	
	
	public void Invoke_Menu ()
	{
		Invoke_ResumeAnim();
		// Delayed like Invoke_MenuShop, after Invoke_ResumeAnim has restored the time scale,
		// because a zero time scale would hold the call back.
		Invoke ("ReturnToMenu", 0.3f);
		
		SoundController.m_pIns.PlaySoundByName ("YX001");
	}
	
	private void ReturnToMenu ()
	{
		MenuDemoController.usingIn.Return ();
	}
	
	/// <summary>
	/// Undoes Invoke_Help: the item bag counts and the teaching objects come back, help state and
	/// the teaching stop are cleared, and teaching resumes before the option panel returns.
	/// </summary>
	private void Invoke_HelpBack ()
	{
		ItemManager.m_pInstance.EnabelItemBagNum (true);

		teachManager .SetActiveRecursively (true);
		mask.SetActiveRecursively (false);
		EnemyManager.m_pInstance.m_bHelpState = false;

		// set in teach, return; 
		GameRunningData.m_pIns.m_bTeachStopGame = false;
		
		m_HelpPanelBackButton.active = false;
		m_HelpPanelBackButtonText.active = false;
		
		OpenPanel ("OptionPanel");

		// 触发帮助教学 
		TeachManager.m_pIns.PauseGame (false);
		
		SoundController.m_pIns.PlaySoundByName ("YX001");
	}
	
	/// <summary>
	/// Entering help sets m_bHelpState. That makes Update, the focus and pause handlers and
	/// Invoke_OptionAnim return early until Invoke_HelpBack clears it.
	/// </summary>
	public void Invoke_Help ()
	{
		ItemManager.m_pInstance.EnabelItemBagNum (false);

		teachManager .SetActiveRecursively (false);
		EnemyManager.m_pInstance.m_bHelpState = true;

		m_HelpPanelBackButton.active = true;
		m_HelpPanelBackButtonText.active = true;

		OpenPanel ("HelpPanel");
	}

	
	/// <summary>
	/// Leaves the finish screen for the menu. It is ignored until OpenGiftPanel has run, 1 s after
	/// a win. It also hides the gift popups and shows the timer again for the next level.
	/// </summary>
	public void Invoke_Next()
	{

		Debug.LogError("Invoke Next"+isnext);
		if(!isnext)
		{
			return;
		}
		
		giftone.SetActiveRecursively (false);
		gifttwo.SetActiveRecursively (false);
		timeCounter.SetActiveRecursively (true);

		PauseGame (false);
		
		MenuDemoController.usingIn.Return ();
		
		
		ProfileManager.GetSingleton().SaveProfile();
		

	}


	public void Invoke_Music ()
	{
		// 设置音乐开关
		bool bOn = !GameRunningData.m_pIns.m_bMusicOn;
		
		GameRunningData.m_pIns.ChangeMusic (bOn);

	}
	
	public void Invoke_Sound ()
	{
		// 设置音效开关
		bool bOn = !GameRunningData.m_pIns.m_bSoundOn;

		GameRunningData.m_pIns.ChangeSound (bOn);

	}

	/// <summary>
	/// The failure overlay is hidden while the confirmation is up; Invoke_MakeSureResumeF shows it
	/// again.
	/// </summary>
	public void Invoke_MakeSureReturnF ()
	{
		optionFailed.SetActiveRecursively (false);
		OpenPanel ("MakesureReturnPanel");
	}

	public void Invoke_Makesure ()
	{
		optionFinish.SetActiveRecursively (false);

		OpenPanel ("MakesureReturnPanel");
		
		ProfileManager.GetSingleton().SaveProfile();

	}
	
	public void Invoke_MakeSureRestartF ()
	{
		optionFailed.SetActiveRecursively (false);
		OpenPanel ("MakesureRestartPanel");
	}

	public void Invoke_MakesureRestart ()
	{
		optionFinish.SetActiveRecursively (false);
		optionFailedLevel1.SetActiveRecursively (false);

		OpenPanel ("MakesureRestartPanel");
	}

	/// <summary>
	/// msg_FnishGame has already moved to the next level, so restarting from the finish panel first
	/// steps back to replay the won level. The flag stops a second step if the panel opens twice.
	/// Example: win level 5, the index becomes 6, this sets it to 5, and calling it again leaves it
	/// at 5.
	/// </summary>
	public void Invoke_MakesureRestartWhenFinish() 
	{
		if (!m_bFinishLevelRewound) {
			GameRunningData.m_pIns.m_CurrentSelectLevel--;
			m_bFinishLevelRewound = true;
		}
		
		optionFinish.SetActiveRecursively (false);
		optionFailedLevel1.SetActiveRecursively (false);

		OpenPanel ("MakesureRestartPanel");
	}


	/// <summary>
	/// Cancel path for the failure confirmation; it always reopens the general failure overlay,
	/// even on level 1.
	/// </summary>
	public void Invoke_MakeSureResumeF ()
	{
		Invoke_Resume ();
		optionFailed.SetActiveRecursively (true);
	}

	/// <summary>
	/// Reopens the overlay that matches why play stopped. That is none for an ordinary pause,
	/// otherwise the finish panel, or the level-1 or general failure panel. A restart cancelled on
	/// the finish panel gives back the level step that Invoke_MakesureRestartWhenFinish took.
	/// </summary>
	public void Invoke_MakeSureResume ()
	{
		Invoke_Resume ();
		if (normalPauseJudge) {
			optionFinish.SetActiveRecursively (false);
			optionFailed.SetActiveRecursively (false);
		} else if (finishGameJudge) {
			if (m_bFinishLevelRewound) {
				GameRunningData.m_pIns.m_CurrentSelectLevel++;
				m_bFinishLevelRewound = false;
			}
			optionFinish.SetActiveRecursively (true);
		} else if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1) {
			optionFailedLevel1.SetActiveRecursively (true);
		} else {
			optionFailed.SetActiveRecursively (true);
		}
		SoundController.m_pIns.PlaySoundByName ("YX001");
	}
	
	public void Invoke_MakeSureUnlockSurviveMode ()
	{
		unlockSurviveModePanel.SetActiveRecursively (true);
	}
	
	public void Invoke_HideUnlockSurviveInfoPanel ()
	{
		// Closing the info panel is what marks survive mode as unlocked.
		GameRunningData.m_pIns.isSurviveModeLocked = false;
		unlockSurviveModePanel.SetActiveRecursively (false);
	}
	
	public void Invoke_OpenLastSuccess() {
		m_LastSuccessPanel.SetActiveRecursively (true);
	}
	
	public void Invoke_CloseLastSuccess() {
		m_LastSuccessPanel.SetActiveRecursively (false);
		// Closing this panel calls EnemyManager's GameOver with true, so the level ends as soon as
		// the panel goes away.
		EnemyManager.m_pInstance.GameOver (true);
	}
	
	/// <summary>
	/// Pausing sets the time scale to 0, which also stops every pending Invoke delay, shows the
	/// input mask and saves the profile. Unpausing restores scale 1 and hides the mask.
	/// </summary>
	public void PauseGame (bool bPause)
	{
		if(bPause)
		{
			Time.timeScale = 0;
			m_Mask.active = true;
			ProfileManager.GetSingleton().SaveProfile();
		}
		else
		{
			Time.timeScale = 1;
			m_Mask.active = false;		
		}
		
		// EnemyManager may not exist yet, so the flag is copied only when it does. Update and the
		// focus handlers then read it.
		if (null != EnemyManager.m_pInstance) {
			EnemyManager.m_pInstance.m_bGamePause = bPause;
		}
	}
	
	void OpenPanel (string panelName)
	{
		m_pUIPanelManager.BringIn (panelName);
	}
	
	public void  ShowLoadingPanel (string loadScene)
	{	
		Debug.Log ("ShowLoadingPanel.......");
		// Unity objects compare as false when unassigned or destroyed, so without a loading panel
		// nothing opens.
		if (loadingPanel) {		
			OpenPanel ("LoadingPanel");
			panelUIController.SendMessage ("HideAllPanel");
			loadingPanel.SendMessage ("StartLoad", loadScene);
		}
	}
	
	/// <summary>
	/// Adds to both this level's count and the global total and redraws the display. There is no
	/// range check, so negative amounts subtract.
	/// </summary>
	public void AddGold (int GoldNum)
	{
		CurrentLevelGoldNum += GoldNum;
		GameRunningData.m_pIns.m_GlobleMoney += GoldNum;
		
		GoldText.text = GameRunningData.m_pIns.m_GlobleMoney.ToString ();
	}
	
	public void AddGem (int GemNum)
	{
		CurrentLevelGemNum += GemNum;
		GameRunningData.m_pIns.m_GlobleGem += GemNum;
		
		GemText.text = GameRunningData.m_pIns.m_GlobleGem.ToString ();
	}
	
	private void DisGiftone()
	{
		giftone.SetActiveRecursively (false);
	}
	
	private void DisGifttwo()
	{
		gifttwo.SetActiveRecursively (false);
	}
	
	/// <summary>
	/// Runs 1 s after a win, when m_CurrentSelectLevel already names the next level. So 3 here
	/// means level 2 was just won, and 5 means level 4. Each gift adds 500 gold and 5 gems straight
	/// to the global totals, without the per-level counts or the display.
	/// </summary>
	private void OpenGiftPanel()
	{
		if(GameRunningData.m_pIns.m_CurrentSelectLevel==3)
		{
			giftone.SetActiveRecursively (true);
			GameRunningData.m_pIns.m_GlobleMoney +=500;
			GameRunningData.m_pIns.m_GlobleGem +=5;
			PanelUIController.usingIn.gamewin=true;
			ProfileManager.GetSingleton().SaveProfile();
		}
		
		if(GameRunningData.m_pIns.m_CurrentSelectLevel==5)
		{
			gifttwo.SetActiveRecursively (true);
			GameRunningData.m_pIns.m_GlobleMoney +=500;
			GameRunningData.m_pIns.m_GlobleGem +=5;
			PanelUIController.usingIn.gamewin4=true;
			ProfileManager.GetSingleton().SaveProfile();
		}
		
		
		isnext=true;
		Debug.LogError("isnext"+isnext);
	}


	/// <summary>
	/// Ends the level. finishJudge blocks the pause and resume animations, and normalPauseJudge
	/// false makes Invoke_MakeSureResume reopen the result overlay instead of clearing it.
	/// </summary>
	public void msg_FnishGame (bool finish)

	{
		normalPauseJudge = false;
		finishJudge = true;
		
		NPCManager.m_pInstance.CanDrag = false;
		levelObj.SetActiveRecursively (false);

		if (finish) {
			
			// All three stars are hidden here, and PlayWinAnim reveals them one by one.
			WinStars [0].renderer.enabled = false;
			WinStars [1].renderer.enabled = false;
			WinStars [2].renderer.enabled = false;
			
			finishGameJudge = true;
			OpenPanel ("FinishPanel");
			Invoke ("OpenGiftPanel",1.0f);
			
			optionFinish.SetActiveRecursively (true);
			// The LevelComplete event names the won level, read before the increment. PlayWinAnim
			// runs after it and subtracts one to reach the won level.
			string level = GetChapterAndLevelString(false);
			GameRunningData.m_pIns.m_CurrentSelectLevel ++;
			m_bFinishLevelRewound = false;
			// Both delays run on scaled time: scoring happens at 0.5 s and the gift popup at 1 s.
			Invoke ("PlayWinAnim", 0.5f);
			
			MusicController.m_pIns.PlayMusicByIndex (1, false);
			timeCounter.SetActiveRecursively(false);
			Dictionary<string, string> TDParameters = new Dictionary<string,string> ();
			TDParameters.Add ("level", level);
			FlurryAndroid.logEvent ("LevelComplete",TDParameters);
			Analytics.Event ("LevelComplete",TDParameters);
			GA.FinishLevel(level);
		} else {

			finishGameJudge = false;
			OpenPanel ("FaildPanel");
			if (GameRunningData.m_pIns.m_CurrentSelectLevel == 1) {
				optionFailedLevel1.SetActiveRecursively (true);
			} else {
				optionFailed.SetActiveRecursively (true);
			}
			// On failure only the statistics texts from ComputeScore are used; the score itself is
			// not stored.
			ComputeScore ();
			m_bFnishNeedAddMoneyAndGen = true;
			
			MusicController.m_pIns.PlayMusicByIndex (2, false);
			ProfileManager.GetSingleton().SaveProfile();
			Dictionary<string, string> TDParameters = new Dictionary<string,string> ();
			string level = GetChapterAndLevelString(false);
			TDParameters.Add ("level", level);
			FlurryAndroid.logEvent ("LevelFail",TDParameters);
			Analytics.Event ("LevelFail",TDParameters);
			GA.FailLevel(level);
		}
	}
	
	/// <summary>
	/// Scores the win, records the best star count for the won level, unlocks the next one, grants
	/// the star bonus and reveals the stars.
	/// </summary>
	void PlayWinAnim ()
	{
		Result = ComputeScore ();
	
		
		// m_CurrentSelectLevel was already incremented in msg_FnishGame; it is stepped back to the
		// won level while the table is written, as the table is 0-based, so index Level-1 is the
		// level just won. The stored state is the star count plus one, so 2..4 means cleared and 0
		// means locked.
		GameRunningData.m_pIns.m_CurrentSelectLevel--;
		int prevState = GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel-1];
		// Keeps the best result: the new value is written when the stored value lies outside the
		// star range or is lower. Example: stored 3 (1 star) and Result 2 gives 3 again, so it
		// stays; Result 3 writes 4.
		if (prevState < (int)LEVEL_STATE.STAR_1 || prevState > (int)LEVEL_STATE.STAR_3 || Result + 1 > prevState) {
			GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel-1] = Result+1;
		}
		// After decrementing, m_CurrentSelectLevel is the 0-based index of the next level, so this
		// skips unlocking after the last entry.
		if(GameRunningData.m_pIns.m_CurrentSelectLevel < GameRunningData.m_pIns.m_LevelState.Length) {
			int nextLevelState = GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel];
			if(nextLevelState == (int)LEVEL_STATE.LOCK) {
				GameRunningData.m_pIns.m_FinalLevel = GameRunningData.m_pIns.m_CurrentSelectLevel+1;
				// m_FinalLevel is the next level's 1-based number. Levels 9, 21 and 40 open in the
				// BETTING state, and the rest open as OPEN. Example: winning level 8 opens index
				// 8, which is level 9, as BETTING.
				if(GameRunningData.m_pIns.m_FinalLevel == 9 || GameRunningData.m_pIns.m_FinalLevel == 21 || GameRunningData.m_pIns.m_FinalLevel == 40) {
					GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel] = (int)LEVEL_STATE.BETTING;
				} else {	
					GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel] = (int)LEVEL_STATE.OPEN;
				}
			}
		}
		// Restores the next-level index that msg_FnishGame set, so OpenGiftPanel and the restart
		// logic see it.
		GameRunningData.m_pIns.m_CurrentSelectLevel++;
		if (Result == 3) {

			AddGold (50);
			AddGem (3);
			WinStars [0].renderer.enabled =true;
			WinStars[0].animation.Play();

			// Stars appear 0.5 s apart, each with its own animation.
			Invoke ("winstar2Show",0.5f);
			
			Invoke ("winstar3Show",1F);
		} else if (Result == 2) {
			AddGold (30);
			AddGem (1);
			WinStars [0].renderer.enabled =true;
			WinStars [2].renderer.enabled = false;
			WinStars[0].animation.Play();
			
			Invoke ("winstar2Show",0.5f);
		} else {

			AddGold (10);
			WinStars [0].renderer.enabled = true;
			WinStars[0].animation.Play();
			WinStars [1].renderer.enabled = false;
			WinStars[2].renderer.enabled = false;
		}
		
		m_bFnishNeedAddMoneyAndGen = true;
		
		ProfileManager.GetSingleton().SaveProfile();
	
	}
	
	void winstar2Show ()
	{
		WinStars [1].renderer.enabled = true;
		WinStars [1].animation.Play ();

	}
	
	void winstar3Show ()
	{
		WinStars [2].renderer.enabled = true;
		WinStars [2].animation.Play ();

	}
	
	/// <summary>
	/// Returns 1 to 3 stars, never 0. It also writes hit rate, fence HP percent and the timer
	/// string into the result texts, truncated to whole numbers.
	/// </summary>
	int ComputeScore ()
	{
		float hitRate = NPCManager.m_pInstance.HitRate * 100;
		GameObject fence = EnemyManager.m_pInstance.m_Fence;
		Fence fenceInfo = (Fence)fence.GetComponent ("Fence");
		float HPRate = fenceInfo.m_HP / (float)fenceInfo.m_BaseHP * 100;
		float restTime = GameTimer.m_pInstance.m_GameTime;
		
		WinHitRateText.Text = string.Empty + (int)hitRate;
		HPRateText.Text = string.Empty + (int)HPRate;
		print (GameTimer.m_pInstance.m_GameTimeString);
		LastTimeText.Text = string.Empty + GameTimer.m_pInstance.m_GameTimeString;

		// Task: game critical state;
		if (hitRate > 90.0f && HPRate > 80.0f && restTime > 60.0f) {
			return 3;
		} else {
			int winNum = 0;
			if (hitRate > 60.0f) {
				winNum++;
			}
			if (HPRate > 50.0f) {
				winNum++;
			}
			if (restTime > 30.0f) {
				winNum++;
			}
			if (winNum >= 2) {
				return 2;
			} else {
				return 1;
			}
		}
	}

	/// <summary>
	/// While the mouse button is held the strip is left to the drag. On the first frame after
	/// release it picks the item nearest in x and eases toward it.
	/// </summary>
	void ProcessItemPanelMove ()
	{
		if (Input.GetMouseButton (0)) {
			m_bNeedCheckItemMove = true;
			return;
		}
		
		if (m_bNeedCheckItemMove) {
			m_bNeedCheckItemMove = false;
			// Start value for the nearest-distance search. MoveToItem runs each time a closer item
			// is found, so the last call highlights the nearest one.
			float min = 10000;
			for (int i = 0; i < m_Items.Length; i++) {
				float currX = m_Items [i].transform.position.x - m_pItemDragPanel.transform.position.x;
				if (min > Mathf.Abs (currX)) {
					min = Mathf.Abs (currX);
					m_CurrentTargetItem = i;
					MoveToItem (i);
				}
			}
			
			// Within one unit the strip stays where it is; otherwise easing starts.
			if (min > 1) {
				m_bItemPanelMoving = true;
			}	
		}
		
		if (m_bItemPanelMoving) {
			float dx = m_Items [m_CurrentTargetItem].transform.position.x - m_pItemDragPanel.transform.position.x;
				
			if (Mathf.Abs (dx) <= 1) {
				// The snap also sets y and z to 0.
				m_pItemDragPanel.transform.position = new Vector3 (m_Items [m_CurrentTargetItem].transform.position.x, 0, 0);
				m_bItemPanelMoving = false;
			} else {
				// The step is a fixed fraction of the remaining distance per frame. Example: dx of
				// 10 moves 0.75 this frame.
				float nextTranslate = dx * m_MapAutoTransSpeed * 0.015f;
				m_pItemDragPanel.transform.Translate (nextTranslate, 0, 0);
			}
		}
	}

	/// <summary>
	/// Scales one entry of m_Item_Objects to 1.1 and all others to 1. The index is one less than in
	/// m_Items, and indexes 0 and 1 both map to entry 0. Example: item 3 highlights entry 2.
	/// </summary>
	public void MoveToItem (int kItemIndex)
	{
		if (kItemIndex > 0) {
			kItemIndex = kItemIndex - 1;
		} else {
			kItemIndex = 0;
		}

		for (int i = 0; i < m_Item_Objects.Length; i++) {
			if (i == kItemIndex) {
				m_Item_Objects [i].transform.localScale = new Vector3 (1.1f, 1.1f, 1.1f);
			} else {
				m_Item_Objects [i].transform.localScale = new Vector3 (1.0f, 1.0f, 1.0f);			
			}
		}

	}

#region GAMEUI_PROPS
	public GameObject buygamegiftpanel;   // 购买游戏大礼包Panel; 
	
	public GameObject giftone;
	
	public bool isnext;
	
	public GameObject gifttwo;
	
	public BitmapFontTextRenderer GoldText;

	public BitmapFontTextRenderer GemText;

	public UIPanelManager m_pUIPanelManager;

	public GameObject m_Mask;
	
	public GameObject successPanel;
	
	public SpriteText WinGoldText;
	
	public SpriteText FailGoldText;

	public SpriteText WinGemText;
	
	public SpriteText FailGemText;

	public SpriteText WinHitRateText;

	public SpriteText FailHitRateText;
	
	public SpriteText HPRateText;

	public SpriteText LastTimeText;
	
	public SpriteText LevelText;
	
	/// <summary>
	/// Uses indexes 0 to 2, one per star.
	/// </summary>
	public GameObject[] WinStars;
	
	public GameObject timeCounter;
	
	/// <summary>
	/// This level's gold only; AddGold also adds the same amount to the global total.
	/// </summary>
	public int CurrentLevelGoldNum;

	public int CurrentLevelGemNum;
		
	public int m_CurrentTargetItem;
	
	public GameObject m_pItemDragPanel;

	public GameObject[] m_Items;
	
	public GameObject[] m_Item_Objects;
	
	/// <summary>
	/// Set while the mouse is held over the item strip, so the first frame after release triggers
	/// the nearest-item search.
	/// </summary>
	private bool m_bNeedCheckItemMove = false;
	
	private bool m_bItemPanelMoving = false;
	
	public GameObject m_HelpPanelBackButton;
	
	public GameObject m_HelpPanelBackButtonText;
	
	/// <summary>
	/// Set when the level ends; Update then keeps rewriting the gold and gem result texts.
	/// </summary>
	private bool m_bFnishNeedAddMoneyAndGen = false;
	
	/// <summary>
	/// true while Invoke_MakesureRestartWhenFinish has stepped m_CurrentSelectLevel back;
	/// Invoke_MakeSureResume gives the step back.
	/// </summary>
	private bool m_bFinishLevelRewound = false;
	
	public UIStateToggleBtn m_MusicBtn;

	public UIStateToggleBtn m_SoundBtn;
	
	public GameObject m_LastSuccessPanel;
	
	public GameObject optionBtnAnim;
	
	private SpriteAnimation optionAnim;
	
	public static GameUIController usingIn;
	
	public GameObject optionFinish;
	
	public GameObject optionFailed;

	public GameObject optionFailedLevel1;
	
	public GameObject[] pauseOptionTeachLevel1;
	
	/// <summary>
	/// true when the pause animation is not showing.
	/// </summary>
	public bool pauseJudge = true;
	
	/// <summary>
	/// Star count from the last PlayWinAnim, from 1 to 3; Update reads it for the bonus suffixes.
	/// </summary>
	private int Result;

	public GameObject teachManager;
	
	public GameObject mask;

	/// <summary>
	/// true for an ordinary pause; msg_FnishGame clears it and Invoke_ResumeAnim sets it again.
	/// </summary>
	public bool normalPauseJudge = true;

	public bool finishJudge;

	/// <summary>
	/// Chooses the finish overlay over the failure overlays in Invoke_MakeSureResume.
	/// </summary>
	public bool finishGameJudge;

	public GameObject gameQuit;

	public GameObject optionPanelTeach;

	public GameObject enemyManager;

	public GameObject unlockSurviveModePanel;
	
	public GameObject statusBar;

	public GameObject panelUIController;
	
	private bool isMakeSureMaxBombPanelOpen;
	
	public GameObject levelObj;
	
	public GameObject gameBuyPanel;
	
	/// <summary>
	/// While true, Invoke_OptionAnim ignores the pause button; this class only clears it.
	/// </summary>
	public bool isGameBuyPanelOpen;
	
	public GameObject loadingPanel;
#endregion
}
