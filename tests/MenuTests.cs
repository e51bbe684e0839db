/*
 * Drives the menu scenes through Session script lines and checks the shared GameRunningData, the
 * audio singletons, loaded scene names and captured console output. Prices are read as gold and
 * gem differences from the first-run 800 gold and 0 gems. The daily-reward tests pin
 * ServerTime.Today and clear it in finally.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

/// <summary>The menu screens (main menu, story, shop, manual), the daily reward, the cow and the debug aids.</summary>
public class MenuTests
{
	/// <summary>A session in the main menu with the day's reward panel closed.</summary>
	static Session MainMenu()
	{
		// Closing the reward panel matters, since presses made while it is open are ignored.
		Session s = new Session();
		s.Run("scene MainMenu", "press Invoke_CloseDailyLogin");
		return s;
	}

	static AudioSource Music() { return MusicController.m_pIns.GetComponent<AudioSource>(); }

	static string Printed(Action run)
	{
		TextWriter old = Console.Out;
		StringWriter w = new StringWriter();
		Console.SetOut(w);
		// Restoring the writer in finally keeps a failing run from leaving the console redirected.
		try { run(); } finally { Console.SetOut(old); }
		return w.ToString();
	}

	static T Find<T>() where T : Component { return EngineHost.AllComponents<T>().FirstOrDefault(); }

	// ---- music and sound ----

	[Fact]
	public void MusicToggleSilencesTheMusicAndIsKeptAfterRestart()
	{
		Session s = MainMenu();
		Assert.True(Music().isPlaying);
		// Invoke_Music mutes both channels: both flags go false and both volumes go to 0.
		s.Run("press Invoke_Music");
		Assert.False(Session.Data.m_bMusicOn);
		Assert.False(Session.Data.m_bSoundOn);
		Assert.Equal(0f, AudioManager.m_pIns.m_MusicVolume);
		Assert.Equal(0f, AudioManager.m_pIns.m_SoundVolume);
		Assert.False(Music().isPlaying);

		// Restart reloads the same prefs file, so the muted state must come from the saved
		// profile.
		s.Restart();
		s.Run("scene MainMenu");
		Assert.False(Session.Data.m_bMusicOn);
		Assert.Equal(0f, AudioManager.m_pIns.m_MusicVolume);
		Assert.False(Music().isPlaying);
		s.Run("press Invoke_Music");
		Assert.True(Session.Data.m_bMusicOn);
		Assert.Equal(1f, AudioManager.m_pIns.m_MusicVolume);
		Assert.True(Music().isPlaying);
	}

	[Fact]
	public void SoundToggleChangesOnlyTheEffectVolume()
	{
		Session s = MainMenu();
		// Unlike Invoke_Music, this press leaves the music flag, volume and playback alone.
		s.Run("press Invoke_Sound");
		Assert.False(Session.Data.m_bSoundOn);
		Assert.Equal(0f, AudioManager.m_pIns.m_SoundVolume);
		Assert.True(Session.Data.m_bMusicOn);
		Assert.Equal(1f, AudioManager.m_pIns.m_MusicVolume);
		Assert.True(Music().isPlaying);
		s.Run("press Invoke_Sound");
		Assert.True(Session.Data.m_bSoundOn);
		Assert.Equal(1f, AudioManager.m_pIns.m_SoundVolume);
	}

	// ---- panels and links ----

	[Fact]
	public void MainMenuButtonsReachTheirPanelsAndLinks()
	{
		Session s = MainMenu();
		MainMenuUIController menu = Find<MainMenuUIController>();
		string printed = Printed(() => s.Run("press Invoke_OptionPanel", "press Invoke_Credits", "press Invoke_MoreGame",
			"press Invoke_EulaAction", "press Invoke_PrivacyAction", "press Invoke_TermsAction"));
		Assert.Contains("BringIn OptionPanel", printed);
		Assert.True(menu.creditsPanel.activeSelf);
		Assert.Contains("Application.OpenURL: http://wapgame.189.cn", printed);
		Assert.Contains("mobileeula", printed);
		Assert.Contains("WEBPRIVACY", printed);
		Assert.Contains("WEBTERMS", printed);

		// The quit panel pauses with timeScale 0, yet the music button still answers; cancelling
		// restores 1.
		s.Run("press InvokeQuitPanel");
		Assert.True(menu.gameQuit.activeSelf);
		Assert.Equal(0f, Time.timeScale);
		s.Run("press Invoke_Music");
		Assert.True(Session.Data.m_bMusicOn);
		s.Run("press Invoke_ButtonQuitCancel");
		Assert.False(menu.gameQuit.activeSelf);
		Assert.Equal(1f, Time.timeScale);
	}

	// ---- story ----

	[Fact]
	public void StoryPagesMoveOnToTheMainMenuAfterLevelOne()
	{
		Session s = new Session();
		Session.Data.m_CurrentSelectLevel = 2;
		// The first tap, before any AnimtionOver event, leaves the scene on Story.
		s.Run("scene Story", "tap 0 0");
		Assert.Equal("Story", Application.loadedLevelName);
		s.Run("press FireEvent AnimtionOver", "tap 0 0", "press FireEvent AnimtionOver", "tap 0 0", "wait 0.2");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	// ---- the loader scene ----

	[Fact]
	public void LoadSceneGoesThroughTheLoaderSceneToTheWantedScene()
	{
		Session s = MainMenu();
		// LoadScene goes through the loader scene, so the target shows only after a short wait.
		Session.Data.LoadScene("Manual");
		s.Run("wait 0.1");
		Assert.Equal("Manual", Application.loadedLevelName);
		s.Run("press Invoke_MainMenu", "wait 0.1");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	// ---- shop ----

	[Fact]
	public void ShopGoldItemCostsItsPriceAndThePriceRisesWithStock()
	{
		Session s = new Session();
		// Bombs cost 120 gold, then 136 once one is held: 800 - 120 - 136 = 544.
		s.Run("scene Shop", "tap -300 150", "press Invoke_Buy");
		Assert.Equal(800 - 120, Session.Data.m_GlobleMoney);
		s.Run("press Invoke_Buy");
		Assert.Equal(800 - 120 - 136, Session.Data.m_GlobleMoney);
		Assert.Equal(2, Session.Data.ItemBombNum);
	}

	[Fact]
	public void ShopPriceIsCappedAt999AndShortGoldIsRefused()
	{
		Session s = new Session();
		Session.Data.ItemScarecrowNum = 13;
		Session.Data.m_GlobleMoney = 1500;
		// Holding thirteen puts the price at the 999 cap: 1500 - 999 = 501. The next buy needs 999
		// against 501, so nothing changes and the purchase panel opens.
		s.Run("scene Shop", "tap 100 150", "press Invoke_Buy");
		Assert.Equal(501, Session.Data.m_GlobleMoney);
		Assert.Equal(14, Session.Data.ItemScarecrowNum);
		string printed = Printed(() => s.Run("press Invoke_Buy"));
		Assert.Equal(501, Session.Data.m_GlobleMoney);
		Assert.Equal(14, Session.Data.ItemScarecrowNum);
		Assert.Contains("BringIn IAPUIPanel", printed);
	}

	[Fact]
	public void ShopGemItemsUpgradesAndRemoveAdsFromTheirTiles()
	{
		Session s = new Session();
		Session.Data.m_GlobleGem = 300;
		Session.Data.m_LauncherType = 1;
		s.Run("scene Shop");
		// Launcher upgrades cost 20 then 50 gems and take it from type 1 to 3; the third press at
		// type 3 charges nothing, leaving 230.
		s.Run("tap -100 50", "press Invoke_Buy", "tap -100 50", "press Invoke_Buy", "tap -100 50", "press Invoke_Buy");
		Assert.Equal(3, Session.Data.m_LauncherType);
		Assert.Equal(300 - 20 - 50, Session.Data.m_GlobleGem);
		// Fence upgrades cost 20 then 100, leaving 110.
		s.Run("tap 0 50", "press Invoke_Buy", "tap 0 50", "press Invoke_Buy", "tap 0 50", "press Invoke_Buy");
		Assert.Equal(3, Session.Data.m_FenceType);
		Assert.Equal(230 - 20 - 100, Session.Data.m_GlobleGem);
		s.Run("tap 100 50", "press Invoke_Buy", "tap 100 50", "press Invoke_Buy");
		Assert.True(Session.Data.m_AlreadyRemoveAD);
		Assert.Equal(110 - 10, Session.Data.m_GlobleGem);
		// The (0, 150) tile trades 10 gems for 2000 gold, and vaccines cost 3 then 4 gems, leaving
		// 83.
		s.Run("tap 0 150", "press Invoke_Buy", "tap 200 150", "press Invoke_Buy", "press Invoke_Buy");
		Assert.Equal(800 + 2000, Session.Data.m_GlobleMoney);
		Assert.Equal(2, Session.Data.ItemVaccineNum);
		Assert.Equal(100 - 10 - 3 - 4, Session.Data.m_GlobleGem);
	}

	[Fact]
	public void ShopSmsPackFailsUnpaid()
	{
		Session s = new Session();
		// The SMS pack records billing index 3 but, unpaid, grants neither gold nor gems.
		s.Run("scene Shop", "tap 300 -50", "press Invoke_Buy", "wait 0.5");
		Assert.Equal(3, Session.Data.currentBuIndex);
		Assert.Equal(800, Session.Data.m_GlobleMoney);
		Assert.Equal(0, Session.Data.m_GlobleGem);
	}

	// ---- manual ----

	[Fact]
	public void ManualEntriesOpenOnlyWhenUnlocked()
	{
		Session s = new Session();
		s.Run("scene Manual", "tap -400 150", "tap -300 150", "tap 50 0");
		ManualUIController manual = Find<ManualUIController>();
		Assert.Equal(NPC_TYPE.NPC_DOG, manual.m_CurrentSelectNPC);
		Assert.Equal(ENEMY_TYPE.ENEMY_NONE, manual.m_CurrentSelectEnemy);

		Session.Data.m_bUnlock_Pumpkin = true;
		Session.Data.m_bUnlock_ENEMY_FAT = true;
		// After the unlock flags are set the scene is loaded again, and the same taps now select
		// the bear and the fat enemy.
		s.Run("scene Manual", "tap -300 150", "tap 50 0");
		manual = Find<ManualUIController>();
		Assert.Equal(NPC_TYPE.NPC_BEAR, manual.m_CurrentSelectNPC);
		Assert.Equal(ENEMY_TYPE.ENEMY_FAT, manual.m_CurrentSelectEnemy);
	}

	// ---- daily reward ----

	static int Wealth()
	{
		// Sums gold, gems and all item counts, so a reward shows as a rise whatever the prize.
		GameRunningData d = Session.Data;
		return d.m_GlobleMoney + d.m_GlobleGem + d.ItemBombNum + d.ItemIceNum + d.ItemAwakeNum + d.ItemScarecrowNum + d.ItemVaccineNum + d.ItemWindNum;
	}

	[Fact]
	public void DailyRewardIsGrantedOncePerServerDayAndHoldsTheMenu()
	{
		ServerTime.Today = new DateTime(2030, 1, 1);
		try
		{
			Session s = new Session();
			int before = Wealth();
			s.Run("scene MainMenu");
			Assert.True(DailyLoginPlugin.m_pIns.isDailyLogin);
			Assert.True(Wealth() > before);
			// With the reward panel open these presses are ignored: music stays on and credits
			// stay closed.
			s.Run("press Invoke_Music", "press Invoke_Credits");
			Assert.True(Session.Data.m_bMusicOn);
			Assert.False(Find<MainMenuUIController>().creditsPanel.activeSelf);
			s.Run("press Invoke_CloseDailyLogin");
			Assert.False(DailyLoginPlugin.m_pIns.isDailyLogin);

			int rewarded = Wealth();
			// On the same server day after a restart there is no panel and no second reward.
			s.Restart();
			s.Run("scene MainMenu");
			Assert.False(DailyLoginPlugin.m_pIns.isDailyLogin);
			Assert.Equal(rewarded, Wealth());

			ServerTime.Today = new DateTime(2030, 1, 2);
			s.Restart();
			s.Run("scene MainMenu");
			Assert.True(DailyLoginPlugin.m_pIns.isDailyLogin);
			Assert.True(Wealth() > rewarded);
		}
		finally { ServerTime.Today = null; }
	}

	[Fact]
	public void NoDailyRewardWhenTheDateFetchFails()
	{
		// Binding port 0 and stopping at once leaves a local port with nothing listening, so the
		// date request fails.
		TcpListener l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".json"));
		PlayerPrefs.Reload();
		GameHost host = new GameHost { ServerTimeUrl = "http://127.0.0.1:" + port + "/plugin/ServerTime.php" };
		host.Boot();
		host.Run("scene MainMenu");
		host.Run("wait 0.5");
		// The failed fetch shows as -1, and with no date no reward is given, leaving the first-run
		// 800 gold.
		Assert.Equal(-1, DailyTime.m_pIns.m_getInternetTimeResult);
		Assert.False(DailyLoginPlugin.m_pIns.isDailyLogin);
		Assert.Equal(800, Session.Data.m_GlobleMoney);
		Assert.Equal(0, Session.Data.m_GlobleGem);
	}

	// ---- main-menu cow ----

	[Fact]
	public void ThrownCowIsReplacedAndACowDraggedOntoPlayStartsPlay()
	{
		Session s = MainMenu();
		NPCMainMenu first = Find<NPCMainMenu>();
		// Dragging the cow elsewhere throws it; it is destroyed and a new cow appears at the start
		// spot (0, -280, 0).
		s.Run("drag 0 -280 300 -230", "wait 1.5");
		NPCMainMenu fresh = Find<NPCMainMenu>();
		// Unity's overloaded == treats a destroyed object as null, which Assert.Null would not
		// see.
		Assert.True(first == null);
		Assert.NotNull(fresh);
		Assert.Equal(new Vector3(0, -280, 0), fresh.transform.position);

		// Dropping a cow on the play spot starts play, which on this first-run profile opens
		// Story.
		s.Run("drag 0 -280 0 -150", "wait 1");
		Assert.Equal("Story", Application.loadedLevelName);
	}

	// ---- debug aids ----

	[Fact]
	public void DebugLevelButtonsStepTheLevelAndFpsCounts()
	{
		Session s = MainMenu();
		s.Run("press InvokeAddLevel");
		Assert.Equal(2, Session.Data.m_CurrentSelectLevel);
		// From 2, two presses stop at 1: the level does not go below 1.
		s.Run("press InvokeMinusLevel", "press InvokeMinusLevel");
		Assert.Equal(1, Session.Data.m_CurrentSelectLevel);
		s.Run("wait 1.2");
		Assert.StartsWith("FPS:", Find<fps>().GetComponent<EasyMotion2D.BitmapFontTextRenderer>().text);
	}

	[Fact]
	public void ShuffleBagDealsEveryItemOncePerRound()
	{
		ShuffleBag<int> bag = new ShuffleBag<int>(1, 2, 3, 4, 5, 6, 7);
		// Each round of seven draws, sorted, must equal the seven items, so no item repeats within
		// a round.
		for (int round = 0; round < 3; round++)
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, Enumerable.Range(0, 7).Select(i => bag.GetShuffleItem()).OrderBy(x => x));

		ShuffleBagManager<int> bags = new ShuffleBagManager<int>();
		Assert.True(bags.CreateShuffleBag("a", 5));
		// A name already in use is refused and keeps its first value; an unknown name gives the
		// default 0.
		Assert.False(bags.CreateShuffleBag("a", 6));
		Assert.Equal(5, bags.GetShuffle("a"));
		Assert.Equal(0, bags.GetShuffle("none"));
	}
}
