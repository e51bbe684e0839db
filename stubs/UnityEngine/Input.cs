// Stand-in for UnityEngine.Input (Unity 4 API as the game calls it): mouse button 0, the mouse position,
// one touch that follows the held mouse (as on a phone), and keys. Nothing is read from a device:
// the host sets the state before a frame with SetMouse / SetKey (stand-in API, not Unity's), and the
// core calls EndFrame after each frame, so the Down/Up answers hold only in the frame of the change.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Escape = 27,
	}

	public struct Touch
	{
		internal Vector2 m_DeltaPosition;

		public Vector2 deltaPosition { get { return m_DeltaPosition; } }
	}

	public static class Input
	{
		static Vector3 s_MousePosition;
		static Vector3 s_LastMousePosition;
		static bool s_MouseDown;
		static bool s_LastMouseDown;
		static readonly HashSet<KeyCode> s_Keys = new HashSet<KeyCode>();
		static readonly HashSet<KeyCode> s_LastKeys = new HashSet<KeyCode>();

		public static bool multiTouchEnabled = true;

		public static Vector3 mousePosition { get { return s_MousePosition; } }

		public static bool GetMouseButton(int button)
		{
			return button == 0 && s_MouseDown;
		}

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && s_MouseDown && !s_LastMouseDown;
		}

		public static bool GetMouseButtonUp(int button)
		{
			return button == 0 && !s_MouseDown && s_LastMouseDown;
		}

		// A finger is on the screen while the button is held, and in the frame it is lifted.
		public static int touchCount { get { return (s_MouseDown || s_LastMouseDown) ? 1 : 0; } }

		public static Touch GetTouch(int index)
		{
			if (index < 0 || index >= touchCount)
				throw new System.ArgumentException("Index out of bounds.");
			Touch t = new Touch();
			t.m_DeltaPosition = s_LastMouseDown
				? new Vector2(s_MousePosition.x - s_LastMousePosition.x, s_MousePosition.y - s_LastMousePosition.y)
				: new Vector2(0f, 0f);
			return t;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return s_Keys.Contains(key) && !s_LastKeys.Contains(key);
		}

		// Host API (stand-in, not Unity): the state seen by the next frame. Position in screen pixels,
		// origin bottom-left.
		public static void SetMouse(Vector3 position, bool down)
		{
			s_MousePosition = position;
			s_MouseDown = down;
		}

		public static void SetKey(KeyCode key, bool down)
		{
			if (down)
				s_Keys.Add(key);
			else
				s_Keys.Remove(key);
		}

		// Called by the core at the end of every frame.
		internal static void EndFrame()
		{
			s_LastMousePosition = s_MousePosition;
			s_LastMouseDown = s_MouseDown;
			s_LastKeys.Clear();
			s_LastKeys.UnionWith(s_Keys);
		}

		internal static void Reset()
		{
			s_MousePosition = s_LastMousePosition = new Vector3(0f, 0f, 0f);
			s_MouseDown = s_LastMouseDown = false;
			s_Keys.Clear();
			s_LastKeys.Clear();
			multiTouchEnabled = true;
		}
	}
}
