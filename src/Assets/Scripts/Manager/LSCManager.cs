/*
 * Loads localized text rows into an ID-keyed dictionary and a list, and resolves LSInfo enum
 * values to their text. Init must run once before GetLS, and each row's ID must be unique because
 * Add throws on a repeat.
 */
using m;
using System.Collections.Generic;
using UnityEngine;

//
//语言替换配置表实例化管理类
//
public class LSCManager : ProtoBase
{
    //-----------------------------------------------------------------------------------------
    public class ScriptConfig
    {
        public int ID;
        public string Description;
        //------------------------------------------------------------------------------
        //构造函数
        //------------------------------------------------------------------------------
        public ScriptConfig(m.ScriptConfig s)
        {
            ID = s.ID;
            Description = s.Description;
        }
        //------------------------------------------------------------------------------
        public ScriptConfig()
        {
            // Placeholder state with ID -1 and empty text.
            ID = -1;
            Description = string.Empty;
        }
        //------------------------------------------------------------------------------
    }
    //-----------------------------------------------------------------------------------------

    public static List<ScriptConfig> ScriptConfigList = new List<ScriptConfig>();
    public static Dictionary<int, ScriptConfig> ScriptConfigDic = new Dictionary<int, ScriptConfig>();

    //------------------------------------------------------------------------------
    public static void Init()
    {
        ReadData();
    }
    //------------------------------------------------------------------------------
    private static void ReadData()
    {
        List<m.ScriptConfig> ScriptConfigList_ = LoadPoto<m.ScriptConfig>("ScriptConfig");
        for (int i = 0; i < ScriptConfigList_.Count; i++)
        {
            m.ScriptConfig t = ScriptConfigList_[i];
            ScriptConfig ScriptConfig_ = new ScriptConfig(t);
            ScriptConfigDic.Add(ScriptConfig_.ID, ScriptConfig_);
            ScriptConfigList.Add(ScriptConfig_);
        }
    }

    //------------------------------------------------------------------------------
    public static string GetLS(LSInfo info)
    {
        // The enum value itself is the row ID, so LSInfo members must carry the same numbers as
        // the table rows.
        int ID = (int)info;
        if (ScriptConfigDic.ContainsKey(ID))
            return ScriptConfigDic[ID].Description;
        else
        {
            // A missing ID logs an error and returns a fixed fallback message instead of throwing,
            // so the caller still gets displayable text.
            Debug.LogError("GetLS failed ID = " + ID);
            return "未找到语言替换文本";
        }       
    }   
}
