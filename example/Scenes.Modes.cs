// Scenes of the mode screens: chapter select (ChooseLevel2) with the achievements panel, level select
// (ChooseLevel), the betting mini-game (Betting) and survive mode (Survive).
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using EasyMotion2D;

public partial class GameHost
{
	/// <summary>A scene object with a box collider of the given size at (x, y), for taps.</summary>
	static Obj Tappable(Obj o, float x, float y, float w, float h)
	{
		Action<GameObject> setup = o.Setup;
		o.Types = o.Types.Concat(new[] { typeof(BoxCollider) }).ToArray();
		o.Setup = go =>
		{
			go.transform.position = new Vector3(x, y, 0);
			go.GetComponent<BoxCollider>().size = new Vector3(w, h, 1);
			if (setup != null) setup(go);
		};
		return o;
	}

	static GameObject SceneObject(string name) { return EngineHost.SceneObjects().First(g => g.name == name); }

	partial void ModeScenes(Dictionary<string, Obj[]> scenes)
	{
		// Chapter select: the four chapter buttons (all at the centre hit area; the one MoveToChapter
		// enlarged answers a tap), the achievement badges and their description pop-up. The chapters
		// come before the controller, so a tap is read before the release snaps the panel.
		List<Obj> chapters = new List<Obj>();
		for (int i = 1; i <= 4; i++)
		{
			int type = i;
			Obj c = Tappable(O(typeof(Chapter), null, go => go.GetComponent<Chapter>().m_Type = type, typeof(SpriteRenderer)), 0, 50, 200, 250);
			c.Name = "Chapter" + i;
			chapters.Add(c);
		}
		for (int i = 1; i <= 10; i++)
		{
			int index = i;
			Obj b = Tappable(O(typeof(ArchievementBtn), "ArchievementBtn", go => go.GetComponent<ArchievementBtn>().m_PositionIndex = index,
				typeof(SpriteRenderer), typeof(SpriteAnimation)), -450 + 100 * i, -250, 80, 80);
			b.Name = "Archievement" + i;
			chapters.Add(b);
		}
		chapters.Add(Named(Tappable(O(typeof(ArchievementDescriptionController), null, null, typeof(SpriteRenderer), typeof(SpriteAnimation)), 0, 250, 300, 80), "AchievementNotify"));
		chapters.Add(O(typeof(ArchievementUIController)));
		chapters.Add(O(typeof(ChooseChapterUIController), "UIController"));
		scenes["ChooseLevel2"] = Common(chapters.ToArray());

		// Level select of the current chapter: sixteen level buttons, the level shown as
		// "chapter-level", and the UI controller that opens a level or the betting panel.
		List<Obj> levels = new List<Obj>();
		for (int i = 1; i <= 16; i++)
		{
			int num = i;
			Obj l = Tappable(O(typeof(LevelBtn), "LevelBtn", go => go.GetComponent<LevelBtn>().m_LevelNum = num, typeof(SpriteRenderer), typeof(SpriteAnimation)),
				LevelX(num), LevelY(num), 100, 100);
			l.Name = "Level" + i;
			levels.Add(l);
		}
		levels.Add(O(typeof(MainLevel)));
		// The equip panel's second companion chooser (its messages go to the UIController, the equip panel here), hidden until opened.
		levels.Add(new Obj { Name = "chooseFriendPanel", Types = new Type[0], Setup = go => go.SetActiveRecursively(false) });
		foreach (NPC_TYPE t in new[] { NPC_TYPE.NPC_BEAR, NPC_TYPE.NPC_TURULE, NPC_TYPE.NPC_SKUNK, NPC_TYPE.NPC_RHINO, NPC_TYPE.NPC_HEDGEHOG })
			levels.Add(new Obj { Name = "FriendChoose2" + t, Tag = "ChooseNPC", Types = new[] { typeof(FriendChoose2), typeof(SpriteRenderer), typeof(SpriteAnimation) },
				Setup = go => { go.GetComponent<FriendChoose2>().m_Type = t; go.transform.parent = SceneObject("chooseFriendPanel").transform; } });
		levels.Add(O(typeof(EquipUIController), "UIController", null, typeof(BettingUIController)));
		scenes["ChooseLevel"] = Common(levels.ToArray());

		// Betting: the stage clock and its items, the UI controller that counts the round's gold, the
		// animals and their effects, the achievement pop-up, and dead lines left and right where items leave.
		scenes["Betting"] = Common(
			O(typeof(BettingUIController), "UIController"),
			O(typeof(BettingManager)),
			O(typeof(EffectFactory)),
			O(typeof(NPCManager)),
			Named(Tappable(O(typeof(ArchievementDescriptionController), null, null, typeof(SpriteRenderer), typeof(SpriteAnimation)), 0, 250, 300, 80), "AchievementNotify"),
			Named(Tappable(new Obj { Tag = "DeadLine", Types = new Type[0], Setup = go => go.GetComponent<BoxCollider>().isTrigger = true }, -600, 200, 100, 800), "LeftDeadLine"),
			Named(Tappable(new Obj { Tag = "DeadLine", Types = new Type[0], Setup = go => go.GetComponent<BoxCollider>().isTrigger = true }, 600, 200, 100, 800), "RightDeadLine"));

		// Survive: the level playfield, its panels and prefabs as in Demo, run by the survive controllers
		// instead of the level's (MenuDemoController, GameUIController and its timer).
		Type[] levelOnly = { typeof(MenuDemoController), typeof(GameUIController), typeof(GameTimer), typeof(NPCActiveManager) };
		scenes["Survive"] = scenes["Demo"].Where(o => !o.Types.Intersect(levelOnly).Any())
			.Concat(new[] { O(typeof(MenuSurviveController)), O(typeof(SurviveUIController), "UIController") }).ToArray();

		// The main menu's level button shows the chapter and level digits.
		scenes["MainMenu"] = scenes["MainMenu"].Concat(new[] { O(typeof(MainmenuBtnController), null, null, typeof(SpriteRenderer)) }).ToArray();
	}

