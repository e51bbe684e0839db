// The level scene (Demo): the pre-level panels (equip, talents, shop tabs) and the playfield the game's managers
// run (enemies, animals, items, effects, launcher, fence, walls, dead line), and the prefabs those managers
// instantiate, each carrying the game class its type names. Positions are world units of the 640 x 960 portrait
// field the game's constants use (spawn top 340, launcher at -267, bag slots at x 265).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using EasyMotion2D;

public partial class GameHost
{
	static readonly Type[] SpriteArt = { typeof(EasyMotion2D.SpriteRenderer), typeof(SpriteAnimation) };

	// Enemy prefabs by ENEMY_TYPE (0..15; the bullets after them are the shooters' own prefab fields).
	static readonly Type[] EnemyClasses =
	{
		typeof(EnemyZombieGirl), typeof(EnemyHelmetGirl), typeof(ShieldGirl), typeof(EnemyProfessor), typeof(EnemyFat),
		typeof(KongFu), typeof(Nunchuck), typeof(EnemySword), typeof(Indigenous), typeof(Firefighter), typeof(Miner),
		typeof(EnemyBomb), typeof(EnemyQueen), typeof(EnemyCrazy), null, typeof(LittleCrazy),
	};

	// Animal prefabs by NPC_TYPE (0 none; chili, peas, chestnut, chicken and doctor have no class).
	static readonly Type[] NPCClasses =
	{
		null, typeof(NPCDog), typeof(NPCBird), typeof(NPCWolf), typeof(NPCCow), typeof(NPCLion), typeof(NPCElephant),
		typeof(NPCBear), typeof(NPCTurtle), typeof(NPCSkunk), typeof(NPCRhino), typeof(NPCHedgehog),
	};

	// ItemManager.ItemData in CreateItem's index order.
	static readonly Type[] ItemClasses =
	{
		typeof(ItemGold), typeof(ItemGem), typeof(ItemBomb), typeof(ItemIce), typeof(ItemAwake), typeof(ItemScarecrow),
		typeof(ItemVaccine), typeof(ItemWind),
	};

	// The animals and items the choose panels offer, with the talent names TalentNPC keys them by.
	static readonly NPC_TYPE[] ChooseNPCs =
	{
		NPC_TYPE.NPC_DOG, NPC_TYPE.NPC_BIRD, NPC_TYPE.NPC_HEDGEHOG, NPC_TYPE.NPC_TURULE, NPC_TYPE.NPC_WOLF, NPC_TYPE.NPC_RHINO,
		NPC_TYPE.NPC_COW, NPC_TYPE.NPC_LION, NPC_TYPE.NPC_BEAR, NPC_TYPE.NPC_SKUNK, NPC_TYPE.NPC_Elephant,
	};
	static readonly string[] TalentNames = { "Dog", "Bird", "Hedgehog", "Turtle", "Wolf", "Rhino", "Cow", "Lion", "Bear", "Skunk", "Elephant" };
	static readonly ITEM_TYPE[] ChooseItems =
	{
		ITEM_TYPE.Item_Bomb, ITEM_TYPE.Item_Ice, ITEM_TYPE.Item_Awake, ITEM_TYPE.Item_Scarecrow, ITEM_TYPE.Item_Vaccine, ITEM_TYPE.Item_Wind,
	};

	/// <summary>Where choose button i sits (a row of 11 at y 100, 56 apart; items at y 0).</summary>
	public static Vector3 ChooseNPCPos(int i) { return new Vector3(-280 + 56 * i, 100, 0); }
	public static Vector3 ChooseItemPos(int i) { return new Vector3(-150 + 60 * i, 0, 0); }

	/// <summary>A scene object with a box (a trigger) of the given size at (x, y).</summary>
	static Obj Boxed(string name, string tag, Type[] types, Vector3 pos, Vector3 size, Action<GameObject> setup = null)
	{
		return new Obj
		{
			Name = name, Tag = tag, Types = types.Concat(new[] { typeof(BoxCollider) }).ToArray(),
			Setup = go =>
			{
				go.transform.position = pos;
				BoxCollider c = go.GetComponent<BoxCollider>();
				c.size = size;
				c.isTrigger = true;
				UnitySerialized(go);
				if (setup != null) setup(go);
			}
		};
	}

