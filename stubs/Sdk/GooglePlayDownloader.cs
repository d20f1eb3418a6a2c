// Stands in for the Google Play OBB downloader plugin: answers as a device that already holds the
// main expansion file, so nothing needs to be fetched.
using System.IO;
using UnityEngine;

public class GooglePlayDownloader
{
	public static bool RunningOnAndroid()
	{
		return Application.platform == RuntimePlatform.Android;
	}

	public static string GetExpansionFilePath()
	{
		return Application.persistentDataPath;
	}

	public static string GetMainOBBPath(string expansionFilePath)
	{
		return Path.Combine(expansionFilePath, "main.obb");
	}

	public static void FetchOBB()
	{
		Debug.Log("GooglePlayDownloader FetchOBB");
	}
}
