// The start's host: does the part of the Unity player that the game needs and no more. It builds the scene the
// game loads from a short table of the game's own MonoBehaviours, fills the inspector fields the scene would fill
// with blank placeholders, and turns command lines into input, button messages and frames.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using EasyMotion2D;

public partial class GameHost
{
	public const float Frame = 1f / 30f;
	/// <summary>DailyTime's date URL: the time-server stand-in unless set before Boot.</summary>
	public string ServerTimeUrl;
	readonly HashSet<GameObject> m_Persistent = new HashSet<GameObject>();
	readonly List<MonoBehaviour> m_Built = new List<MonoBehaviour>();

	/// <summary>Starts the time-server stand-in and loads the first scene; the game's own flow goes on from there.</summary>
	public void Boot(float seconds = 1f)
	{
		EngineHost.Reset();
		PlayerPrefs.Reload();
		if (ServerTimeUrl == null) ServerTimeUrl = ServerTime.Start() + "plugin/ServerTime.php";
		EngineHost.LoadLevelHook = BuildScene;
		EngineHost.LoadLevel(FirstScene);
		Wait(seconds);
		// The phone would show the logo until the server date is in: frames go on while the request is out.
		for (int i = 0; i < 300 && WWW.InFlight > 0; i++) Wait(Frame);
		Wait(Frame);
	}

	public void Wait(float seconds)
	{
		for (float t = 0; t < seconds && !EngineHost.QuitRequested; t += Frame)
		{
			if (WWW.InFlight > 0) System.Threading.Thread.Sleep(20);
			EngineHost.Step(Frame);
		}
	}

	/// <summary>Runs one command line; false when the session is over.</summary>
	public bool Run(string line)
	{
		string[] a = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
		if (a.Length == 0) return true;
		try
		{
			switch (a[0])
			{
				case "scene": Application.LoadLevel(a[1]); Wait(3 * Frame); break;
				case "press": Press(a[1], a.Length > 2 ? string.Join(" ", a.Skip(2)) : null); Wait(Frame); break;
				case "click": Click(string.Join(" ", a.Skip(1))); break;
				case "tap": Tap(new Vector3(F(a[1]), F(a[2]), 0)); break;
				case "drag": Drag(new Vector3(F(a[1]), F(a[2]), 0), new Vector3(F(a[3]), F(a[4]), 0)); break;
				case "event": Event(a[1], a[2], a.Length > 3 ? a[3] : "OnAnimEventTrigger"); Wait(Frame); break;
				case "wait": Wait(F(a[1])); break;
				case "state": Console.WriteLine(State()); break;
				case "quit": Quit(); return false;
				default: Console.WriteLine("error: unknown command " + a[0]); break;
			}
		}
		catch (IndexOutOfRangeException) { Console.WriteLine("error: missing argument for " + a[0]); }
		catch (FormatException) { Console.WriteLine("error: bad number in: " + line); }
		return !EngineHost.QuitRequested;
	}