	static GameObject Named(string name) { return EngineHost.SceneObjects().FirstOrDefault(g => g.name == name); }

	static GameObject With(Type t) { return EngineHost.SceneObjects().FirstOrDefault(g => g.GetComponent(t) != null && !IsPlaceholder(g)); }

	/// <summary>As Unity's serializer leaves them: list fields of a script empty, not null.</summary>
	static void UnitySerialized(GameObject go)
	{
		foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
			for (Type t = mb.GetType(); t != null && IsGame(t); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
					if (f.GetValue(mb) == null && f.FieldType.IsGenericType && f.FieldType.GetGenericTypeDefinition() == typeof(List<>))
						f.SetValue(mb, Activator.CreateInstance(f.FieldType));
	}

	/// <summary>
	/// A prefab the managers instantiate: blank art with a trigger box and the game class; the object and
	/// component fields the art would fill get blank art children (the object's own component where it has one).
	/// </summary>
	public static GameObject LevelPrefab(string name, string tag, Vector3 box, Action<GameObject> setup, params Type[] types)
	{
		return EngineHost.Prefab(() =>
		{
			GameObject go = Art(name);
			go.tag = tag ?? "Untagged";
			if (box.x > 0)
			{
				BoxCollider c = go.AddComponent<BoxCollider>();
				c.size = box;
				c.isTrigger = true;
			}
			foreach (Type t in types) go.AddComponent(t);
			foreach (MonoBehaviour mb in go.GetComponents<MonoBehaviour>())
				for (Type t = mb.GetType(); t != null && IsGame(t); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
					{
						if (f.GetValue(mb) != null || RuntimeFields.Contains(f.Name)) continue;
						Type ft = f.FieldType;
						if (f.Name == "m_LifeBarPrefab") { f.SetValue(mb, LevelPrefab("LifeBar", null, Vector3.zero, null, typeof(LifeBar))); continue; }
						if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>)) f.SetValue(mb, Activator.CreateInstance(ft));
						else if (ft.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(ft.GetElementType()))
						{
							Array a = Array.CreateInstance(ft.GetElementType(), 12);
							for (int i = 0; i < a.Length; i++) a.SetValue(PrefabArt(go, ft.GetElementType(), f.Name + i, false), i);
							f.SetValue(mb, a);
						}
						else if (ft.IsArray) f.SetValue(mb, Array.CreateInstance(ft.GetElementType(), 0));
						else if (typeof(UnityEngine.Object).IsAssignableFrom(ft)) f.SetValue(mb, PrefabArt(go, ft, f.Name, true));
					}
			if (setup != null) setup(go);
			return go;
		});
	}

	/// <summary>What the art gives a prefab's field: the object's own component, a blank art child, or a blank asset.</summary>
	static object PrefabArt(GameObject go, Type ft, string name, bool own)
	{
		if (ft != typeof(GameObject) && !typeof(Component).IsAssignableFrom(ft))
		{
			if (ft.GetConstructor(Type.EmptyTypes) == null) return null;
			UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(ft);
			asset.name = name;
			return asset;
		}
		Component c = own && ft != typeof(GameObject) ? go.GetComponent(ft) : null;
		if (c != null) return c;
		GameObject child = Art(name);
		child.transform.parent = go.transform;
		return ft == typeof(GameObject) ? (object)child : ft == typeof(Transform) ? child.transform : child.GetComponent(ft) ?? child.AddComponent(ft);
	}

	/// <summary>Object fields the game sets while it runs (targets, creators, the effected enemy, the item held), which art leaves empty.</summary>
	static readonly HashSet<string> RuntimeFields = new HashSet<string>
	{
		"m_AttackTarget", "m_ParentCreator", "m_Creator", "m_EffectedEnemy", "m_ParentHandle", "m_CurrentItem", "shadow", "m_Helper",
	};

