/*
 * Points the asset bundle folder at Unity's persistent data path and names the version file.
 */
using UnityEngine;

namespace HiAssetBundle
{
	// 资源包所在的目录与版本文件
	public class AssetBundleUtility
	{
		public const string versionFileName = "version.txt";

		public static string GetFileFolder()
		{
			return Application.persistentDataPath;
		}
	}

	public enum UpdateErrorType
	{
		NETWORK_ERROR,
		DISK_ERROR,
	}
}
