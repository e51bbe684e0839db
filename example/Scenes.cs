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
		return new Dictionary<string, Obj[]>
		{
			// The first scene: the persistent managers, the logo and the login steps.
			["Logo"] = new[]
			{
				MainCamera(),
				Persistent(typeof(GameRunningData)),
				Persistent(typeof(DailyTime), go => go.GetComponent<DailyTime>().m_ServerTimeURL = ServerTimeUrl),
				Persistent(typeof(SMSIAPManager)),
				Persistent(typeof(QiHuSDKManager)),
				Persistent(typeof(QiHuSDKUIController)),
				Persistent(typeof(UmengManager)),
				Persistent(typeof(AudioManager)),
				Persistent(typeof(DailyLoginPlugin)),
				O(typeof(LogoController), null, null, typeof(GUITexture)),
				O(typeof(LoginScript)),
				O(typeof(GameLoadingTemp)),
			},
			["LoaderScene"] = Common(O(typeof(LoaderSceneUIController), "UIController"), O(typeof(LoaderSceneTest))),
			["MainMenu"] = Common(O(typeof(MainMenuUIController), "UIController"), O(typeof(NPCMainMenuController)), O(typeof(LoginUIController), "LoginUIController")),
			["Story"] = Common(O(typeof(Story))),
		};
	}

	/// <summary>Length of an inspector array the art fills, and how each element is made (null: a blank placeholder).</summary>
	static int Length(Type owner, string field, out Func<int, UnityEngine.Object> make)
	{
		make = null;
		if (owner == typeof(LogoController) && field == "m_Logos") return 0;
		return 12;
	}

	/// <summary>A single inspector field that must carry one of the game's classes.</summary>
	static void Prefab(Type owner, string field, out Func<int, UnityEngine.Object> make)
	{
		make = null;
	}
}
