// Stand-in for the Unity engine: the built-in components the game touches (Camera, Animation,
// ParticleSystem, audio, renderers, materials, colliders) as plain state holders; nothing is drawn or heard.
// Animation plays its clip over frames and sends, at their times, the events the clip carries (method names,
// by SendMessage to its object, as Unity does); the player gives the clips, as scenes and prefabs held them.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;
		public bool orthographic;
		public float orthographicSize = 5f;
		public float nearClipPlane = 0.3f;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);

		// The first enabled camera tagged "MainCamera", as in Unity (null when the scene has none).
		public static Camera main
		{
			get
			{
				foreach (Camera c in FindObjectsOfType<Camera>())
					if (c.gameObject.tag == "MainCamera")
						return c;
				return null;
			}
		}

		public float aspect
		{
			get { return rect.width * Screen.width / (rect.height * Screen.height); }
		}

		public Rect pixelRect
		{
			get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, rect.width * Screen.width, rect.height * Screen.height); }
		}

		// Half the view's height at distance z in front of the camera.
		float HalfHeight(float z)
		{
			return orthographic ? orthographicSize : z * Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
		}

		public Vector3 WorldToScreenPoint(Vector3 position)
		{
			Vector3 p = Quaternion.Inverse(transform.rotation) * (position - transform.position);
			float h = HalfHeight(p.z), w = h * aspect;
			Rect px = pixelRect;
			if (h == 0f)
				return new Vector3(px.center.x, px.center.y, p.z);
			return new Vector3(px.x + (p.x / w + 1f) * 0.5f * px.width, px.y + (p.y / h + 1f) * 0.5f * px.height, p.z);
		}

		public Vector3 ScreenToWorldPoint(Vector3 position)
		{
			Rect px = pixelRect;
			float h = HalfHeight(position.z), w = h * aspect;
			Vector3 p = new Vector3(((position.x - px.x) / px.width * 2f - 1f) * w, ((position.y - px.y) / px.height * 2f - 1f) * h, position.z);
			return transform.position + transform.rotation * p;
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			Vector3 near = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane));
			Vector3 far = ScreenToWorldPoint(new Vector3(position.x, position.y, nearClipPlane + 1f));
			return new Ray(near, far - near);
		}
	}

	// A call that a clip makes at its time: functionName is sent to the animated object (SendMessage), as in Unity.
	public class AnimationEvent
	{
		public float time;
		public string functionName;
	}

	public class AnimationClip : Object
	{
		public float length;
		readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();

		public AnimationEvent[] events
		{
			get { return m_Events.ToArray(); }
		}

		public void AddEvent(AnimationEvent evt)
		{
			m_Events.Add(evt);
		}
	}

	public class AnimationState
	{
		public AnimationClip clip;
		public float time;
	}

	// Holds its clip (the scene gives none; the player gives the clips the prefabs held); a played clip counts
	// as playing for its length of game time, and over those frames sends its events, at their times, to its
	// object while it stays active (Stop or another Play drops the ones still to come).
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		public bool playAutomatically = true;
		AnimationState m_State;
		float m_PlayingUntil = -1f;
		int m_Plays;

		public AnimationState this[string name]
		{
			get
			{
				if (GetClip(name) == null)
					return null;
				if (m_State == null || m_State.clip != clip)
				{
					m_State = new AnimationState();
					m_State.clip = clip;
				}
				return m_State;
			}
		}

		public bool isPlaying
		{
			get { return Time.time < m_PlayingUntil; }
		}

		public AnimationClip GetClip(string name)
		{
			return clip != null && clip.name == name ? clip : null;
		}

		public bool Play()
		{
			return clip != null && Play(clip.name);
		}

		public bool Play(string animation)
		{
			AnimationClip c = GetClip(animation);
			if (c == null)
				return false;
			m_Plays++;
			m_PlayingUntil = Time.time + c.length;
			SendEvents(c, 0f);
			return true;
		}

		public AnimationState PlayQueued(string animation)
		{
			AnimationClip c = GetClip(animation);
			if (c != null)
			{
				float start = Math.Max(m_PlayingUntil, Time.time);
				m_PlayingUntil = start + c.length;
				SendEvents(c, start - Time.time);
			}
			return this[animation];
		}

		// Each event of the clip, delay plus its time from now, unless the clip was stopped or played again.
		void SendEvents(AnimationClip c, float delay)
		{
			int play = m_Plays;
			foreach (AnimationEvent e in c.events)
			{
				string method = e.functionName;
				Engine.After(delay + e.time, delegate
				{
					if (play == m_Plays && isActiveAndEnabled)
						gameObject.SendMessage(method, SendMessageOptions.RequireReceiver);
				});
			}
		}

		public void Stop()
		{
			m_Plays++;
			m_PlayingUntil = -1f;
		}

		/// <summary>
		/// This does nothing here; Unity's Sample applies the playing animations' current state to
		/// the object at once.
		/// </summary>
		public void Sample()
		{
		}
	}

	public class ParticleSystem : Component
	{
		public float duration = 5f;
		public float playbackSpeed = 1f;
		public float startSize = 1f;
		public float startSpeed = 5f;
		public float startRotation;

		public void Play(bool withChildren = true)
		{
		}

		public void Stop(bool withChildren = true)
		{
		}

		public void Pause(bool withChildren = true)
		{
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1f;

		public void Play()
		{
		}

		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public class Shader : Object
	{
		/// <summary>
		/// Any name gives a new shader here, including unknown ones; Unity's Shader.Find gives null
		/// for a shader it cannot find.
		/// </summary>
		public static Shader Find(string name)
		{
			Shader s = new Shader();
			s.name = name;
			return s;
		}
	}

	public class Material : Object
	{
		public Shader shader;
		public int renderQueue = -1;
		readonly Dictionary<string, object> m_Properties = new Dictionary<string, object>();

		public Color color
		{
			get { return GetColor("_Color"); }
			set { SetColor("_Color", value); }
		}

		public void SetFloat(string name, float value) { m_Properties[name] = value; }
		public void SetColor(string name, Color value) { m_Properties[name] = value; }

		public Color GetColor(string name)
		{
			object v;
			return m_Properties.TryGetValue(name, out v) && v is Color ? (Color)v : Color.white;
		}

		internal Material Copy()
		{
			Material copy = new Material { name = name + " (Instance)", shader = shader, renderQueue = renderQueue };
			foreach (KeyValuePair<string, object> property in m_Properties)
				copy.m_Properties[property.Key] = property.Value;
			return copy;
		}
	}

	public class Renderer : Component
	{
		public Material sharedMaterial;
		public Material[] sharedMaterials = new Material[0];
		Material[] m_Materials;

		// As in Unity, a read gives this renderer its own copies of its shared materials (once, until they are set anew or
		// the renderer is cloned).
		public Material[] materials
		{
			get
			{
				if (m_Materials != sharedMaterials)
					sharedMaterials = m_Materials = Array.ConvertAll(sharedMaterials, m => m == null ? null : m.Copy());
				return m_Materials;
			}
		}
	}

	public class SkinnedMeshRenderer : Renderer
	{
	}

	public class Skybox : Behaviour
	{
		public Material material;
	}

	public class Collider : Component
	{
		public bool enabled = true;

		// The collider's box in world space (axis-aligned; rotation is not taken into account).
		internal virtual Bounds WorldBounds()
		{
			return new Bounds(transform.position, transform.lossyScale);
		}
	}

	public class BoxCollider : Collider
	{
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;

		internal override Bounds WorldBounds()
		{
			return new Bounds(transform.TransformPoint(center), Vector3.Scale(transform.lossyScale, size));
		}
	}

	public struct RaycastHit
	{
		public Vector3 point { get; set; }
		public Collider collider { get; set; }
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo)
		{
			return Raycast(ray, out hitInfo, float.PositiveInfinity);
		}

		// The nearest enabled collider of an active object that the ray meets within maxDistance.
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float maxDistance)
		{
			hitInfo = new RaycastHit();
			float best = maxDistance;
			bool found = false;
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				float d;
				if (c.enabled && Hit(ray, c.WorldBounds(), out d) && d <= best)
				{
					best = d;
					found = true;
					hitInfo.point = ray.GetPoint(d);
					hitInfo.collider = c;
				}
			}
			return found;
		}

		static bool Hit(Ray ray, Bounds b, out float distance)
		{
			// Because tmin starts at 0, a ray whose origin lies inside a box hits it at distance
			// 0. Unity's Raycast does not detect colliders the ray starts inside.
			float tmin = 0f, tmax = float.PositiveInfinity;
			Vector3 lo = b.min, hi = b.max, o = ray.origin, dir = ray.direction;
			for (int i = 0; i < 3; i++)
			{
				if (Math.Abs(dir[i]) < 1E-08f)
				{
					if (o[i] < lo[i] || o[i] > hi[i])
					{
						distance = 0f;
						return false;
					}
					continue;
				}
				float t1 = (lo[i] - o[i]) / dir[i], t2 = (hi[i] - o[i]) / dir[i];
				tmin = Math.Max(tmin, Math.Min(t1, t2));
				tmax = Math.Min(tmax, Math.Max(t1, t2));
			}
			distance = tmin;
			return tmin <= tmax;
		}
	}
}