	/// <summary>Leaving the app on the phone: focus lost, paused, then quit, as the player tells its scripts.</summary>
	public void Quit()
	{
		EngineHost.SendToAll("OnApplicationFocus", false);
		EngineHost.SendToAll("OnApplicationPause", true);
		EngineHost.SendToAll("OnApplicationQuit", null);
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	/// <summary>What a button does: its message to the first object of the scene that has the handler.</summary>
	public bool Press(string method, string arg)
	{
		GameObject target = EngineHost.SceneObjects()
			.OrderBy(g => m_Persistent.Contains(g.transform.root.gameObject))
			.FirstOrDefault(g => g.GetComponents<MonoBehaviour>().Any(mb => HasMethod(mb.GetType(), method)));
		if (target == null) { Console.WriteLine("error: no handler " + method + " in scene " + Application.loadedLevelName); return false; }
		Console.WriteLine("press " + target.name + "." + method + (arg == null ? "" : "(" + arg + ")"));
		target.SendMessage(method, arg);
		return true;
	}

	/// <summary>A button of the SDK test panel; a caption the panel did not draw this frame is an error.</summary>
	void Click(string caption)
	{
		GUI.Click(caption);
		Wait(Frame);
		if (GUI.TakeClick(caption)) Console.WriteLine("error: no button " + caption + " on the SDK panel");
	}

	/// <summary>The art's animation event to the active objects with that tag, or else with that name, as the receiver the clip names.</summary>
	static void Event(string target, string name, string receiver)
	{
		GameObject[] objs = GameObject.FindGameObjectsWithTag(target);
		if (objs.Length == 0) objs = EngineHost.SceneObjects().Where(g => g.name == target && g.activeInHierarchy).ToArray();
		SpriteAnimation[] anims = objs.Select(g => g.GetComponent<SpriteAnimation>()).Where(c => c != null).ToArray();
		if (anims.Length == 0) Console.WriteLine("error: no animated object " + target);
		foreach (SpriteAnimation anim in anims) anim.FireEvent(name, receiver);
	}

	static bool HasMethod(Type t, string name)
	{
		return t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Any(m => m.Name == name);
	}

	/// <summary>X and Y are world coordinates; the main camera maps them to the screen the game reads.</summary>
	static Vector3 Screen(Vector3 world) { return Camera.main != null ? Camera.main.WorldToScreenPoint(world) : world; }

	public void Tap(Vector3 world)
	{
		Input.SetMouse(Screen(world), true); EngineHost.Step(Frame);
		Input.SetMouse(Screen(world), false); EngineHost.Step(Frame);
	}

	public void Drag(Vector3 from, Vector3 to)
	{
		Input.SetMouse(Screen(from), true); EngineHost.Step(Frame);
		for (int i = 1; i <= 10; i++) { Input.SetMouse(Screen(Vector3.Lerp(from, to, i / 10f)), true); EngineHost.Step(Frame); }
		Input.SetMouse(Screen(to), false); EngineHost.Step(Frame);
	}

	public string State()
	{
		GameRunningData d = GameRunningData.m_pIns;
		if (d == null) return "scene: " + Application.loadedLevelName;
		return "scene: " + Application.loadedLevelName
			+ "\ngold: " + d.m_GlobleMoney + "  gems: " + d.m_GlobleGem
			+ "\nanimals: dog " + d.levelDog + " bird " + d.levelBird + " hedgehog " + d.levelHedgehog + " turtle " + d.levelTurtle
			+ " wolf " + d.levelWolf + " rhino " + d.levelRhino + " cow " + d.levelCow + " lion " + d.levelLion
			+ " skunk " + d.levelSkunk + " bear " + d.levelBear + " elephant " + d.levelElephant
			+ "\nitems: bomb " + d.ItemBombNum + " ice " + d.ItemIceNum + " awake " + d.ItemAwakeNum
			+ " scarecrow " + d.ItemScarecrowNum + " vaccine " + d.ItemVaccineNum + " wind " + d.ItemWindNum
			+ "\nlevel: current " + d.m_CurrentSelectLevel + " final " + d.m_FinalLevel
			+ "\nlevel states: " + (d.m_LevelState == null ? "" : string.Join(" ", d.m_LevelState))
			+ "\nequipped: " + (d.m_EquipNPCs == null ? "" : string.Join(",", d.m_EquipNPCs.Select(n => n.type)))
			+ " | " + (d.m_Equipments == null ? "" : string.Join(",", d.m_Equipments.Select(e => e.type)))
			+ "\naudio: music " + (d.m_bMusicOn ? "on" : "off") + " sound " + (d.m_bSoundOn ? "on" : "off")
			+ (AudioManager.m_pIns == null ? "" : " (volumes " + AudioManager.m_pIns.m_MusicVolume + "/" + AudioManager.m_pIns.m_SoundVolume + ")")
			+ FieldState();
	}

	// ---- scenes ----

	/// <summary>One object of a scene: its name, tag and the game's scripts on it.</summary>
	public class Obj
	{
		public string Name, Tag;
		public Type[] Types;
		public Action<GameObject> Setup;
		public bool Persistent;
	}

	static Obj O(Type type, string tag = null, Action<GameObject> setup = null, params Type[] more)
	{
		return new Obj { Name = type.Name, Tag = tag, Types = new[] { type }.Concat(more).ToArray(), Setup = setup };
	}

	void BuildScene(string name)
	{
		Obj[] objs;
		if (!Scenes().TryGetValue(name, out objs)) { Console.WriteLine("error: no scene " + name); return; }
		m_Built.Clear();
		foreach (Obj o in objs)
		{
			GameObject go = new GameObject(o.Name);
			if (o.Tag != null) go.tag = o.Tag;
			if (o.Persistent) m_Persistent.Add(go);
			foreach (Type t in o.Types) { Component c = go.AddComponent(t); if (c is MonoBehaviour mb) m_Built.Add(mb); }
			if (o.Setup != null) o.Setup(go);
		}
		for (int i = 0; i < m_Built.Count; i++) Fill(m_Built[i]);
	}

	static bool IsGame(Type t) { return t.Assembly == typeof(GameRunningData).Assembly; }

	/// <summary>The inspector fields a scene fills: the scene's own object of that type, else a blank placeholder.</summary>
	void Fill(MonoBehaviour mb)
	{
		for (Type t = mb.GetType(); t != null && IsGame(t); t = t.BaseType)
			foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly).Where(f => !RuntimeFields.Contains(f.Name)))
			{
				Type ft = f.FieldType;
				object v = f.GetValue(mb);
				if (ft.IsArray && typeof(UnityEngine.Object).IsAssignableFrom(ft.GetElementType()))
				{
					if (v != null && ((Array)v).Length > 0) continue;
					Func<int, UnityEngine.Object> make;
					int n = Length(t, f.Name, out make);
					Array arr = Array.CreateInstance(ft.GetElementType(), n);
					for (int i = 0; i < n; i++) arr.SetValue((make != null ? make(i) : null) ?? Placeholder(mb, ft.GetElementType(), f.Name + i), i);
					f.SetValue(mb, arr);
				}
				else if (ft.IsArray && v == null && (ft.GetElementType().IsValueType || ft.GetElementType() == typeof(string)))
				{
					// A value array the scene holds: its length as set there, its values as Unity's defaults.
					Func<int, UnityEngine.Object> make;
					f.SetValue(mb, Array.CreateInstance(ft.GetElementType(), Length(t, f.Name, out make)));
				}
				else if (typeof(UnityEngine.Object).IsAssignableFrom(ft) && (UnityEngine.Object)v == null)
				{
					Func<int, UnityEngine.Object> make;
					Length(t, f.Name, out make);
					f.SetValue(mb, (make != null ? make(-1) : null) ?? Placeholder(mb, ft, f.Name));
				}
			}
	}

	UnityEngine.Object Placeholder(MonoBehaviour owner, Type type, string name)
	{
		if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
		{
			if (typeof(Component).IsAssignableFrom(type) && type != typeof(Transform))
			{
				Component own = EngineHost.SceneObjects().Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null && !IsPlaceholder(c.gameObject));
				if (own != null) return own;
			}
			else if (type == typeof(GameObject))
			{
				GameObject named = EngineHost.SceneObjects().FirstOrDefault(g => g.name == name && !IsPlaceholder(g));
				if (named != null) return named;
			}
			GameObject go = Art(name);
			go.transform.parent = owner.transform;
			if (type == typeof(GameObject)) return go;
			if (type == typeof(Transform)) return go.transform;
			Component c = go.GetComponent(type) ?? go.AddComponent(type);
			if (c is MonoBehaviour mb && IsGame(type)) { m_Built.Add(mb); }
			return c;
		}
		UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(type);
		asset.name = name;
		return asset;
	}

	static bool IsPlaceholder(GameObject g) { return g.GetComponent<PlaceholderArt>() != null; }

	/// <summary>A blank art object: the sprite, text and renderer stand-ins that art would carry, nothing drawn.</summary>
	public static GameObject Art(string name)
	{
		return new GameObject(name, typeof(PlaceholderArt), typeof(EasyMotion2D.SpriteRenderer), typeof(SpriteAnimation), typeof(SpriteText),
			typeof(UIStateToggleBtn), typeof(BitmapFontTextRenderer), typeof(MeshRenderer), typeof(GUITexture));
	}
}

/// <summary>Marks a host-made placeholder (art the scene would hold), so the scene's own objects are told apart.</summary>
public class PlaceholderArt : MonoBehaviour { }