	/// <summary>A launched animal's flight speed: the speed the game gives a body it throws (EnemyBase, knocked-back enemies).</summary>
	const float ThrownSpeed = 700f;

	static Vector3 V(float x, float y, float z = 20) { return new Vector3(x, y, z); }

	/// <summary>
	/// The enemy of ENEMY_TYPE i (60 wide, the width EffectFreeze scales its ice by). The summoners (crazy, nunchuck,
	/// sword, queen) call the game's one helper class, the follower; the shooters carry their bullet with its type.
	/// </summary>
	static GameObject EnemyPrefab(int i)
	{
		if (EnemyClasses[i] == null) return null;
		return LevelPrefab(EnemyClasses[i].Name, "Enemy", V(60, 80), go =>
		{
			EnemyBase enemy = go.GetComponent<EnemyBase>();
			enemy.m_EnemyType = (ENEMY_TYPE)i;
			FieldInfo helper = EnemyClasses[i].GetField("m_Helper"), bullet = EnemyClasses[i].GetField("m_BulletNormal");
			if (helper != null) helper.SetValue(enemy, EnemyPrefab((int)ENEMY_TYPE.ENEMY_CRAZYFOLLOWER));
			if (bullet != null) bullet.SetValue(enemy, BulletPrefab((ENEMY_TYPE)i));
		}, EnemyClasses[i]);
	}

	/// <summary>A shooter's bullet: the indigenous and the fire fighter's by their bullet types; the queen's takes hits as an enemy.</summary>
	static GameObject BulletPrefab(ENEMY_TYPE shooter)
	{
		bool indigenous = shooter == ENEMY_TYPE.ENEMY_INDIGENOUS, fighter = shooter == ENEMY_TYPE.ENEMY_QUEENFIGHTER;
		Type type = indigenous ? typeof(IndigenousBullet) : fighter ? typeof(EnemyFirefightBullet) : typeof(QueenBullet);
		ENEMY_TYPE kind = indigenous ? ENEMY_TYPE.ENEMY_INDIGENOUS_BULLET : fighter ? ENEMY_TYPE.ENEMY_QUEENFIGHTER_BULLET : ENEMY_TYPE.ENEMY_BASE;
		return LevelPrefab(type.Name, "EnemyBullet", V(20, 20), go => go.GetComponent<EnemyBase>().m_EnemyType = kind, type);
	}

