/*
 * Loads asset bundles from the resource folder by relative path and caches each loaded bundle in a
 * static dictionary keyed by that path. LoadObjectFromFile goes through the cache and loads the
 * asset named after the file. UnLoadAssetBundle unloads a bundle and drops its entry, and Init
 * empties the cache.
 */
using UnityEngine;
using System.Collections.Generic;

// 资源包模式下的资源: 从资源目录载入资源包并缓存, 路径为资源目录下的相对路径(小写, 以.ab结尾)
public class AssetBundleMgr
{
	private static Dictionary<string, AssetBundle> loadedBundleDict = new Dictionary<string, AssetBundle>();

	public static void Init()
	{
		// Clear only forgets the bundles; it does not unload them.
		loadedBundleDict.Clear();
	}

	public static AssetBundle GetAssetBundle(string path)
	{
		AssetBundle bundle;
		if (!loadedBundleDict.TryGetValue(path, out bundle))
		{
			bundle = AssetBundle.LoadFromFile(HiAssetBundle.AssetBundleUtility.GetFileFolder() + "/" + path);
			// A failed load returns null and is not cached, so the next call tries the file again.
			if (bundle != null)
			{
				loadedBundleDict.Add(path, bundle);
			}
		}
		return bundle;
	}

	public static void UnLoadAssetBundle(string path)
	{
		AssetBundle bundle;
		if (loadedBundleDict.TryGetValue(path, out bundle))
		{
			// Unload(false) frees the bundle but keeps the assets already loaded from it.
			bundle.Unload(false);
			loadedBundleDict.Remove(path);
		}
	}

	// 资源包中与包同名的资源, 如"uiprefab/ui/uimain.ab"中的"uimain"
	public static Object LoadObjectFromFile(string path)
	{
		AssetBundle bundle = GetAssetBundle(path);
		if (bundle == null)
		{
			return null;
		}
		return bundle.LoadAsset(System.IO.Path.GetFileNameWithoutExtension(path));
	}
}
