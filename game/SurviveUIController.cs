/*
 * Drives the survival-mode HUD and its popup panels: it shows the wave, score, gem and item-bag
 * counts, switches panels by name through m_pUIPanelManager, and pauses or resumes play. Pausing
 * sets Time.timeScale to 0, shows m_Mask, saves the profile and copies the flag into EnemyManager,
 * while resuming undoes all but the save. The pause-button animation is guarded by pauseJudge so
 * that pause and resume alternate, and m_IsFromFinishPanel lets Invoke_Resume return to the finish
 * screen. InitScript plays the normal button animation, so it needs optionAnim, which Start
 * caches. At the end of a run, msg_FnishGame freezes time, fills the result texts, updates the
 * stored high score and reports wave and score to analytics.
 */
using UnityEngine;
using EasyMotion2D;

/// <summary>
/// 用于管理生存模式中的各个UI面板按钮
/// </summary>
public class SurviveUIController : MonoBehaviour 
{
	public  BitmapFontTextRenderer	GemText;				// 显示宝石的地方
	public  GUIElement				GemElement;				// 宝石的GUIElement
	public  Transform				GemAnimTransform;       // 宝石动画的地方
	public  BitmapFontTextRenderer	ScreenWaveText;			// 获取生存波数显示
	public  BitmapFontTextRenderer	ScreenScoreText;		// 获取生存分数显示

	public  UIPanelManager			m_pUIPanelManager;      // UI面板管理对象
	public	GameObject				m_Mask;					// 弹出面板遮挡

	// 宝箱1，2，3
	public	BitmapFontTextRenderer	ItemBag1Num;			
	public	BitmapFontTextRenderer	ItemBag2Num;
	public	BitmapFontTextRenderer	ItemBag3Num;
	
	// 胜利结算数据
	public	SpriteText		WaveText;
	public	SpriteText		ScoreText;
	public	SpriteText		HighScoreText;
	public	SpriteText		BossText;
	public	SpriteText		MonsterText;

	public int				CurrentWaveNum = 0;		// 当前波数
	public int 				CurrentScore = 0;		// 当前分数
	/// <summary>
	/// 音效和音乐的开关
	/// </summary>
	public  UIStateToggleBtn		m_MusicBtn;                 
	public  UIStateToggleBtn		m_SoundBtn;                 

	/// <summary>
	/// True while the pause button is in its normal state and a pause may start. Invoke_OptionAnim
	/// clears it, and Invoke_ResumeAnim or Invoke_Resume set it again, so repeated taps do not
	/// replay the pause animation.
	/// </summary>
	public bool  pauseJudge = true;

	/// <summary>
	/// Set by the ...FromFinish confirm methods and cleared by the others. Invoke_Resume reads it
	/// to reopen FinishPanel instead of resuming play.
	/// </summary>
	private bool			m_IsFromFinishPanel = false;

	// 暂停按键的动画对象
	public GameObject		optionBtnAnim;
	private SpriteAnimation	optionAnim;

	/// <summary>
	/// Points to the last instance that ran Awake, so other scripts can reach this controller
	/// without a reference.
	/// </summary>
	public static SurviveUIController usingIn;

	public GameObject optionFailed;

	public GameObject gameQuit;
	public GameObject enemyManager;
	public GameObject statusBar;

	public GameObject panelUIController;

	/// <summary>
	/// While the super-bomb confirm panel is open, Invoke_OptionAnim does nothing, so Escape or
	/// losing focus cannot start the pause animation over it. Both the purchase-success path and
	/// the cancel path clear it again.
	/// </summary>
	bool isMakeSureMaxBombPanelOpen = false;

	//Loading Screen
	public GameObject loadingPanel;
	
	void	Awake()
	{
		usingIn = this;
	}
	
