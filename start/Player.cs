using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

// The player's hand on the running game: taps, drags, the back key and waiting, through the engine's
// input, one frame at a time. Frames are of a fixed length, or follow the clock when it is zero.
internal sealed class Player
{
	readonly float step;
	readonly Stopwatch clock = Stopwatch.StartNew();
	double last;

	internal Player(float step) { this.step = step; }

	internal float Frame()
	{
		float dt = step;
		if (dt == 0)
		{
			Thread.Sleep(15);
			double now = clock.Elapsed.TotalSeconds;
			dt = (float)Math.Min(now - last, 0.1);
			last = now;
		}
		Engine.Frame(dt);
		return dt;
	}

	internal void Wait(float seconds)
	{
		for (float t = 0; t < seconds - 0.0001f && !Engine.quit; ) t += Frame();
	}

	// Pressed in one frame and released in the next, on an object or on a button that the GUI drew.
	internal bool Tap(string name)
	{
		Vector3 at;
		if (!Where(name, out at)) return false;
		Engine.Press(at);
		Frame();
		Engine.Release();
		Frame();
		return true;
	}

	// Pressed on the object, moved dy pixels up (down when negative) a few pixels a frame, released.
	internal bool Drag(string name, float dy)
	{
		Vector3 at;
		if (!Where(name, out at)) return false;
		Engine.Press(at);
		Frame();
		for (float moved = 0; Math.Abs(moved) < Math.Abs(dy); )
		{
			moved += Math.Sign(dy) * Math.Min(4, Math.Abs(dy) - Math.Abs(moved));
			Engine.Move(at + new Vector3(0, moved, 0));
			Frame();
		}
		Engine.Release();
		Frame();
		return true;
	}

	internal void Back()
	{
		Engine.Back();
		Frame();
	}

	internal static string Text(string name)
	{
		GameObject go = Engine.Find(name);
		return go == null || go.GetComponent<TextMesh>() == null ? null : go.GetComponent<TextMesh>().text;
	}

	static bool Where(string name, out Vector3 at)
	{
		GameObject go = Engine.Find(name);
		Rect r;
		if (go != null) at = go.transform.position;
		else if (GUI.buttons.TryGetValue(name, out r)) at = new Vector3(r.x + r.width / 2, r.y + r.height / 2, 0);
		else { at = Vector3.zero; return false; }
		return true;
	}
}
