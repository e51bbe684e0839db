/*
 * Drives the betting level's UI: it switches panels through m_pUIPanelManager, pauses through
 * Time.timeScale and a mask, keeps the round's gold tally and pays out at the end. msg_FnishGame
 * adds CurrentLevelGoldNum to the shared global money. One second later PlayWinAnim starts the
 * Update count-down that drains the win label into the total label, and it opens the next level if
 * that level is still locked. The replay cost depends on the selected level (9, 21 or any other)
 * and is charged only in Invoke_Sure. m_MakeSurePanelIsFromFinish records which panel opened the
 * confirm panel, so that Invoke_Resume can go back to it.
 */
using UnityEngine;
using EasyMotion2D;

public class BettingUIController : MonoBehaviour 
{
	public BitmapFontTextRenderer GoldText;
	
	public UIPanelManager m_pUIPanelManager;
	
	public GameObject	m_Mask;
	
	public SpriteText WinGoldText;
	public SpriteText WinTotalGoldText;
	
	public int CurrentLevelGoldNum;
	
	/// <summary>
	/// Length of the payout count-down in seconds.
	/// </summary>
	private float MAX_MONEY_TIME = 2.0f;
	
	private bool m_bFnishNeedAddMoneyAndGen = false;
	/// <summary>
	/// Seconds elapsed in the count-down, raised by Time.deltaTime in Update until it reaches
	/// MAX_MONEY_TIME.
	/// </summary>
	public float m_AddMoneyAnimLastingTime = 0.0f;
	
	public SpriteText PlayAgainGoldText;
	public SpriteText NotEnoughGoldText;
	
	private bool m_MakeSurePanelIsFromFinish;
	
	public GameObject[] m_pRulePics;
	
	public UIStateToggleBtn m_MusicBtn;
	public UIStateToggleBtn m_SoundBtn;
	
	/// <summary>
	/// Holds 100 until Invoke_Replay or SetBettingLevelCost sets it; Invoke_Sure subtracts whatever
	/// value it holds.
	/// </summary>
	private int m_BettingLevelCost = 100;
	
	void Start () 
	{
		//自己数钱的表现动画先Clean成0 
		
		WinGoldText.Text = "0";
		WinTotalGoldText.Text = "0";
		
		// Levels 9, 21 and 40 each show exactly one of the three rule pictures; for any other
		// level the renderers keep their scene settings.
		int tempCurrentSelectLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
		if(tempCurrentSelectLevel == 9)
		{
			m_pRulePics[0].renderer.enabled = true;
			m_pRulePics[1].renderer.enabled = false;
			m_pRulePics[2].renderer.enabled = false;
		}
		else if(tempCurrentSelectLevel == 21)
		{
			m_pRulePics[0].renderer.enabled = false;
			m_pRulePics[1].renderer.enabled = true;
			m_pRulePics[2].renderer.enabled = false;
		}
		else if(tempCurrentSelectLevel == 40)
		{
			m_pRulePics[0].renderer.enabled = false;
			m_pRulePics[1].renderer.enabled = false;
			m_pRulePics[2].renderer.enabled = true;
		}
		
		// Starts the round's award count at zero; each DoubleGold call adds one.
		GameRunningData.m_pIns.m_TotalAwardsInBetting = 0;
	}

	void Update () 
	{
		//RealTime Gold.
		GoldText.text = CurrentLevelGoldNum.ToString();
		
		//自己数钱的表现动画
		
		if(m_bFnishNeedAddMoneyAndGen == true)
		{
			// Once the count-down ends, the labels settle to 0 won and the full global money,
			// which already includes the winnings.
			if(m_AddMoneyAnimLastingTime >= MAX_MONEY_TIME)
			{
				WinGoldText.Text = "0";
				WinTotalGoldText.Text = "" + GameRunningData.m_pIns.m_GlobleMoney;
			}
			else
			{
				m_AddMoneyAnimLastingTime +=  Time.deltaTime;
				// The win label shrinks linearly to zero and the total grows by the same amount.
				// Example: 300 gold at 0.5 s gives (1 - 0.25) * 300 = 225 won and global - 225
				// total. The int cast truncates.
				int tempShowMoney = (int)((1.0f-m_AddMoneyAnimLastingTime/MAX_MONEY_TIME)*CurrentLevelGoldNum);
				WinGoldText.Text = tempShowMoney.ToString();
				WinTotalGoldText.Text = "" + (GameRunningData.m_pIns.m_GlobleMoney - tempShowMoney);
			}
		}
	}
	
