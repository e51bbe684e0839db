using System.Collections;
using UnityEngine;

/// <summary>
/// Daily login reward. Once DailyTime has read the server date, the first time the main menu is
/// reached on a day not yet rewarded, one reward is drawn, granted into GameRunningData, the
/// profile saved and the reward panel shown. While the panel is up isDailyLogin is true and the
/// main menu ignores input. A failed date fetch gives nothing.
/// </summary>
public class DailyLoginPlugin : MonoBehaviour
{
	public static DailyLoginPlugin m_pIns = null;

	// 每日登录奖励面板
	public GameObject m_DailyLoginPanel;

	public bool isDailyLogin = false;

	public DAILY_LOGIN_ITEM_TYPE m_RewardType = DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_None;

	// 上次领奖的日期 (yyyyMMdd)
	const string LastRewardDayKey = "DailyLoginLastDay";

	void Awake()
	{
		m_pIns = this;
		DontDestroyOnLoad(gameObject);
	}

	IEnumerator Start()
	{
		m_DailyLoginPanel.SetActiveRecursively(false);

		while (!DailyTime.m_pIns.m_getInternetOver)
		{
			yield return null;
		}
		if (DailyTime.m_pIns.m_getInternetTimeResult != 1)
		{
			yield break;
		}

		System.DateTime date = DailyTime.m_pIns.m_currentDateTime;
		int today = date.Year * 10000 + date.Month * 100 + date.Day;
		if (PlayerPrefs.GetInt(LastRewardDayKey, 0) == today)
		{
			yield break;
		}

		while (Application.loadedLevelName != "MainMenu")
		{
			yield return null;
		}

		// Gold is -3..-1 and gems and items 1..9 (see DAILY_LOGIN_ITEM_TYPE); None (0) is skipped.
		int type = Random.Range(-3, 9);
		if (type >= 0)
		{
			type++;
		}
		m_RewardType = (DAILY_LOGIN_ITEM_TYPE)type;
		GiveReward(m_RewardType);
		Debug.Log("Daily login reward: " + m_RewardType);

		PlayerPrefs.SetInt(LastRewardDayKey, today);
		ProfileManager.GetSingleton().SaveProfile();

		m_DailyLoginPanel.SetActiveRecursively(true);
		isDailyLogin = true;
	}

	void GiveReward(DAILY_LOGIN_ITEM_TYPE rewardType)
	{
		GameRunningData data = GameRunningData.m_pIns;
		switch (rewardType)
		{
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Gold_200:   data.m_GlobleMoney += 200; break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Gold_400:   data.m_GlobleMoney += 400; break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Gold_500:   data.m_GlobleMoney += 500; break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Gem_5:      data.m_GlobleGem += 5; break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Gem_10:     data.m_GlobleGem += 10; break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Gem_15:     data.m_GlobleGem += 15; break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Bomb:       AddItem(ITEM_TYPE.Item_Bomb); break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Ice:        AddItem(ITEM_TYPE.Item_Ice); break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Awake:      AddItem(ITEM_TYPE.Item_Awake); break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Scarecrow:  AddItem(ITEM_TYPE.Item_Scarecrow); break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Vaccine:    AddItem(ITEM_TYPE.Item_Vaccine); break;
			case DAILY_LOGIN_ITEM_TYPE.Daily_Login_Item_Wind:       AddItem(ITEM_TYPE.Item_Wind); break;
		}
	}

	void AddItem(ITEM_TYPE itemType)
	{
		GameRunningData.m_pIns.SetItemNum(itemType, GameRunningData.m_pIns.GetItemNum(itemType) + 1);
	}

	// 关闭奖励面板 (面板上的按钮调用)
	public void Invoke_CloseDailyLogin()
	{
		m_DailyLoginPanel.SetActiveRecursively(false);
		isDailyLogin = false;
	}
}
