// Stand-in for the Unity engine: Resources (files under Engine.ResourcesPath), TextAsset, AssetBundle,
// AsyncOperation, and WWW/WWWForm doing real HTTP through HttpClient.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		byte[] m_Bytes;

		public TextAsset()
		{
			m_Bytes = new byte[0];
		}

		internal TextAsset(string name, byte[] bytes)
		{
			this.name = name;
			m_Bytes = bytes;
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(m_Bytes); }
		}

		public byte[] bytes
		{
			get { return m_Bytes; }
		}

		public override string ToString()
		{
			return text;
		}
	}

	// Load(path) gives a TextAsset for <ResourcesPath>/<path>.bytes|.txt|.json. A path that is no file gives a
	// blank placeholder prefab (a GameObject named after it) - except where a TextAsset is asked for, and under
	// "Config/" (the data tables, which the code casts to TextAsset): there it gives null, as Unity does.
	// Engine.PrefabLoaded (set by the player) gives a new placeholder the components the prefab held.
	public static class Resources
	{
		static readonly Dictionary<string, GameObject> s_Placeholders = new Dictionary<string, GameObject>();
		static readonly string[] s_Extensions = { ".bytes", ".txt", ".json" };

		public static Object Load(string path)
		{
			TextAsset asset = LoadText(path);
			if (asset != null)
				return asset;
			return path.StartsWith("Config/") ? null : Placeholder(path);
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.Finish();
			return op;
		}

		static TextAsset LoadText(string path)
		{
			foreach (string ext in s_Extensions)
			{
				string file = Path.Combine(Engine.ResourcesPath, path + ext);
				if (File.Exists(file))
					return new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
			}
			return null;
		}

		// A prefab asset: not part of the scene until it is instantiated.
		internal static GameObject Placeholder(string path)
		{
			GameObject go;
			if (s_Placeholders.TryGetValue(path, out go) && go != null)
				return go;
			go = new GameObject(Path.GetFileName(path));
			go.m_Placeholder = true;
			s_Placeholders[path] = go;
			if (Engine.PrefabLoaded != null)
			{
				// an asset does not wake: its components are added while it is inactive
				go.m_ActiveSelf = false;
				Engine.PrefabLoaded(path, go);
				go.m_ActiveSelf = true;
			}
			foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
				Engine.s_Objects.Remove(t.gameObject);
			return go;
		}
	}

	public class AssetBundle : Object
	{
		public static AssetBundle LoadFromFile(string path)
		{
			if (!File.Exists(path))
				return null;
			AssetBundle bundle = new AssetBundle();
			bundle.name = Path.GetFileName(path);
			return bundle;
		}

		// The stand-in cannot read bundles: each asset is a blank placeholder prefab.
		public Object LoadAsset(string name)
		{
			return Resources.Placeholder(this.name + "/" + name);
		}

		public void Unload(bool unloadAllLoadedObjects)
		{
		}
	}

	public class AsyncOperation : YieldInstruction
	{
		bool m_Done;

		public bool isDone
		{
			get { return m_Done; }
		}

		public int priority { get; set; }

		internal void Finish()
		{
			m_Done = true;
		}
	}

	public sealed class WWWForm
	{
		readonly List<KeyValuePair<string, string>> m_Fields = new List<KeyValuePair<string, string>>();

		public void AddField(string fieldName, string value)
		{
			m_Fields.Add(new KeyValuePair<string, string>(fieldName, value));
		}

		public void AddField(string fieldName, int i)
		{
			AddField(fieldName, i.ToString());
		}

		internal List<KeyValuePair<string, string>> fields
		{
			get { return m_Fields; }
		}
	}

	// Starts the request at once; isDone turns true when the answer (or the failure) is in.
	public sealed class WWW : IDisposable
	{
		static readonly HttpClient s_Client = new HttpClient();
		readonly string m_Url;
		volatile bool m_Done;
		byte[] m_Bytes = new byte[0];
		string m_Error;

		public WWW(string url) : this(url, (WWWForm)null)
		{
		}

		public WWW(string url, WWWForm form)
		{
			m_Url = url;
			Task.Run(delegate { Fetch(form); });
		}

		void Fetch(WWWForm form)
		{
			try
			{
				HttpResponseMessage response = form == null ? s_Client.GetAsync(m_Url).Result : s_Client.PostAsync(m_Url, new FormUrlEncodedContent(form.fields)).Result;
				m_Bytes = response.Content.ReadAsByteArrayAsync().Result;
				if (!response.IsSuccessStatusCode)
					m_Error = (int)response.StatusCode + " " + response.ReasonPhrase;
			}
			catch (Exception e)
			{
				m_Error = (e is AggregateException ? e.InnerException : e).Message;
			}
			m_Done = true;
		}

		public bool isDone
		{
			get { return m_Done; }
		}

		public float progress
		{
			get { return m_Done ? 1f : 0f; }
		}

		public string error
		{
			get { return m_Done ? m_Error : null; }
		}

		public byte[] bytes
		{
			get { return m_Done ? m_Bytes : new byte[0]; }
		}

		public string text
		{
			get { return m_Done ? Encoding.UTF8.GetString(m_Bytes) : ""; }
		}

		public AssetBundle assetBundle
		{
			get
			{
				AssetBundle bundle = new AssetBundle();
				bundle.name = Path.GetFileName(m_Url);
				return bundle;
			}
		}

		public void Dispose()
		{
		}
	}
}