	public void Invoke_Option()
	{
		// The options panel cannot open after game over or while the tutorial has stopped the
		// game.
		if(BettingManager.m_pInstance.m_bGameOver == true)
		{
			return;
		}
		//---------------- teach start ----------------[
		if (GameRunningData.m_pIns.m_bTeachStopGame == true)
		{
			return;
		}
		//---------------- teach end ----------------]
		if (m_MusicBtn != null)
		{
			// Toggle state 0 shows music as on and 1 as off; the sound button uses the same
			// mapping.
			int tempMusicBtnToggleState = GameRunningData.m_pIns.m_bMusicOn == true? 0 : 1;
			m_MusicBtn.SetToggleState(tempMusicBtnToggleState);
		}
		if (m_SoundBtn != null)
		{
			int tempSoundBtnToggleState = GameRunningData.m_pIns.m_bSoundOn == true? 0 : 1;
			m_SoundBtn.SetToggleState(tempSoundBtnToggleState);
		}
		OpenPanel("OptionPanel");
		// Freezing time here also saves the profile, because every PauseGame call does.
		PauseGame(true);
	}
	
	public void Invoke_Resume()
	{
		// A confirm panel reached from the finish screen returns to it without unpausing, since
		// msg_FnishGame has already unpaused.
		if(m_MakeSurePanelIsFromFinish == true)
		{
			m_MakeSurePanelIsFromFinish = false;
			OpenPanel("FinishPanel");
		}
		else
		{
			OpenPanel("MainPanel");
			PauseGame(false);
		}
	}
	
	public void Invoke_Replay()
	{
		// Level 9 costs BETTING_LEVEL1_COST, level 21 costs BETTING_LEVEL2_COST, and any other
		// level costs BETTING_LEVEL3_COST. No money is taken at this step.
		int tempCurrentSelectLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
		if(tempCurrentSelectLevel == 9)
		{
			m_BettingLevelCost = Common.BETTING_LEVEL1_COST;
		}
		else if(tempCurrentSelectLevel == 21)
		{
			m_BettingLevelCost = Common.BETTING_LEVEL2_COST;
		}
		else
		{
			m_BettingLevelCost = Common.BETTING_LEVEL3_COST;
		}
		// A balance exactly equal to the cost is enough to replay.
		if(GameRunningData.m_pIns.m_GlobleMoney >= m_BettingLevelCost)
		{
			OpenPanel("PlayAgainPanel");
			PlayAgainGoldText.Text = "" + m_BettingLevelCost;
		}
		else
		{
			OpenPanel("NotEnoughPanel");
			NotEnoughGoldText.Text = "" + m_BettingLevelCost;
		}
	}
	
	// Sent by LevelBtn before it opens PlayAgainPanel or NotEnoughPanel; Invoke_Sure takes this cost.
	public void SetBettingLevelCost(int cost)
	{
		m_BettingLevelCost = cost;
		PlayAgainGoldText.Text = "" + m_BettingLevelCost;
		NotEnoughGoldText.Text = "" + m_BettingLevelCost;
	}
	
	public void Invoke_NotEnoughMoney_Back()
	{
		// Goes back to the panel that could have led here: the finish panel after game over,
		// otherwise the options panel.
		if(BettingManager.m_pInstance.m_bGameOver == true)
		{
			OpenPanel("FinishPanel");
		}
		else
		{
			OpenPanel("OptionPanel");
		}
	}
	
	public void Invoke_Sure()
	{
		// Subtracts the cost chosen by Invoke_Replay or SetBettingLevelCost, then reloads the
		// betting scene.
		GameRunningData.m_pIns.m_GlobleMoney -= m_BettingLevelCost;
		GameRunningData.m_pIns.LoadScene("Betting");
		
		// timeScale is a global setting, so it is reset to 1 here; otherwise the next scene would
		// start frozen from the options pause.
		PauseGame(false);
	}

	public void Invoke_Menu()
	{
		// Unpauses for the same reason as Invoke_Sure, because this can be called from a paused
		// panel.
		GameRunningData.m_pIns.LoadScene("ChooseLevel2");
		
		PauseGame(false);
	}
	
	public void Invoke_Next()
	{	
		GameRunningData.m_pIns.LoadScene("ChooseLevel2");
		
		PauseGame(false);
	}
	
	public void Invoke_Music()
	{
		// Passes the inverse of the stored flag, so each call flips music on or off.
		bool tempMusicState = !GameRunningData.m_pIns.m_bMusicOn;
		GameRunningData.m_pIns.ChangeMusic(tempMusicState);
	}
	
	public void Invoke_Sound()
	{
		bool tempSoundState = !GameRunningData.m_pIns.m_bSoundOn;
		GameRunningData.m_pIns.ChangeSound(tempSoundState);
	}

	public void Invoke_Makesure()
	{
		// Clearing the flag makes Invoke_Resume return to MainPanel and unpause.
		m_MakeSurePanelIsFromFinish = false;
		OpenPanel("MakesurePanel");
	}
	
