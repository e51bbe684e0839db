// Stand-in for the Unity player loop (not Unity API): the frame driver a host calls, the object registry, the
// life cycle (Awake, OnEnable, OnApplicationPause(false) and Start as a script starts, Update, LateUpdate, OnGUI,
// OnDestroy), Invoke, coroutines, SendMessage by reflection, Instantiate as a copy of the object tree, end-of-frame
// Destroy and LoadLevel through a host hook.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		static readonly List<GameObject> s_Objects = new List<GameObject>();
		static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
		static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		class InvokeEntry { public MonoBehaviour target; public string method; public float due; public float repeat; }
		static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
		static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
		static readonly List<MonoBehaviour> s_PendingAwake = new List<MonoBehaviour>();
		static readonly Dictionary<string, Type> s_Types = new Dictionary<string, Type>();
		static int s_Suspend;
		static string s_PendingLevel;
		static AsyncOperation s_PendingOp;
		internal static bool s_BuildingPrefab;
		internal static float s_LevelLoadTime;

		/// <summary>Builds the named scene when the game loads a level (set by the host).</summary>
		public static Action<string> LoadLevelHook;
		public static bool QuitRequested;
		/// <summary>Exceptions thrown by game scripts: logged, and the frame goes on (as in the player).</summary>
		public static readonly List<Exception> Exceptions = new List<Exception>();

		/// <summary>A new player: every object of the last run is gone (a reference to one compares equal to null).</summary>
		public static void Reset()
		{
			foreach (GameObject g in s_Objects)
			{
				g.m_Destroyed = true;
				foreach (Component c in g.m_Components) c.m_Destroyed = true;
			}
			s_Objects.Clear(); s_Behaviours.Clear(); s_Coroutines.Clear(); s_Invokes.Clear(); s_Destroys.Clear();
			s_PendingAwake.Clear(); Exceptions.Clear();
			s_Suspend = 0; s_PendingLevel = null; s_PendingOp = null; QuitRequested = false;
			Time.time = 0; Time.deltaTime = 0; Time.timeScale = 1f; Time.realtimeSinceStartup = 0;
			s_LevelLoadTime = 0; Application.loadedLevelName = "";
			Input.Reset(); Physics.Reset();
		}

		/// <summary>Runs build with Awake held back until it returns (as a scene or a copy is deserialized first).</summary>
		public static void Batch(Action build)
		{
			s_Suspend++;
			try { build(); }
			finally { if (--s_Suspend == 0) FlushAwake(); }
		}

		/// <summary>Builds a prefab: an object out of the scene that only Instantiate brings in.</summary>
		public static T Prefab<T>(Func<T> build)
		{
			bool old = s_BuildingPrefab;
			s_BuildingPrefab = true;
			try { return build(); }
			finally { s_BuildingPrefab = old; }
		}

		public static IEnumerable<GameObject> SceneObjects() { return s_Objects.Where(g => !g.m_Destroyed).ToList(); }
		public static IEnumerable<T> AllComponents<T>() where T : Component
		{
			return SceneObjects().SelectMany(g => g.m_Components).Where(c => !c.m_Destroyed).OfType<T>().ToList();
		}

		/// <summary>One frame of dt seconds.</summary>
		public static void Step(float dt)
		{
			// Advances by the host's dt, not by a real clock as in Unity, so a slow host step does
			// not show up here.
			Time.realtimeSinceStartup += dt;
			Time.deltaTime = dt * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour mb in Runnable())
				if (!mb.m_Started && Runs(mb)) { mb.m_Started = true; Call(mb, "OnApplicationPause", false); Call(mb, "Start", null); }
			// Runs once per frame with the frame's dt, while Unity calls FixedUpdate at its fixed
			// timestep, zero or several times per frame.
			foreach (MonoBehaviour mb in Runnable()) if (mb.m_Started && Runs(mb)) Call(mb, "FixedUpdate", null);
			foreach (MonoBehaviour mb in Runnable()) if (mb.m_Started && Runs(mb)) Call(mb, "Update", null);
			// Trigger events come after Update here, while Unity sends them in the physics step
			// that follows FixedUpdate, before Update.
			Guard(Physics.StepTriggers);
			RunInvokes();
			RunCoroutines(false);
			foreach (MonoBehaviour mb in Runnable()) if (mb.m_Started && Runs(mb)) Call(mb, "LateUpdate", null);
			// Called once per frame, while Unity calls OnGUI several times per frame (layout,
			// repaint and each input event).
			foreach (MonoBehaviour mb in Runnable()) if (mb.m_Started && Runs(mb)) Call(mb, "OnGUI", null);
			RunCoroutines(true);
			Input.EndFrame();
			foreach (KeyValuePair<Object, float> d in s_Destroys.Where(d => d.Value <= Time.time).ToList())
			{
				s_Destroys.Remove(d);
				DestroyNow(d.Key);
			}
			if (s_PendingLevel != null) LoadLevelNow();
		}

		/// <summary>Sends a message to every live script, as the player does for application events.</summary>
		public static void SendToAll(string method, object arg)
		{
			foreach (MonoBehaviour mb in Runnable()) if (mb.m_Awoken) Deliver(mb, method, arg);
		}

		static List<MonoBehaviour> Runnable() { return s_Behaviours.ToList(); }
		static bool Runs(MonoBehaviour mb) { return !mb.m_Destroyed && mb.m_Awoken && mb.enabled && mb.gameObject.activeInHierarchy; }
		/// <summary>An object made this frame whose scripts have not had their Start yet (Unity starts them before its first physics step).</summary>
		internal static bool Unstarted(GameObject go) { return go.GetComponents<MonoBehaviour>().Any(mb => !mb.m_Started && Runs(mb)); }

		static void Guard(Action a)
		{
			try { a(); }
			catch (Exception e) { Report(e); }
		}
		static void Report(Exception e)
		{
			if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
			Exceptions.Add(e);
			Debug.LogException(e);
		}

		// ---- registry and life cycle ----

		internal static void Register(GameObject go) { s_Objects.Add(go); }

		internal static void ComponentAdded(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb == null || c.gameObject.m_IsPrefab) return;
			s_Behaviours.Add(mb);
			if (s_Suspend > 0) s_PendingAwake.Add(mb);
			else TryAwake(mb);
		}

		static void FlushAwake()
		{
			List<MonoBehaviour> list = s_PendingAwake.ToList();
			s_PendingAwake.Clear();
			foreach (MonoBehaviour mb in list) TryAwake(mb);
		}

		static void TryAwake(MonoBehaviour mb)
		{
			if (mb.m_Awoken || mb.m_Destroyed || !mb.gameObject.activeInHierarchy) return;
			mb.m_Awoken = true;
			Call(mb, "Awake", null);
			if (mb.enabled && !mb.m_Destroyed) Call(mb, "OnEnable", null);
		}

		internal static void ActiveChanged(GameObject go)
		{
			if (go.m_IsPrefab) return;
			foreach (GameObject g in go.transform.SelfAndDescendants().ToList())
				foreach (MonoBehaviour mb in g.m_Components.OfType<MonoBehaviour>().ToList())
				{
					if (mb.m_Destroyed) continue;
					if (g.activeInHierarchy)
					{
						if (!mb.m_Awoken) { if (s_Suspend > 0) s_PendingAwake.Add(mb); else TryAwake(mb); }
						else if (mb.enabled) Call(mb, "OnEnable", null);
					}
					else if (mb.m_Awoken)
					{
						if (mb.enabled) Call(mb, "OnDisable", null);
						StopCoroutines(mb);
					}
				}
		}

		internal static void EnabledChanged(Behaviour b)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (mb == null || !mb.m_Awoken || !mb.gameObject.activeInHierarchy) return;
			Call(mb, b.enabled ? "OnEnable" : "OnDisable", null);
		}

		internal static void QueueDestroy(Object o, float t) { s_Destroys.Add(new KeyValuePair<Object, float>(o, Time.time + t)); }

		internal static void DestroyNow(Object o)
		{
			if (o == null) return;
			if (o is GameObject go)
			{
				if (go.transform.parent != null) go.transform.parent.m_Children.Remove(go.transform);
				foreach (GameObject g in go.transform.SelfAndDescendants().ToList())
				{
					foreach (Component c in g.m_Components.ToList()) DestroyComponent(c);
					g.m_Destroyed = true;
					s_Objects.Remove(g);
				}
			}
			else if (o is Component c)
			{
				DestroyComponent(c);
				c.gameObject.m_Components.Remove(c);
			}
		}

		static void DestroyComponent(Component c)
		{
			if (c.m_Destroyed) return;
			MonoBehaviour mb = c as MonoBehaviour;
			if (mb != null && mb.m_Awoken)
			{
				if (mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable", null);
				Call(mb, "OnDestroy", null);
			}
			c.m_Destroyed = true;
			if (mb != null) s_Behaviours.Remove(mb);
		}

		// ---- levels ----

		internal static AsyncOperation RequestLevel(string name)
		{
			s_PendingLevel = name;
			s_PendingOp = new AsyncOperation();
			return s_PendingOp;
		}

		/// <summary>Loads a scene now: what is not DontDestroyOnLoad goes, the host hook builds the scene.</summary>
		public static void LoadLevel(string name)
		{
			s_PendingLevel = name;
			LoadLevelNow();
		}

		static void LoadLevelNow()
		{
			string name = s_PendingLevel;
			AsyncOperation op = s_PendingOp;
			s_PendingLevel = null; s_PendingOp = null;
			foreach (GameObject g in SceneObjects().Where(g => g.transform.parent == null && !g.m_KeepOnLoad).ToList())
				DestroyNow(g);
			s_Destroys.RemoveAll(d => d.Key == null);
			Application.loadedLevelName = name;
			s_LevelLoadTime = Time.time;
			Console.WriteLine("Scene: " + name);
			if (LoadLevelHook != null) Batch(() => LoadLevelHook(name));
			if (op != null) op.isDone = true;
		}

		// ---- Invoke ----

		internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
		{
			s_Invokes.Add(new InvokeEntry { target = mb, method = method, due = Time.time + time, repeat = repeat });
		}
		internal static void CancelInvoke(MonoBehaviour mb, string method)
		{
			s_Invokes.RemoveAll(i => i.target == mb && (method == null || i.method == method));
		}
		static void RunInvokes()
		{
			foreach (InvokeEntry i in s_Invokes.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList())
			{
				if (!s_Invokes.Contains(i)) continue;
				if (i.target == null) { s_Invokes.Remove(i); continue; }
				if (i.repeat > 0) i.due += i.repeat; else s_Invokes.Remove(i);
				CallMethod(i.target, i.method, null);
			}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { m_Owner = owner };
			co.m_Stack.Push(routine);
			s_Coroutines.Add(co);
			Advance(co);
			return co;
		}

		internal static void StopCoroutines(MonoBehaviour mb)
		{
			foreach (Coroutine co in s_Coroutines.Where(c => c.m_Owner == mb).ToList())
			{
				co.m_Done = true;
				s_Coroutines.Remove(co);
			}
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in s_Coroutines.ToList())
			{
				if (co.m_Done) continue;
				if (co.m_Owner == null || !co.m_Owner.gameObject.activeInHierarchy) { co.m_Done = true; s_Coroutines.Remove(co); continue; }
				if ((co.m_Wait is WaitForEndOfFrame) != endOfFrame || !Ready(co)) continue;
				Advance(co);
			}
		}

		static bool Ready(Coroutine co)
		{
			object w = co.m_Wait;
			if (w == null || w is WaitForEndOfFrame) return true;
			if (w is WaitForSeconds) return Time.time >= co.m_ResumeAt;
			if (w is Coroutine inner) return inner.m_Done;
			PropertyInfo done = w.GetType().GetProperty("isDone");
			return done == null || (bool)done.GetValue(w);
		}

		static void Advance(Coroutine co)
		{
			while (co.m_Stack.Count > 0)
			{
				IEnumerator top = co.m_Stack.Peek();
				bool more;
				try { more = top.MoveNext(); }
				catch (Exception e) { Report(e); more = false; co.m_Stack.Clear(); break; }
				if (!more) { co.m_Stack.Pop(); continue; }
				object y = top.Current;
				if (y is IEnumerator nested) { co.m_Stack.Push(nested); continue; }
				co.m_Wait = y;
				if (y is WaitForSeconds ws) co.m_ResumeAt = Time.time + ws.m_Seconds;
				return;
			}
			co.m_Done = true;
			s_Coroutines.Remove(co);
		}

		// ---- messages by name ----

		static readonly Dictionary<Tuple<Type, string, bool>, MethodInfo> s_Methods = new Dictionary<Tuple<Type, string, bool>, MethodInfo>();

		static MethodInfo Find(Type type, string name, bool withArg)
		{
			Tuple<Type, string, bool> key = Tuple.Create(type, name, withArg);
			MethodInfo found;
			if (!s_Methods.TryGetValue(key, out found)) s_Methods[key] = found = Lookup(type, name, withArg);
			return found;
		}

		static MethodInfo Lookup(Type type, string name, bool withArg)
		{
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo[] ms = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(m => m.Name == name && m.GetParameters().Length <= 1).ToArray();
				MethodInfo best = ms.FirstOrDefault(m => m.GetParameters().Length == (withArg ? 1 : 0)) ?? ms.FirstOrDefault();
				if (best != null) return best;
			}
			return null;
		}

		static bool Call(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = Find(mb.GetType(), name, arg != null);
			if (m == null) return false;
			object result = null;
			try { result = m.Invoke(mb, m.GetParameters().Length == 0 ? new object[0] : new object[] { Convert(arg, m.GetParameters()[0].ParameterType) }); }
			catch (Exception e) { Report(e); }
			if (result is IEnumerator routine) StartCoroutine(mb, routine);
			return true;
		}

		static object Convert(object arg, Type type)
		{
			if (arg == null || type.IsInstanceOfType(arg)) return arg;
			if (type.IsEnum) return arg is string ? Enum.Parse(type, (string)arg) : Enum.ToObject(type, arg);
			if (arg is IConvertible && typeof(IConvertible).IsAssignableFrom(type)) return System.Convert.ChangeType(arg, type);
			return arg;
		}

		internal static object CallMethod(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = Find(mb.GetType(), name, arg != null);
			if (m == null) { Debug.LogError("Trying to call method " + mb.GetType().Name + "." + name + " which does not exist"); return null; }
			try { return m.Invoke(mb, m.GetParameters().Length == 0 ? new object[0] : new object[] { Convert(arg, m.GetParameters()[0].ParameterType) }); }
			catch (Exception e) { Report(e); return null; }
		}

		/// <summary>SendMessage: every script on the object with a method of that name.</summary>
		internal static bool Deliver(GameObject go, string name, object arg)
		{
			bool any = false;
			foreach (MonoBehaviour mb in go.m_Components.OfType<MonoBehaviour>().ToList())
				if (!mb.m_Destroyed) any |= Call(mb, name, arg);
			return any;
		}
		static bool Deliver(MonoBehaviour mb, string name, object arg) { return Call(mb, name, arg); }

		internal static Type FindType(string name)
		{
			Type t;
			if (s_Types.TryGetValue(name, out t)) return t;
			t = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
				.FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
			s_Types[name] = t;
			return t;
		}

		// ---- Instantiate ----

		internal static Object Clone(Object original)
		{
			GameObject srcRoot = original is Component oc ? oc.gameObject : (GameObject)original;
			Dictionary<Object, Object> map = new Dictionary<Object, Object>();
			GameObject copy = null;
			Batch(() =>
			{
				copy = CopyTree(srcRoot, null, map);
				copy.name = srcRoot.name + "(Clone)";
				foreach (KeyValuePair<Object, Object> p in map.ToList())
					if (p.Key is Component) CopyFields(p.Key, p.Value, map);
			});
			return original is Component ? map[original] : copy;
		}

		static GameObject CopyTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
		{
			GameObject dst = new GameObject(src.name);
			dst.tag = src.tag; dst.layer = src.layer; dst.m_ActiveSelf = src.m_ActiveSelf;
			map[src] = dst; map[src.transform] = dst.transform;
			if (parent != null) { dst.transform.parent = parent; }
			dst.transform.localPosition = src.transform.localPosition;
			dst.transform.localRotation = src.transform.localRotation;
			dst.transform.localScale = src.transform.localScale;
			foreach (Component c in src.m_Components)
				if (!(c is Transform) && !c.m_Destroyed) map[c] = dst.AddComponent(c.GetType());
			foreach (Transform child in src.transform.m_Children) CopyTree(child.gameObject, dst.transform, map);
			return dst;
		}

		static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(Object) && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (f.IsInitOnly || f.IsNotSerialized || Internal.Contains(t)) continue;
					bool stub = t.Assembly == typeof(EngineHost).Assembly;
					if (!stub && !f.IsPublic && !f.GetCustomAttributes().Any(a => a.GetType().Name == "SerializeField")) continue;
					if (!Serializable(f.FieldType)) continue;
					f.SetValue(dst, CopyValue(f.GetValue(src), map));
				}
		}

		static readonly Type[] Internal = { typeof(Component), typeof(MonoBehaviour), typeof(Transform) };

		static bool Serializable(Type t)
		{
			if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t)) return true;
			if (t.IsArray) return Serializable(t.GetElementType());
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)) return Serializable(t.GetGenericArguments()[0]);
			return t.IsValueType || t.IsSerializable;
		}

		static object CopyValue(object v, Dictionary<Object, Object> map)
		{
			if (v == null || v is string || v.GetType().IsPrimitive || v.GetType().IsEnum) return v;
			if (v is Object o) { Object m; return map.TryGetValue(o, out m) ? m : o; }
			if (v is Array a)
			{
				Array n = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++) n.SetValue(CopyValue(a.GetValue(i), map), i);
				return n;
			}
			if (v is IList list)
			{
				IList n = (IList)Activator.CreateInstance(v.GetType());
				foreach (object e in list) n.Add(CopyValue(e, map));
				return n;
			}
			// Dictionaries are copied into the clone here, while Unity's serializer does not keep
			// dictionary fields, so in Unity they come out of Instantiate as the new script
			// initializes them.
			if (v is IDictionary dict)
			{
				IDictionary n = (IDictionary)Activator.CreateInstance(v.GetType());
				foreach (DictionaryEntry e in dict) n[e.Key] = CopyValue(e.Value, map);
				return n;
			}
			if (v.GetType().IsValueType || v.GetType().Assembly == typeof(object).Assembly) return v;
			object copy = Activator.CreateInstance(v.GetType());
			CopyFields(v, copy, map);
			return copy;
		}
	}
}
