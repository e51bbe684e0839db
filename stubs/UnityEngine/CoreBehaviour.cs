// Stand-in for UnityEngine (Unity 4 API as the game calls it): MonoBehaviour, coroutines, Time, Application.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken, m_Started;

		public static void print(object message) { Debug.Log(message); }

		public void Invoke(string methodName, float time) { EngineHost.AddInvoke(this, methodName, time, -1f); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { EngineHost.AddInvoke(this, methodName, time, repeatRate); }
		public void CancelInvoke() { EngineHost.CancelInvoke(this, null); }
		public void CancelInvoke(string methodName) { EngineHost.CancelInvoke(this, methodName); }

		public Coroutine StartCoroutine(IEnumerator routine) { return EngineHost.StartCoroutine(this, routine); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			IEnumerator routine = (IEnumerator)EngineHost.CallMethod(this, methodName, value);
			return routine == null ? null : EngineHost.StartCoroutine(this, routine);
		}
	}

	public class YieldInstruction { }

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal readonly float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly Stack<IEnumerator> m_Stack = new Stack<IEnumerator>();
		internal MonoBehaviour m_Owner;
		internal object m_Wait;
		internal float m_ResumeAt;
		internal bool m_Done;
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }
		public float progress { get { return isDone ? 1f : 0f; } }
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }
		public static float time { get; internal set; }
		public static float timeScale = 1f;
		public static float timeSinceLevelLoad { get { return time - EngineHost.s_LevelLoadTime; } }
		public static float realtimeSinceStartup { get; internal set; }
	}

	public enum RuntimePlatform { OSXEditor, OSXPlayer, WindowsPlayer, WindowsEditor, IPhonePlayer, Android }

	public static class Application
	{
		/// <summary>
		/// Always Android in this stub, while Unity reports the platform the player is really
		/// running on.
		/// </summary>
		public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
		public static string loadedLevelName { get; internal set; } = "";
		public static int targetFrameRate = -1;
		public static bool runInBackground;

		public static void LoadLevel(string name) { EngineHost.RequestLevel(name); }
		public static AsyncOperation LoadLevelAsync(string name) { return EngineHost.RequestLevel(name); }
		/// <summary>
		/// Only prints the URL, while Unity opens it.
		/// </summary>
		public static void OpenURL(string url) { Console.WriteLine("Application.OpenURL: " + url); }
		public static void Quit() { Console.WriteLine("Application.Quit"); EngineHost.QuitRequested = true; }
	}
}

namespace UnityEngine
{
	/// <summary>No art ships here: Load gives a blank placeholder prefab of the asked name; unloading is done at once.</summary>
	public static class Resources
	{
		public static Object Load(string path, Type type)
		{
			// Any path gives a fresh blank prefab for GameObject and null for other types, while
			// Unity returns the asset stored at that path, or null if there is none.
			return type == typeof(GameObject) ? EngineHost.Prefab(() => new GameObject(path.Substring(path.LastIndexOf('/') + 1))) : null;
		}
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation { isDone = true }; }
	}

	public static class Handheld
	{
		public static void Vibrate() { Console.WriteLine("Handheld.Vibrate"); }
	}
}
