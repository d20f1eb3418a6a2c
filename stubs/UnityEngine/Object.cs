// Stand-in for the Unity engine: Object, Component, Behaviour and the shared object bookkeeping
// (destroy at the end of the frame, Instantiate by cloning, FindObjectOfType, DontDestroyOnLoad).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static int s_NextId;
		int m_Id = ++s_NextId;
		string m_Name = "";
		internal bool m_Destroyed;
		internal bool m_DestroyQueued;

		public virtual string name
		{
			get { return m_Name; }
			set { m_Name = value; }
		}

		public override bool Equals(object other)
		{
			return this == (other as Object);
		}

		public override int GetHashCode()
		{
			return m_Id;
		}

		public override string ToString()
		{
			return name + " (" + GetType().FullName + ")";
		}

		static bool IsNull(Object o)
		{
			return (object)o == null || o.m_Destroyed;
		}

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn)
				return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b)
		{
			return !(a == b);
		}

		public static implicit operator bool(Object o)
		{
			return !IsNull(o);
		}

		public static void Destroy(Object obj)
		{
			Destroy(obj, 0f);
		}

		public static void Destroy(Object obj, float t)
		{
			if (IsNull(obj) || obj.m_DestroyQueued)
				return;
			if (t > 0f)
			{
				Engine.After(t, delegate { Destroy(obj); });
				return;
			}
			obj.m_DestroyQueued = true;
			Engine.s_DestroyQueue.Add(obj);
		}

		public static void DestroyImmediate(Object obj)
		{
			DestroyImmediate(obj, false);
		}

		public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
		{
			if (IsNull(obj))
				return;
			obj.DestroyNow();
		}

		internal virtual void DestroyNow()
		{
			m_Destroyed = true;
		}

		public static void DontDestroyOnLoad(Object target)
		{
			// The stub marks the root of whatever tree the object sits in, even for a child
			// object. Unity accepts only root objects or components on them, and logs a warning
			// otherwise.
			GameObject go = target as GameObject;
			if ((object)go == null && target is Component)
				go = ((Component)target).gameObject;
			if ((object)go != null)
				go.transform.root.gameObject.m_KeepOnLoad = true;
		}

		public static Object FindObjectOfType(Type type)
		{
			Object[] all = FindObjectsOfType(type);
			return all.Length > 0 ? all[0] : null;
		}

		public static T FindObjectOfType<T>() where T : Object
		{
			return (T)FindObjectOfType(typeof(T));
		}

		public static Object[] FindObjectsOfType(Type type)
		{
			List<Object> found = new List<Object>();
			foreach (GameObject go in Engine.s_Objects)
			{
				if (go.m_Destroyed || !go.activeInHierarchy)
					continue;
				if (type.IsAssignableFrom(typeof(GameObject)))
					found.Add(go);
				foreach (Component c in go.m_Components)
					if (type.IsInstanceOfType(c) && (!(c is Behaviour) || ((Behaviour)c).enabled))
						found.Add(c);
			}
			return found.ToArray();
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			Object[] all = FindObjectsOfType(typeof(T));
			T[] result = new T[all.Length];
			for (int i = 0; i < all.Length; i++)
				result[i] = (T)all[i];
			return result;
		}

		public static Object Instantiate(Object original)
		{
			return Clone(original, null, false, null);
		}

		public static T Instantiate<T>(T original) where T : Object
		{
			return (T)Clone(original, null, false, null);
		}

		// Clones a GameObject tree (or the tree of a component's GameObject), points references into the clone,
		// places it, and only then wakes it (Awake/OnEnable) as Unity does.
		static Object Clone(Object original, Transform parent, bool worldStays, Action<Transform> place)
		{
			if (IsNull(original))
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject srcGo = original as GameObject;
			if ((object)srcGo == null && original is Component)
				srcGo = ((Component)original).gameObject;
			if ((object)srcGo == null)
			{
				Object copy = (Object)original.MemberwiseClone();
				copy.m_Id = ++s_NextId;
				copy.name = original.name + "(Clone)";
				return copy;
			}
			Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
			GameObject root = CloneTree(srcGo, map);
			root.name = srcGo.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> pair in map)
				if (pair.Key is Component && !(pair.Key is Transform))
					CopyFields(pair.Key, pair.Value, map);
			if (parent != null)
				root.transform.SetParent(parent, worldStays);
			if (place != null)
				place(root.transform);
			root.m_ActiveSelf = srcGo.m_ActiveSelf;
			Engine.UpdateActivation(root);
			return map[original];
		}

		static GameObject CloneTree(GameObject src, Dictionary<Object, Object> map)
		{
			GameObject go = new GameObject(src.name);
			go.m_ActiveSelf = false;
			go.m_WasActive = false;
			go.tag = src.tag;
			go.layer = src.layer;
			go.m_Placeholder = src.m_Placeholder;
			map[src] = go;
			Transform st = src.transform, dt = go.transform;
			dt.m_LocalPosition = st.m_LocalPosition;
			dt.m_LocalRotation = st.m_LocalRotation;
			dt.m_LocalScale = st.m_LocalScale;
			map[st] = dt;
			foreach (Component c in src.m_Components)
			{
				if (c is Transform)
					continue;
				Component copy = go.AddComponentInternal(c.GetType(), false);
				if (c is Behaviour)
					((Behaviour)copy).m_Enabled = ((Behaviour)c).m_Enabled;
				map[c] = copy;
			}
			foreach (Transform child in st.m_Children)
			{
				GameObject cc = CloneTree(child.gameObject, map);
				cc.m_ActiveSelf = child.gameObject.m_ActiveSelf;
				cc.transform.SetParent(dt, false);
			}
			return go;
		}

		/// <summary>
		/// Every instance field of script classes is copied, private ones without SerializeField
		/// included. Unity's Instantiate carries over only serialized fields and leaves the clone's
		/// other fields at what its initializers give.
		/// </summary>
		static void CopyFields(object src, object dst, Dictionary<Object, Object> map)
		{
			for (Type t = src.GetType(); t != null; t = t.BaseType)
				if (t.Assembly != typeof(Object).Assembly || IsOwnComponent(t))
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(dst, CopyValue(f.GetValue(src), map, 0));
		}

		static bool IsOwnComponent(Type t)
		{
			return t.Assembly == typeof(Object).Assembly && t != typeof(Object) && t != typeof(Component) && t != typeof(Behaviour) && t != typeof(MonoBehaviour) && t != typeof(Transform) && typeof(Component).IsAssignableFrom(t);
		}

		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			if (v == null)
				return null;
			if (v is Object)
			{
				Object mapped;
				return map.TryGetValue((Object)v, out mapped) ? mapped : v;
			}
			Type t = v.GetType();
			if (depth > 4 || t.IsPrimitive || t.IsEnum || v is string || v is Delegate)
				return v;
			if (t.IsArray)
			{
				Array a = (Array)((Array)v).Clone();
				if (!t.GetElementType().IsValueType)
					for (int i = 0; i < a.Length; i++)
						a.SetValue(CopyValue(a.GetValue(i), map, depth + 1), i);
				return a;
			}
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(t);
				foreach (object o in (IList)v)
					list.Add(CopyValue(o, map, depth + 1));
				return list;
			}
			if (v is IDictionary && t.GetConstructor(Type.EmptyTypes) != null)
			{
				IDictionary dict = (IDictionary)Activator.CreateInstance(t);
				foreach (DictionaryEntry e in (IDictionary)v)
					dict[CopyValue(e.Key, map, depth + 1)] = CopyValue(e.Value, map, depth + 1);
				return dict;
			}
			if (t.IsClass && t.IsSerializable && t.GetConstructor(Type.EmptyTypes) != null)
			{
				object copy = Activator.CreateInstance(t);
				for (Type b = t; b != null && b != typeof(object); b = b.BaseType)
					foreach (FieldInfo f in b.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						f.SetValue(copy, CopyValue(f.GetValue(v), map, depth + 1));
				return copy;
			}
			return v;
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver,
		DontRequireReceiver
	}

	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject
		{
			get { return m_GameObject; }
		}

		public Transform transform
		{
			get { return m_GameObject.transform; }
		}

		public override string name
		{
			get { return m_GameObject.name; }
			set { m_GameObject.name = value; }
		}

		public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
		public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() { return m_GameObject.GetComponentInParent<T>(); }

		internal override void DestroyNow()
		{
			if (m_Destroyed)
				return;
			// Unity refuses to destroy a Transform and logs an error asking for the GameObject
			// instead; this stub destroys the whole GameObject.
			if (this is Transform)
			{
				m_GameObject.DestroyNow();
				return;
			}
			if (this is Behaviour)
				((Behaviour)this).Deactivate();
			if (this is MonoBehaviour)
			{
				MonoBehaviour mb = (MonoBehaviour)this;
				mb.StopAllCoroutines();
				if (mb.m_Awoken)
					Lifecycle.Call(this, "OnDestroy");
			}
			m_GameObject.m_Components.Remove(this);
			m_Destroyed = true;
		}
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		internal bool m_Awoken;
		internal bool m_Live;	// OnEnable called and OnDisable not yet
		internal bool m_Started;

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				if (value)
					Activate();
				else
					Deactivate();
			}
		}

		public bool isActiveAndEnabled
		{
			get { return m_Enabled && m_GameObject.activeInHierarchy && !m_Destroyed; }
		}

		// Awake once, then OnEnable: called when the component is enabled on an active object.
		internal void Activate()
		{
			if (m_Destroyed || !m_GameObject.activeInHierarchy)
				return;
			if (!m_Awoken)
			{
				m_Awoken = true;
				Lifecycle.Call(this, "Awake");
				if (m_Destroyed || !m_GameObject.activeInHierarchy)
					return;
			}
			if (m_Enabled && !m_Live)
			{
				m_Live = true;
				Lifecycle.Call(this, "OnEnable");
			}
		}

		internal void Deactivate()
		{
			if (!m_Live)
				return;
			m_Live = false;
			Lifecycle.Call(this, "OnDisable");
		}
	}

	// Finds and calls the message methods of a script by reflection, whatever their access, as Unity does.
	internal static class Lifecycle
	{
		static readonly Dictionary<(Type, string, int), MethodInfo> s_Cache = new Dictionary<(Type, string, int), MethodInfo>();

		// The method name() or name(one argument), nearest declaration first; with both, the one taking args arguments.
		internal static MethodInfo Find(Type type, string name, int args)
		{
			(Type, string, int) key = (type, name, args);
			MethodInfo found;
			if (s_Cache.TryGetValue(key, out found))
				return found;
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object) && found == null; t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (m.Name == name && m.GetParameters().Length <= 1 && (found == null || m.GetParameters().Length == args))
						found = m;
			s_Cache[key] = found;
			return found;
		}

		internal static void Call(Component c, string name)
		{
			MethodInfo m = Find(c.GetType(), name, 0);
			if (m == null || m.GetParameters().Length != 0)
				return;
			try
			{
				object r = m.Invoke(c, null);
				// A message that returns IEnumerator is started as a coroutine whatever its name,
				// whereas Unity runs Start this way but not Awake.
				if (r is IEnumerator && c is MonoBehaviour)
					((MonoBehaviour)c).StartCoroutine((IEnumerator)r);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		// Calls name(value) (or name()) on the component; false when it has no such method.
		internal static bool Send(Component c, string name, object value)
		{
			MethodInfo m = Find(c.GetType(), name, value == null ? 0 : 1);
			if (m == null)
				return false;
			try
			{
				object r = m.Invoke(c, m.GetParameters().Length == 0 ? null : new object[] { value });
				if (r is IEnumerator && c is MonoBehaviour)
					((MonoBehaviour)c).StartCoroutine((IEnumerator)r);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			return true;
		}
	}
}