	// 做好初始设置
	public void InitScript()
	{
		// 初始波数
		CurrentWaveNum = 0;
		// 初始分数
		CurrentScore = 0;

		//关闭推出面板
		gameQuit.SetActiveRecursively(false);

		// 初始化结算数据
		EnemyManager.m_pInstance.m_BossNumber = 0;
		EnemyManager.m_pInstance.m_MonsterNumber = 0;
		GameRunningData.m_pIns.m_SurviveScore = 0;
		// Passing the current sound flag applies the stored setting again rather than toggling it.
		GameRunningData.m_pIns.ChangeSound(GameRunningData.m_pIns.m_bSoundOn);

		// 改变界面显示数据
		ChangeWaveNum( CurrentWaveNum );
		// CurrentScore was just zeroed, so AddScore(0) only redraws the score text. AddGem(0)
		// likewise redraws the gem total without changing it.
		AddScore( CurrentScore );
		AddGem(0);

		// 初始化宝箱数据
		for( int i = 0; i < Common.MAX_BAG_ITEM_NUM; ++i )
		{
			// ChangeItemBagNum ignores indices above 2, so only the first three bag labels are
			// blanked here, whatever MAX_BAG_ITEM_NUM is.
			ChangeItemBagNum(i, 0);
		}

		isMakeSureMaxBombPanelOpen = false;

		// 开始生存游戏
		Invoke_MainPanelInitGame();
		optionFailed.SetActiveRecursively(false);

		NPCManager.m_pInstance.CanDrag = false;

		Invoke_NormalAnim();

		//  记录友盟统计数据
		//记录游戏开始
		//--------------------FLURRY Check Info NPC START
		Invoke("FlurryCheckNPCInfo", 3.0f);
	}

	// 记录NPC信息
	private void FlurryCheckNPCInfo()
	{
		// Builds one event map with an npcNameN and npcLevelN pair for each equipped slot N, where
		// N is the slot index. Slots whose type matches no case are left out, so the indices can
		// have gaps. For example, Dog at level 3, then an unmatched type, then Wolf at level 1
		// gives npcName0=Dog, npcLevel0=3, npcName2=Wolf, npcLevel2=1.
		System.Collections.Generic.Dictionary<string, string> eventMap = new System.Collections.Generic.Dictionary<string, string>();
		string wave = CurrentWaveNum.ToString();
		
		for(int i = 0; i < GameRunningData.m_pIns.m_EquipNPCs.Length; i++)
		{
			string calss = null;
			string level = null;
			switch(GameRunningData.m_pIns.m_EquipNPCs[i].type)
			{
			case NPC_TYPE.NPC_DOG:
				level = GameRunningData.m_pIns.levelDog.ToString();
				calss = "Dog";
				break;
			case NPC_TYPE.NPC_BIRD:
				level = GameRunningData.m_pIns.levelBird.ToString();
				calss = "Bird";
				break;
			case NPC_TYPE.NPC_HEDGEHOG:
				level = GameRunningData.m_pIns.levelHedgehog.ToString();
				calss = "Hedgehog";
				break;
			case NPC_TYPE.NPC_TURULE:
				level = GameRunningData.m_pIns.levelTurtle.ToString();
				calss = "Turtle";
				break;
			case NPC_TYPE.NPC_WOLF:
				level = GameRunningData.m_pIns.levelWolf.ToString();
				calss = "Wolf";
				break;
			case NPC_TYPE.NPC_RHINO:
				level = GameRunningData.m_pIns.levelRhino.ToString();
				calss = "Rhino";
				break;
			case NPC_TYPE.NPC_COW:
				level = GameRunningData.m_pIns.levelCow.ToString();
				calss = "Cow";
				break;
			case NPC_TYPE.NPC_LION:
				level = GameRunningData.m_pIns.levelLion.ToString();
				calss = "Lion";
				break;
			case NPC_TYPE.NPC_BEAR:
				level = GameRunningData.m_pIns.levelBear.ToString();
				calss = "Bear";
				break;
			case NPC_TYPE.NPC_SKUNK:
				level = GameRunningData.m_pIns.levelSkunk.ToString();
				calss = "Skunk";
				break;
			case NPC_TYPE.NPC_Elephant:
				level = GameRunningData.m_pIns.levelElephant.ToString();
				calss = "Elephant";
				break;
			default :
				calss = null;
				break;
			}
			
			if(calss!=null&&level!=null)
			{
				string savenpcname = "npcName"+i;
				string savenpclevel = "npcLevel"+i;
				eventMap.Add (savenpcname,calss);
				eventMap.Add (savenpclevel,level);
			}
		}
		
		// The same map is sent to both analytics services under the event name SurviveStart.
		FlurryAndroid.logEvent("SurviveStart",eventMap);
		Analytics.Event("SurviveStart", eventMap);
	}

    void    Start()
    {
		// Every *Anim method and InitScript uses this cached component, so they must not run
		// before Start.
		optionAnim = optionBtnAnim.GetComponent<SpriteAnimation>();
		// 播放背景音乐
       MusicController.m_pIns.PlayOriginalMusic();

		//关闭推出面板
		gameQuit.SetActiveRecursively(false);
    }
	