	partial void LevelScenes(Dictionary<string, Obj[]> scenes)
	{
		List<Obj> demo = new List<Obj>
		{
			O(typeof(MenuDemoController)),
			O(typeof(GameUIController), "UIController"),
			O(typeof(PanelUIController), null, null, SpriteArt),
			O(typeof(StatusTopBarControler)),
			// The loading panel that the status bar's main-menu button goes through (the UI controller's ShowLoadingPanel).
			new Obj { Name = "loadingPanel", Types = new[] { typeof(LoaderSceneUIController) } },
			O(typeof(EquipUIController), "EquipUIController"),
			O(typeof(TalentUIControler), null, go => go.GetComponent<TalentUIControler>().beSelectedJudge = new bool[TalentNames.Length]),
			O(typeof(TalentNPCInfo)),
			O(typeof(TalentNeedInfo)),
			O(typeof(ShopUIController)),
			new Obj { Name = "OnSellItemsFence", Types = new[] { typeof(ShopItemFence) }.Concat(SpriteArt).ToArray() },
			O(typeof(NPCManager)),
			O(typeof(EnemyManager), null, UnitySerialized),
			O(typeof(ItemManager)),
			O(typeof(EffectFactory)),
			O(typeof(GroundManager)),
			O(typeof(GameTimer), null, null, typeof(BitmapFontTextRenderer)),
			O(typeof(LauncherController), null, go => go.transform.position = global::Common.SHOOT_START_POS, SpriteArt),
			// The tutorial card: a tap on it (its tag) closes it; the box covers the screen and lies nearest.
			Boxed("TeachManager", "Teach", new[] { typeof(TeachManager) }.Concat(SpriteArt).ToArray(), new Vector3(0, 0, -50), V(640, 960, 10)),
			// The new-character card, tapped away as the tutorial card is (its own tag), nearer still.
			Boxed("NPCActiveManager", "NPCActive", new[] { typeof(NPCActiveManager) }.Concat(SpriteArt).ToArray(), new Vector3(0, 0, -60), V(640, 960, 10)),
			// The gem-for-a-random-item button under the bag slots (a thin box, so the item it holds, 2 in front, takes the
			// press), the pause button (its animation events) and the help panel's picture.
			Boxed("RandomItem", null, new[] { typeof(ItemRandom) }.Concat(SpriteArt).ToArray(), new Vector3(265, 25, 0), V(80, 80, 10)),
			new Obj { Name = "PauseButton", Types = new[] { typeof(GamePlayOption) }.Concat(SpriteArt).ToArray(), Setup = go => go.GetComponent<GamePlayOption>().surviveOrDemoName = Application.loadedLevelName },
			O(typeof(HelpImage), null, null, SpriteArt),
			// The playfield's edges: the fence the enemies break, the side walls (their inner faces at the screen's edges, so
			// EnemyManager's wall limits, 80 inside them, leave the spawn columns ±260 free), the dead line above the view.
			Boxed("Fence", "Fence", new[] { typeof(Fence) }.Concat(SpriteArt).ToArray(), new Vector3(0, -160, 0), V(640, 60)),
			Boxed("LeftWall", "Wall", new Type[0], new Vector3(-340, 0, 0), V(40, 1200)),
			Boxed("RightWall", "Wall", new Type[0], new Vector3(340, 0, 0), V(40, 1200)),
			Boxed("DeadLine", "DeadLine", new Type[0], new Vector3(0, 560, 0), V(2000, 100)),
			// The field's backdrop: the farthest box, so a drag over empty ground still reads a point.
			Boxed("Ground", null, new Type[0], new Vector3(0, 0, 100), V(640, 960, 10), go => go.GetComponent<BoxCollider>().isTrigger = false),
			// The equip panel's slots and the choose panels' buttons (inactive until opened).
			new Obj { Name = "equipPanel", Types = new Type[0] },
			new Obj { Name = "chooseFriendPanel", Types = new Type[0], Setup = go => go.SetActiveRecursively(false) },
			new Obj { Name = "chooseItemPanel", Types = new Type[0], Setup = go => go.SetActiveRecursively(false) },
		};
		// The shop's offers sit in the shop root MenuDemoController hides while a level plays.
		demo.Add(new Obj { Name = "shopUIRoot", Types = new Type[0] });
		for (int i = 0; i < 7; i++) demo.Add(new Obj { Name = "OnSellItems" + i, Setup = go => go.transform.parent = Named("shopUIRoot").transform, Types = new[] { typeof(ShopItem) }.Concat(SpriteArt).ToArray() });
		for (int i = 0; i < 6; i++) demo.Add(new Obj { Name = "OnSellIAP" + i, Types = new[] { typeof(IAPGem) }.Concat(SpriteArt).ToArray() });
		for (int i = 0; i < 3; i++)
		{
			int slot = i;
			demo.Add(Boxed("FriendShow" + i, "NPCEquipMenu", new[] { typeof(FriendShow) }.Concat(SpriteArt).ToArray(), new Vector3(-100 + 100 * i, 200, 0), V(80, 80),
				go => { go.GetComponent<FriendShow>().NPCIndex = slot; go.transform.parent = Named("equipPanel").transform; }));
			demo.Add(Boxed("ItemShow" + i, "ItemEquip", new[] { typeof(ItemShow) }.Concat(SpriteArt).ToArray(), new Vector3(-100 + 100 * i, -200, 0), V(80, 80),
				go => { go.GetComponent<ItemShow>().ItemIndex = slot; go.transform.parent = Named("equipPanel").transform; }));
		}
		for (int i = 0; i < ChooseNPCs.Length; i++)
		{
			NPC_TYPE type = ChooseNPCs[i];
			demo.Add(Boxed("FriendChoose" + TalentNames[i], "ChooseNPC", new[] { typeof(FriendChoose) }.Concat(SpriteArt).ToArray(), ChooseNPCPos(i), V(50, 50),
				go => { go.GetComponent<FriendChoose>().m_Type = type; go.transform.parent = Named("chooseFriendPanel").transform; }));
			string name = TalentNames[i];
			demo.Add(O(typeof(TalentNPC), null, go => { go.name = "Talent" + name; go.GetComponent<TalentNPC>().NPCName = name; }));
		}
		for (int i = 0; i < ChooseItems.Length; i++)
		{
			ITEM_TYPE type = ChooseItems[i];
			demo.Add(Boxed("ItemChoose" + type, "ChooseItem", new[] { typeof(ItemChoose) }.Concat(SpriteArt).ToArray(), ChooseItemPos(i), V(50, 50),
				go => { go.GetComponent<ItemChoose>().m_Type = type; go.transform.parent = Named("chooseItemPanel").transform; }));
		}
		// The level's camera shakes (CameraManager: a hit, the wind item).
		Obj[] all = Common(demo.ToArray());
		all[0].Types = all[0].Types.Concat(new[] { typeof(Animation), typeof(CameraManager) }).ToArray();
		scenes["Demo"] = all;
	}

