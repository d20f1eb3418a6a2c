/*
 * Loads loading-screen tips keyed by their row position and appends one default tip after them. It
 * then picks a tip at random, gated by the current function version.
 */
using UnityEngine;
using System.Collections.Generic;
using m;

public class TipsConfigManager : ProtoBase
{
    public class TipsConfig
    {
        public int ID;
        public string tipsString;
        public int functionVersionNeeded;

        public TipsConfig()
        {
            this.ID = 0;
            this.tipsString = LSCManager.GetLS(LSInfo.小技巧_你知道吗Loading界面上会出现小技巧);
            this.functionVersionNeeded = 0;
        }

        /// <summary>
        /// Every loaded tip is prefixed with a localized heading string.
        /// </summary>
        public TipsConfig(m.TipsConfig sc)
        {
            this.ID = sc.tipsID;
            this.tipsString =  LSCManager.GetLS(LSInfo.小技巧) + sc.TipsString;
            this.functionVersionNeeded = sc.FunctionVersionNeeded;
        }
    }

    public static Dictionary<int, TipsConfig> tipsConfigDic = new Dictionary<int, TipsConfig>();

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.TipsConfig> list = LoadPoto<m.TipsConfig>("TipsConfig");
        for (int i = 0; i < list.Count; i++)
        {
            m.TipsConfig talent = list[i];
            TipsConfig talentData = new TipsConfig(talent);
            // Keys are row indexes, not tipsID, so after loading the keys run 0 through list.Count
            // with no gaps.
            tipsConfigDic.Add(i, talentData);
        }
        TipsConfig defaultTips = new TipsConfig();
        // The default tip takes key list.Count, so random picks can land on it too.
        tipsConfigDic.Add(list.Count, defaultTips);
    }

    public static TipsConfig GetTips(int inputID)
    {
        if(tipsConfigDic.ContainsKey(inputID))
        {
            return tipsConfigDic[inputID];
        }
        else
        {
            return new TipsConfig();
        }
    }

    public static TipsConfig GetRandomTips()
    {
        // The int overload of Random.Range excludes its maximum. With keys 0 to N and N+1 entries,
        // the roll can land on every key.
        int randomInt = UnityEngine.Random.Range(0, tipsConfigDic.Count);
        if (tipsConfigDic.ContainsKey(randomInt))
        {
            // A tip whose functionVersionNeeded exceeds the current version is replaced by the
            // default tip rather than rerolled.
            if (FunctionVersionManager.Instance.FunctionVersion >= tipsConfigDic[randomInt].functionVersionNeeded)
            {
                return tipsConfigDic[randomInt];
            }
            else
            {
                return new TipsConfig();
            }
        }
        else
        {
            return new TipsConfig();
        }
    }

}