	static Obj Named(Obj o, string name) { o.Name = name; return o; }

	static GameObject BettingItemPrefab()
	{
		return EngineHost.Prefab(() =>
		{
			GameObject go = Art("BettingItem");
			go.tag = "BettingItem";
			BoxCollider box = go.AddComponent<BoxCollider>();
			box.size = new Vector3(60, 60, 1);
			box.isTrigger = true;
			GameObject text = Art("GoldText");
			text.transform.parent = go.transform;
			go.AddComponent<BettingItem>().m_GoldText = text.GetComponent<SpriteText>();
			return go;
		});
	}

	/// <summary>Level buttons in a 4 x 4 grid, level 1 top left.</summary>
	public static float LevelX(int level) { return -300 + 200 * ((level - 1) % 4); }
	public static float LevelY(int level) { return 200 - 130 * ((level - 1) / 4); }

	partial void ModeFields(Dictionary<string, Field> fields)
	{
		fields["ChooseChapterUIController.m_ChapterObjs"] = new Field { Length = 4, Make = i => SceneObject("Chapter" + (i + 1)) };
		// Where the drag panel snaps for each chapter; it starts on chapter 1.
		fields["ChooseChapterUIController.m_Chapters"] = new Field
		{
			Length = 4,
			Make = i => { GameObject m = Art("ChapterMark" + i); m.transform.position = new Vector3(-400 * i, 0, 0); return m; },
		};
		fields["ChooseChapterUIController.m_Backgrounds"] = new Field { Length = 4 };
		fields["ChooseChapterUIController.ChapterTextArray"] = new Field { Length = 4 };
		fields["ArchievementUIController.Achievements"] = new Field { Length = 14 };
		fields["BettingUIController.m_pRulePics"] = new Field { Length = 3 };
		Func<Type, Field> own = t => new Field { Make = i => With(t) };
		fields["MenuSurviveController.managerNPC"] = own(typeof(NPCManager));
		fields["MenuSurviveController.managerEnemy"] = own(typeof(EnemyManager));
		fields["MenuSurviveController.surviveUIController"] = own(typeof(SurviveUIController));
		fields["MenuSurviveController.talentUIController"] = own(typeof(TalentUIControler));
		fields["MenuSurviveController.panelUIController"] = own(typeof(PanelUIController));
		fields["MenuSurviveController.fence"] = own(typeof(Fence));
		fields["MenuSurviveController.surviveSceneRoot"] = new Field { Make = i => PlayfieldRoot("surviveSceneRoot", false) };
		fields["MenuSurviveController.musicController"] = own(typeof(MusicController));
		fields["MenuSurviveController.statusBarUIRoot"] = own(typeof(StatusTopBarControler));
		fields["SurviveUIController.statusBar"] = own(typeof(StatusTopBarControler));
		fields["SurviveUIController.enemyManager"] = own(typeof(EnemyManager));
		fields["SurviveUIController.panelUIController"] = own(typeof(PanelUIController));
		fields["SurviveUIController.optionBtnAnim"] = new Field { Make = i => SceneObject("PauseButton") };
		// The betting item prefab: a trigger box the animals hit, with its score text.
		fields["BettingManager.m_pBettingItemModel"] = new Field { Make = i => BettingItemPrefab() };
	}
}