	partial void LevelFields(Dictionary<string, Field> fields)
	{
		Func<Type, Field> own = t => new Field { Make = i => With(t) };
		fields["MenuDemoController.managerNPC"] = own(typeof(NPCManager));
		fields["MenuDemoController.managerEnemy"] = own(typeof(EnemyManager));
		fields["MenuDemoController.menuUIController"] = own(typeof(GameUIController));
		fields["MenuDemoController.talentUIController"] = own(typeof(TalentUIControler));
		fields["MenuDemoController.panelUIController"] = own(typeof(PanelUIController));
		fields["MenuDemoController.gameTimer"] = own(typeof(GameTimer));
		fields["MenuDemoController.groundManager"] = own(typeof(GroundManager));
		fields["MenuDemoController.fence"] = own(typeof(Fence));
		fields["MenuDemoController.musicController"] = own(typeof(MusicController));
		fields["MenuDemoController.menuCamera"] = own(typeof(Camera));
		fields["MenuDemoController.pauseBtn"] = new Field { Length = 3 };
		fields["MenuDemoController.menuSceneRoot"] = new Field { Make = i => PlayfieldRoot("menuSceneRoot", true) };
		fields["GameUIController.teachManager"] = own(typeof(TeachManager));
		fields["GameUIController.enemyManager"] = own(typeof(EnemyManager));
		fields["GameUIController.panelUIController"] = own(typeof(PanelUIController));
		// The status bar the level's controller hides in play and shows in the menus; its main-menu button asks the scene's
		// UI controller (the field is named for Survive's) to load the menu.
		fields["GameUIController.statusBar"] = own(typeof(StatusTopBarControler));
		fields["MenuDemoController.statusBarUIRoot"] = own(typeof(StatusTopBarControler));
		fields["StatusTopBarControler.surviveUIController"] = new Field { Make = i => With(typeof(SurviveUIController)) ?? With(typeof(GameUIController)) };
		fields["GameUIController.WinStars"] = new Field { Length = 3, Make = i => { GameObject g = Art("WinStar" + i); g.AddComponent<Animation>(); g.AddComponent<WinStarController>(); return g; } };
		// The highest indexes TeachManager reads: card 30 (the crazy follower), icon 18, name 14.
		fields["TeachManager.Teach_Sprite"] = new Field { Length = 31 };
		fields["TeachManager.iconEnemy"] = new Field { Length = 19 };
		fields["TeachManager.nameEnemy"] = new Field { Length = 15 };
		fields["PanelUIController.OnSellItems"] = new Field { Length = 7, Make = i => Named("OnSellItems" + i) };
		fields["PanelUIController.OnSellIAP"] = new Field { Length = 6, Make = i => Named("OnSellIAP" + i) };
		fields["PanelUIController.equipUIPanel"] = own(typeof(EquipUIController));
		fields["PanelUIController.talentUIControler"] = own(typeof(TalentUIControler));
		fields["PanelUIController.shopUIControler"] = own(typeof(ShopUIController));
		fields["TalentUIControler.groupNPC"] = new Field { Length = TalentNames.Length, Make = i => Named("Talent" + TalentNames[i]) };
		fields["TalentUIControler.statusNPC"] = new Field { Length = TalentNames.Length };
		fields["TalentUIControler.levelNPCText"] = new Field { Length = TalentNames.Length };
		fields["TalentUIControler.attackInfoNeedinfo"] = new Field { Length = 2, Make = i => With(i == 0 ? typeof(TalentNPCInfo) : typeof(TalentNeedInfo)) };
		fields["TalentUIControler.needInfo"] = own(typeof(TalentNeedInfo));
		fields["TalentNPC.attackInfo"] = own(typeof(TalentNPCInfo));
		fields["TalentNPC.statusBar"] = own(typeof(StatusTopBarControler));
		fields["TalentNPC.panelUIController"] = own(typeof(PanelUIController));
		fields["StatusTopBarControler.addGold"] = new Field { Make = i => { GameObject g = Art("addGold"); g.AddComponent<BoxCollider>(); return g; } };
		fields["ShopUIController.statusBar"] = own(typeof(StatusTopBarControler));
		fields["ItemManager.itemSuperBombObj"] = new Field { Make = i => { GameObject g = Art("itemSuperBombObj"); g.AddComponent<ItemSuperBomb>(); return g; } };
		fields["EquipUIController.statusTopBar"] = own(typeof(StatusTopBarControler));
		fields["EnemyManager.m_LeftWall"] = new Field { Make = i => Named("LeftWall") };
		fields["EnemyManager.m_RightWall"] = new Field { Make = i => Named("RightWall") };
		fields["EnemyManager.m_Fence"] = own(typeof(Fence));
		// The gold and gem counters that a tapped drop flies to (a drop with no target dies unpaid).
		fields["ItemManager.m_GoldTransform"] = new Field { Make = i => { GameObject g = Art("m_GoldTransform"); g.transform.position = global::Common.ITEM_GOLD_TRANS_TARGET; return g.transform; } };
		fields["ItemManager.m_GemTransform"] = new Field { Make = i => { GameObject g = Art("m_GemTransform"); g.transform.position = global::Common.ITEM_GEM_TRANS_TARGET; return g.transform; } };
		fields["ItemManager.m_RandomItemObject"] = new Field { Make = i => Named("RandomItem") };
		fields["GameUIController.optionBtnAnim"] = new Field { Make = i => Named("PauseButton") };
		fields["LauncherController.m_pLauncherPad"] = new Field
		{
			Make = i =>
			{
				GameObject g = Art("LauncherPad");
				g.AddComponent<LauncherPad>();
				g.transform.parent = With(typeof(LauncherController)).transform;
				g.transform.localPosition = Vector3.zero;
				return g;
			}
		};

		fields["EnemyManager.EnemyData"] = new Field
		{
			Length = EnemyClasses.Length,
			Make = i => EnemyPrefab(i),
		};
		fields["NPCManager.NPCData"] = new Field
		{
			Length = NPCClasses.Length,
			Make = i => NPCClasses[i] == null ? null : LevelPrefab(NPCClasses[i].Name, "NPC", V(50, 50),
				go => { NPCBase n = go.GetComponent<NPCBase>(); n.m_Tpye = (NPC_TYPE)i; n.m_MoveSpeed = ThrownSpeed; }, NPCClasses[i]),
		};
		fields["ItemManager.ItemData"] = new Field
		{
			Length = ItemClasses.Length,
			Make = i => LevelPrefab(ItemClasses[i].Name, "Item", V(40, 40), null, ItemClasses[i]),
		};
		Vector3[] bags = { global::Common.BAG1_POS, global::Common.BAG2_POS, global::Common.BAG3_POS };
		fields["ItemManager.m_BagTransform"] = new Field { Length = 3, Make = i => { GameObject g = Art("m_BagTransform" + i); g.transform.position = bags[i]; return g.transform; } };
		foreach (FieldInfo f in typeof(EffectFactory).GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			Type effect = typeof(GameRunningData).Assembly.GetType(f.Name == "EffectSlow" ? "EffectSpeedDown" : f.Name == "EffectAwakeEffect" ? "EffectAwake" : f.Name);
			string name = f.Name;
			fields["EffectFactory." + name] = new Field { Make = i => LevelPrefab(name, "Effect", V(60, 60), null, effect) };
		}
	}