   	void Update()
   	{
		// Escape is ignored during a teaching stop, when level 1 is selected, or, only while the
		// enemyManager object is active, when EnemyManager is in help, game-over or pause state.
		if(GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}

		if(GameRunningData.m_pIns.m_CurrentSelectLevel==1)
		{
			return;
		}

		if(enemyManager.active)
		{
			if(EnemyManager.m_pInstance.m_bHelpState
				||EnemyManager.m_pInstance.m_bGameOver
				||EnemyManager.m_pInstance.m_bGamePause)
			{
				return;
			}
		}

		// Android返回键处理，弹出游戏暂停菜单
   		if( Input.GetKeyDown(KeyCode.Escape) )
   		{ 
			// During play, Escape only starts the pause-button animation. Otherwise it freezes
			// time and shows the quit dialog, which Invoke_ButtonQuitCancel hides while unpausing.
			if(GameRunningData.m_pIns.isGaming)
			{
				Invoke_OptionAnim();
			}
			else
			{
				//从面板返回
				PauseGame(true);
				gameQuit.SetActiveRecursively(true);
			}
   		}
   	}
	#region  -- 暂停游戏菜单相关首页的处理
	// 返回上一界面
	public void Invoke_ButtonQuit()
	{
		FlurryAndroid.onEndSession();

		Application.Quit();
	}
	
	// 返回上一界面
	public void Invoke_ButtonQuitCancel()
	{
		PauseGame( false );
		gameQuit.SetActiveRecursively(false);

	}
	
	// 处于主界面
	private void Invoke_MainPanelInitGame()
	{
		// Unlike Invoke_MainPanel, this sets timeScale and hides the mask directly. It leaves
		// EnemyManager's pause flag alone and skips the profile save.
		OpenPanel( "MainPanel" );
		
		// 游戏继续
		Time.timeScale = 1.0f;
		
		m_Mask.active = false;
	}
	
	// 处于主界面
	private void Invoke_MainPanel()
	{
		OpenPanel( "MainPanel" );
		
		// 游戏继续
		PauseGame( false );
	}
	
	// 处于天赋界面
	private void Invoke_TalentPanel()
	{
		OpenPanel( "TalentUIPanel" );
		
		// 游戏继续
		PauseGame( false );
	}
	#endregion
	

	// 游戏暂停处理
	void 	OnApplicationFocus (bool focus)	
	{
		// This handler and OnApplicationPause share the same guards. They do nothing during a
		// teaching stop, while statusBar is active, or when EnemyManager exists and is already in
		// help, game-over or pause state.
		if(GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}

		if(statusBar.active){
			return;
		}

		if(EnemyManager.m_pInstance!=null)
		{
			if(EnemyManager.m_pInstance.m_bHelpState
			   ||EnemyManager.m_pInstance.m_bGameOver
			   ||EnemyManager.m_pInstance.m_bGamePause)
			{
				return;
			}
		}


		// Only losing focus reacts; regaining focus leaves the pause state for the player to
		// clear.
		if(!focus)
		{
			//从面板返回
			Invoke_OptionAnim();
		}
	}
	
	void 	OnApplicationPause (bool pause)
	{
		if(GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}

		if(statusBar.active){
			return;
		}

		if(EnemyManager.m_pInstance!=null)
		{
			if(EnemyManager.m_pInstance.m_bHelpState
			   ||EnemyManager.m_pInstance.m_bGameOver
			   ||EnemyManager.m_pInstance.m_bGamePause)
			{
				return;
			}
		}

		// Only the pause call reacts; the resume call leaves the game in its pause state.
		if(pause)
		{
			//从面板返回
			Invoke_OptionAnim();
		}
	}
	
	
	/// <summary>
	/// 背包里不同类型的item数量改变
	/// </summary>
	public void		ChangeItemBagNum( int BagIndex, int Num )
	{
		// item 的数量
		if( BagIndex == 0 )
		{
			// A count of zero shows an empty label instead of "0". Indices outside 0 to 2 change
			// nothing.
			if( Num == 0 )
				ItemBag1Num.text = string.Empty;
			else
				ItemBag1Num.text = Num.ToString();
		}
		else if( BagIndex == 1 )
		{
			if( Num == 0 )
				ItemBag2Num.text = string.Empty;
			else
				ItemBag2Num.text = Num.ToString();
		}
		else if( BagIndex == 2 )
		{
			if( Num == 0 )
				ItemBag3Num.text = string.Empty;
			else
				ItemBag3Num.text = Num.ToString();
		}
	}


