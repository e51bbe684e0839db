using UnityEngine;
using EasyMotion2D;

public class MainMenuUIController : MonoBehaviour {
    public UIPanelManager m_pUIPanelManager;
    public GameObject AvatarObj;
    public GameObject avatarObjSurvive;
    public GameObject avatar;
    public GameObject mainPanel;
    public UIStateToggleBtn buttonSound;
    private SpriteAnimation AvatarAnimation;
    private SpriteAnimation avatarAnimationSurvive;
    private SpriteRenderer AvatarRenderer;
    private int AvatarAnimState = 1;
    public UIStateToggleBtn m_MusicBtn;
    public UIStateToggleBtn m_SoundBtn;
    public GameObject m_SettingsPanel;//设置界面
    public UnityEngine.GameObject m_Avatar;
    public  GameObject creditsPanel;
    public GameObject musicBtn;
    public GameObject creditsBtn;
    private float npcCowCanClickTime;
    private bool creditsHideStart;
	public	GameObject bombEffectPrefab;
	private	GameObject bombEffectObj;
	public GameObject gameQuit;
	public GameObject gameQuitCollider;
	public GameObject unlockSurviveModePanel;
	public GameObject loadingPanel;
	public	GameObject[] buttonsNeedHide;
	public  GameObject buynewgiftsucesstip;
	//------------newergift-----------------
	public GameObject newerGiftBtn;
	public GameObject newerGiftBtn_1;
	string newerGiftKey = "BoughtNewerGift";
	int newerGiftMaskValue = 3453456;
	
	public GameObject newplayergift;
	
	public SpriteText gameVersionText;//display text for versioninfo
	
	
	
#region Info Setup
	void Start () {
        gameVersionText.Text = GameRunningData.m_pIns.GameVersion;
        
		creditsPanel.SetActiveRecursively(false);
		buynewgiftsucesstip.SetActiveRecursively(false);
		
		if( SMSIAPManager.m_pIns.payChannel == PAY_CHANNEL.UC ||  SMSIAPManager.m_pIns.payChannel == PAY_CHANNEL.XIAOMI )
		{
			newerGiftBtn =newerGiftBtn_1;
		}
		
		if(PlayerPrefs.GetInt(newerGiftKey,0) == (newerGiftMaskValue+999))
		{
			newerGiftBtn.SetActiveRecursively(false);
		}
		else
		{
			newerGiftBtn.SetActiveRecursively(true);
		}
		
		newplayergift.SetActiveRecursively(false);
		
		if(GameRunningData.m_pIns.levelDog == 0)
		{
			GameRunningData.m_pIns.m_GlobleGem=1000;
			GameRunningData.m_pIns.m_GlobleMoney = 10000;
			GameRunningData.m_pIns.levelDog=1;
		}
		
	    gameQuit.SetActiveRecursively(false);
	    unlockSurviveModePanel.SetActiveRecursively(false);
	    MusicController.m_pIns.PlayOriginalMusic();
	    DisplayLevelInfo();
	    if(GameRunningData.m_pIns.m_bMusicOn)
		{		
			buttonSound.SetState(0);
		}
		else
		{
			buttonSound.SetState(1);
		}
	}

	
	void Awake () {
		AvatarRenderer = AvatarObj.GetComponent("SpriteRenderer") as SpriteRenderer;
		AvatarAnimation = AvatarObj.GetComponent ("SpriteAnimation") as SpriteAnimation;
		avatarAnimationSurvive = avatarObjSurvive.GetComponent ("SpriteAnimation") as SpriteAnimation;
		bombEffectObj = (GameObject)Instantiate(bombEffectPrefab, Common.SPAWN_POS_NO_VIEW, Quaternion.identity);
	}
#endregion
	

	
	void DisBuyNewGiftSucessTip()
	{
		buynewgiftsucesstip.SetActiveRecursively(false);
	}
	
	void DisCreditsPanel()
	{
		creditsPanel.SetActiveRecursively(false);
	}
	