	/// <summary>
	/// The root the level's controller switches off when it leaves for the menus: the managers, the launcher and the
	/// field's edges and ground sit under it (the fence too, unless the controller switches the fence itself).
	/// </summary>
	static GameObject PlayfieldRoot(string name, bool withFence)
	{
		GameObject root = new GameObject(name);
		Type[] managers = { typeof(NPCManager), typeof(EnemyManager), typeof(ItemManager), typeof(EffectFactory), typeof(GroundManager), typeof(LauncherController) };
		string[] edges = { "LeftWall", "RightWall", "DeadLine", "Ground" };
		foreach (GameObject g in EngineHost.SceneObjects().Where(g => g.transform.parent == null && !IsPlaceholder(g)).ToList())
			if (managers.Any(t => g.GetComponent(t) != null) || edges.Contains(g.name) || (withFence && g.GetComponent<Fence>() != null))
				g.transform.parent = root.transform;
		return root;
	}

	/// <summary>The playfield as the player sees it (for `state`): fence, time, enemies, animals, drops and bag.</summary>
	static string FieldState()
	{
		GameObject fence = GameObject.FindWithTag("Fence");
		if (fence == null || EnemyManager.m_pInstance == null) return "";
		Fence f = fence.GetComponent<Fence>();
		Func<GameObject, string> at = g => "(" + (int)g.transform.position.x + "," + (int)g.transform.position.y + ")";
		return "\nfield: fence " + f.m_HP + "/" + f.m_BaseHP + "  time " + (GameTimer.m_pInstance == null ? "" : GameTimer.m_pInstance.m_GameTimeString)
			+ "  wave " + EnemyManager.m_pInstance.m_CurrentSpawnCounter + "  over " + EnemyManager.m_pInstance.m_bGameOver
			+ "  timeScale " + Time.timeScale + "  teachStop " + GameRunningData.m_pIns.m_bTeachStopGame
			+ "\nenemies: " + string.Join(" ", (EnemyManager.m_pInstance.m_AliveEnemyList ?? new List<GameObject>()).Where(g => g != null).Select(g =>
				{ EnemyBase e = g.GetComponent<EnemyBase>(); return e.GetType().Name + at(g) + " hp " + e.m_HP + " " + e.m_CurrentState; }))
			+ "\nanimals: " + (NPCManager.m_pInstance == null ? "" : string.Join(" ", (NPCManager.m_pInstance.m_AliveNPCList ?? new List<GameObject>()).Where(g => g != null).Select(g =>
				{ NPCBase n = g.GetComponent<NPCBase>(); return n.m_Tpye + at(g) + " " + n.m_CurrentState; }))
				+ "  canDrag " + NPCManager.m_pInstance.CanDrag + "  hitRate " + NPCManager.m_pInstance.HitRate)
			+ "\ndrops: " + string.Join(" ", (ItemManager.m_pInstance.m_DropItemList ?? new List<GameObject>()).Where(g => g != null).Select(g => g.GetComponent<ItemBase>().m_ItemType + at(g)))
			+ "  bag: " + string.Join(",", ItemManager.m_pInstance.m_BagItemNum ?? new int[0]);
	}
}
