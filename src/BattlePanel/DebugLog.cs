/*
 * Static logging helpers that route through PreCheckLogInfo. It returns string.Empty for every
 * input, so the tagged methods and their one-argument overloads write nothing. Only DebugOnlyLog
 * reaches the Unity console, and only when GameDefine.DEBUG_MODE is true.
 */
using UnityEngine;

public class DebugLog : MonoBehaviour
{
    public static void LogError(string tag, string inputInfo)
    {
        string result = PreCheckLogInfo(tag, inputInfo);

        if(result != string.Empty)
        {
            Debug.LogError(result);
        }
    }

    public static void LogWarning(string tag, string inputInfo)
    {
        string result = PreCheckLogInfo(tag, inputInfo);

        if(result != string.Empty)
        {
            Debug.LogWarning(result);
        }
    }

    public static void Log(string tag, string inputInfo)
    {
        string result = PreCheckLogInfo(tag, inputInfo);

        if(result != string.Empty)
        {
            Debug.Log(result);
        }
    }

    public static void DebugOnlyLog(string inputInfo)
    {
        if(GameDefine.DEBUG_MODE)
        {
            Debug.Log(inputInfo);
        }
    }

	/// <summary>
	/// The one-argument overloads pass an empty tag to the tagged versions.
	/// </summary>
	public static void LogError(string inputInfo)
	{
		LogError(string.Empty, inputInfo);
	}

	public static void LogWarning(string inputInfo)
	{
		LogWarning(string.Empty, inputInfo);
	}

	public static void Log(string inputInfo)
	{
		Log(string.Empty, inputInfo);
	}

    static string PreCheckLogInfo(string tag, string inputInfo)
    {
        return string.Empty;
    }
}
