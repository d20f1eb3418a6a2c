// Replacement for NGUI: EventDelegate, the callback lists of widgets (onChange, onFinished, onClick...).
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

// Serializable as in NGUI: a prefab's copy (Instantiate) points its target into the copy.
[System.Serializable]
public class EventDelegate
{
	public delegate void Callback();

	Callback mCallback;
	MonoBehaviour mTarget;
	string mMethodName;

	public EventDelegate()
	{
	}

	public EventDelegate(Callback call)
	{
		mCallback = call;
	}

	public EventDelegate(MonoBehaviour target, string methodName)
	{
		mTarget = target;
		mMethodName = methodName;
	}

	public bool Execute()
	{
		if (mCallback == null && mTarget != null)
		{
			MethodInfo method = mTarget.GetType().GetMethod(mMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null)
				mCallback = (Callback)System.Delegate.CreateDelegate(typeof(Callback), mTarget, method);
		}
		if (mCallback == null)
			return false;
		mCallback();
		return true;
	}

	internal bool Is(Callback call)
	{
		return mCallback == call;
	}

	/// <summary>
	/// Runs every delegate and removes none, unlike NGUI, whose list execution drops a one-shot
	/// delegate once it has run.
	/// </summary>
	public static void Execute(List<EventDelegate> list)
	{
		if (list == null)
			return;
		for (int i = 0; i < list.Count; i++)
		{
			if (list[i] != null)
				list[i].Execute();
		}
	}

	internal static void Add(List<EventDelegate> list, Callback call)
	{
		if (list == null)
		{
			Debug.LogWarning("Attempting to add a callback to a list that's null");
			return;
		}
		if (list.Exists(d => d.Is(call)))
			return;
		list.Add(new EventDelegate(call));
	}
}
