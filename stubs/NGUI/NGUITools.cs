// Replacement for NGUI: NGUITools, the helpers the game calls (children from templates, sounds, layers, colliders).
using UnityEngine;

public static class NGUITools
{
	public static float soundVolume = 1f;
	static AudioSource mSource;

	// A copy of the template under the parent, at the parent's origin (as NGUI places it).
	public static GameObject AddChild(GameObject parent, GameObject prefab)
	{
		GameObject go = Object.Instantiate(prefab) as GameObject;
		if (go != null && parent != null)
		{
			Transform t = go.transform;
			t.parent = parent.transform;
			t.localPosition = Vector3.zero;
			t.localRotation = Quaternion.identity;
			t.localScale = Vector3.one;
			go.layer = parent.layer;
		}
		return go;
	}

	public static AudioSource PlaySound(AudioClip clip)
	{
		return PlaySound(clip, 1f);
	}

	public static AudioSource PlaySound(AudioClip clip, float volume)
	{
		volume *= soundVolume;
		if (clip == null || volume <= 0.01f)
			return null;
		if (mSource == null)
		{
			GameObject go = new GameObject("NGUI Sound");
			Object.DontDestroyOnLoad(go);
			mSource = go.AddComponent<AudioSource>();
		}
		mSource.volume = volume;
		mSource.PlayOneShot(clip);
		return mSource;
	}

	public static bool GetActive(GameObject go)
	{
		return go != null && go.activeInHierarchy;
	}

	public static void SetLayer(GameObject go, int layer)
	{
		go.layer = layer;
		Transform t = go.transform;
		for (int i = 0; i < t.childCount; i++)
			SetLayer(t.GetChild(i).gameObject, layer);
	}

	public static T FindInParents<T>(GameObject go) where T : Component
	{
		if (go == null)
			return null;
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			T comp = t.GetComponent<T>();
			if (comp != null)
				return comp;
		}
		return null;
	}

	public static void Destroy(Object obj)
	{
		GameObject go = obj as GameObject;
		if (go != null)
			go.transform.parent = null;
		if (obj != null)
			Object.Destroy(obj);
	}

	// Fits the object's box collider to its widget (size and pivot).
	public static void UpdateWidgetCollider(GameObject go)
	{
		// Only a BoxCollider is fitted here, from the pivot alone, while NGUI also fits a
		// BoxCollider2D. For example, a TopLeft widget of 100 by 40 gets center (50, -20).
		BoxCollider box = go.GetComponent<BoxCollider>();
		UIWidget w = go.GetComponent<UIWidget>();
		if (box == null || w == null)
			return;
		int p = (int)w.pivot;
		float x = (0.5f - (p % 3) * 0.5f) * w.width;
		float y = ((p / 3) * 0.5f - 0.5f) * w.height;
		box.center = new Vector3(x, y, 0f);
		box.size = new Vector3(w.width, w.height, 0f);
	}
}