	// 暂停按键的相关动画设置，避免点击多次暂停
	public void Invoke_OptionAnim()
	{
		if(isMakeSureMaxBombPanelOpen){
			return;
		}

		// Blocks NPC dragging and plays PauseGameZombie once per pause. It does not touch
		// timeScale; freezing time is left to PauseGame.
		if(pauseJudge)
		{
			if(NPCManager.m_pInstance != null)
			{
				NPCManager.m_pInstance.CanDrag = false;
			}
			optionAnim.StopAll();
			optionAnim.Play( "PauseGameZombie" );
			pauseJudge = false;
		}	
	}

	// 继续按键的相关动画设置，避免点击多次暂停
	public void Invoke_ResumeAnim()
	{
		// Runs only from the paused state. It restores dragging and time, plays ResumeGameZombie,
		// reopens MainPanel and unpauses through PauseGame.
		if(!pauseJudge)
		{
			if(NPCManager.m_pInstance != null)
			{
				NPCManager.m_pInstance.CanDrag = true;
			}			
			// 设置时间流转速度的倍率
			Time.timeScale = 1.0f;
			
			optionAnim.StopAll();
			optionAnim.Play( "ResumeGameZombie" );
			pauseJudge = true;
		
			//从面板返回
			OpenPanel("MainPanel");
			PauseGame(false);
		}
	}


	/// <summary>
	/// 打开Option面板
	/// </summary>
	public void Invoke_Option()
	{
		if(EnemyManager.m_pInstance.m_bGameOver)
		{
			return;
		}

		// 教学不能按
		if(GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}

	    if (m_MusicBtn != null)
		{
			// Toggle state 0 means on and 1 means off, so the panel opens showing the stored music
			// and sound settings.
			int s = GameRunningData.m_pIns.m_bMusicOn ? 0 : 1;
	        m_MusicBtn.SetToggleState(s);
		}
	
		if (m_SoundBtn != null)
		{
			int s = GameRunningData.m_pIns.m_bSoundOn ? 0 : 1;
	        m_SoundBtn.SetToggleState(s);
		}
	   
		OpenPanel( "OptionPanel" );
		PauseGame(true);
	}

	/// <summary>
	/// Same checks and toggle setup as Invoke_Option, but it opens the panel without pausing the
	/// game.
	/// </summary>
	public void Invoke_OptionZombie()
	{
		if(EnemyManager.m_pInstance.m_bGameOver)
		{
			return;
		}

		// 教学不能按
		if(GameRunningData.m_pIns.m_bTeachStopGame)
		{
			return;
		}
		
	    if (m_MusicBtn != null)
		{
			int s = GameRunningData.m_pIns.m_bMusicOn ? 0 : 1;
	        m_MusicBtn.SetToggleState(s);
		}
	
		if (m_SoundBtn != null)
		{
			int s = GameRunningData.m_pIns.m_bSoundOn ? 0 : 1;
	        m_SoundBtn.SetToggleState(s);
		}
	   
		OpenPanel( "OptionPanel" );
	}

	public void Invoke_PauseGameZombie()
	{
		PauseGame(true);
	}


	public void Invoke_MakeSureMaxBombPanel(){
		isMakeSureMaxBombPanelOpen = true;

		OpenPanel("MakeSureSuperBomb");
		PauseGame(true);
	}

	public void Invoke_MakeSureMaxBombOk()
	{
		// The same item number is stored in currentBuIndex and passed to BuyItemTrigger. The two
		// callbacks decide which path closes the confirm panel.
		GameRunningData.m_pIns.currentBuIndex = 7;
		SMSIAPManager.m_pIns.BuyItemTrigger(7,new EventResult(OpenBuySuperBombSuccess) 
		                                    ,new EventResult(OpenBuySuperBombFailed));
	}
	
	public void OpenBuySuperBombSuccess(params string[] strs)
	{
		Debug.Log("OpenBuySuperBombSuccess");

		Invoke_BuyMaxBombSuccessOk();

	}
	
	public void OpenBuySuperBombFailed(params string[] strs)
	{
		Debug.Log("OpenBuySuperBombFailed");
		Invoke_MakeSureMaxBombCancel();
	}

