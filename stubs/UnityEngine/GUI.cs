// Stand-in for UnityEngine (Unity 4 API as the game calls it): immediate-mode GUI (GUI, GUILayout,
// GUISkin, GUIStyle, GUILayoutOption, TextAnchor). Nothing is drawn; a button answers true once
// after the host has clicked its caption with the stand-in call GUI.Click(caption).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft, UpperCenter, UpperRight,
		MiddleLeft, MiddleCenter, MiddleRight,
		LowerLeft, LowerCenter, LowerRight
	}

	public class GUIStyle
	{
		public string name = "";
		public int fontSize;
		public TextAnchor alignment;

		public GUIStyle()
		{
		}

		public GUIStyle(GUIStyle other)
		{
			name = other.name;
			fontSize = other.fontSize;
			alignment = other.alignment;
		}
	}

	public sealed class GUISkin : Object
	{
		readonly Dictionary<string, GUIStyle> m_Styles = new Dictionary<string, GUIStyle>();

		public GUIStyle GetStyle(string styleName)
		{
			GUIStyle style;
			if (!m_Styles.TryGetValue(styleName, out style))
			{
				style = new GUIStyle();
				style.name = styleName;
				m_Styles[styleName] = style;
			}
			return style;
		}
	}

	public class GUI
	{
		public static GUISkin skin = new GUISkin();

		static readonly HashSet<string> s_PendingClicks = new HashSet<string>();

		/// <summary>Stand-in API: the next button drawn with this caption answers true, once.</summary>
		public static void Click(string caption)
		{
			s_PendingClicks.Add(caption);
		}

		/// <summary>Stand-in API: takes the click of that caption; false when a button drawn since has taken it.</summary>
		public static bool TakeClick(string caption)
		{
			return s_PendingClicks.Remove(caption);
		}
	}

	public sealed class GUILayoutOption
	{
		internal readonly string type;
		internal readonly object value;

		internal GUILayoutOption(string type, object value)
		{
			this.type = type;
			this.value = value;
		}
	}

	public class GUILayout
	{
		public static GUILayoutOption Width(float width) { return new GUILayoutOption("Width", width); }
		public static GUILayoutOption Height(float height) { return new GUILayoutOption("Height", height); }
		public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption("ExpandWidth", expand); }

		public static void Label(string text, GUIStyle style, params GUILayoutOption[] options)
		{
		}

		public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options)
		{
			return GUI.TakeClick(text);
		}

		public static void BeginHorizontal(params GUILayoutOption[] options)
		{
		}

		public static void EndHorizontal()
		{
		}

		public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options)
		{
			return scrollPosition;
		}

		public static void EndScrollView()
		{
		}
	}
}
