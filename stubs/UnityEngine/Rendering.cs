// Stand-in for the Unity 4 engine (UnityEngine): renderers, GUI textures, the orthographic camera,
// Animator, ParticleSystem and audio. Nothing is drawn or played: they keep the state the scripts
// read, and PlayClipAtPoint writes one line naming the clip.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Texture : Object { }
	public class Texture2D : Texture { }
	public class Sprite : Object { }
	public class AudioClip : Object { }

	public class Renderer : Component
	{
		public bool enabled = true;
		public string sortingLayerName = "Default";

		// A unit box at the object, scaled by its localScale.
		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.localScale;
				return new Bounds(transform.position, new Vector3(Math.Abs(s.x), Math.Abs(s.y), Math.Abs(s.z)));
			}
		}

		// Drawn this frame: enabled, not on Hidden, and inside the main camera's view.
		public bool isVisible
		{
			get
			{
				Camera cam = Camera.main;
				return enabled && gameObject.layer != LayerMask.NameToLayer("Hidden") && cam
					&& GeometryUtility.TestPlanesAABB(GeometryUtility.CalculateFrustumPlanes(cam), bounds);
			}
		}
	}

	public class SpriteRenderer : Renderer
	{
		public Sprite sprite;
		public Color color = Color.white;
	}

	public class GUITexture : Behaviour
	{
		public Texture texture;
		public Color color = new Color(.5f, .5f, .5f, .5f);
		public Rect pixelInset;

		// The screen rectangle: transform x/y as viewport fractions of the screen, plus pixelInset.
		public Rect GetScreenRect()
		{
			Vector3 p = transform.position;
			return new Rect(p.x * Screen.width + pixelInset.x, p.y * Screen.height + pixelInset.y, pixelInset.width, pixelInset.height);
		}
		public bool HitTest(Vector3 screenPosition, Camera camera) { return GetScreenRect().Contains(screenPosition); }
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public float nearClipPlane = 0.3f;
		public float farClipPlane = 1000f;
		public Color backgroundColor = new Color(.19f, .3f, .47f);
		public int cullingMask = ~(1 << LayerMask.NameToLayer("Hidden"));

		static readonly List<Camera> cameras = new List<Camera>();
		internal override void OnAttached() { cameras.Add(this); }
		internal override void OnRemoved() { cameras.Remove(this); }

		// The first enabled camera of the scene.
		public static Camera main
		{
			get
			{
				foreach (Camera c in cameras)
					if (c && c.enabled && !c.gameObject.template) return c;
				return null;
			}
		}

		public float aspect { get { return (float)Screen.width / Screen.height; } }

		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			float h = orthographicSize, w = h * aspect;
			return new Vector3((p.x - c.x + w) / (2 * w), (p.y - c.y + h) / (2 * h), p.z - c.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			Vector3 c = transform.position;
			float h = orthographicSize, w = h * aspect;
			return new Vector3(c.x + (v.x * 2 - 1) * w, c.y + (v.y * 2 - 1) * h, c.z + v.z);
		}
		public Vector3 ScreenToWorldPoint(Vector3 s)
		{
			return ViewportToWorldPoint(new Vector3(s.x / Screen.width, s.y / Screen.height, s.z));
		}
		// Whether this camera draws the layer: the main camera leaves out Hidden.
		public bool Draws(int layer) { return (cullingMask & (1 << layer)) != 0; }
	}

	public class Animator : Behaviour
	{
		public readonly Dictionary<string, float> floats = new Dictionary<string, float>();
		public readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
		public string state = "";
		public void SetFloat(string name, float value) { floats[name] = value; }
		public void SetBool(string name, bool value) { bools[name] = value; }
		public void Play(string stateName) { state = stateName; }
	}

	public class ParticleSystem : Component
	{
		public float startLifetime = 1f;
	}

	public class AudioSource : Behaviour
	{
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position)
		{
			Console.Out.WriteLine("sound: " + (clip ? clip.name : "(no clip)") + " at " + position);
		}
	}
}

namespace UnityEngine
{
	public static class AudioListener
	{
		public static bool pause;
	}
}
