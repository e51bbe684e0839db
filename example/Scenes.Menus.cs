// Scenes of the menu screens: main menu (with its cow and the debug aids), story, shop, manual, and the
// shuffle-bag test scene. Positions are world coordinates for `tap` / `drag`:
//   main menu: cow (0,-280), Play (0,120), Survive (250,120)
//   shop: bomb ice awake chest scarecrow vaccine wind at x -300..300 step 100, y 150;
//         launcher (-100,50) fence (0,50) remove-ads (100,50); NewGem1..3 at x -300..-100, Gold1..3 at x 100..300, y -50
//   manual: NPC entries x -400..400 step 100, y 150 (dog, bear, turtle, chili, skunk, rhino, peas, chestnut, hedgehog);
//           enemy entries 0..14 x -350..350 step 100, y 0 (0..7) and y -100 (8..14); picture (0,-250)
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using EasyMotion2D;

public partial class GameHost
{
	/// <summary>An object with art and a box collider of w x h at (x, y), for taps.</summary>
	static Obj MenuTile(string name, string tag, float x, float y, float w, float h, Type type, Action<GameObject> setup = null)
	{
		List<Type> types = new List<Type> { typeof(EasyMotion2D.SpriteRenderer), typeof(SpriteAnimation), typeof(BoxCollider) };
		if (type != null) types.Add(type);
		return new Obj
		{
			Name = name, Tag = tag, Types = types.ToArray(),
			Setup = go =>
			{
				go.transform.position = new Vector3(x, y, 0);
				go.GetComponent<BoxCollider>().size = new Vector3(w, h, 1);
				if (setup != null) setup(go);
			}
		};
	}

	static GameObject MenuObject(string name) { return EngineHost.SceneObjects().First(g => g.name == name); }

	/// <summary>A panel the art would hold; says when the game shows or hides it.</summary>
	static GameObject MenuPanel(string name, string tag = null)
	{
		GameObject go = Art(name);
		if (tag != null) go.tag = tag;
		go.AddComponent<PanelShown>();
		return go;
	}

	/// <summary>The menu scenes' music player carries its track (an AudioSource), as the scene's does.</summary>
	static Obj[] WithMusic(Obj[] scene)
	{
		foreach (Obj o in scene.Where(o => o.Types.Contains(typeof(MusicController))))
			o.Types = o.Types.Concat(new[] { typeof(AudioSource) }).ToArray();
		return scene;
	}

	Obj[] MainMenuScene()
	{
		return WithMusic(Common(
			O(typeof(MainMenuUIController), "UIController"),
			O(typeof(NPCMainMenuController), "NPCMainMenuController"),
			O(typeof(LoginUIController), "LoginUIController"),
			new Obj { Name = "loadingPanel", Types = new[] { typeof(LoaderSceneUIController) } },
			MenuTile("Cow", "NPC", 0, -280, 60, 60, typeof(NPCMainMenu), Cow),
			MenuTile("PlayButton", "MainMenuPlay", 0, 120, 160, 100, null, go => go.GetComponent<BoxCollider>().isTrigger = true),
			MenuTile("SurviveButton", "MainMenuSurvive", 250, 120, 160, 100, typeof(MainMenuBtnSurvive), go => go.GetComponent<BoxCollider>().isTrigger = true),
			O(typeof(MainSurviceLock)),
			O(typeof(MainMenuBtnFreeGold), null, null, typeof(SpriteRenderer), typeof(SpriteAnimation)),
			O(typeof(TempDebugAddLevel)),
			O(typeof(fps), null, null, typeof(BitmapFontTextRenderer))));
	}

	/// <summary>The main-menu cow as the scene holds it: a cow, flung at the scene's speed.</summary>
	static void Cow(GameObject go)
	{
		NPCMainMenu cow = go.GetComponent<NPCMainMenu>();
		cow.m_Tpye = NPC_TYPE.NPC_COW;
		cow.NPCName = "Cow";
		cow.m_MoveSpeed = 600f;
	}

