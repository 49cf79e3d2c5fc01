// Stand-in for the engine's input: the pointer and fingers that the driver in Engine.cs presses, moves and releases, and the Android back key (Escape).
namespace UnityEngine
{
	public static class Input
	{
		// This frame's state, set by the loop from what the driver asked for.
		internal static bool down, held, up, backUp;
		internal static Vector3 pointer;
		internal static Touch[] touches = new Touch[0];

		public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetKeyUp(KeyCode key) { return key == KeyCode.Escape && backUp; }
		public static Vector3 mousePosition { get { return pointer; } }
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }
	}

	public struct Touch
	{
		public TouchPhase phase { get; internal set; }
		public Vector2 position { get; internal set; }
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public enum KeyCode { Escape = 27 }
}
