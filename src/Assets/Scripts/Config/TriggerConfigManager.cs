/*
 * Holds trigger definitions in a static dictionary keyed by triggerID. Init fills it once from the
 * trigger table, and ReceiveNewData updates it afterwards. A lookup of an unknown ID logs an error
 * and returns a default with triggerID, triggerActiveSkillID and maxTriggerTimesEveryBattle set to
 * -1.
 */
using UnityEngine;
using System.Collections.Generic;
using m;

public class TriggerConfigManager : ProtoBase
{
    public class TriggerConfig
    {
        public int triggerID;
        public string triggerIcon;
        public string triggerName;
        public int triggerTiming;
        public int triggerActiveSkillID;
        public int triggerCoolDownInMilliSecond;
        public int maxTriggerTimesEveryBattle;

        public TriggerConfig(m.TriggerConfig s)
        {
            this.triggerID = s.TriggerID;
            this.triggerIcon = s.TriggerIcon;
            this.triggerName = s.TriggerName;
            this.triggerTiming = s.TriggerTiming;
            this.triggerActiveSkillID = s.TriggerActiveSkillID;
            this.triggerCoolDownInMilliSecond = s.TriggerCoolDownInMilliSecond;
            this.maxTriggerTimesEveryBattle = s.MaxTriggerTimesEveryBattle;
        }
        public TriggerConfig()
        {
            this.triggerID = -1;
            triggerTiming = 0;
            this.triggerActiveSkillID = -1;
            this.triggerCoolDownInMilliSecond = 0;
            maxTriggerTimesEveryBattle = -1;
        }
    }

    public static Dictionary<int, TriggerConfig> triggerConfigDic = new Dictionary<int, TriggerConfig>();

    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.TriggerConfig> list = LoadPoto<m.TriggerConfig>("TriggerConfig");
        for (int i = 0; i < list.Count; i++)
        {
            m.TriggerConfig trigger = list[i];
            TriggerConfig triggerData = new TriggerConfig(trigger);
            // A repeated triggerID in the table makes Dictionary.Add throw.
            triggerConfigDic.Add(triggerData.triggerID, triggerData);
        }
    }
    //根据ID从全局获取Trigger数据
    public static TriggerConfig GetTriggerConfig(int ID)
    {
        if (triggerConfigDic.ContainsKey(ID))
        {
            return triggerConfigDic[ID];
        }
        Debug.LogError("GetTriggerConfig failed ID = " + ID.ToString());
        return new TriggerConfig();
    }

    /// <summary>
    /// Batch update: every incoming ID is removed first and then each row is added. Entries not in
    /// the batch stay as they are, and IDs within one batch must be distinct or Add throws. A null
    /// array leaves the dictionary unchanged.
    /// </summary>
    public static void ReceiveNewData(m.TriggerConfig[] triggerConfig)
    {
        if (triggerConfig != null)
        {
            for (int i = 0; i < triggerConfig.Length; i++)
            {
                m.TriggerConfig _triggerConfig = triggerConfig[i];
                if (triggerConfigDic.ContainsKey(_triggerConfig.TriggerID))
                {
                    triggerConfigDic.Remove(_triggerConfig.TriggerID);
                }
            }
            for (int i = 0; i < triggerConfig.Length; i++)
            {
                TriggerConfig triggerData = new TriggerConfig(triggerConfig[i]);
                triggerConfigDic.Add(triggerData.triggerID, triggerData);
            }
        }
    }
}
