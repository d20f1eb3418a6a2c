/*
 * Loads unlock requirements keyed by unlockFunctionID and turns a requirement set into display
 * text. A missing ID yields a default whose requirement counts are all 0, so its unlock text is
 * empty.
 */
using UnityEngine;
using System.Collections.Generic;
using m;
using System;
public class UnlockConfigManager : ProtoBase
{
    public class UnlockConfig
    {
        public int unlockFunctionID;
        public int rebornTimes;
        public int needLevel;
        public int clearLevel;
        public int tutorialID;
        public int needVIPLevel;
        public int functionVersionNeeded;
        public UnlockConfig(m.UnlockConfig s)
        {
            this.unlockFunctionID = s.UnlockFunctionID;
            this.rebornTimes = s.RebornTimes;
            this.needLevel = s.NeedLevel;
            this.clearLevel = s.ClearLevel;
            this.tutorialID = s.TutorialID;
            this.needVIPLevel = s.VIPLevel;
            this.functionVersionNeeded = s.FunctionVersionNeeded;

        }
        public UnlockConfig()
        {
            this.unlockFunctionID = -1;
            this.functionVersionNeeded = -1;
        }

        /// <summary>
        /// Builds one localized line for each requirement greater than zero, in this order: reborn
        /// count, level, cleared stage, tutorial, VIP level. The text "\n或" is inserted before
        /// every line after the first. For example, rebornTimes 2 and needLevel 30 give the reborn
        /// line, then the separator, then the level line.
        /// </summary>
        public string GetUnlockString()
        {
            String s = LSCManager.GetLS(LSInfo.buff阶段);
            String unlockString = string.Empty;

            if (this.rebornTimes > 0)
            {
                unlockString = unlockString + (unlockString != string.Empty ? "\n或" : string.Empty) + string.Format(LSCManager.GetLS(LSInfo.需要转生_次以解锁), this.rebornTimes);
            }
            if (this.needLevel > 0)
            {
                unlockString = unlockString + (unlockString != string.Empty ? "\n或" : string.Empty) + string.Format(LSCManager.GetLS(LSInfo.需要等级达到_级以解锁), this.needLevel);
            }
            if (this.clearLevel > 0)
            {
                // The stage's name is read from the stage config for clearLevel and placed into
                // the requirement text.
                StageConfigManager.SmallStageConfig tempSmallStageConfig
                = StageConfigManager.GetSmallStageConfig(this.clearLevel);
                unlockString = unlockString + (unlockString != string.Empty ? "\n或" : string.Empty) + string.Format(LSCManager.GetLS(LSInfo.需要通关普通难度_关卡以解锁), tempSmallStageConfig.name);
            }
            if (this.tutorialID > 0)
            {
                // This format call takes no argument, so tutorialID only decides whether the line
                // appears.
                unlockString = unlockString + (unlockString != string.Empty ? "\n或" : string.Empty) + string.Format(LSCManager.GetLS(LSInfo.这真不能说));
            }
            if (this.needVIPLevel > 0)
            {
                unlockString = unlockString + (unlockString != string.Empty ? "\n或" : string.Empty) + string.Format(LSCManager.GetLS(LSInfo.需要VIP_以解锁), this.needVIPLevel);
            }

            return unlockString;
        }
    }

    public static Dictionary<int, UnlockConfig> unlockConfigDic = new Dictionary<int, UnlockConfig>();

    public static void Init()
    {
        ReadData();
    }

    static void ReadData()
    {
        List<m.UnlockConfig> list = LoadPoto<m.UnlockConfig>("UnlockConfig");
        for (int i = 0; i < list.Count; i++)
        {
            m.UnlockConfig input = list[i];
            UnlockConfig unlockConfig = new UnlockConfig(input);
            // A repeated unlockFunctionID in the table makes Add throw.
            unlockConfigDic.Add(unlockConfig.unlockFunctionID, unlockConfig);
        }
    }
   
    public static UnlockConfig GetUnlockConfig(int unlockFunctionID)
    {
        if (unlockConfigDic.ContainsKey(unlockFunctionID))
        {
            return unlockConfigDic[unlockFunctionID];
        }
        else
        {
            return new UnlockConfig();
        }
    }
}
