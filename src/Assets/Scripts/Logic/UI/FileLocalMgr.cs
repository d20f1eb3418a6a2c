/*
 * Copies the bundles shipped in Resources into the persistent folder, one file per frame, in a
 * coroutine hosted by WWWLoader. progress and movingFileName are updated for a UI to poll, and
 * onFinished runs once after the last file.
 */
using UnityEngine;
using System;
using System.Collections;
using System.IO;

namespace HiAssetBundle
{
	// 把安装包内的资源包(Resources/LocalAssetBundles, 清单filelist每行一个相对路径)拷贝到资源目录
	public class FileLocalMgr
	{
		public float progress;
		public string movingFileName = string.Empty;

		public void Init(Action onFinished)
		{
			WWWLoader.Instance.StartCoroutine(CopyFiles(onFinished));
		}

		IEnumerator CopyFiles(Action onFinished)
		{
			TextAsset fileList = Resources.Load("LocalAssetBundles/filelist") as TextAsset;
			// A missing filelist gives zero files, so onFinished still runs, with progress set to
			// 1.
			string[] fileNames = fileList == null ? new string[0] : fileList.text.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < fileNames.Length; i++)
			{
				movingFileName = fileNames[i];
				TextAsset file = Resources.Load("LocalAssetBundles/" + fileNames[i]) as TextAsset;
				// A listed name that loads no TextAsset is skipped but still counts toward
				// progress.
				if (file != null)
				{
					string targetPath = AssetBundleUtility.GetFileFolder() + "/" + fileNames[i];
					Directory.CreateDirectory(Path.GetDirectoryName(targetPath));
					File.WriteAllBytes(targetPath, file.bytes);
				}
				progress = (float)(i + 1) / fileNames.Length;
				yield return null;
			}
			movingFileName = string.Empty;
			progress = 1;
			onFinished();
		}
	}
}