	void Update () {
		
		
	}
	
#region Buy New Player Step 1 - Click The Gift
	void Invoke_BuyNewGift()
	{
		Debug.Log("new gift btn down++++++++++++++++++");	
		newplayergift.SetActiveRecursively(true);
	}
#endregion
	
#region Buy New PLayer step 2 - Call SMSIAPManager
	void Ivoke_Buy1()
	{
		SMSIAPManager.m_pIns.BuyItemTrigger(( 8 ),
			new EventResult(BuyNewGiftSuccess),
			new EventResult(BuyNewGiftFailed));
	}
#endregion

#region Buy New Player Result #1 Success
	void BuyNewGiftSuccess(params string[] strs)
	{
	  Debug.Log("BuyNewGiftSuccess");
	  GameRunningData.m_pIns.m_GlobleMoney +=800;
	  GameRunningData.m_pIns.m_GlobleGem +=5;
      
	  Debug.Log("newgift***************");
	  
	  GameRunningData.m_pIns.ItemBombNum += 2;
	  
	  GameRunningData.m_pIns.ItemScarecrowNum++;
	  
	  GameRunningData.m_pIns.m_bActived_Item_Scarecrow = true;
	  
	  ProfileManager.GetSingleton().SaveProfile();
	  
	  PlayerPrefs.SetInt(newerGiftKey, newerGiftMaskValue+999);
	  
	  newerGiftBtn.SetActiveRecursively(false);
	 newplayergift.SetActiveRecursively(false);
	   
	  buynewgiftsucesstip.SetActiveRecursively(true);
	}
#endregion

#region Buy New Player Result #2 Failed
	void BuyNewGiftFailed(params string[] strs)
	{
	  Debug.Log("BuyNewGiftFailed");
	}
#endregion
	
	void DisNewGift()
	{
		newplayergift.SetActiveRecursively(false);
	}
	
	
#region Exit Game
	public void InvokeQuitPanel()
	{
		if(gameQuit.active)
		    return;
		
		if(DailyLoginPlugin.m_pIns !=null && DailyLoginPlugin.m_pIns.isDailyLogin)
		    return;  
		
	    if ((PGAdvertise.sharedInstance != null) && PGAdvertise.sharedInstance.IsShowing())
        {
		    return;
	    }
	    gameQuit.SetActiveRecursively(true);
		Time.timeScale=0;
	}
	
	public void Invoke_MoreGame()
	{
		Application.OpenURL("http://wapgame.189.cn");
	}
	
	public void Invoke_ButtonQuit()
	{
		#if UNITY_ANDROID&&!UNITY_EDITOR
			FlurryAndroid.onEndSession ();
		#endif
		Application.Quit();
	}
	
	public void Invoke_ButtonQuitCancel()
	{
		Time.timeScale=1;
		BoxCollider c =(BoxCollider)  gameQuitCollider.GetComponent("BoxCollider");
		c.size = new Vector3(c.size.x,c.size.y,c.size.z);
		gameQuit.SetActiveRecursively(false);
	}
#endregion
	
	public void DisplayLevelInfo()
	{		
	}

	
#region BUTTON	
	public void Invoke_LogOut()
	{
		if(loadingPanel)
		{
			m_pUIPanelManager.BringIn("LoadingPanel");
			HideAllPanel();
			loadingPanel.SendMessage("setStartLoading");
			Invoke("logOut",3.0f);
		}
	}
	
	public void logOut()
	{
		QiHuSDKManager.m_Ins.Logout();
	}
	
