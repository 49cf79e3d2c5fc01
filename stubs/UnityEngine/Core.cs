// Stand-in for the Unity engine's object model (Object, GameObject, Component, MonoBehaviour, Transform): plain objects that the frame loop in Engine.cs drives.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		internal bool destroyed;
		string objectName;

		// A component has the name of its game object, as in the engine.
		public string name
		{
			get { Component c = this as Component; return c != null ? c.gameObject.name : objectName; }
			internal set { objectName = value; }
		}

		public static void Destroy(Object obj) { Engine.Destroy(obj, 0f); }
		public static void Destroy(Object obj, float t) { Engine.Destroy(obj, t); }
		public static void DontDestroyOnLoad(Object target) { Engine.Keep(target); }

		// A destroyed object equals null, as in the engine.
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = ReferenceEquals(a, null) || a.destroyed;
			bool bNull = ReferenceEquals(b, null) || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return o != null; }
		public override bool Equals(object o) { return ReferenceEquals(this, o); }
		public override int GetHashCode() { return base.GetHashCode(); }
	}

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool kept;
		readonly Transform t;

		internal GameObject(string name)
		{
			this.name = name;
			t = new Transform { gameObject = this };
			components.Add(t);
			Engine.Add(this);
		}

		public Transform transform { get { return t; } }
		public GameObject gameObject { get { return this; } }
		public string tag { get; internal set; } = "Untagged";
		public bool activeSelf { get { return active; } }
		internal bool activeInHierarchy { get { return active && !destroyed && (t.parent == null || t.parent.gameObject.activeInHierarchy); } }

		/// <summary>
		/// SetActive sends no OnEnable or OnDisable in this stub, unlike the engine, which sends
		/// them when an object turns active or inactive; here turning an object on only wakes the
		/// scripts under it that are not yet awake.
		/// </summary>
		public void SetActive(bool value)
		{
			active = value;
			if (value) Engine.AwakeUnder(this);
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T found && !c.destroyed) return found;
			return null;
		}

		internal T AddComponent<T>() where T : Component, new()
		{
			T c = new T { gameObject = this };
			components.Add(c);
			if (!Engine.building) Engine.AwakeUnder(this);
			return c;
		}

		/// <summary>
		/// A tag that no object carries gives an empty array in this stub, unlike the engine, which
		/// throws for a tag not defined in its tag list.
		/// </summary>
		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject go in Engine.Objects)
				if (go.tag == tag && go.activeInHierarchy) found.Add(go);
			return found.ToArray();
		}

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }
		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
		public Renderer renderer { get { return gameObject.renderer; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
	}

	public class MonoBehaviour : Component
	{
		internal bool awoken, started;

		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }

		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
	}

	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
	}

	public sealed class Transform : Component
	{
		Transform parentTransform;
		// A tilted transform lays its children's local z along world y, as a list turned to face the
		// camera does; only its direct children are affected. Scale does not move children here.
		internal bool tilted;

		public Vector3 localPosition { get; set; }
		public Vector3 localScale { internal get; set; } = new Vector3(1, 1, 1);

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.ToWorld(localPosition); }
			set { localPosition = parentTransform == null ? value : parentTransform.ToLocal(value); }
		}

		// Setting the parent keeps the world position, as in the engine.
		public Transform parent
		{
			internal get { return parentTransform; }
			set { Vector3 world = position; parentTransform = value; position = world; }
		}

		Vector3 ToWorld(Vector3 p) { return position + (tilted ? new Vector3(p.x, p.z, -p.y) : p); }

		Vector3 ToLocal(Vector3 w)
		{
			Vector3 d = w - position;
			return tilted ? new Vector3(d.x, -d.z, d.y) : d;
		}
	}
}
