// Stand-in for UnityEngine.Camera (Unity 4 API as the game calls it): Camera.main / mainCamera,
// backgroundColor, and a plain orthographic mapping between screen pixels (origin bottom-left) and
// the world: orthographicSize is half the screen height in world units, the camera looks along +z,
// its rotation is ignored. Nothing is drawn.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public Color backgroundColor;
		public float orthographicSize = 320f;

		// The first enabled camera on an active object tagged "MainCamera", else the first enabled one.
		public static Camera main
		{
			get
			{
				Camera first = null;
				foreach (Camera c in EngineHost.AllComponents<Camera>())
				{
					if (c == null || !c.enabled || !c.gameObject.activeInHierarchy)
						continue;
					if (c.gameObject.tag == "MainCamera")
						return c;
					if (first == null)
						first = c;
				}
				return first;
			}
		}

		public static Camera mainCamera { get { return main; } }

		// The world point under a screen pixel; z of the result is the camera's z plus position.z.
		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			float unitsPerPixel = orthographicSize / (Screen.height * 0.5f);
			Vector3 cam = transform.position;
			return new Vector3(cam.x + (position.x - Screen.width * 0.5f) * unitsPerPixel,
				cam.y + (position.y - Screen.height * 0.5f) * unitsPerPixel,
				cam.z + position.z);
		}

		// The screen pixel of a world point; z of the result is its distance in front of the camera.
		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			float pixelsPerUnit = (Screen.height * 0.5f) / orthographicSize;
			Vector3 cam = transform.position;
			return new Vector3((position.x - cam.x) * pixelsPerUnit + Screen.width * 0.5f,
				(position.y - cam.y) * pixelsPerUnit + Screen.height * 0.5f,
				position.z - cam.z);
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), new Vector3(0f, 0f, 1f));
		}
	}
}
