/*
 * Loads the FixSoulConfig table into a dictionary keyed by ID and a list kept in load order. It
 * then precomputes running totals of each row's attribute bonus, so a caller can fetch the
 * combined bonus of the first N rows in one lookup. Init must run before any getter, because the
 * other methods only read these shared static collections. The string methods build display text
 * from colour tags and localized labels, and a lookup of an absent ID logs an error and returns an
 * empty object or string.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class FixSoulConfigManager : ProtoBase {
    public static Dictionary<int, FixSoulConfig> fixSoulConfigDic = new Dictionary<int, FixSoulConfig>();
    public static List<FixSoulConfig> fixSoulConfigList = new List<FixSoulConfig>();
    /// <summary>
    /// Entry k holds the summed bonuses of the first k rows of fixSoulConfigList, so it has one
    /// more entry than that list, and entry 0 is an empty BonusBattleInfo.
    /// </summary>
    public static List<BonusBattleInfo> finalBonusBattleInfoList = new List<BonusBattleInfo>();

    public class FixSoulConfig {
        public int ID;
        public int lv;
        public int consumeCrack;
        public int attributeType;
        public int attributeValue;
        public int attributePercent;

        public FixSoulConfig(m.FixSoulConfig s) {
            this.ID = s.ID;
            this.lv = s.Lv;
            this.consumeCrack = s.ConsumeCrack;
            this.attributeType = s.AttributeType;
            this.attributeValue = s.AttributeValue;
            this.attributePercent = s.AttributePercent;
        }

        /// <summary>
        /// Used for the placeholder that GetFixSoulConfig returns on a failed lookup, with every
        /// field left at 0.
        /// </summary>
        public FixSoulConfig() {
        }
    }

    /// <summary>
    /// Nothing is cleared first, so a second call would re-add the same IDs, Dictionary.Add would
    /// throw, and the totals list would grow; call it once.
    /// </summary>
    public static void Init() {
        ReadData();
    }

    private static void ReadData() {
        List<m.FixSoulConfig> _list = LoadPoto<m.FixSoulConfig>("FixSoulConfig");
        for (int i = 0; i < _list.Count; i++) {
            m.FixSoulConfig _data = _list[i];

            // Rows with ID 0 or below are skipped, so they appear in neither collection nor in the
            // running totals.
            if (_data.ID <= 0) continue;
            FixSoulConfig _config = new FixSoulConfig(_data);
            fixSoulConfigDic.Add(_config.ID, _config);
            fixSoulConfigList.Add(_config);
        }
        // Must come after the loop, because the totals are built from the finished list.
        PostProcess();
    }

    public static FixSoulConfig GetFixSoulConfig(int ID) {
        if (fixSoulConfigDic.ContainsKey(ID)) {
            return fixSoulConfigDic[ID];
        } else {
            Debug.LogError("GetFixSoulConfig failed ID = " + ID);
            FixSoulConfig anonymous = new FixSoulConfig();
            return anonymous;
        }
    }

    /// <summary>
    /// inputSoulID is used as a row count, not looked up as an ID: 3 returns the sum of the first
    /// three rows in list order. A value at or past the list size logs an error and returns an
    /// empty BonusBattleInfo.
    /// </summary>
    public static BonusBattleInfo GetBonusBattleInfo(int inputSoulID){
        if (inputSoulID < finalBonusBattleInfoList.Count) {
            return finalBonusBattleInfoList[inputSoulID];
        } else {
            Debug.LogError("GetBonusBattleInfo failed inputSoulID = " + inputSoulID);
            BonusBattleInfo anonymous = new BonusBattleInfo();
            return anonymous;
        }
    }

    private static void PostProcess() {
        BonusBattleInfo _info = new BonusBattleInfo();
        // Runs Count+1 times: pass 0 stores the empty total, and pass i first adds row i-1. With
        // rows A, B and C the list becomes [empty, A, A+B, A+B+C].
        for (int i = 0; i < fixSoulConfigList.Count+1; i++) {
            if (i != 0) {
                FixSoulConfig d = fixSoulConfigList[i - 1];
                _info.Add(d.attributeType, d.attributeValue);
                _info.AddAttributePercentageUP(d.attributeType, d.attributePercent);
            }
            // A fresh instance per entry, filled by CopyFrom from the running _info, so each
            // stored entry is its own object.
            BonusBattleInfo _tmpInfo = new BonusBattleInfo();
            _tmpInfo.CopyFrom(_info);
            finalBonusBattleInfoList.Add(_tmpInfo);
        }
    }

    /// <summary>
    /// Maps the row's attributeType 0 to 13 to a localized label. Any other type gives an empty
    /// string, and an unknown ID also gives one after logging an error.
    /// </summary>
    public static string TransFixSoulType(int inputSoulID){
        if (fixSoulConfigDic.ContainsKey(inputSoulID)) {
            string tmpAttr = string.Empty;
            switch (fixSoulConfigDic[inputSoulID].attributeType) {
                case 0:
                    tmpAttr = LSCManager.GetLS(LSInfo.特殊奖励);
                    break;
                case 1:
                    tmpAttr = LSCManager.GetLS(LSInfo.生命);
                    break;
                case 2:
                    tmpAttr = LSCManager.GetLS(LSInfo.攻击);
                    break;
                case 3:
                    tmpAttr = LSCManager.GetLS(LSInfo.防御);
                    break;
                case 4:
                    tmpAttr = LSCManager.GetLS(LSInfo.暴击等级);
                    break;
                case 5:
                    tmpAttr = LSCManager.GetLS(LSInfo.暴击伤害);
                    break;
                case 6:
                    tmpAttr = LSCManager.GetLS(LSInfo.格挡减伤);
                    break;
                case 7:
                    tmpAttr = LSCManager.GetLS(LSInfo.格挡等级);
                    break;
                case 8:
                    tmpAttr = LSCManager.GetLS(LSInfo.秒伤);
                    break;
                case 9:
                    tmpAttr = LSCManager.GetLS(LSInfo.恢复);
                    break;
                case 10:
                    tmpAttr = LSCManager.GetLS(LSInfo.金钱掉落);
                    break;
                case 11:
                    tmpAttr = LSCManager.GetLS(LSInfo.经验获取);
                    break;
                case 12:
                    tmpAttr = LSCManager.GetLS(LSInfo.稀有掉落);
                    break;
                case 13:
                    tmpAttr = LSCManager.GetLS(LSInfo.探索速度);
                    break;
            }
            return tmpAttr;
        } else {
            Debug.LogError("GetFixSoulType failed inputSoulID = " + inputSoulID);
            return string.Empty;
        }
    }

    public static string GetFixSoulAttributeByID(int inputSoulID){
        if (fixSoulConfigDic.ContainsKey(inputSoulID)) {
            string tmpAttributeForActive = string.Empty;
            // When both value and percent are positive, the percent block below overwrites this
            // text, so only the percent shows; when neither is positive the result is empty.
            if (fixSoulConfigDic[inputSoulID].attributeValue > 0) {
                // The label and '+' sit inside the [ffd995]…[-] tag pair, and the number follows
                // outside it.
                tmpAttributeForActive = "[ffd995]" + LSCManager.GetLS(LSInfo.点亮后) +
                ": " + TransFixSoulType(inputSoulID) + "+[-]" + 
                    HelperTools.TranslateFloatToGString(fixSoulConfigDic[inputSoulID].attributeValue);    
            }

            if (fixSoulConfigDic[inputSoulID].attributePercent > 0) {
                tmpAttributeForActive = "[ffd995]" + LSCManager.GetLS(LSInfo.点亮后) +
                ": " + TransFixSoulType(inputSoulID) + "+[-]" + 
                    fixSoulConfigDic[inputSoulID].attributePercent + "%";    
            }
            return tmpAttributeForActive;
        } else {
            Debug.LogError("GetFixSoulAttribute failed inputSoulID = " + inputSoulID);
            return string.Empty;
        }
    }

    /// <summary>
    /// Lists every sixth ID as a milestone: those below inputSoulID in [ffd995], then the first
    /// multiple of six at or above it in [808080]. A row with both value and percent positive
    /// yields two lines.
    /// </summary>
    public static string GetFixSoulSpecialReward(int inputSoulID){
        Debug.Log("GetFixSoulSpecialReward inputSoulID :"+inputSoulID);
        if (fixSoulConfigDic.ContainsKey(inputSoulID)) {
            string tmpAttributeForActive = string.Empty;
            // Assumes every multiple of six below inputSoulID is a key, and a missing one throws
            // KeyNotFoundException. For inputSoulID 14 this lists IDs 6 and 12.
            for (int i = 1; i < inputSoulID; i++) {
                if (i % 6 == 0) {
                    if (fixSoulConfigDic[i].attributeValue > 0) {
                        tmpAttributeForActive += "[ffd995]" + LSCManager.GetLS(LSInfo.补魂)+ "Lv" + 
                            fixSoulConfigDic[i].lv +"            "+ TransFixSoulType(i) + "+" +  
                            fixSoulConfigDic[i].attributeValue + "\n";    
                    }

                    if (fixSoulConfigDic[i].attributePercent > 0) {
                        tmpAttributeForActive += "[ffd995]" + LSCManager.GetLS(LSInfo.补魂)+ "Lv" + 
                            fixSoulConfigDic[i].lv +"            "+ TransFixSoulType(i) + "+" +  
                            fixSoulConfigDic[i].attributePercent + "%\n";    
                    }
                }
            }
            // Six consecutive IDs hold exactly one multiple of six, so at most one grey milestone
            // is added: for 14 it is 18, and for 12 it is 12 itself. The Count check treats IDs as
            // running 1..Count, so a milestone past the end of the table is left out.
            for (int i = inputSoulID; i < inputSoulID+6; i++) {
                if (i % 6 == 0 && i <= fixSoulConfigDic.Count) {
                    if (fixSoulConfigDic[i].attributeValue > 0) {
                        tmpAttributeForActive += "[808080]" + LSCManager.GetLS(LSInfo.补魂)+ "Lv" + 
                            fixSoulConfigDic[i].lv +"            "+ TransFixSoulType(i) + "+" +  
                            fixSoulConfigDic[i].attributeValue + "\n";    
                    }

                    if (fixSoulConfigDic[i].attributePercent > 0) {
                        tmpAttributeForActive += "[808080]" + LSCManager.GetLS(LSInfo.补魂)+ "Lv" + 
                            fixSoulConfigDic[i].lv +"            "+ TransFixSoulType(i) + "+" +  
                            fixSoulConfigDic[i].attributePercent + "%\n";    
                    }
                }
            }
            return tmpAttributeForActive;
        } else {
            Debug.LogError("GetFixSoulAttribute failed inputSoulID = " + inputSoulID);
            return string.Empty;
        }
    }
}
