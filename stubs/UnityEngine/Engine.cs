// Stand-in for the engine's player loop: it builds registered levels and sends the scripts Awake, Start, Update, FixedUpdate, Invoke calls, coroutine steps and OnGUI; and the driver that the start program and the tests use (levels, frames, pointer, back key).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	internal static class Engine
	{
		sealed class Invocation { internal MonoBehaviour owner; internal string method; internal float due; }
		sealed class Doom { internal Object target; internal float due; }

		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<int, Action> levels = new Dictionary<int, Action>();
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
		static readonly List<Action> posted = new List<Action>();
		static readonly List<Invocation> invokes = new List<Invocation>();
		static readonly List<Coroutine> routines = new List<Coroutine>();
		static readonly List<Doom> doomed = new List<Doom>();
		static float now;
		internal static bool building, quit;
		internal static int pendingLevel = -1;

		// What the driver asked of the next frame, and the fingers held down.
		static Vector3[] pressAt;
		static Vector3? moveTo;
		static bool releasing, backing;
		static Vector3[] fingers = new Vector3[0];

		internal static GameObject[] Objects { get { return objects.ToArray(); } }

		internal static void Add(GameObject go) { objects.Add(go); }

		internal static void Register(int level, Action build) { levels[level] = build; }

		// Starts afresh on a data folder: no objects, timers, input or records.
		internal static void Reset(string dataFolder)
		{
			foreach (GameObject go in Objects) Remove(go);
			posted.Clear(); invokes.Clear(); routines.Clear(); doomed.Clear();
			pressAt = null; moveTo = null; releasing = backing = false; fingers = new Vector3[0];
			quit = false; pendingLevel = -1; now = 0; Time.timeScale = 1;
			Application.openedURLs.Clear();
			Debug.messages.Clear();
			Application.persistentDataPath = dataFolder;
		}

		// Destroys the level's objects (not those kept by DontDestroyOnLoad), builds the level and wakes it.
		internal static void LoadLevel(int level)
		{
			pendingLevel = -1;
			foreach (GameObject go in Objects)
				if (!go.kept) Remove(go);
			building = true;
			try { levels[level](); }
			finally { building = false; }
			AwakeUnder(null);
		}

		internal static void Post(Action action) { posted.Add(action); }

		// A finger presses only on the screen, the band of world y within 400 of the origin where the
		// scene lies: what the code moves out of view (to 500,500, say) is out of reach.
		internal static void Press(params Vector3[] at)
		{
			if (Array.TrueForAll(at, p => Math.Abs(p.y) < 400)) pressAt = at;
		}

		internal static void Move(Vector3 to) { moveTo = to; }
		internal static void Release() { releasing = true; }
		internal static void Back() { backing = true; }

		internal static GameObject Find(string name)
		{
			foreach (GameObject go in objects)
				if (go.name == name) return go;
			return null;
		}

		internal static void Frame(float dt)
		{
			if (quit) return;
			now += dt;
			Time.deltaTime = dt * Time.timeScale;
			ReadInput();
			// Scripts start before the service answers posted until now, as a loaded scene's do
			// before its first frame; answers posted during Start wait for the next frame.
			Action[] actions = posted.ToArray();
			posted.Clear();
			foreach (MonoBehaviour mb in Behaviours())
				if (!mb.started) { mb.started = true; Send(mb, "Start"); }
			foreach (Action a in actions)
			{
				try { a(); }
				catch (Exception e) { Debug.LogException(e); }
			}
			Broadcast("Update");
			Broadcast("FixedUpdate");
			foreach (Invocation inv in invokes.ToArray())
			{
				if (inv.due > now) continue;
				invokes.Remove(inv);
				if (!inv.owner.destroyed) Send(inv.owner, inv.method);
			}
			foreach (Coroutine c in routines.ToArray())
			{
				if (c.owner.destroyed) { routines.Remove(c); continue; }
				WWW www = c.routine.Current as WWW;
				if (!c.owner.gameObject.activeInHierarchy || www != null && !www.isDone) continue;
				if (!Step(c)) routines.Remove(c);
			}
			GUI.labels.Clear();
			GUI.buttons.Clear();
			Broadcast("OnGUI");
			foreach (GameObject go in Objects)
			{
				Animation anim = go.GetComponent<Animation>();
				if (anim != null && anim.left > 0) anim.left -= dt;
			}
			foreach (Doom d in doomed.ToArray())
				if (d.due <= now) { doomed.Remove(d); Kill(d.target); }
			if (pendingLevel >= 0) LoadLevel(pendingLevel);
		}

		static void ReadInput()
		{
			Input.down = Input.up = false;
			TouchPhase phase = TouchPhase.Stationary;
			if (pressAt != null)
			{
				fingers = pressAt;
				Input.down = true;
				phase = TouchPhase.Began;
			}
			else if (releasing && fingers.Length > 0)
			{
				Input.up = true;
				phase = TouchPhase.Ended;
			}
			else if (moveTo != null && fingers.Length > 0)
			{
				fingers[0] = moveTo.Value;
				phase = TouchPhase.Moved;
			}
			if (fingers.Length > 0) Input.pointer = fingers[0];
			Input.held = fingers.Length > 0 && !Input.up;
			Input.backUp = backing;
			Input.touches = Array.ConvertAll(fingers, f => new Touch { phase = phase, position = new Vector2(f.x, f.y) });
			if (Input.up) fingers = new Vector3[0];
			pressAt = null; moveTo = null; releasing = backing = false;
		}

		// The scripts of active objects that are awake, in the order their objects were made.
		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in Objects)
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToArray())
						if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) list.Add(mb);
			return list;
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
				if (!mb.destroyed && mb.gameObject.activeInHierarchy) Send(mb, message);
		}

		// Wakes the scripts on the object and the objects under it (all objects when root is null).
		internal static void AwakeUnder(GameObject root)
		{
			foreach (GameObject go in Objects)
			{
				if (!go.activeInHierarchy || root != null && !IsUnder(go, root)) continue;
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed) { mb.awoken = true; Send(mb, "Awake"); }
			}
		}

		static bool IsUnder(GameObject go, GameObject root)
		{
			for (Transform t = go.transform; t != null; t = t.parent)
				if (ReferenceEquals(t.gameObject, root)) return true;
			return false;
		}

		// Like the engine, an exception thrown by one script is logged and the loop goes on.
		internal static void Send(MonoBehaviour mb, string message)
		{
			MethodInfo m;
			if (!methods.TryGetValue((mb.GetType(), message), out m))
			{
				for (Type t = mb.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				methods[(mb.GetType(), message)] = m;
			}
			if (m == null) return;
			try { m.Invoke(mb, null); }
			catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
		}

		internal static void Invoke(MonoBehaviour mb, string method, float time)
		{
			invokes.Add(new Invocation { owner = mb, method = method, due = now + time });
		}

		// A coroutine runs to its first yield at once, then one step a frame; a WWW holds it until done.
		internal static Coroutine StartCoroutine(MonoBehaviour mb, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = mb, routine = routine };
			if (Step(c)) routines.Add(c);
			return c;
		}

		static bool Step(Coroutine c)
		{
			try { return c.routine.MoveNext(); }
			catch (Exception e) { Debug.LogException(e); return false; }
		}

		internal static void Destroy(Object obj, float t)
		{
			if (!ReferenceEquals(obj, null)) doomed.Add(new Doom { target = obj, due = now + t });
		}

		internal static void Keep(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			go.kept = true;
		}

		static void Kill(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject root)
			{
				foreach (GameObject go in Objects)
					if (IsUnder(go, root)) Remove(go);
			}
			else if (obj is Component c)
			{
				if (c is MonoBehaviour mb && mb.awoken) Send(mb, "OnDestroy");
				c.destroyed = true;
				c.gameObject.components.Remove(c);
			}
			else obj.destroyed = true;
		}

		internal static void Remove(GameObject go)
		{
			foreach (Component c in go.components.ToArray())
			{
				if (c is MonoBehaviour mb && mb.awoken && !mb.destroyed) Send(mb, "OnDestroy");
				c.destroyed = true;
			}
			go.destroyed = true;
			objects.Remove(go);
		}
	}
}
