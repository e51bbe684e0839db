// The scene table: which of the game's MonoBehaviours each scene holds (Unity's scenes are not written), the
// length of the inspector arrays the art would fill, and the prefabs that must carry one of the game's classes.
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GameHost
{
	public const string FirstScene = "Logo";

	Obj Persistent(Type type, Action<GameObject> setup = null)
	{
		Obj o = O(type, null, setup);
		o.Persistent = true;
		return o;
	}

	static Obj MainCamera() { return new Obj { Name = "Main Camera", Tag = "MainCamera", Types = new[] { typeof(Camera) } }; }

	/// <summary>What every scene holds besides its own scripts: the camera and the sound players.</summary>
	static Obj[] Common(params Obj[] own)
	{
		List<Obj> list = new List<Obj> { MainCamera(), O(typeof(MusicController)), O(typeof(SoundController)) };
		list.AddRange(own);
		return list.ToArray();
	}

	Dictionary<string, Obj[]> Scenes()
	{
		Dictionary<string, Obj[]> d = new Dictionary<string, Obj[]>
		{
			// The first scene: the persistent managers, the logo and the login steps.
			["Logo"] = new[]
			{
				MainCamera(),
				Persistent(typeof(GameRunningData)),
				Persistent(typeof(DailyTime), go => go.GetComponent<DailyTime>().m_ServerTimeURL = ServerTimeUrl),
				Persistent(typeof(SMSIAPManager)),
				Persistent(typeof(QiHuSDKManager)),
				Persistent(typeof(QiHuSDKUIController), go => go.GetComponent<QiHuSDKUIController>().showTestGUI = true),
				Persistent(typeof(UmengManager)),
				Persistent(typeof(AudioManager)),
				Persistent(typeof(DailyLoginPlugin)),
				O(typeof(LogoController), null, null, typeof(GUITexture)),
				O(typeof(LoginScript)),
				O(typeof(GameLoadingTemp)),
			},
			["LoaderScene"] = Common(O(typeof(LoaderSceneUIController), "UIController"), O(typeof(LoaderSceneTest))),
			["MainMenu"] = MainMenuScene(),
			["Story"] = StoryScene(),
		};
		MenuScenes(d);
		LevelScenes(d);
		ModeScenes(d);
		return d;
	}

	/// <summary>Scenes by job group, each in its own file (Scenes.*.cs).</summary>
	partial void MenuScenes(Dictionary<string, Obj[]> scenes);
	partial void LevelScenes(Dictionary<string, Obj[]> scenes);
	partial void ModeScenes(Dictionary<string, Obj[]> scenes);

	/// <summary>How an inspector field is filled when the default (a blank placeholder; arrays of 12) is not what the scene holds.</summary>
	public class Field
	{
		public int Length = 12;
		/// <summary>Makes element i (-1 for a single field); null: a blank placeholder.</summary>
		public Func<int, UnityEngine.Object> Make;
	}

	Dictionary<string, Field> m_Fields;

	/// <summary>Fields keyed "Owner.field".</summary>
	Dictionary<string, Field> Fields()
	{
		if (m_Fields != null) return m_Fields;
		m_Fields = new Dictionary<string, Field>
		{
			["LogoController.m_Logos"] = new Field { Length = 0 },
		};
		MenuFields(m_Fields);
		LevelFields(m_Fields);
		ModeFields(m_Fields);
		return m_Fields;
	}

	partial void MenuFields(Dictionary<string, Field> fields);
	partial void LevelFields(Dictionary<string, Field> fields);
	partial void ModeFields(Dictionary<string, Field> fields);

	int Length(Type owner, string field, out Func<int, UnityEngine.Object> make)
	{
		Field f;
		Fields().TryGetValue(owner.Name + "." + field, out f);
		make = f == null ? null : f.Make;
		return f == null ? 12 : f.Length;
	}
}