	public void Invoke_Music()
	{
		if(gameQuit.active)
		    return;
		    
		if(DailyLoginPlugin.m_pIns !=null && DailyLoginPlugin.m_pIns.isDailyLogin)
		    return; 
		
	    if ((PGAdvertise.sharedInstance != null) && PGAdvertise.sharedInstance.IsShowing())
        {
		    return;
	    }
		
			
		if( GameRunningData.m_pIns.m_bMusicOn == true)
		{
			GameRunningData.m_pIns.ChangeMusic(false);
			GameRunningData.m_pIns.ChangeSound(false);//音效同时改变
			
			buttonSound.SetState(1);
			
			GameRunningData.m_pIns.m_bMusicOn = false;
			GameRunningData.m_pIns.m_bSoundOn = false;
		}
		else
		{
			GameRunningData.m_pIns.ChangeMusic(true);
			GameRunningData.m_pIns.ChangeSound(true);//音效同时改变
			
			buttonSound.SetState(0);
			
			GameRunningData.m_pIns.m_bMusicOn = true;
			GameRunningData.m_pIns.m_bSoundOn = true;
		}
	}
	
	public void Invoke_Sound()
	{
		if(gameQuit.active)
		    return;
		
		bool result = !GameRunningData.m_pIns.m_bSoundOn;
		GameRunningData.m_pIns.ChangeSound(result);
	}

	
	private void OpenPanel( string panelName )
	{
		m_pUIPanelManager.BringIn(panelName);
	}

	public void Invoke_Play()
	{
	   if(gameQuit.active)
		    return;
	   if(DailyLoginPlugin.m_pIns !=null && DailyLoginPlugin.m_pIns.isDailyLogin)
		    return;
	   if ((PGAdvertise.sharedInstance != null) && PGAdvertise.sharedInstance.IsShowing())
        {
		    return;
	    }
	   if (AvatarAnimation.clip.name == "MainPlay_Click")
       	return;
       GameRunningData.m_pIns.surviveJudge = false;
	   Invoke("StartPlay", 0.5f); 
	}

	public void Invoke_SurviveBtn()
	{
		if(gameQuit.active)
		    return;
		
		if(DailyLoginPlugin.m_pIns !=null && DailyLoginPlugin.m_pIns.isDailyLogin)
		    return;  
		
	    if ((PGAdvertise.sharedInstance != null) && PGAdvertise.sharedInstance.IsShowing())
        {
		    return;
	    }
	    						
		if(GameRunningData.m_pIns.isUnlockSurvive)//已解锁
		{
			if(GameRunningData.m_pIns.isBoughtGame)
			{
				avatarAnimationSurvive.StopAll();
				avatarAnimationSurvive.Play("Survive_Click");
				GameRunningData.m_pIns.surviveJudge = true;
				Invoke("Invoke_Survive", 0.5f);
			}
			else
			{
				unlockSurviveModePanel.SetActiveRecursively(true);
			}
		}
		else
		if(GameRunningData.m_pIns.IsUnlockAllEnemy())//已解锁
		{
			if(avatarAnimationSurvive.clip.name == "Survive_Click")
	       		return;
	       	
			avatarAnimationSurvive.StopAll();
			GameRunningData.m_pIns.surviveJudge = true;
			Invoke("Invoke_Survive", 0.5f);
		}
		else
		{
			if(GameRunningData.m_pIns.m_CurrentSelectLevel > 5)//>5关
			{
				if(avatarAnimationSurvive.clip.name == "Survive_Click")
	       			return;
				avatarAnimationSurvive.Play("Survive_Click");
				GameRunningData.m_pIns.surviveJudge = true;
				Invoke("Invoke_Survive", 0.5f);
			}
			else
			{
				unlockSurviveModePanel.SetActiveRecursively(true);//解锁界面
			}
		}
	}
	
	public void Invoke_HideUnlockSurviveInfoPanel()
	{
		unlockSurviveModePanel.SetActiveRecursively(false);
		
	}
	
	void PlayBomb(Vector3 position)
	{
		EffectBase bombEffector = bombEffectObj.GetComponent("EffectBase") as EffectBase;
		if(bombEffector)
		{
			bombEffector.transform.position = position;
			bombEffector.PlayEffect();
		}
	}

