/*
 * Drives the level scene as a player would, through text commands that a Session hands to the game
 * host: "scene", "wait" seconds, "tap" and "drag" at screen points, "press" a handler and "event"
 * for an animation event. Every test starts from a fresh Session with its own empty profile, then
 * reads and sets game state directly through the shared singletons (GameRunningData, EnemyManager,
 * NPCManager, ItemManager, GameTimer). Because those singletons are static and shared, the tests
 * depend on Session's assembly attribute that turns off parallel runs. The helpers are meant to be
 * called in order: Demo first, then usually PlayWithDog, then Enemies, Hit, KillAll, Spawn or
 * Flick.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The level scene (Demo): equip, talents, play, the end of a level, the level-5 gate and the animals' launcher.</summary>
public class LevelTests
{
	/// <summary>A first-run session in the level scene (level 1 starts itself), the tutorial and enemy cards tapped away.</summary>
	static Session Demo(int level = 1)
	{
		// The Session constructor points PLAYERPREFS_FILE at a new temp file and reloads
		// PlayerPrefs, so this run starts with no saved profile.
		Session s = new Session();
		// Set before "scene Demo" so the scene starts at this level, which is how Demo(4) and
		// Demo(5) reach those levels' behaviour.
		Session.Data.m_CurrentSelectLevel = level;
		s.Run("scene Demo", "wait 3", "tap 0 0", "wait 3");
		TapCard(s);
		return s;
	}

	/// <summary>Taps away the tutorial card the game shows (it takes a tap after 1.5 s) and lets it close.</summary>
	static void TapCard(Session s)
	{
		s.Run("wait 0.1");
		// Taps only while the game is paused for a card, so calling this when no card is showing
		// costs just 0.1 s; the 1.5 s wait is the delay before the card accepts a tap.
		if (Session.Data.m_bTeachStopGame) s.Run("wait 1.5", "tap 0 0", "wait 1");
	}

	/// <summary>Puts a dog in the free slot (the choose panel's handler) and restarts the level.</summary>
	static void PlayWithDog(Session s)
	{
		// Calls the handler by name on the equip controller, as the choose panel would; the dog
		// joins play only once the Restart below reloads the level.
		GameObject.FindWithTag("EquipUIController").SendMessage("SetSelectNPCType", NPC_TYPE.NPC_DOG);
		s.Run("press Restart", "wait 2");
	}

	static EnemyBase[] Enemies()
	{
		// Entries that compare equal to null are dropped before GetComponent is called on them.
		return EnemyManager.m_pInstance.m_AliveEnemyList.Where(g => g != null).Select(g => g.GetComponent<EnemyBase>()).ToArray();
	}

	/// <summary>The damage message an animal's hit sends.</summary>
	static void Hit(EnemyBase e, int harm) { e.SendMessage("MSG_Game", new MsgDamage { m_DirectHarm = harm }); }

	/// <summary>Kills what walks until the level is over or the time runs out.</summary>
	static void KillAll(Session s, float seconds)
	{
		// One pass per simulated second, so seconds = 150 allows at most 150 passes; the loop
		// stops early at game over or once BuyGameStep goes above zero, which lets the level-five
		// test halt at the buy prompt.
		for (float t = 0; t < seconds && !EnemyManager.m_pInstance.m_bGameOver && GameRunningData.m_pIns.BuyGameStep <= 0; t += 1)
		{
			if (GameRunningData.m_pIns.m_bTeachStopGame) s.Run("wait 1.5", "tap 0 0");
			// A 10000 hit is enough to kill; enemies already dying are skipped so they are not hit
			// again.
			foreach (EnemyBase e in Enemies().Where(e => e.m_CurrentState != ENEMY_STATE.ENEMY_DIE)) Hit(e, 10000);
			s.Run("wait 1");
		}
	}

	[Fact]
	public void LevelOneWonThroughRestartOpensLevelTwoAddsTheRewardAndIsSaved()
	{
		Session s = Demo();
		PlayWithDog(s);
		int gold = Session.Data.m_GlobleMoney;
		// Console output is captured during the kills so the analytics line printed at the level's
		// end can be checked.
		string printed = s.Printed(() => { KillAll(s, 150); s.Run("wait 2"); });
		Assert.True(EnemyManager.m_pInstance.m_bGameOver);
		Assert.Contains("[UMeng] Event LevelComplete {level=1-1}", printed);
		Assert.True(GameUIController.usingIn.finishGameJudge);
		// At least 10 more than before, because gold picked up during play can add to the reward.
		Assert.True(Session.Data.m_GlobleMoney >= gold + 10);
		// Quits and boots again on the same prefs file, so the asserts below read what was saved,
		// not what was in memory.
		s.Restart();
		// A won level stores 2 to 4 (one to three stars, as in the stars theory below); the next
		// level becomes 1 and the one after stays 0.
		Assert.InRange(Session.Data.m_LevelState[0], 2, 4);
		Assert.Equal(1, Session.Data.m_LevelState[1]);
		Assert.Equal(0, Session.Data.m_LevelState[2]);
		Assert.Equal(2, Session.Data.m_CurrentSelectLevel);
		Assert.Equal(2, Session.Data.m_FinalLevel);
	}

	[Fact]
	public void WavesSpawnInThePlanOrderEachAfterThePreviousIsCleared()
	{
		Session s = Demo();
		PlayWithDog(s);
		LevelLogicInfo plan = LevelStaticData.GetSingleton().GetLevelLogicInfo(1);
		EnemyBase first = Assert.Single(Enemies());
		Assert.Equal(1, EnemyManager.m_pInstance.m_CurrentSpawnCounter);
		// Expected x is ENEMY_SPAWN_MIN_X plus the plan's column times ENEMY_SPAWN_ROW_WIDTH,
		// compared to one decimal place.
		Assert.Equal(Common.ENEMY_SPAWN_MIN_X + plan.m_SpawnInfo[0].m_EnemyInfo[0].x * Common.ENEMY_SPAWN_ROW_WIDTH, first.transform.position.x, 1);
		// The leftmost spawn column lies inside the walls' limits: an enemy there walks on.
		first.transform.position = new Vector3(Common.ENEMY_SPAWN_MIN_X, first.transform.position.y, 0);
		s.Run("wait 3");
		// While the first enemy lives, the wave counter stays at 1.
		Assert.Equal(1, EnemyManager.m_pInstance.m_CurrentSpawnCounter);
		Assert.Contains(first, Enemies());
		Assert.True(first.transform.position.y < Common.ENEMY_SPAWN_TOP, "the enemy walks towards the fence");
		Hit(first, 10000);
		TapCard(s);
		// Five seconds give the next wave time to spawn after the kill.
		s.Run("wait 5");
		Assert.Equal(2, EnemyManager.m_pInstance.m_CurrentSpawnCounter);
		EnemyBase second = Assert.Single(Enemies());
		Assert.Equal(Common.ENEMY_SPAWN_MIN_X + plan.m_SpawnInfo[1].m_EnemyInfo[0].x * Common.ENEMY_SPAWN_ROW_WIDTH, second.transform.position.x, 1);
	}

	[Fact]
	public void AnEnemyLosesHpDiesDropsGoldAndIsCounted()
	{
		Session s = Demo();
		PlayWithDog(s);
		EnemyBase e = Enemies()[0];
		int hp = e.m_HP, killed = Session.Data.m_DestroyEnemies;
		// A one-point hit must lower HP by exactly one without killing.
		Hit(e, 1);
		s.Run("wait 0.1");
		Assert.Equal(hp - 1, e.m_HP);
		Assert.NotEqual(ENEMY_STATE.ENEMY_DIE, e.m_CurrentState);
		// A hit equal to the full starting HP is more than the HP left, so it kills.
		Hit(e, hp);
		s.Run("wait 0.1");
		Assert.Equal(ENEMY_STATE.ENEMY_DIE, e.m_CurrentState);
		Assert.Equal("Untagged", e.tag);
		// An item with its collider enabled counts as on the field; FreePool below treats disabled
		// ones as free in the pool.
		Assert.True(ItemManager.m_pInstance.IsHaveDropItem() || GameObject.FindGameObjectsWithTag("Item").Any(g => g.collider.enabled
			&& g.GetComponent<ItemBase>().m_ItemType == ITEM_TYPE.Item_Gold), "gold dropped");
		TapCard(s);
		// The dead enemy is removed from the alive list and added to the kill count only after its
		// death plays out.
		s.Run("wait 3.5");
		Assert.DoesNotContain(e, Enemies());
		Assert.Equal(killed + 1, Session.Data.m_DestroyEnemies);
	}

	[Fact]
	public void ATappedGoldDropFliesToTheGoldCounterAndPays()
	{
		Session s = Demo();
		PlayWithDog(s);
		// Takes a gold item from the pool at (100, 100) and gives it the value 30, so a tap on
		// that point must add exactly 30.
		ItemManager.m_pInstance.GetItemFromPool(ITEM_TYPE.Item_Gold, new Vector3(100, 100, 0)).SendMessage("SetNum", 30);
		int gold = Session.Data.m_GlobleMoney;
		s.Run("wait 0.5", "tap 100 100", "wait 2");
		Assert.Equal(gold + 30, Session.Data.m_GlobleMoney);
	}

	/// <summary>An enemy of the type as the manager spawns one (its prefab), at a point of the field.</summary>
	static EnemyBase Spawn(ENEMY_TYPE type, float x, float y)
	{
		// The prefab is picked by the enum's value as an index, and AddEnemy registers the new
		// enemy so Enemies() and the game's checks see it.
		GameObject g = (GameObject)Object.Instantiate(EnemyManager.m_pInstance.EnemyData[(int)type], new Vector3(x, y, 0), Quaternion.identity);
		EnemyManager.m_pInstance.AddEnemy(g);
		return g.GetComponent<EnemyBase>();
	}

	[Fact]
	public void ShootersHitTheFenceWithTheirBulletsAndSummonersCallHelpers()
	{
		Session s = Demo(4);
		PlayWithDog(s);
		EnemyBase shooter = Spawn(ENEMY_TYPE.ENEMY_INDIGENOUS, 100, 300);
		// Up to 20 half-second steps (10 s) for the shooter to reach its skill state, with any
		// card tapped away on each pass.
		for (int i = 0; i < 20 && shooter.m_CurrentState != ENEMY_STATE.ENEMY_SKILL; i++) { TapCard(s); s.Run("wait 0.5"); }
		Fence fence = GameObject.FindWithTag("Fence").GetComponent<Fence>();
		int hp = fence.m_HP;
		// Fires the enemy's attack animation event, then the bullet's, so the bullet reaches the
		// fence without waiting for the animations.
		s.Run("event Enemy Attack", "wait 1", "event EnemyBullet Attack", "wait 0.5");
		Assert.True(fence.m_HP < hp, "the bullet struck the fence");

		Spawn(ENEMY_TYPE.ENEMY_NUNCHUCK, -100, 300);
		s.Run("wait 3.5");
		// The summoner has had 3.5 s to call two LittleCrazy helpers.
		Assert.Equal(2, Enemies().Count(e => e is LittleCrazy));
	}

	[Fact]
	public void AnEarlyLevelsBossHasAFullLifeBarAndItsConfusedWalkKeepsToItsHalf()
	{
		Session s = Demo();
		PlayWithDog(s);
		// The field's middle is halfway between the two walls; the queen starts 60 to its right.
		float middle = (EnemyManager.m_pInstance.GetLeftWallPositionX() + EnemyManager.m_pInstance.GetRightWallPositionX()) / 2;
		EnemyBase boss = Spawn(ENEMY_TYPE.ENEMY_QUEEN, middle + 60, 300);
		TapCard(s);
		s.Run("wait 0.6");
		// Level 1 halves the queen's 2000 HP; a hit of a tenth leaves nine tenths of the bar.
		Hit(boss, boss.m_HP / 10);
		s.Run("wait 0.1");
		// The bar's x scale is the life fraction: for example 1000 HP less a 100 hit leaves
		// 900/1000 = 0.9, checked to two decimals.
		Assert.Equal(0.9f, ((LifeBar)Object.FindObjectOfType(typeof(LifeBar))).lifeBarColorTransform.localScale.x, 2);
		// Twenty checks half a second apart cover 10 s of the confused walk.
		for (int i = 0; i < 20; i++)
		{
			s.Run("wait 0.5");
			Assert.True(boss.transform.position.x >= middle, "the queen stays right of the middle: " + boss.transform.position.x);
		}
	}

	[Fact]
	public void DropsFollowTheShuffleBagOneRoundAtATime()
	{
		Session s = Demo();
		PlayWithDog(s);
		Session.Data.m_bUnlock_NPC_TEACH_3 = true;
		// A new bag makes the 50 kills below begin at the start of a round.
		Common.m_ShuffleInt = new ShuffleBagManager<int>();
		EnemyBase e = Enemies()[0];
		int gold = 0, gem = 0;
		// One round of the bag is 100 draws, two a kill (gold, then gem), each value 0..99 once.
		for (int kill = 0; kill < 50; kill++)
		{
			// The drop of this kill is the number of items that left the free pool.
			int before = FreePool(ITEM_TYPE.Item_Gold), beforeGem = FreePool(ITEM_TYPE.Item_Gem);
			e.DropItem();
			gold += before - FreePool(ITEM_TYPE.Item_Gold);
			gem += beforeGem - FreePool(ITEM_TYPE.Item_Gem);
			// Turning colliders off marks the dropped items free again, so each kill's difference
			// counts only its own drop.
			foreach (GameObject g in GameObject.FindGameObjectsWithTag("Item")) g.collider.enabled = false;
		}
		// The zombie girl's rates: gold at 0..10 of the first draw, at most 11 of a round; its gem count is 0.
		Assert.InRange(gold, 1, 11);
		Assert.Equal(0, gem);
	}

	static int FreePool(ITEM_TYPE type)
	{
		return GameObject.FindGameObjectsWithTag("Item").Count(g => !g.collider.enabled && g.GetComponent<ItemBase>().m_ItemType == type);
	}

	[Fact]
	public void TheLevelEndsWonOnlyWhenAllWavesAreOutNoEnemyLivesAndNoDropIsLeft()
	{
		Session s = Demo();
		PlayWithDog(s);
		// Up to 200 s of kills, stopping as soon as the sixth wave has spawned.
		for (int i = 0; i < 200 && EnemyManager.m_pInstance.m_CurrentSpawnCounter < 6; i++)
		{
			foreach (EnemyBase e in Enemies().Where(e => e.m_CurrentState != ENEMY_STATE.ENEMY_DIE)) Hit(e, 10000);
			TapCard(s);
			s.Run("wait 1");
		}
		Assert.False(EnemyManager.m_pInstance.m_bGameOver, "the last wave still walks");
		foreach (EnemyBase e in Enemies()) Hit(e, 10000);
		ItemManager.m_pInstance.CreateItem(ITEM_TYPE.Item_Gold, new Vector3(0, 0, 0), true);
		// After 4 s the last enemies are gone but the gold drop still holds off the end; within 12
		// more seconds the level ends.
		s.Run("wait 4");
		Assert.Empty(Enemies());
		Assert.False(EnemyManager.m_pInstance.m_bGameOver, "a drop is still on the field");
		s.Run("wait 12");
		Assert.True(EnemyManager.m_pInstance.m_bGameOver);
		Assert.True(GameUIController.usingIn.finishGameJudge);
	}

	/// <summary>
	/// The expected state is one more than the stars: 4 for three stars down to 2 for one.
	/// </summary>
	[Theory]
	[InlineData(1.0f, 200, 100f, 4)] // all of hit rate > 90, fence > 80 %, time > 60: three stars
	[InlineData(0.7f, 80, 45f, 3)]   // two of hit rate > 60, fence > 50 %, time > 30: two stars
	[InlineData(0.0f, 80, 10f, 2)]   // fewer: one star
	public void TheStarsComeFromHitRateFenceAndTimeLeft(float hitRate, int fenceHp, float timeLeft, int state)
	{
		Session s = Demo();
		PlayWithDog(s);
		NPCManager.m_pInstance.HitRate = hitRate;
		EnemyManager.m_pInstance.m_Fence.GetComponent<Fence>().m_HP = fenceHp;
		GameTimer.m_pInstance.m_GameTime = timeLeft;
		// The timer is stopped so the time left set above is still the value when the stars are
		// counted.
		GameTimer.m_pInstance.enabled = false;
		// Ends the level as won, so the stars are computed at once from the three values set
		// above.
		EnemyManager.m_pInstance.GameOver(true);
		s.Run("wait 1");
		Assert.Equal(state, Session.Data.m_LevelState[0]);
	}

	[Fact]
	public void AReplayKeepsTheBestStarsAndACancelledRestartKeepsTheNextLevel()
	{
		Session s = Demo();
		PlayWithDog(s);
		// A best of three stars stored before a one-star win (hit rate 0, 10 s left) must stay 4.
		Session.Data.m_LevelState[0] = 4;
		NPCManager.m_pInstance.HitRate = 0f;
		GameTimer.m_pInstance.m_GameTime = 10f;
		GameTimer.m_pInstance.enabled = false;
		EnemyManager.m_pInstance.GameOver(true);
		s.Run("wait 1");
		Assert.Equal(4, Session.Data.m_LevelState[0]);
		// The restart prompt followed by resume leaves the next level selected; the restart press
		// alone then selects level 1 again.
		s.Run("press Invoke_MakesureRestartWhenFinish", "press Invoke_MakeSureResume");
		Assert.Equal(2, Session.Data.m_CurrentSelectLevel);
		s.Run("press Invoke_MakesureRestartWhenFinish");
		Assert.Equal(1, Session.Data.m_CurrentSelectLevel);
	}

	[Fact]
	public void LevelFiveUnpaidAsksToBuyTheGameAtWaveTwoAndTheGateHolds()
	{
		Session s = Demo(5);
		PlayWithDog(s);
		// Runs the level-five animal card through its start event, a tap and its end event so play
		// resumes.
		s.Run("event NPCActive StartAnimtionOver", "tap 0 0", "event NPCActive EndAnimtionOver");
		int gold = Session.Data.m_GlobleMoney;
		// KillAll stops once the buy prompt raises BuyGameStep, which must happen before 60 s.
		KillAll(s, 60);
		Assert.Equal(1, Session.Data.BuyGameStep);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(EnemyManager.m_pInstance.Pay1.activeSelf);
		// Goes through the pay panels; the last call to the Android bridge is "Billing", and with
		// no purchase recorded the step ends at -1 and the gold is unchanged.
		s.Run("press TruePay2", "press TruePay3", "press GameBugPanel", "wait 1");
		Assert.Equal("Billing", UnityEngine.AndroidJavaObject.Calls.Last().method);
		Assert.False(Session.Data.isBoughtGame);
		Assert.Equal(-1, Session.Data.BuyGameStep);
		Assert.Equal(gold, Session.Data.m_GlobleMoney);
		Assert.False(Session.Data.isGaming);
		// The talent menu is open: the playfield under the controller's root is off, no wave comes.
		int wave = EnemyManager.m_pInstance.m_CurrentSpawnCounter;
		// Ten seconds with the playfield off must spawn no wave.
		s.Run("wait 10");
		Assert.Equal(wave, EnemyManager.m_pInstance.m_CurrentSpawnCounter);
		Assert.Empty(Enemies());
	}

	[Fact]
	public void ATalentUpgradeCostsGoldNeedsTheGoldAndItsPrerequisite()
	{
		Session s = Demo();
		// Selects the dog, then upgrades: level 1 to 2 for 800 − 100 × 1 × 2 = 600 gold left.
		s.Run("press Invoke_Dog", "press Invoke_Upgrade");
		Assert.Equal(2, Session.Data.levelDog);
		Assert.Equal(800 - 100 * 1 * 2, Session.Data.m_GlobleMoney);
		// With 100 gold the next upgrade is refused, and neither the level nor the gold changes.
		Session.Data.m_GlobleMoney = 100;
		s.Run("press Invoke_Upgrade");
		Assert.Equal(2, Session.Data.levelDog);
		Assert.Equal(100, Session.Data.m_GlobleMoney);
		Session.Data.m_GlobleMoney = 5000;
		// Even with 5000 gold the bird stays at 0, and nothing is charged.
		s.Run("press Invoke_Bird", "press Invoke_Upgrade");
		Assert.Equal(0, Session.Data.levelBird);
		Assert.Equal(5000, Session.Data.m_GlobleMoney);
	}

	[Fact]
	public void TappedChoicesLandInTheEquippedSlots()
	{
		Session s = new Session();
		// One bomb in stock so the item panel has a bomb to choose.
		Session.Data.ItemBombNum = 1;
		s.Run("scene Demo", "wait 3", "tap 0 0", "wait 1", "press Invoke_OpenEquipPanel");
		Vector3 dog = GameHost.ChooseNPCPos(0), bomb = GameHost.ChooseItemPos(0);
		// Taps a choice, then the slot at the host's first NPC slot position, then OK; the dog
		// must land in the second entry of m_EquipNPCs.
		s.Run("tap 0 200", "tap " + dog.x + " " + dog.y, "press Invoke_NPCOpenEquipOK");
		s.Run("tap -100 -200", "tap " + bomb.x + " " + bomb.y, "press Invoke_ItemOpenEquipOK");
		Assert.Equal(NPC_TYPE.NPC_DOG, Session.Data.m_EquipNPCs[1].type);
		Assert.Equal(ITEM_TYPE.Item_Bomb, Session.Data.m_Equipments[0].type);
	}

	// ---- the animals on the launcher (NPCManager) ----

	static NPCBase Waiting() { return NPCManager.m_pInstance.m_AliveNPCList.Select(g => g.GetComponent<NPCBase>()).First(n => n.m_CurrentState == NPC_STATE.NPC_WAIT_SHOOT); }

	/// <summary>Flicks the waiting animal towards (x, y).</summary>
	static NPCBase Flick(Session s, float x, float y)
	{
		NPCBase n = Waiting();
		// The drag starts 30 below the animal and runs 120 towards the target; a target straight
		// above gives (0, 120), the same drag written out by hand further down.
		Vector3 p = n.transform.position, d = (new Vector3(x, y, 0) - p).normalized * 120;
		s.Run("drag " + p.x + " " + (p.y - 30) + " " + (p.x + d.x) + " " + (p.y - 30 + d.y));
		return n;
	}

	[Fact]
	public void ALaunchedAnimalIsReplacedAndTheDragWaitsForTheCoolDown()
	{
		Session s = Demo();
		// The cow must be at level 1 to be selectable.
		Session.Data.levelCow = 1;
		GameObject.FindWithTag("EquipUIController").SendMessage("SetSelectNPCType", NPC_TYPE.NPC_COW);
		s.Run("press Restart", "wait 2");
		NPCBase shot = Flick(s, -300, 300);
		Assert.Equal(NPC_STATE.NPC_SHOOT, shot.m_CurrentState);
		// The shot animal and its replacement are both in the list.
		Assert.Equal(2, NPCManager.m_pInstance.m_AliveNPCList.Count);
		Assert.False(NPCManager.m_pInstance.CanDrag);
		s.Run("wait 0.7");
		NPCBase next = Waiting();
		Assert.NotSame(shot, next);
		Vector3 p = next.transform.position;
		// A drag during the cool-down must leave the new animal waiting.
		s.Run("drag " + p.x + " " + (p.y - 30) + " " + p.x + " " + (p.y + 90));
		Assert.Equal(NPC_STATE.NPC_WAIT_SHOOT, next.m_CurrentState);
		Assert.False(NPCManager.m_pInstance.CanDrag);
		// After the cow's own cool-down time, dragging is allowed again.
		s.Run("wait " + AnimalStaticData.GetCDTime(NPC_TYPE.NPC_COW));
		Assert.True(NPCManager.m_pInstance.CanDrag);
	}

	[Fact]
	public void TheHitRateCountsShotsThatHit()
	{
		Session s = Demo();
		PlayWithDog(s);
		EnemyBase e = Enemies()[0];
		Flick(s, e.transform.position.x, e.transform.position.y - 20);
		s.Run("wait 2");
		// One hit out of one shot gives 1; the later shot at (300, 100) misses, so 1 of 2 gives
		// 0.5.
		Assert.Equal(1f, NPCManager.m_pInstance.HitRate);
		TapCard(s);
		// Time for any card to close and for the launcher to be ready again.
		s.Run("wait 4");
		Flick(s, 300, 100);
		s.Run("wait 3");
		Assert.Equal(0.5f, NPCManager.m_pInstance.HitRate);
	}

	[Fact]
	public void LevelThreesTutorialCardTakesATapAndItsClosingGivesTheStarterReward()
	{
		Session s = new Session();
		Session.Data.m_CurrentSelectLevel = 3;
		int gold = Session.Data.m_GlobleMoney, gem = Session.Data.m_GlobleGem;
		s.Run("scene Demo", "wait 3");
		Assert.True(Session.Data.m_bTeachStopGame);
		// Level three's card stops the game until tapped; the tap lifts the pause.
		s.Run("tap 0 0", "wait 1");
		Assert.False(Session.Data.m_bTeachStopGame);
		s.Run("event Teach EndAnimtionOver");
		// The card's closing animation event pays the starter reward: 350 gold and 18 gems.
		Assert.Equal(gold + 350, Session.Data.m_GlobleMoney);
		Assert.Equal(gem + 18, Session.Data.m_GlobleGem);
	}

	[Fact]
	public void TheRandomItemButtonTakesAGemAndHoldsTheItemFirstAlwaysWind()
	{
		Session s = Demo(4);
		PlayWithDog(s);
		// After the card, one gem is added and the random-item button at (265, 25) is tapped,
		// which must spend it.
		s.Run("wait 1.5", "tap 0 0", "wait 1", "press AddGem 1", "tap 265 25", "wait 0.1");
		Assert.Equal(0, Session.Data.m_GlobleGem);
		ItemRandom button = ItemManager.m_pInstance.m_RandomItemObject.GetComponent<ItemRandom>();
		Assert.Equal(RANDOMITEM_STATE.HAVE_ITEM, button.m_State);
		Assert.Equal(ITEM_TYPE.Item_Wind, button.m_CurrentItem.GetComponent<ItemBase>().m_ItemType);
		// The item lies in front of the button: a drag carries it onto the field, where it goes off.
		s.Run("drag 265 25 0 50", "wait 1");
		Assert.NotEqual(RANDOMITEM_STATE.HAVE_ITEM, button.m_State);
	}

	[Fact]
	public void LevelTwoFirstShowsTheBearCardTillTappedThenTheManualHasTheBear()
	{
		Session s = Demo(2);
		PlayWithDog(s);
		Assert.True(Session.Data.m_bTeachStopGame);
		s.Run("event NPCActive StartAnimtionOver", "tap 0 0");
		// The tap starts the card's closing animation; the end event then lifts the pause.
		Assert.True(NPCActiveManager.m_pIns.GetComponent<EasyMotion2D.SpriteAnimation>().IsPlaying("NPCActiveEnd"));
		s.Run("event NPCActive EndAnimtionOver");
		Assert.False(Session.Data.m_bTeachStopGame);
		s.Run("press Restart");
		// After a restart the bear card does not show again.
		Assert.False(Session.Data.m_bTeachStopGame);
		s.Run("scene Manual");
		// The manual scene lists the bear as unlocked once its card has been seen.
		Assert.True(EngineHost.SceneObjects().First(g => g.name == "ManualNPC_BEAR").GetComponent<ManualNPC>().m_bUnLock);
	}
}
