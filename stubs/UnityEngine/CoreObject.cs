// Stand-in for UnityEngine (Unity 4 API as the game calls it): Object, GameObject, Component, Behaviour, Transform.
// A plain object tree that holds its values; nothing is drawn. EngineHost (CoreHost.cs) runs the life cycle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public class Object
	{
		static int s_NextId;
		internal int m_Id = ++s_NextId;
		internal bool m_Destroyed;
		string m_Name;

		/// <summary>
		/// A destroyed object still gives its stored name here, while in Unity reading it throws
		/// MissingReferenceException.
		/// </summary>
		public virtual string name { get { return m_Name; } set { m_Name = value; } }
		public int GetInstanceID() { return m_Id; }
		public override string ToString() { return name; }
		public override int GetHashCode() { return m_Id; }
		public override bool Equals(object o) { return o is Object ob ? ob.m_Id == m_Id : (o == null && !Alive(this)); }

		static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.m_Destroyed; }
		public static implicit operator bool(Object o) { return Alive(o); }
		public static bool operator ==(Object a, Object b)
		{
			if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return !Alive(a) && !Alive(b);
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }

		public static void Destroy(Object o) { Destroy(o, 0f); }
		public static void Destroy(Object o, float t) { if (Alive(o)) EngineHost.QueueDestroy(o, t); }
		public static void DestroyObject(Object o) { Destroy(o, 0f); }
		public static void DontDestroyOnLoad(Object o)
		{
			GameObject go = o is Component c ? c.gameObject : o as GameObject;
			if (go != null) go.transform.root.gameObject.m_KeepOnLoad = true;
		}
		public static Object Instantiate(Object original) { return EngineHost.Clone(original); }
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			Object copy = EngineHost.Clone(original);
			Transform t = copy is Component c ? c.transform : ((GameObject)copy).transform;
			t.position = position;
			t.rotation = rotation;
			return copy;
		}
		public static Object FindObjectOfType(Type type) { return FindObjectsOfType(type).FirstOrDefault(); }
		public static Object[] FindObjectsOfType(Type type)
		{
			if (typeof(GameObject).IsAssignableFrom(type)) return EngineHost.SceneObjects().Where(g => g.activeInHierarchy).ToArray();
			return EngineHost.AllComponents<Component>().Where(c => type.IsInstanceOfType(c) && c.gameObject.activeInHierarchy).ToArray();
		}
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_KeepOnLoad;
		internal bool m_IsPrefab;
		Transform m_Transform;

		/// <summary>
		/// Any string is accepted as a tag, while Unity throws when it is set to a tag that is not
		/// defined.
		/// </summary>
		public string tag = "Untagged";
		public int layer;

		public GameObject(string name, params Type[] components)
		{
			this.name = name;
			m_IsPrefab = EngineHost.s_BuildingPrefab;
			m_Transform = (Transform)AddComponent(typeof(Transform));
			if (!m_IsPrefab) EngineHost.Register(this);
			foreach (Type t in components) AddComponent(t);
		}

		public Transform transform { get { return m_Transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return m_ActiveSelf; } }
		public bool activeInHierarchy
		{
			get { return m_ActiveSelf && !m_Destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value) return;
			m_ActiveSelf = value;
			EngineHost.ActiveChanged(this);
		}
		public void SetActiveRecursively(bool state)
		{
			m_ActiveSelf = state;
			foreach (Transform child in transform.m_Children.ToArray()) child.gameObject.SetActiveRecursively(state);
			if (transform.parent == null || transform.parent.gameObject.activeInHierarchy) EngineHost.ActiveChanged(this);
		}
		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		/// <summary>
		/// An unknown class name reaches AddComponent(Type) as null here and throws, while Unity
		/// logs an error and returns null.
		/// </summary>
		public Component AddComponent(string className) { return AddComponent(EngineHost.FindType(className)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.m_GameObject = this;
			m_Components.Add(c);
			EngineHost.ComponentAdded(c);
			return c;
		}

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }
		public Component GetComponent(Type type) { return m_Components.FirstOrDefault(c => !c.m_Destroyed && type.IsInstanceOfType(c)); }
		public Component GetComponent(string type) { Type t = EngineHost.FindType(type); return t == null ? null : GetComponent(t); }
		public T[] GetComponents<T>() where T : Component { return m_Components.Where(c => !c.m_Destroyed).OfType<T>().ToArray(); }

		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public GUITexture guiTexture { get { return GetComponent<GUITexture>(); } }

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			if (!EngineHost.Deliver(this, methodName, value) && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver! (" + name + ")");
		}
		public static GameObject Find(string name)
		{
			string[] path = name.TrimStart('/').Split('/');
			foreach (GameObject g in EngineHost.SceneObjects())
			{
				if (g.transform.parent != null || g.name != path[0] || !g.activeInHierarchy) continue;
				Transform t = path.Length == 1 ? g.transform : g.transform.Find(string.Join("/", path, 1, path.Length - 1));
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			if (path.Length == 1)
				return EngineHost.SceneObjects().FirstOrDefault(g => g.name == name && g.activeInHierarchy);
			return null;
		}
		public static GameObject FindWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return EngineHost.SceneObjects().Where(g => g.tag == tag && g.activeInHierarchy).ToArray();
		}
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;
		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return m_GameObject.transform; } }
		public override string name { get { return m_GameObject.name; } set { m_GameObject.name = value; } }
		public string tag { get { return m_GameObject.tag; } set { m_GameObject.tag = value; } }

		public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return m_GameObject.GetComponent(type); }
		public Component GetComponent(string type) { return m_GameObject.GetComponent(type); }
		public T[] GetComponents<T>() where T : Component { return m_GameObject.GetComponents<T>(); }

		public Renderer renderer { get { return m_GameObject.renderer; } }
		public Collider collider { get { return m_GameObject.collider; } }
		public Animation animation { get { return m_GameObject.animation; } }
		public GUITexture guiTexture { get { return m_GameObject.guiTexture; } }
		public Rigidbody rigidbody { get { return m_GameObject.GetComponent<Rigidbody>(); } }

		public void SendMessage(string methodName) { m_GameObject.SendMessage(methodName); }
		public void SendMessage(string methodName, object value) { m_GameObject.SendMessage(methodName, value); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { m_GameObject.SendMessage(methodName, value, options); }
		public void SendMessage(string methodName, SendMessageOptions options) { m_GameObject.SendMessage(methodName, options); }
	}

	public class Behaviour : Component
	{
		bool m_Enabled = true;
		public bool enabled
		{
			get { return m_Enabled; }
			set { if (m_Enabled == value) return; m_Enabled = value; EngineHost.EnabledChanged(this); }
		}
	}

	public sealed class Transform : Component, IEnumerable
	{
		internal readonly List<Transform> m_Children = new List<Transform>();
		Transform m_Parent;
		public Vector3 localPosition = Vector3.zero;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent
		{
			get { return m_Parent; }
			set
			{
				Vector3 pos = position; Quaternion rot = rotation;
				if (m_Parent != null) m_Parent.m_Children.Remove(this);
				m_Parent = value;
				if (value != null) value.m_Children.Add(this);
				position = pos; rotation = rot;
			}
		}
		public Transform root { get { return m_Parent == null ? this : m_Parent.root; } }
		public IEnumerator GetEnumerator() { return m_Children.ToList().GetEnumerator(); }
		internal IEnumerable<GameObject> SelfAndDescendants()
		{
			yield return gameObject;
			foreach (Transform c in m_Children.ToArray())
				foreach (GameObject g in c.SelfAndDescendants()) yield return g;
		}
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				t = t.m_Children.FirstOrDefault(c => c.name == part && !c.m_Destroyed);
				if (t == null) return null;
			}
			return t;
		}

		public Vector3 lossyScale
		{
			get { return m_Parent == null ? localScale : Vector3.Scale(m_Parent.lossyScale, localScale); }
		}
		public Quaternion rotation
		{
			get { return m_Parent == null ? localRotation : m_Parent.rotation * localRotation; }
			set { localRotation = m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}
		public Vector3 position
		{
			get { return m_Parent == null ? localPosition : m_Parent.TransformPoint(localPosition); }
			set { localPosition = m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}

		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 s = lossyScale;
			Vector3 q = Quaternion.Inverse(rotation) * (p - position);
			return new Vector3(s.x == 0 ? 0 : q.x / s.x, s.y == 0 ? 0 : q.y / s.y, s.z == 0 ? 0 : q.z / s.z);
		}
		public void Translate(Vector3 v) { position += rotation * v; }
		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z)); }
		public void Rotate(Vector3 eulerAngles) { localRotation = localRotation * Quaternion.Euler(eulerAngles); }
		public void Rotate(Vector3 axis, float angle) { localRotation = localRotation * Quaternion.AngleAxis(angle, axis); }
	}

}
