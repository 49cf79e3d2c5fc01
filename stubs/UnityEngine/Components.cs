// Stand-in for the engine's built-in components and assets (renderers, text, colliders, legacy animation, audio, camera, physics ray casts): they keep state and draw nothing.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled { get; set; } = true;
		public Material material { get; } = new Material();
	}

	public sealed class Material
	{
		public Color color { get; set; } = Color.white;
	}

	public sealed class SpriteRenderer : Renderer
	{
		public Color color { get; set; } = Color.white;
		public Sprite sprite { get; set; }
	}

	public sealed class TextMesh : Component
	{
		public string text { get; set; } = "";
		public Color color { get; set; } = Color.white;
	}

	// A box of the given size around the object's position, facing the camera.
	public sealed class Collider : Component
	{
		public bool enabled { get; set; } = true;
		internal Vector2 size = new Vector2(1, 1);
	}

	// Legacy animation: a clip "plays" for a fixed time. A clip to which the scene gives an end pose
	// moves its object there; no other clip moves anything.
	public sealed class Animation : Component
	{
		internal const float length = 0.5f;
		internal string clip;
		internal float left;
		internal readonly Dictionary<string, Vector3> poses = new Dictionary<string, Vector3>();
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public bool isPlaying { get { return left > 0; } }
		public bool Play() { return Play("Default"); }

		public bool Play(string animation)
		{
			clip = animation;
			left = length;
			Vector3 pose;
			if (poses.TryGetValue(animation, out pose)) transform.position = pose;
			return true;
		}

		public void Blend(string animation) { Play(animation); }
		public void Stop(string name) { if (clip == name) left = 0; }

		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name)) states[name] = new AnimationState();
				return states[name];
			}
		}
	}

	public sealed class AnimationState
	{
		public float speed { get; set; } = 1;
	}

	public sealed class AudioSource : Component
	{
		public bool isPlaying { get; private set; }
		public AudioClip clip { get; set; }
		public void Play() { isPlaying = clip != null; }
		public void Stop() { isPlaying = false; }
	}

	public sealed class AudioClip : Object { internal AudioClip(string name) { this.name = name; } }
	public sealed class AnimationClip : Object { internal AnimationClip(string name) { this.name = name; } }
	public sealed class Sprite : Object { internal Sprite(string name) { this.name = name; } }

	public sealed class Camera : Component
	{
		// The active object tagged MainCamera, as in the engine.
		public static Camera main
		{
			get
			{
				foreach (GameObject go in GameObject.FindGameObjectsWithTag("MainCamera"))
					if (go.GetComponent<Camera>() != null) return go.GetComponent<Camera>();
				return null;
			}
		}

		// Screen x,y are world x,y here: the ray looks straight into the screen.
		public Ray ScreenPointToRay(Vector3 position) { return new Ray { origin = position }; }
	}

	public struct Ray
	{
		internal Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider { get; internal set; }
		public Vector3 point { get; internal set; }
	}

	public static class Physics
	{
		// The nearest active object with an enabled collider under the ray.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (GameObject go in Engine.Objects)
			{
				Collider c = go.GetComponent<Collider>();
				if (c == null || !c.enabled || !go.activeInHierarchy) continue;
				Vector3 p = go.transform.position;
				if (System.Math.Abs(ray.origin.x - p.x) > c.size.x / 2 || System.Math.Abs(ray.origin.y - p.y) > c.size.y / 2 || p.z >= nearest) continue;
				nearest = p.z;
				hitInfo = new RaycastHit { collider = c, point = new Vector3(ray.origin.x, ray.origin.y, p.z) };
			}
			return hitInfo.collider != null;
		}
	}
}
