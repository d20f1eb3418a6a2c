/*
 * Lazily creates one WWWLoader object that survives scene loads and hosts coroutines. Load starts
 * a WWW request and keeps it in www until the next Load replaces it.
 */
using UnityEngine;
using System.Collections;

namespace HiAssetBundle
{
	// 一次下载一个文件; 也为资源更新提供协程
	public class WWWLoader : MonoBehaviour
	{
		private static WWWLoader instance;
		public static WWWLoader Instance
		{
			get
			{
				if (instance == null)
				{
					GameObject go = new GameObject("WWWLoader");
					DontDestroyOnLoad(go);
					instance = go.AddComponent<WWWLoader>();
				}
				return instance;
			}
		}

		public WWW www;

		public IEnumerator Load(string url)
		{
			www = new WWW(url);
			yield return www;
		}
	}
}