	Obj[] StoryScene()
	{
		return WithMusic(Common(MenuTile("Story", null, 0, 0, 2000, 2000, typeof(Story))));
	}

	partial void MenuScenes(Dictionary<string, Obj[]> scenes)
	{
		// Shop: the item tiles, the launcher/fence/remove-ads tiles, the SMS packs, the status bar and the
		// tab panel that opens the SMS packs when money is short.
		List<Obj> shop = new List<Obj>();
		string[] items = { "ZombieBomb", "ZombieIce", "ZombieAwake", "ZombieChest", "ZombieScarecrow", "ZombieVaccine", "ZombieWind" };
		for (int i = 0; i < items.Length; i++)
		{
			string item = items[i];
			shop.Add(MenuTile(item, "OnSellItem", -300 + 100 * i, 150, 80, 80, typeof(ShopItem), go => go.GetComponent<ShopItem>().OnsellItemName = item));
		}
		shop.Add(MenuTile("LauncherItem", "OnSellItem", -100, 50, 80, 80, typeof(ShopItemLaucher)));
		shop.Add(MenuTile("FenceItem", "OnSellItem", 0, 50, 80, 80, typeof(ShopItemFence)));
		shop.Add(MenuTile("RemoveADItem", "OnSellItem", 100, 50, 80, 80, typeof(ShopItem), go => go.GetComponent<ShopItem>().OnsellItemName = "ZombieRemoveAD"));
		string[] packs = { "NewGem1", "NewGem2", "NewGem3", "Gold1", "Gold2", "Gold3" };
		for (int i = 0; i < packs.Length; i++)
		{
			string pack = packs[i];
			shop.Add(MenuTile(pack, "OnSellItem", -300 + 100 * i + (i >= 3 ? 100 : 0), -50, 80, 80, typeof(IAPGem), go =>
			{
				GameObject mask = Art("maskShopDialogPanel");
				mask.SetActive(false);
				go.GetComponent<IAPGem>().OnsellItemName = pack;
				go.GetComponent<IAPGem>().maskShopDialogPanelObj = mask;
			}));
		}
		shop.Add(new Obj
		{
			Name = "statusBar", Types = new[] { typeof(StatusTopBarControler) },
			Setup = go => go.GetComponent<StatusTopBarControler>().addGold = new GameObject("addGold", typeof(BoxCollider)),
		});
		// The panel's equipment and talent tabs, as in the pre-level panels of the Demo scene.
		shop.Add(O(typeof(EquipUIController), "EquipUIController"));
		shop.Add(O(typeof(TalentUIControler), null, go => go.GetComponent<TalentUIControler>().beSelectedJudge = new bool[TalentNames.Length]));
		shop.Add(O(typeof(TalentNPCInfo)));
		shop.Add(O(typeof(TalentNeedInfo)));
		foreach (string talent in TalentNames)
			shop.Add(O(typeof(TalentNPC), null, go => { go.name = "Talent" + talent; go.GetComponent<TalentNPC>().NPCName = talent; }));
		shop.Add(new Obj { Name = "shopUIControler", Tag = "ShopUIController", Types = new[] { typeof(ShopUIController) } });
		shop.Add(new Obj
		{
			Name = "panelUIController", Types = new[] { typeof(EasyMotion2D.SpriteRenderer), typeof(SpriteAnimation), typeof(PanelUIController) },
			Setup = go =>
			{
				PanelUIController p = go.GetComponent<PanelUIController>();
				p.OnSellItems = items.Select(MenuObject).ToArray();
				p.OnSellItemsFence = MenuObject("FenceItem");
				p.OnSellIAP = packs.Select(MenuObject).ToArray();
			},
		});
		scenes["Shop"] = WithMusic(Common(shop.ToArray()));

		// Manual: the two list buttons, an entry per animal and enemy, and the picture of the chosen one.
		List<Obj> manual = new List<Obj>
		{
			O(typeof(ManualUIController), "UIController"),
			MenuTile("ChooseNPC", null, -300, 300, 150, 60, typeof(ManualChoose), go => go.GetComponent<ManualChoose>().m_bNPC = true),
			MenuTile("ChooseEnemy", null, 300, 300, 150, 60, typeof(ManualChoose)),
			MenuTile("ManualImages", null, 0, -250, 200, 100, typeof(ManualImages)),
		};
		NPC_TYPE[] npcs = { NPC_TYPE.NPC_DOG, NPC_TYPE.NPC_BEAR, NPC_TYPE.NPC_TURULE, NPC_TYPE.NPC_CHILI, NPC_TYPE.NPC_SKUNK,
			NPC_TYPE.NPC_RHINO, NPC_TYPE.NPC_PEAS, NPC_TYPE.NPC_CHESTNUT, NPC_TYPE.NPC_HEDGEHOG };
		for (int i = 0; i < npcs.Length; i++)
		{
			NPC_TYPE t = npcs[i];
			manual.Add(MenuTile("Manual" + t, null, -400 + 100 * i, 150, 80, 80, typeof(ManualNPC), go => go.GetComponent<ManualNPC>().m_Type = t));
		}
		for (int i = 0; i <= (int)ENEMY_TYPE.ENEMY_KING; i++)
		{
			ENEMY_TYPE t = (ENEMY_TYPE)i;
			manual.Add(MenuTile("Manual" + t, null, -350 + 100 * (i % 8), i < 8 ? 0 : -100, 80, 80, typeof(ManualEnemy), go => go.GetComponent<ManualEnemy>().m_Type = t));
		}
		scenes["Manual"] = WithMusic(Common(manual.ToArray()));

		// The game's shuffle-bag test scene.
		scenes["TestRandom"] = Common(O(typeof(TestRandom)));
	}

