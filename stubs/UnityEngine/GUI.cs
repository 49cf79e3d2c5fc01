// Stand-in for the engine's immediate-mode GUI: labels are recorded instead of drawn, and a button is pressed when this frame's tap is released inside its rectangle (GUI and pointer share one coordinate space here).
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		// What the last OnGUI pass drew.
		internal static readonly List<string> labels = new List<string>();
		internal static readonly Dictionary<string, Rect> buttons = new Dictionary<string, Rect>();

		public static GUISkin skin { get; } = new GUISkin();

		public static void Label(Rect position, string text, GUIStyle style) { labels.Add(text); }

		public static bool Button(Rect position, string text)
		{
			buttons[text] = position;
			return Input.up && position.Contains(Input.pointer);
		}
	}

	public static class GUILayout
	{
		public static void Label(string text) { GUI.labels.Add(text); }
	}

	public sealed class GUISkin
	{
		public GUIStyle label { get; } = new GUIStyle();
	}

	public sealed class GUIStyle
	{
		internal GUIStyle() { }
		public GUIStyle(GUIStyle other) { normal.textColor = other.normal.textColor; }
		public GUIStyleState normal { get; } = new GUIStyleState();
	}

	public sealed class GUIStyleState
	{
		public Color textColor { get; set; }
	}
}