	public void Invoke_BuyMaxBombSuccessOk()
	{
		Invoke_MainPanel();
		// Invoke_MainPanel has already unpaused. The bomb object is found by name and set to
		// State_Trigger before TriggerItemMaxBomb runs.
		ItemSuperBomb itemSuperBomb=GameObject.Find("ItemSuperBomb").GetComponent<ItemSuperBomb>();
		itemSuperBomb.stateMaxBomb = ItemSuperBomb_State.State_Trigger;
		itemSuperBomb.TriggerItemMaxBomb();
		isMakeSureMaxBombPanelOpen = false;
	}

	//否
	public void Invoke_MakeSureMaxBombCancel()
	{
		Invoke_MainPanel();
		isMakeSureMaxBombPanelOpen = false;
	}


	// 继续游戏
	public void Invoke_Resume()
	{
		// Reset on both paths so the next Escape or focus loss can pause again.
		pauseJudge = true;
		
		// A confirm panel opened from the finish screen returns to FinishPanel and leaves the game
		// paused.
		if(m_IsFromFinishPanel)
		{
			m_IsFromFinishPanel = false;
			OpenPanel("FinishPanel");
		}
		else
		{
			OpenPanel("MainPanel");
			PauseGame(false);
			Invoke_NormalAnim();
			
			NPCManager.m_pInstance.CanDrag = true;
		}
	}
	
	// 设置暂停按键图片
	public void Invoke_NormalAnim()
	{
		optionAnim.StopAll();
		optionAnim.Play( "NormalGameZombie" );
	}

	// 重玩游戏(从暂停界面的重玩)
	public void Invoke_Replay()
	{
		// m_IsFromFinishPanel is cleared so Invoke_Resume takes the in-game branch: MainPanel,
		// unpause, normal button animation and NPC dragging.
		MenuSurviveController.usingIn.Restart();
		m_IsFromFinishPanel = false;
		
		Invoke_Resume();
	}


	// 回到菜单(从暂停界面的GiveUp)
	public void Invoke_Menu()
	{
		optionFailed.SetActiveRecursively(false);

		MenuSurviveController.usingIn.Return();
	}

	// 音乐开闭
	public void Invoke_Music()
	{
		// Flips the stored music flag and hands the new value to ChangeMusic.
		bool b = !GameRunningData.m_pIns.m_bMusicOn;

		GameRunningData.m_pIns.ChangeMusic(b);
	}

	// 音效开闭
	public void Invoke_Sound()
	{
		bool b = !GameRunningData.m_pIns.m_bSoundOn;

		GameRunningData.m_pIns.ChangeSound(b);
	}



	#region -- 关于提示的面板操作
	public void Invoke_Makesure()
	{
		m_IsFromFinishPanel = false;
		
		OpenPanel( "MakesureReturnPanel" );
	}
	
	// 重新开始
	public void Invoke_MakesureRestart()
	{
		m_IsFromFinishPanel = false;
		
		OpenPanel( "MakesureRestartPanel" );
	}
	
	// 来自于结算面板
	public void Invoke_MakesureFromFinish()
	{
		m_IsFromFinishPanel = true;
		
		OpenPanel( "MakesureReturnPanel" );
	}
	
	// 重新开始
	public void Invoke_MakesureRestartFromFinish()
	{
		m_IsFromFinishPanel = true;
		
		OpenPanel( "MakesureRestartPanel" );
	}

	#endregion

	public void PauseGame( bool bPause )
	{
		if ( bPause ) 
		{
			// Every pause saves the profile; resuming does not.
			Time.timeScale = 0.0f;
			m_Mask.active = true;

			// 保存 玩家信息 
        	ProfileManager.GetSingleton().SaveProfile();  
		}
		else
		{
			Time.timeScale = 1.0f;
			m_Mask.active = false;
		}
		
		if(EnemyManager.m_pInstance != null)
		{
			EnemyManager.m_pInstance.m_bGamePause = bPause;
		}
	}
	
	// 打开面板
	public void OpenPanel( string panelName )
	{
		m_pUIPanelManager.BringIn( panelName );
	}