	partial void MenuFields(Dictionary<string, Field> fields)
	{
		fields["MainMenuUIController.creditsPanel"] = new Field { Make = i => MenuPanel("creditsPanel") };
		fields["MainMenuUIController.gameQuit"] = new Field { Make = i => MenuPanel("gameQuit", "GameQuit") };
		fields["MainMenuUIController.gameQuitCollider"] = new Field
		{
			Make = i =>
			{
				GameObject c = new GameObject("gameQuitCollider", typeof(BoxCollider));
				c.transform.parent = GameObject.FindWithTag("GameQuit").transform;
				return c;
			}
		};
		fields["MainMenuUIController.unlockSurviveModePanel"] = new Field { Make = i => MenuPanel("unlockSurviveModePanel") };
		fields["MainMenuUIController.newplayergift"] = new Field { Make = i => MenuPanel("newplayergift") };
		fields["MainMenuUIController.buynewgiftsucesstip"] = new Field { Make = i => MenuPanel("buynewgiftsucesstip") };
		fields["DailyLoginPlugin.m_DailyLoginPanel"] = new Field
		{
			Make = i =>
			{
				GameObject panel = MenuPanel("DailyLoginPanel");
				panel.transform.parent = EngineHost.SceneObjects().First(g => g.GetComponent<DailyLoginPlugin>() != null).transform;
				return panel;
			}
		};
		fields["NPCMainMenuController.cowNPC"] = new Field { Make = i => LevelPrefab("Cow", "NPC", new Vector3(60, 60, 1), Cow, typeof(NPCMainMenu)) };
		fields["ManualImages.EnemySprite"] = new Field { Length = 15 };
	}
}

/// <summary>Host marker on a panel the art would hold: prints when the game shows it, and hides it again.</summary>
public class PanelShown : MonoBehaviour
{
	int m_Enabled;
	bool m_Shown;

	void OnEnable()
	{
		if (++m_Enabled == 1) return;
		m_Shown = true;
		Console.WriteLine("panel shown: " + name);
	}

	void OnDisable()
	{
		if (!m_Shown) return;
		m_Shown = false;
		Console.WriteLine("panel hidden: " + name);
	}
}
