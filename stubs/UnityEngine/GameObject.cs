// Stand-in for the Unity engine: GameObject (name, tag, active flags, components, Find, messages).
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_WasActive;	// activeInHierarchy as last seen by Engine.UpdateActivation
		internal bool m_KeepOnLoad;
		// A blank placeholder for a scene or prefab part that no file describes (see Inspector): it gives a
		// component that code asks of it and lacks, as the part held it.
		internal bool m_Placeholder;
		Transform m_Transform;
		string m_Tag = "Untagged";

		public GameObject() : this("New Game Object")
		{
		}

		public GameObject(string name)
		{
			this.name = name;
			m_Transform = (Transform)AddComponentInternal(typeof(Transform), false);
			Engine.s_Objects.Add(this);
			m_WasActive = true;
		}

		public Transform transform
		{
			get { return m_Transform; }
		}

		public GameObject gameObject
		{
			get { return this; }
		}

		public string tag
		{
			get { return m_Tag; }
			// Any tag is stored here, unlike Unity, which throws when the tag is not defined in
			// the project's tag list.
			set { m_Tag = value; }
		}

		public int layer { get; set; }

		public bool activeSelf
		{
			get { return m_ActiveSelf; }
		}

		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = m_Transform; t != null; t = t.m_Parent)
					if (!t.m_GameObject.m_ActiveSelf)
						return false;
				return !m_Destroyed;
			}
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value || m_Destroyed)
				return;
			m_ActiveSelf = value;
			Engine.UpdateActivation(this);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			return AddComponentInternal(componentType, true);
		}

		internal Component AddComponentInternal(Type type, bool fill)
		{
			if (fill)
				foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
					if (GetComponent(r.m_Type0) == null)
						AddComponentInternal(r.m_Type0, true);
			Component c = (Component)RuntimeHelpers.GetUninitializedObject(type);
			c.m_GameObject = this;
			ConstructorInfo ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try
			{
				if (ctor != null)
					ctor.Invoke(c, null);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
			m_Components.Add(c);
			if (fill)
				Inspector.Fill(c);
			if (c is Behaviour && fill)
				((Behaviour)c).Activate();
			return c;
		}

		public Component GetComponent(Type type)
		{
			return Held(type) ?? AddAsHeld(type);
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		Component Held(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c))
					return c;
			return null;
		}

		// On a placeholder, the component the part held: added and filled when code first asks for it.
		Component AddAsHeld(Type type)
		{
			if (!m_Placeholder || m_Destroyed || !Inspector.CanHold(type))
				return null;
			return AddComponentInternal(type, true);
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in m_Components)
				if (c.GetType().Name == type || c.GetType().FullName == type)
					return c;
			return null;
		}

		public T[] GetComponents<T>()
		{
			List<T> list = new List<T>();
			Collect(this, list, false, false);
			return list.ToArray();
		}

		public T GetComponentInChildren<T>()
		{
			return GetComponentInChildren<T>(false);
		}

		public T GetComponentInChildren<T>(bool includeInactive)
		{
			if (m_Placeholder && GetComponentsInChildren<T>(true).Length == 0)
				AddAsHeld(typeof(T));
			T[] all = GetComponentsInChildren<T>(includeInactive);
			return all.Length > 0 ? all[0] : default(T);
		}

		public T[] GetComponentsInChildren<T>()
		{
			return GetComponentsInChildren<T>(false);
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			List<T> list = new List<T>();
			Collect(this, list, true, includeInactive);
			return list.ToArray();
		}

		static void Collect<T>(GameObject go, List<T> list, bool children, bool includeInactive)
		{
			if (children && !includeInactive && !go.activeInHierarchy)
				return;
			foreach (Component c in go.m_Components)
				if (c is T)
					list.Add((T)(object)c);
			if (children)
				foreach (Transform child in go.m_Transform.m_Children.ToArray())
					Collect(child.m_GameObject, list, true, includeInactive);
		}

		public T GetComponentInParent<T>()
		{
			return (T)(object)GetComponentInParent(typeof(T));
		}

		public Component GetComponentInParent(Type type)
		{
			for (Transform t = m_Transform; t != null; t = t.m_Parent)
			{
				Component c = t.m_GameObject.Held(type);
				if (c != null)
					return c;
			}
			return null;
		}

		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool received = false;
			foreach (Component c in m_Components.ToArray())
				if (c is MonoBehaviour && Lifecycle.Send(c, methodName, value))
					received = true;
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		// Finds an active object by name, or by path "a/b/c" (a leading "/" means a scene root).
		public static GameObject Find(string name)
		{
			string first = name, rest = null;
			bool rootOnly = name.StartsWith("/");
			if (rootOnly)
				name = name.Substring(1);
			int slash = name.IndexOf('/');
			first = slash < 0 ? name : name.Substring(0, slash);
			rest = slash < 0 ? null : name.Substring(slash + 1);
			foreach (GameObject go in Engine.s_Objects.ToArray())
			{
				if (go.m_Destroyed || go.name != first || !go.activeInHierarchy || (rootOnly && go.m_Transform.m_Parent != null))
					continue;
				if (rest == null)
					return go;
				Transform t = go.m_Transform.Find(rest);
				if (t != null && t.m_GameObject.activeInHierarchy)
					return t.m_GameObject;
			}
			return null;
		}

		internal override void DestroyNow()
		{
			if (m_Destroyed)
				return;
			foreach (Transform child in m_Transform.m_Children.ToArray())
				child.m_GameObject.DestroyNow();
			if (m_WasActive)
			{
				m_WasActive = false;
				foreach (Component c in m_Components.ToArray())
					if (c is Behaviour)
						((Behaviour)c).Deactivate();
			}
			for (int i = m_Components.Count - 1; i >= 0; i--)
				if (i < m_Components.Count && !(m_Components[i] is Transform))
					m_Components[i].DestroyNow();
			m_Transform.SetParent(null, false);
			Engine.s_Objects.Remove(this);
			m_Transform.m_Destroyed = true;
			m_Destroyed = true;
		}
	}
}
