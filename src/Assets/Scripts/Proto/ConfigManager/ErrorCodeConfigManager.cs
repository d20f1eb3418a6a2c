/*
 * Loads error-code texts into a dictionary keyed by code and turns a code into its display text.
 * ReceiveNewData can replace individual entries later. Init must run first, and only once.
 */
using System.Collections.Generic;

public class ErrorCodeConfigManager : ProtoBase
{
    public static void Init()
    {
        ReadData();
    }

    public static Dictionary<int, ErrorCodeConfig> errorCodeConfigDic = new Dictionary<int, ErrorCodeConfig>();
    static void ReadData()
    {
			List<m.ErrorCodeConfig> errorCodeConfigFromProto = LoadPoto<m.ErrorCodeConfig>("ErrorCodeConfig");

			for (int i = 0; i < errorCodeConfigFromProto.Count; i++)
			{
				m.ErrorCodeConfig s = errorCodeConfigFromProto[i];
				ErrorCodeConfig equipmentConfig = new ErrorCodeConfig(s);
			// A duplicate code in the table makes Add throw and stops the load.
			errorCodeConfigDic.Add(equipmentConfig.errorCode,equipmentConfig);
			}
    }

	public static string GetErrorCode(int errorCode)
	{
		// On a miss the caller still gets text: for example, code 1005 with no row logs an error
		// and returns "ErrorCode1005".
		if (errorCodeConfigDic.ContainsKey(errorCode))
		{
			return errorCodeConfigDic[errorCode].description;
		}
		else
		{
			UnityEngine.Debug.LogError("GetErrorCodeConfig failed errorCode = " + errorCode);
			return "ErrorCode" + errorCode.ToString();
		}
	}

    /* 功能: 用于接收拉取，增量更新机制 */
    public static void ReceiveNewData(m.ErrorCodeConfig[] errorCodeConfig)
    {
        // A null payload is ignored. Every incoming code is removed first, then the new entries
        // are added. Codes absent from the payload keep their old text, and a code repeated within
        // one payload throws on the second Add.
        if (errorCodeConfig != null)
        {
            for (int i = 0; i < errorCodeConfig.Length; i++)
            {
                m.ErrorCodeConfig errorCodeConfigInput = errorCodeConfig[i];
                if (errorCodeConfigDic.ContainsKey(errorCodeConfigInput.ErrorCode))
                {
                    errorCodeConfigDic.Remove(errorCodeConfigInput.ErrorCode);
                }
            }
            for (int i = 0; i < errorCodeConfig.Length; i++)
            {
                ErrorCodeConfig equipmentConfigToAdd = new ErrorCodeConfig(errorCodeConfig[i]);
                errorCodeConfigDic.Add(equipmentConfigToAdd.errorCode, equipmentConfigToAdd);
            }
        }
    }

    #region ErrorCodeConfig
    public class ErrorCodeConfig
    {
        public int errorCode;
        public string description;

        public ErrorCodeConfig(m.ErrorCodeConfig s)
        {
            this.errorCode = s.ErrorCode;
            this.description = s.Description;
        }
        public ErrorCodeConfig()
        {

        }
    }
    #endregion
}
