/*
 * Reads whole files into byte arrays, either by full path or relative to the same resource folder
 * that AssetBundleMgr loads from.
 */
using System.IO;

// 读取文件
public class IOManager
{
	public static IOManager Instance = new IOManager();

	public byte[] ReadFile(string filePath)
	{
		return File.ReadAllBytes(filePath);
	}

	// 资源目录(下载的资源包所在)中的文件
	public byte[] ReadFileFromPersistentDataPath(string relativePath)
	{
		return ReadFile(HiAssetBundle.AssetBundleUtility.GetFileFolder() + "/" + relativePath);
	}
}