	public void Invoke_MakesureFromFinish()
	{
		m_MakeSurePanelIsFromFinish = true;
		OpenPanel("MakesurePanel");
	}
	
	// Pause Game.
	public void PauseGame(bool bPause)
	{
		if(bPause == true)
		{
			// A timeScale of 0 stops Time.deltaTime-driven motion and Invoke timers; the mask
			// object is shown over the scene.
			Time.timeScale = 0;
			m_Mask.active = true;
		}
		else
		{
			Time.timeScale = 1;
			m_Mask.active = false;
		}
		// The profile is saved on every pause change.
		ProfileManager.GetSingleton().SaveProfile();
	}

	// Open Panel.
	private void OpenPanel(string panelName)
	{
		m_pUIPanelManager.BringIn(panelName);
	}
	
	public void AddGold(int GoldNum)
	{
		// The total never drops below zero. Example: 50 + (-80) gives 0.
		CurrentLevelGoldNum += GoldNum;
		
		if(CurrentLevelGoldNum < 0)
		{
			CurrentLevelGoldNum = 0;
		}
	}
	
	public void DoubleGold()
	{
		// Doubles the round's gold (150 becomes 300) and counts one more award.
		CurrentLevelGoldNum += CurrentLevelGoldNum;
		GameRunningData.m_pIns.m_TotalAwardsInBetting++;
	}
	
	public void msg_FnishGame()
	{
		// The game is unpaused first so the one-second Invoke delay and the Update count-down,
		// both on scaled time, actually run.
		PauseGame(false);
		OpenPanel("FinishPanel");
		// Winnings are banked before the animation, so the count-down shows amounts derived from
		// the already-updated global money.
		ComputeScore();
		Invoke("PlayWinAnim",1.0f);
		MusicController.m_pIns.PlayMusicByIndex(1,false);
	}
	
	private void PlayWinAnim()
	{
		m_bFnishNeedAddMoneyAndGen = true;
		
		// The lucky-stars achievement is checked when the payout animation starts, and its
		// description is shown if the check passes.
		if(GameRunningData.m_pIns.CheckArchievement(ARCHIEVEMENT_NAME.ARCH_LuckyStars) == true)
		{
			Debug.Log("Complete ARCHIEVEMENT_NAME.ARCH_LuckyStars");
			ArchievementDescriptionController.m_pInstance.ShowDescription((int)ARCHIEVEMENT_NAME.ARCH_LuckyStars);
		}
		
		// The guard keeps the index inside m_LevelState, whose slot m_CurrentSelectLevel holds the
		// next level. A state of 0 marks a level that is still locked.
		if(GameRunningData.m_pIns.m_CurrentSelectLevel < GameRunningData.m_pIns.m_LevelState.Length)
		{
			int nextLevelState = GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel];
			
			if(nextLevelState == (int)LEVEL_STATE.LOCK)
			{
				// m_FinalLevel is one more than the slot index. Example: current level 8 uses slot
				// 8 and sets m_FinalLevel to 9, which is a betting level.
				GameRunningData.m_pIns.m_FinalLevel = GameRunningData.m_pIns.m_CurrentSelectLevel+1;
				
				if(GameRunningData.m_pIns.m_FinalLevel == 9 
					|| GameRunningData.m_pIns.m_FinalLevel == 21 
					|| GameRunningData.m_pIns.m_FinalLevel == 40)
				{
					// If the next level is a betting level, it is marked 5 instead of 1.
					GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel] = (int)LEVEL_STATE.BETTING;
				}
				else
				{
					GameRunningData.m_pIns.m_LevelState[GameRunningData.m_pIns.m_CurrentSelectLevel] = (int)LEVEL_STATE.OPEN;
				}
			}
		}
		
		// Saves the unlock and the banked money.
		ProfileManager.GetSingleton().SaveProfile();
	}
	
	// Compute score.
	private void ComputeScore()
	{
		// Banks the round's gold into the global money that Update's count-down reads.
		GameRunningData.m_pIns.m_GlobleMoney = GameRunningData.m_pIns.m_GlobleMoney + CurrentLevelGoldNum;
	}
	
	public void Invoke_OpenTeachPanel()
	{
		OpenPanel("TeachPanel");
		PauseGame(true);
	}
	
	public void Invoke_OpenRulePanel()
	{
		OpenPanel("RulePanel");
		PauseGame(true);
	}
	
	public void Invoke_StartGame()
	{
		OpenPanel("MainPanel");
		PauseGame(false);
		// BettingManager reads this flag to begin play after the start panel.
		BettingManager.m_pInstance.m_bGameStart = true;
	}
}