	void StartPlay()
	{
		if(GameRunningData.m_pIns.m_CurrentSelectLevel  == 1 && GameRunningData.m_pIns.m_bUnlock_NPC_TEACH_1 == false)
		{
			Debug.Log("Story.....");
			GameRunningData.m_pIns.LoadSceneDirectly("Story");
		}
		else
		{	
			ShowLoadingPanel("Demo");
			Debug.Log("Demo....");
			GameRunningData.m_pIns.m_CurrentSceneName = "Demo";
		}
	}
	
	public void Invoke_Shop()
	{
		GameRunningData.m_pIns.m_whereIntoShop = 0;
		ShowLoadingPanel("Shop");
	}

	public void Invoke_Survive()
	{
				
		GameRunningData.m_pIns.m_CurrentSceneName = "Survive";
		ShowLoadingPanel("Survive");
	}
	
	public void Invoke_Manual()
	{
		ShowLoadingPanel("Manual");
	}
	
	public void Invoke_OptionPanel()
	{
		m_pUIPanelManager.BringIn("OptionPanel");
	}
	
	public void Invoke_Credits()
	{		
		if(gameQuit.active)
		    return;
		    
		if(DailyLoginPlugin.m_pIns !=null && DailyLoginPlugin.m_pIns.isDailyLogin)
		    return;   
		
	    if ((PGAdvertise.sharedInstance != null) && PGAdvertise.sharedInstance.IsShowing())
        {
		    return;
	    }
		
		creditsPanel.SetActiveRecursively(true);
	}
	
	private void TestDeleteAll()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.DeleteKey( ProfileManager.SaveFile );
		ProfileManager.m_pIns.Init();
		GameRunningData.m_pIns.m_CurrentSelectLevel = 1;
		GameRunningData.m_pIns.levelDog = 1;
		GameRunningData.m_pIns.levelBird = 0;
		GameRunningData.m_pIns.levelHedgehog = 0;
		GameRunningData.m_pIns.levelTurtle = 0;
		GameRunningData.m_pIns.levelWolf = 0;
		GameRunningData.m_pIns.levelRhino = 0;
		GameRunningData.m_pIns.levelCow = 0;
		GameRunningData.m_pIns.levelLion = 0;
		GameRunningData.m_pIns.levelBear = 0;
		GameRunningData.m_pIns.levelSkunk = 0;
		GameRunningData.m_pIns.levelElephant = 0;
		ProfileManager.GetSingleton().SaveProfile();
	}
	
	
	public void Invoke_Credit()
	{
		m_pUIPanelManager.BringIn("CreditPanel");//加载credit面板
	}
	
	public void ShowLoadingPanel(string loadScene)
	{
		Debug.Log("ShowLoadingPanel.......");
		if(loadingPanel)
		{
			m_pUIPanelManager.BringIn("LoadingPanel");
			HideAllPanel();
			loadingPanel.SendMessage("StartLoad",loadScene);
		}
	}
	
	private void HideAllPanel()
	{
		for(int i =0;i<buttonsNeedHide.Length;i++)
		{
			buttonsNeedHide[i].SetActiveRecursively(false);
		}
	}
	
#endregion
	
	
	private void ReturnCowCollide()
	{
			GameObject colider = GameObject.FindWithTag("NPC");
			if (colider != null && colider.collider != null)
			{
				colider.collider.enabled = true;
			}
		
		
		npcCowCanClickTime = 0.0f;
		creditsHideStart = false;
	}
	
	//隐私和条款点击
	public void Invoke_EulaAction()
	{
		Application.OpenURL("http://tos.publisher.example/legalapp/mobileeula/US/en/GM/");
	}
	
	public void Invoke_PrivacyAction()
	{
		Application.OpenURL("http://tos.publisher.example/legalapp/WEBPRIVACY/US/en/PC/");
	}
	
	public void Invoke_TermsAction()
	{
		Application.OpenURL("http://tos.publisher.example/legalapp/WEBTERMS/US/en/PC/");
	}
}
