// Stand-in for UnityEngine physics (Unity 4 API as the game calls it): Ray, RaycastHit, Physics.Raycast,
// Collider, BoxCollider, Rigidbody and trigger messages. A 2D stand-in: each collider is its world box
// (rotation ignored); a ray hits a box whose x/y it passes through, the nearest in z first; two boxes
// touch when their x/y overlap. Nothing is simulated: a Rigidbody holds no motion.
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Ray
	{
		Vector3 m_Origin;
		Vector3 m_Direction;

		public Ray(Vector3 origin, Vector3 direction)
		{
			m_Origin = origin;
			m_Direction = direction.normalized;
		}

		public Vector3 origin { get { return m_Origin; } set { m_Origin = value; } }
		public Vector3 direction { get { return m_Direction; } set { m_Direction = value.normalized; } }
	}

	public struct RaycastHit
	{
		internal Collider m_Collider;
		internal Vector3 m_Point;

		public Collider collider { get { return m_Collider; } }
		public Vector3 point { get { return m_Point; } }
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public bool isTrigger;

		public Bounds bounds
		{
			get
			{
				Vector3 center, extents;
				GetWorldBox(out center, out extents);
				return new Bounds(center, new Vector3(extents.x * 2f, extents.y * 2f, extents.z * 2f));
			}
		}

		// World-space box: centre and half sizes.
		internal virtual void GetWorldBox(out Vector3 center, out Vector3 extents)
		{
			center = transform.position;
			extents = new Vector3(0f, 0f, 0f);
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = new Vector3(0f, 0f, 0f);
		public Vector3 size = new Vector3(1f, 1f, 1f);

		internal override void GetWorldBox(out Vector3 worldCenter, out Vector3 extents)
		{
			Vector3 p = transform.position;
			Vector3 s = transform.lossyScale;
			worldCenter = new Vector3(p.x + center.x * s.x, p.y + center.y * s.y, p.z + center.z * s.z);
			extents = new Vector3(System.Math.Abs(size.x * s.x) * 0.5f, System.Math.Abs(size.y * s.y) * 0.5f,
				System.Math.Abs(size.z * s.z) * 0.5f);
		}
	}

	public class Rigidbody : Component
	{
	}

	public static class Physics
	{
		const int IgnoreRaycastLayer = 2;

		// Colliding pairs of the last frame.
		static List<Collider[]> s_Pairs = new List<Collider[]>();

		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity);
		}

		// The nearest enabled collider on an active object that the ray passes through (triggers
		// included, as in Unity 4). Along x/y the ray must cross the box; along z the box's near face
		// orders the hits and gives the distance, a box behind the origin counting as at the origin.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			Vector3 o = ray.origin;
			Vector3 d = ray.direction;
			float best = float.PositiveInfinity;
			bool found = false;
			foreach (Collider c in EngineHost.AllComponents<Collider>())
			{
				if (!IsLive(c) || c.gameObject.layer == IgnoreRaycastLayer)
					continue;
				Vector3 center, ext;
				c.GetWorldBox(out center, out ext);
				float tMin = float.NegativeInfinity, tMax = float.PositiveInfinity;
				if (!Slab(o.x, d.x, center.x - ext.x, center.x + ext.x, ref tMin, ref tMax)
					|| !Slab(o.y, d.y, center.y - ext.y, center.y + ext.y, ref tMin, ref tMax)
					|| tMax < 0f)
					continue;
				float enter = tMin;
				if (d.z > 0f)
					enter = System.Math.Max(enter, (center.z - ext.z - o.z) / d.z);
				else if (d.z < 0f)
					enter = System.Math.Max(enter, (center.z + ext.z - o.z) / d.z);
				float t = System.Math.Max(0f, enter);
				if (t > distance || enter >= best)
					continue;
				best = enter;
				found = true;
				hitInfo.m_Collider = c;
				hitInfo.m_Point = new Vector3(o.x + d.x * t, o.y + d.y * t, o.z + d.z * t);
			}
			return found;
		}

		static bool Slab(float o, float d, float min, float max, ref float tMin, ref float tMax)
		{
			if (d == 0f)
				return o >= min && o <= max;
			float t1 = (min - o) / d, t2 = (max - o) / d;
			if (t1 > t2) { float t = t1; t1 = t2; t2 = t; }
			tMin = System.Math.Max(tMin, t1);
			tMax = System.Math.Min(tMax, t2);
			return tMin <= tMax;
		}

		static bool IsLive(Collider c)
		{
			return c != null && c.enabled && c.gameObject != null && c.gameObject.activeInHierarchy;
		}

		// Called by the core once per frame after Update: OnTriggerEnter to both objects the first frame
		// two boxes overlap in x/y (one of them a trigger; an object made this frame joins the next),
		// OnTriggerExit when they part. A pair whose collider is destroyed, disabled or deactivated is
		// dropped without a message.
		internal static void StepTriggers()
		{
			List<Collider> live = new List<Collider>();
			List<Vector3> centers = new List<Vector3>();
			List<Vector3> extents = new List<Vector3>();
			foreach (Collider c in EngineHost.AllComponents<Collider>())
			{
				if (!IsLive(c) || EngineHost.Unstarted(c.gameObject))
					continue;
				Vector3 center, ext;
				c.GetWorldBox(out center, out ext);
				live.Add(c);
				centers.Add(center);
				extents.Add(ext);
			}

			List<Collider[]> now = new List<Collider[]>();
			for (int i = 0; i < live.Count; i++)
			{
				for (int j = i + 1; j < live.Count; j++)
				{
					Collider a = live[i], b = live[j];
					if (!a.isTrigger && !b.isTrigger)
						continue;
					if (object.ReferenceEquals(a.gameObject, b.gameObject))
						continue;
					if (System.Math.Abs(centers[i].x - centers[j].x) < extents[i].x + extents[j].x
						&& System.Math.Abs(centers[i].y - centers[j].y) < extents[i].y + extents[j].y)
						now.Add(new Collider[] { a, b });
				}
			}

			List<Collider[]> old = s_Pairs;
			s_Pairs = now;
			foreach (Collider[] p in now)
			{
				if (IndexOf(old, p) < 0)
				{
					Send(p[0], "OnTriggerEnter", p[1]);
					Send(p[1], "OnTriggerEnter", p[0]);
				}
			}
			foreach (Collider[] p in old)
			{
				if (IndexOf(now, p) < 0 && IsLive(p[0]) && IsLive(p[1]))
				{
					Send(p[0], "OnTriggerExit", p[1]);
					Send(p[1], "OnTriggerExit", p[0]);
				}
			}
		}

		static int IndexOf(List<Collider[]> pairs, Collider[] p)
		{
			for (int i = 0; i < pairs.Count; i++)
			{
				Collider[] q = pairs[i];
				if ((object.ReferenceEquals(q[0], p[0]) && object.ReferenceEquals(q[1], p[1]))
					|| (object.ReferenceEquals(q[0], p[1]) && object.ReferenceEquals(q[1], p[0])))
					return i;
			}
			return -1;
		}

		static void Send(Collider to, string message, Collider other)
		{
			if (IsLive(to))
				to.gameObject.SendMessage(message, other, SendMessageOptions.DontRequireReceiver);
		}

		internal static void Reset()
		{
			s_Pairs = new List<Collider[]>();
		}
	}
}