	/// <summary>
	/// 显示Loading面板
	/// </summary>
	/// <param name="loadScene">Load scene.</param>
	public void ShowLoadingPanel( string loadScene )
    {
		Debug.Log("ShowLoadingPanel.......");
		// Does nothing when loadingPanel is unassigned. Otherwise it opens LoadingPanel, sends
		// HideAllPanel to panelUIController, then passes the scene name through the StartLoad
		// message.
		if( loadingPanel) 
		{		
			OpenPanel("LoadingPanel");
			panelUIController.SendMessage("HideAllPanel");
			loadingPanel.SendMessage("StartLoad", loadScene);
		}
    }
	
	
	/// <summary>
	/// 更改游戏波数
	/// </summary>
	/// <param name="WaveNum">Wave number.</param>
	public void	ChangeWaveNum( int WaveNum )
	{
		// 设置游戏波数
		CurrentWaveNum = WaveNum;

		ScreenWaveText.text = CurrentWaveNum.ToString();
		// Every tenth wave spawns one gem from the pool at the origin and plays a sound. The >0
		// test excludes wave 0. For example, ChangeWaveNum(20) gives 20 % 10 == 0, so a gem with
		// SetNum 1 appears, while wave 15 gives nothing.
		if(CurrentWaveNum > 0 && CurrentWaveNum % 10 == 0)
		 {
			GameObject	myItem = ItemManager.m_pInstance.GetItemFromPool( ITEM_TYPE.Item_Gem, Vector3.zero );
            if( myItem != null )
            {            
				myItem.SendMessage("SetNum", 1);
				SoundController.m_pIns.PlaySoundByName("YX006");
            }
		}
	}
	
	
	/// <summary>
	/// 增加游戏分数
	/// </summary>
	/// <param name="ScoreNum">Score number.</param>
	public void	AddScore( int ScoreNum )
	{
		// Adds to the score rather than setting it; InitScript zeroes CurrentScore first.
		CurrentScore +=  ScoreNum;
		
		ScreenScoreText.text = CurrentScore.ToString();
	}
	
	/// <summary>
	/// 增加宝石
	/// </summary>
	/// <param name="GemNum">Gem number.</param>
	public void AddGem( int GemNum )
	{
		// The gem total is kept in GameRunningData, not in this class, and a negative GemNum
		// subtracts. The random item object, if any, is then told to refresh its state.
		GameRunningData.m_pIns.m_GlobleGem += GemNum;
	
		GemText.text = GameRunningData.m_pIns.m_GlobleGem.ToString();
		
		
		if(ItemManager.m_pInstance.m_RandomItemObject != null)
		{
			ItemManager.m_pInstance.m_RandomItemObject.SendMessage("UpdateState");
		}
		
	}

	/// <summary>
	/// 重置UpdateMode
	/// </summary>
	public void ResetUpdateMode()
	{
		GemElement.updateMode = SpriteRendererUpdateMode.WholeAABBIntersection;
	}


	#region /////// Game Exit Calculator///

	// 生存游戏结束
	public void 	msg_FnishGame(bool finish)
	{
		// Order: pause, which also saves the profile, then fill the result texts and high score,
		// then open FinishPanel and block NPC dragging.
		PauseGame(true);

		ComputeScore();

		OpenPanel("FinishPanel");
		optionFailed.SetActiveRecursively(true);
		
		NPCManager.m_pInstance.CanDrag = false;
		
		//-----------------FLURRY SurviveComplete START
		System.Collections.Generic.Dictionary<string, string> survivecomt= new System.Collections.Generic.Dictionary<string, string>();
		
		string wave = CurrentWaveNum.ToString();
		string score = CurrentScore.ToString();
		survivecomt.Add("wave", wave);
		survivecomt.Add("score", score);
		FlurryAndroid.logEvent("SurviveComplete", survivecomt);
		Analytics.Event("SurviveComplete", survivecomt);
	}
	
	private void 	ComputeScore()
	{
		BossText.Text  = string.Empty + EnemyManager.m_pInstance.m_BossNumber;
		MonsterText.Text  = string.Empty + EnemyManager.m_pInstance.m_MonsterNumber;
		WaveText.Text  = string.Empty + CurrentWaveNum;
		ScoreText.Text  = string.Empty + CurrentScore;
		HighScoreText.Text  = string.Empty + HighScoreSurvive();
		
		// 设置当前分数
		GameRunningData.m_pIns.m_SurviveScore = CurrentScore;		
	}
	
	// 统计本次得最高纪录
	private int 	HighScoreSurvive()
	{
		// Keeps the larger score. For example, a current score of 1200 against a stored 900 stores
		// and shows 1200, and a tie keeps the stored value.
		int highScore = (CurrentScore > GameRunningData.m_pIns.highScoreSurvive)? CurrentScore : GameRunningData.m_pIns.highScoreSurvive;
		GameRunningData.m_pIns.highScoreSurvive = highScore;
	
		return highScore;
	}
	#endregion
}
