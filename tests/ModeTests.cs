/*
 * Drives chapter and level selection, betting rounds and survive mode through Session lines, then
 * checks scene names, shared GameRunningData and scene objects. Chapters span 16 levels each, so
 * locks and level numbers follow from m_FinalLevel and the chapter index.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Chapter and level select with achievements, betting, survive mode.</summary>
public class ModeTests
{
	/// <summary>
	/// Casts the result of FindObjectOfType, which gives null when no object of type T exists.
	/// </summary>
	static T Find<T>() where T : UnityEngine.Object { return (T)UnityEngine.Object.FindObjectOfType(typeof(T)); }
	static GameObject Obj(string name) { return EngineHost.SceneObjects().First(g => g.name == name); }
	/// <summary>
	/// Builds a tap at the screen spot that GameHost gives for level n's tile.
	/// </summary>
	static string Level(int n) { return "tap " + GameHost.LevelX(n) + " " + GameHost.LevelY(n); }

	[Fact]
	public void LockedChapterAndLevelStayShutOpenOnesOpenTheEquipPanelAndBadgesShowTheirState()
	{
		Session s = new Session();
		Session.Data.m_FinalLevel = 2;
		// Index 9 is the tenth badge, so Archievement10 shows white while the unset Archievement1
		// stays black.
		Session.Data.m_ArchievementsState[9] = 1;
		// Chapter index 1 stays locked with m_FinalLevel 2, so the tap leaves the scene unchanged.
		s.Run("scene ChooseLevel2", "press MoveToChapter 1", "tap 0 50", "wait 1");
		Assert.Equal("ChooseLevel2", Application.loadedLevelName);
		Assert.Equal(Color.black, Obj("Archievement1").GetComponent<EasyMotion2D.SpriteRenderer>().color);
		Assert.Equal(Color.white, Obj("Archievement10").GetComponent<EasyMotion2D.SpriteRenderer>().color);
		s.Run("press MoveToChapter 0", "tap 0 50", "wait 1");
		Assert.Equal("ChooseLevel", Application.loadedLevelName);

		// Level 2's tile does not open, while level 1 sets the selection and opens the equip panel
		// rather than the friend picker.
		s.Run(Level(2), "wait 1");
		Assert.Equal("ChooseLevel", Application.loadedLevelName);
		s.Run(Level(1), "wait 1");
		Assert.Equal(1, Session.Data.m_CurrentSelectLevel);
		Assert.True(Find<EquipUIController>().equipPanel.activeSelf && !Find<EquipUIController>().chooseFriendPanel.activeSelf);
	}

	[Fact]
	public void ChaptersOpenPastLevels16And32And48()
	{
		Session s = new Session();
		foreach (int final in new[] { 16, 17, 33, 49 })
		{
			Session.Data.m_FinalLevel = final;
			s.Run("scene ChooseLevel2");
			bool[] open = Enumerable.Range(1, 4).Select(i => Obj("Chapter" + i).GetComponent<Chapter>().m_bUnLock).ToArray();
			// Chapter n opens once m_FinalLevel passes 16(n-1): 16 opens one chapter, 17 two, 33
			// three and 49 four.
			Assert.Equal(new[] { true, final > 16, final > 32, final > 48 }, open);
		}
	}

	[Fact]
	public void AChosenChapterStaysUntilALevelIsPicked()
	{
		Session s = new Session();
		Session.Data.m_CurrentSelectLevel = 5;
		Session.Data.m_FinalLevel = 20;
		Session.Data.m_LevelState[16] = 1;
		// Level 1 of chapter 2 maps to 16 + 1 = 17, replacing the earlier selection of 5.
		s.Run("scene ChooseLevel2", "press Invoke_Chapter2", "wait 2", Level(1), "wait 1");
		Assert.Equal(17, Session.Data.m_CurrentSelectLevel);
		Assert.Equal(2, Session.Data.m_CurrentSelectChapter);
	}

	[Fact]
	public void BettingRoundTakesItsCostPaysTheHitOnTimeOutAndIsSaved()
	{
		Session s = new Session();
		Session.Data.m_GlobleMoney = 1000;
		Session.Data.m_LevelState[8] = 5;
		Session.Data.m_CurrentSelectLevel = 9;
		s.Run("scene ChooseLevel", Level(9), "press Invoke_Sure", "wait 1");
		// Confirming level 9 deducts the betting cost at once and moves to the Betting scene.
		Assert.Equal(1000 - global::Common.BETTING_LEVEL1_COST, Session.Data.m_GlobleMoney);
		Assert.Equal("Betting", Application.loadedLevelName);

		s.Run("wait 1", "press Invoke_StartGame", "wait 3", "press msg_OnHitNPC", "wait 2");
		// One NPC hit after the start pays 10 gold into the round.
		Assert.Equal(10, Find<BettingUIController>().CurrentLevelGoldNum);
		// A stop caught during a speed-up gives back the speed it found, and the speed-up then ends.
		s.Run("press msg_SpeedUp", "press msg_Stop", "wait 6");
		Assert.Equal(1.5f, BettingManager.m_pInstance.m_SpeedAdjust);
		s.Run("wait 5");
		Assert.Equal(1f, BettingManager.m_pInstance.m_SpeedAdjust);
		// The rest of the round runs out on time; its result is saved, so Restart reads back the
		// same 910.
		s.Run("wait 169");
		Assert.True(BettingManager.m_pInstance.m_bGameOver);
		Assert.Equal(910, Session.Data.m_GlobleMoney);
		s.Restart();
		Assert.Equal(910, Session.Data.m_GlobleMoney);
	}

	[Fact]
	public void BettingGoldNeverFallsBelowZeroDoublesAndTenDoublesGiveLuckyStars()
	{
		Session s = new Session();
		Session.Data.m_CurrentSelectLevel = 21;
		int gold = Session.Data.m_GlobleMoney;
		// Adding -50 to an empty round clamps at 0 rather than going negative.
		s.Run("scene Betting", "wait 1", "press Invoke_StartGame", "press AddGold -50");
		Assert.Equal(0, Find<BettingUIController>().CurrentLevelGoldNum);
		s.Run("press AddGold 30");
		for (int i = 0; i < 10; i++) s.Run("press DoubleGold");
		// Ten doubles of 30 give 30 × 2^10 = 30720, which finishing adds to the global gold and
		// which earns LuckyStars.
		Assert.Equal(30 * 1024, Find<BettingUIController>().CurrentLevelGoldNum);
		s.Run("press msg_FnishGame", "wait 2");
		Assert.Equal(gold + 30 * 1024, Session.Data.m_GlobleMoney);
		Assert.Equal(1, Session.Data.m_ArchievementsState[(int)ARCHIEVEMENT_NAME.ARCH_LuckyStars]);
	}

	[Fact]
	public void SurviveIsHeldUnpaidAndOnceBoughtItsWavesSpawn()
	{
		Session s = new Session();
		Session.Data.m_EquipNPCs[0].type = NPC_TYPE.NPC_DOG;
		// Without isBoughtGame the survive button keeps the player in MainMenu.
		s.Run("scene MainMenu", "press Invoke_CloseDailyLogin", "press Invoke_SurviveBtn", "wait 2");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Session.Data.isBoughtGame = true;
		s.Run("press Invoke_SurviveBtn", "wait 2");
		Assert.Equal("Survive", Application.loadedLevelName);

		// After ten seconds of play at least one wave has spawned live enemies.
		s.Run("press Restart", "wait 10");
		Assert.True(SurviveUIController.usingIn.CurrentWaveNum >= 1);
		Assert.NotEmpty(EnemyManager.m_pInstance.m_AliveEnemyList);

		// The round over, the status bar's main-menu button leaves through the loading panel.
		s.Run("press msg_FnishGame false", "press Invoke_Menu", "press Invoke_MainMenu", "wait 3");
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void SurviveHighScoreIsKeptOnlyWhenBeatenAndSavedAtTheNextPause()
	{
		Session s = new Session();
		Session.Data.m_EquipNPCs[0].type = NPC_TYPE.NPC_DOG;
		s.Run("scene Survive", "press Restart", "press AddScore 500", "press msg_FnishGame false");
		Assert.Equal(500, Session.Data.highScoreSurvive);
		// A lower 200 is kept only as the round score, and the high score stays 500.
		s.Run("press Invoke_Replay", "press AddScore 200", "press msg_FnishGame false");
		Assert.Equal(200, Session.Data.m_SurviveScore);
		Assert.Equal(500, Session.Data.highScoreSurvive);
		// The option press pauses and saves, so 500 survives the restart; a later 800 then
		// replaces it.
		s.Run("press Invoke_Replay", "press Invoke_Option");
		s.Restart();
		Assert.Equal(500, Session.Data.highScoreSurvive);
		Session.Data.m_EquipNPCs[0].type = NPC_TYPE.NPC_DOG;
		s.Run("scene Survive", "press Restart", "press AddScore 800", "press msg_FnishGame false");
		Assert.Equal(800, Session.Data.highScoreSurvive);
	}
}
