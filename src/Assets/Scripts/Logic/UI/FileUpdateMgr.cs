/*
 * Updates the persistent asset folder in three steps. Init fetches the config file and, once its
 * MD5 matches, collects the lines whose local file MD5 differs and reports their total size.
 * StartUpdate then downloads those files one at a time from the config file's folder and queues
 * the zips. It then hands over to UIStart_AssetBundle.instance.DecompressFile, while
 * DoDecompressFile extracts the queued zips. Download, write and extract failures go to onError
 * with an UpdateErrorType code and end that step.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;

namespace HiAssetBundle
{
	// 资源更新: 下载配置文件(每行"相对路径,md5,字节数", 与配置文件同目录), 下载与本地md5不同的文件, 再解压其中的zip
	public class FileUpdateMgr
	{
		public long totalFileSize;
		public long finishedFileSize;
		public float progress;	// 解压进度

		private string baseUrl;
		private Action<string, int> onError;
		private List<string[]> toDownloadList = new List<string[]>();
		private List<string> toDecompressList = new List<string>();
		private string recentFileName = string.Empty;
		private long recentFileSize;
		private Action onUpdateFinished;

		public void Init(string configFileUrl, string configFileMD5, Action<float> onConfigFileFinished, Action<string, int> inputOnError)
		{
			onError = inputOnError;
			// baseUrl keeps everything up to and including the last '/'; for example, a/b/cfg.txt
			// gives a/b/, and listed paths are appended to it.
			baseUrl = configFileUrl.Substring(0, configFileUrl.LastIndexOf('/') + 1);
			WWWLoader.Instance.StartCoroutine(FetchConfigFile(configFileUrl, configFileMD5, onConfigFileFinished));
		}

		IEnumerator FetchConfigFile(string configFileUrl, string configFileMD5, Action<float> onConfigFileFinished)
		{
			// The result is read from WWWLoader's shared www field, which holds the most recent
			// Load, so only one download may run at a time.
			yield return WWWLoader.Instance.StartCoroutine(WWWLoader.Instance.Load(configFileUrl));
			WWW www = WWWLoader.Instance.www;
			if (www.error != null)
			{
				onError(www.error, (int)UpdateErrorType.NETWORK_ERROR);
				yield break;
			}
			// The config is written under its own file name before its MD5 is checked, so a
			// mismatching copy stays on disk.
			string configPath = AssetBundleUtility.GetFileFolder() + "/" + Path.GetFileName(configFileUrl);
			if (!WriteFile(configPath, www.bytes))
			{
				yield break;
			}
			if (HashHelper.ComputeMD5(configPath) != configFileMD5)
			{
				onError("config file md5 mismatch", (int)UpdateErrorType.NETWORK_ERROR);
				yield break;
			}
			toDownloadList.Clear();
			totalFileSize = 0;
			foreach (string line in File.ReadAllLines(configPath))
			{
				string[] info = line.Split(',');
				// Lines with fewer than three comma fields are skipped, and so are files whose
				// local MD5 already equals the listed one. long.Parse needs info[2] to be a plain
				// integer byte count.
				if (info.Length < 3 || HashHelper.ComputeMD5(AssetBundleUtility.GetFileFolder() + "/" + info[0]) == info[1])
				{
					continue;
				}
				toDownloadList.Add(info);
				totalFileSize += long.Parse(info[2]);
			}
			// The long total reaches the Action<float> callback as a float.
			onConfigFileFinished(totalFileSize);
		}

		public void StartUpdate(Action inputOnUpdateFinished)
		{
			onUpdateFinished = inputOnUpdateFinished;
			finishedFileSize = 0;
			WWWLoader.Instance.StartCoroutine(DownloadFiles());
		}

		IEnumerator DownloadFiles()
		{
			toDecompressList.Clear();
			foreach (string[] info in toDownloadList)
			{
				recentFileName = info[0];
				recentFileSize = long.Parse(info[2]);
				yield return WWWLoader.Instance.StartCoroutine(WWWLoader.Instance.Load(baseUrl + info[0]));
				WWW www = WWWLoader.Instance.www;
				if (www.error != null)
				{
					onError(www.error, (int)UpdateErrorType.NETWORK_ERROR);
					yield break;
				}
				string filePath = AssetBundleUtility.GetFileFolder() + "/" + info[0];
				if (!WriteFile(filePath, www.bytes))
				{
					yield break;
				}
				// Grows by the listed size, not by the bytes actually received, so it equals
				// totalFileSize once every download has succeeded.
				finishedFileSize += recentFileSize;
				// Only paths ending in ".zip", matched case-sensitively, are queued for
				// extraction.
				if (filePath.EndsWith(".zip"))
				{
					toDecompressList.Add(filePath);
				}
			}
			recentFileName = string.Empty;
			recentFileSize = 0;
			if (toDecompressList.Count > 0)
			{
				UIStart_AssetBundle.instance.DecompressFile();
			}
			else
			{
				onUpdateFinished();
			}
		}

		public IEnumerator DoDecompressFile()
		{
			progress = 0;
			for (int i = 0; i < toDecompressList.Count; i++)
			{
				try
				{
					// Extracts next to the zip, overwriting existing files because of the true
					// argument, then deletes the zip. Only an IOException is caught and reported.
					ZipFile.ExtractToDirectory(toDecompressList[i], Path.GetDirectoryName(toDecompressList[i]), true);
					File.Delete(toDecompressList[i]);
				}
				catch (IOException e)
				{
					onError(e.Message, (int)UpdateErrorType.DISK_ERROR);
					yield break;
				}
				// For example, the first of 4 zips gives 0.25.
				progress = (float)(i + 1) / toDecompressList.Count;
				yield return null;
			}
			onUpdateFinished();
		}

		// 正在下载的文件已下载的部分
		public long GetExtraDownloadingSize()
		{
			WWW www = WWWLoader.Instance.www;
			return www == null || www.isDone ? 0 : (long)(www.progress * recentFileSize);
		}

		public string GetRecentProgressFileName()
		{
			return recentFileName;
		}

		/// <summary>
		/// Creates missing folders first. An IOException is reported as DISK_ERROR, and the false
		/// return tells the caller to stop.
		/// </summary>
		private bool WriteFile(string filePath, byte[] bytes)
		{
			try
			{
				Directory.CreateDirectory(Path.GetDirectoryName(filePath));
				File.WriteAllBytes(filePath, bytes);
				return true;
			}
			catch (IOException e)
			{
				onError(e.Message, (int)UpdateErrorType.DISK_ERROR);
				return false;
			}
		}
	}
}
