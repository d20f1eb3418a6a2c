// Stand-in for the Unity engine: the frame loop that the player and the tests drive, Time,
// activation (Awake/OnEnable/OnDisable), scene loads, the filling of inspector fields, and PrefabLoaded:
// the hook by which the player gives a prefab placeholder (Resources.Load of no file) its components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
	public static class Engine
	{
		internal sealed class Timer
		{
			internal float due;
			internal Action action;
		}

		internal static readonly List<GameObject> s_Objects = new List<GameObject>();
		internal static readonly List<Object> s_DestroyQueue = new List<Object>();
		internal static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
		static readonly List<Timer> s_Timers = new List<Timer>();
		static string s_PendingLevel;
		static readonly List<AsyncOperation> s_PendingLoads = new List<AsyncOperation>();

		// Simulated seconds per frame.
		public const float FrameTime = 1f / 30f;

		public static string ResourcesPath = Path.Combine(Directory.GetCurrentDirectory(), "Resources");
		public static string PersistentDataPath = Path.Combine(Directory.GetCurrentDirectory(), "PersistentData");

		// Raised at the end of the frame in which Application.LoadLevel / SceneManager.LoadScene asked for a scene,
		// after the objects of the old scene (less DontDestroyOnLoad ones) are destroyed: the player builds the scene.
		public static event Action<string> SceneLoadRequested;
		public static string LoadedLevelName = "";

		// Called when Resources.Load makes the placeholder of a prefab that is no file: the player gives it
		// the components the prefab held (prefabs, like scenes, are not written as files).
		public static Action<string, GameObject> PrefabLoaded;

		// Where Debug output goes.
		public static Action<string> Log = Console.WriteLine;

		// Runs one frame: Start, FixedUpdate, Update, timers, coroutines, LateUpdate, end of frame, destroys.
		public static void Frame()
		{
			Time.Advance();
			List<MonoBehaviour> live = LiveBehaviours();
			foreach (MonoBehaviour mb in live)
				if (!mb.m_Started && mb.m_Live)
				{
					mb.m_Started = true;
					Lifecycle.Call(mb, "Start");
				}
			Call(live, "FixedUpdate");
			Call(live, "Update");
			foreach (Timer t in s_Timers.ToArray())
				if (t.due <= Time.time)
				{
					s_Timers.Remove(t);
					t.action();
				}
			StepCoroutines(false);
			Call(live, "LateUpdate");
			StepCoroutines(true);
			while (s_DestroyQueue.Count > 0)
			{
				Object o = s_DestroyQueue[0];
				s_DestroyQueue.RemoveAt(0);
				o.DestroyNow();
			}
			if (s_PendingLevel != null)
				LoadPendingLevel();
			// Lets the socket and web threads of the game run between frames.
			Thread.Sleep(1);
		}

		public static void Run(int frames)
		{
			for (int i = 0; i < frames; i++)
				Frame();
		}

		// Runs frames until done() holds (true) or maxFrames have passed (false).
		public static bool RunUntil(Func<bool> done, int maxFrames)
		{
			for (int i = 0; i < maxFrames; i++)
			{
				if (done())
					return true;
				Frame();
			}
			return done();
		}

		// Destroys every object and clears the scene state (for tests).
		public static void Reset()
		{
			foreach (GameObject go in s_Objects.ToArray())
				if (go.transform.m_Parent == null)
					go.DestroyNow();
			s_Objects.Clear();
			s_DestroyQueue.Clear();
			s_Coroutines.Clear();
			s_Timers.Clear();
			s_PendingLevel = null;
			s_PendingLoads.Clear();
			LoadedLevelName = "";
			AndroidDevice.Calls.Clear();
			AndroidDevice.NextPurchaseReceipt = null;
			Time.Reset();
		}

		static List<MonoBehaviour> LiveBehaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in s_Objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.m_Components)
						if (c is MonoBehaviour && ((MonoBehaviour)c).m_Live)
							list.Add((MonoBehaviour)c);
			return list;
		}

		static void Call(List<MonoBehaviour> live, string method)
		{
			foreach (MonoBehaviour mb in live)
				if (mb.m_Live && mb.m_Started && !mb.m_Destroyed)
					Lifecycle.Call(mb, method);
		}

		static void StepCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in s_Coroutines.ToArray())
				if (!co.Step(endOfFrame))
				{
					s_Coroutines.Remove(co);
					co.m_Owner.m_Coroutines.Remove(co);
				}
		}

		internal static void After(float seconds, Action action)
		{
			Timer t = new Timer();
			t.due = Time.time + seconds;
			t.action = action;
			s_Timers.Add(t);
		}

		// Brings the subtree of go up to date with its activeInHierarchy: Awake/OnEnable or OnDisable.
		internal static void UpdateActivation(GameObject go)
		{
			if (go.m_Destroyed)
				return;
			bool now = go.activeInHierarchy;
			if (now != go.m_WasActive)
			{
				go.m_WasActive = now;
				foreach (Component c in go.m_Components.ToArray())
				{
					if (!(c is Behaviour))
						continue;
					if (now)
						((Behaviour)c).Activate();
					else
					{
						((Behaviour)c).Deactivate();
						if (c is MonoBehaviour)
							((MonoBehaviour)c).StopAllCoroutines();
					}
				}
			}
			foreach (Transform child in go.transform.m_Children.ToArray())
				UpdateActivation(child.m_GameObject);
		}

		internal static void RequestLevel(string name, AsyncOperation op)
		{
			s_PendingLevel = name;
			if (op != null)
				s_PendingLoads.Add(op);
		}

		static void LoadPendingLevel()
		{
			string name = s_PendingLevel;
			s_PendingLevel = null;
			foreach (GameObject go in s_Objects.ToArray())
				if (go.transform.m_Parent == null && !go.m_KeepOnLoad)
					go.DestroyNow();
			LoadedLevelName = name;
			Time.timeSinceLevelLoad = 0f;
			if (SceneLoadRequested != null)
				SceneLoadRequested(name);
			foreach (AsyncOperation op in s_PendingLoads)
				op.Finish();
			s_PendingLoads.Clear();
		}
	}

	public static class Time
	{
		public static float deltaTime { get; private set; }
		public static float time { get; private set; }
		static readonly System.Diagnostics.Stopwatch s_Clock = System.Diagnostics.Stopwatch.StartNew();

		// Wall-clock time, as in Unity (the code times its web requests out with it); the rest is simulated.
		public static float realtimeSinceStartup
		{
			get { return (float)s_Clock.Elapsed.TotalSeconds; }
		}
		public static float timeSinceLevelLoad { get; internal set; }
		public static int frameCount { get; private set; }
		public static float timeScale = 1f;

		internal static void Advance()
		{
			frameCount++;
			deltaTime = Engine.FrameTime * timeScale;
			time += deltaTime;
			timeSinceLevelLoad += deltaTime;
		}

		internal static void Reset()
		{
			frameCount = 0;
			deltaTime = time = timeSinceLevelLoad = 0f;
			timeScale = 1f;
		}
	}

	// Stands in for the scene data the editor writes into a script's inspector fields: each public or
	// [SerializeField] field of a Component or GameObject type that is still null gets a blank child object
	// carrying that type (or the object above that carries it), filled in turn however deep the parts sit;
	// arrays and lists of them are left empty (the player sizes the ones the code indexes). Such a child, like
	// a prefab that is no file, its clones and children, is a placeholder: it stands for a part whose layout no
	// file describes, so a component that code asks of it (GetComponent, GetComponentInChildren) and it lacks
	// is added then and filled, as the editor would have held it.
	internal static class Inspector
	{
		internal static void Fill(Component c)
		{
			if (!(c is MonoBehaviour))
				return;
			for (Type t = c.GetType(); t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || f.IsDefined(typeof(HideInInspector), false) || f.IsNotSerialized || f.IsInitOnly || f.GetValue(c) != null)
						continue;
					Type ft = f.FieldType;
					if (ft.IsArray && IsSceneType(ft.GetElementType()))
						f.SetValue(c, Array.CreateInstance(ft.GetElementType(), 0));
					else if (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) && IsSceneType(ft.GetGenericArguments()[0]))
						f.SetValue(c, Activator.CreateInstance(ft));
					else if (ft == typeof(GameObject) || ft == typeof(Transform) || CanHold(ft))
					{
						// A reference back to an object above (a panel's manager) points at it, not at a new copy.
						Component above = ft == typeof(GameObject) || ft == typeof(Transform) || c.transform.m_Parent == null ? null : c.transform.m_Parent.gameObject.GetComponentInParent(ft);
						if (above != null)
							f.SetValue(c, above);
						else
							f.SetValue(c, Part(c.transform, f.Name, ft));
					}
				}
		}

		// A blank placeholder child of parent carrying type (a GameObject or a Component type), as its value.
		internal static object Part(Transform parent, string name, Type type)
		{
			GameObject child = new GameObject(name);
			child.m_Placeholder = true;
			child.transform.SetParent(parent, false);
			if (type == typeof(GameObject))
				return child;
			if (type == typeof(Transform))
				return child.transform;
			return child.AddComponent(type);
		}

		// A concrete component type that a part can carry.
		internal static bool CanHold(Type t)
		{
			return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract && t != typeof(Transform) && t != typeof(Component) && t != typeof(MonoBehaviour) && t != typeof(Behaviour);
		}

		static bool IsSceneType(Type t)
		{
			return t == typeof(GameObject) || typeof(Component).IsAssignableFrom(t);
		}
	}
}
