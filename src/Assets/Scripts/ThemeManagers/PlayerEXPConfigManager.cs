/*
 * Loads four protobuf config tables into static dictionaries, keyed by level, reborn count,
 * level-or-reborn ID and level delta, then answers questions about experience needed, attribute
 * multipliers and experience decay. Init must run before any getter, since every lookup reads the
 * dictionaries that ReadData fills. ReceiveNewData merges rows that arrive later: for each table
 * it removes all incoming keys first, then adds the new rows. A missing key is logged and answered
 * with a default-constructed config rather than an exception, except in GetDecayFactor, which
 * falls back to the delta-0 row.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlayerEXPConfigManager : ProtoBase
{
		/// <summary>
		/// Keyed by the level within one reborn cycle, which GetExpNeedForLevel derives as
		/// targetLevel % 100.
		/// </summary>
		public static Dictionary<int, PlayerEXPConfig> expConfigDic = new Dictionary<int, PlayerEXPConfig> ();
		public static Dictionary<int, RebornConfig> rebornConfigDic = new Dictionary<int, RebornConfig> ();
		/// <summary>
		/// Level rows and reborn rows share this one dictionary and one key space, so
		/// GetLevelRebornMultiplier looks up both the level and the reborn count here.
		/// </summary>
		public static Dictionary<int, LevelRebornMultiplierConfig> levelRaiseConfigDic = new Dictionary<int, LevelRebornMultiplierConfig> ();
		public static Dictionary<int, ExpDecayConfig> expDecayConfigDic = new Dictionary<int, ExpDecayConfig> ();


		public static void Init ()
		{
				ReadData ();
		}

		private static void ReadData ()
		{
				// Dictionary.Add throws ArgumentException on a duplicate key, so a table with two
				// rows for the same key stops the load, and calling Init a second time throws
				// because the dictionaries are never cleared.
				List<m.ExpConfig> l = LoadPoto<m.ExpConfig> ("ExpConfig");
				for (int i = 0; i < l.Count; i++) {
						m.ExpConfig sample = l [i];
						PlayerEXPConfig config = new PlayerEXPConfig (sample);
						expConfigDic.Add (config.level, config);
				}

				List<m.RebornConfig> l2 = LoadPoto<m.RebornConfig> ("RebornConfig");
				for (int i = 0; i < l2.Count; i++) {
						m.RebornConfig sample = l2 [i];
						RebornConfig config = new RebornConfig (sample);
						rebornConfigDic.Add (config.rebornTimes, config);
				}

				List<m.LvRaiseAttributeBonusConfig> l3 = LoadPoto<m.LvRaiseAttributeBonusConfig> ("LvRaiseAttributeBonusConfig");
				for (int i = 0; i < l3.Count; i++) {
						m.LvRaiseAttributeBonusConfig sample = l3 [i];
						LevelRebornMultiplierConfig config = new LevelRebornMultiplierConfig (sample);
						levelRaiseConfigDic.Add (config.levelOrRebornID, config);
				}

				List<m.ExpDecayConfig> l4 = LoadPoto<m.ExpDecayConfig> ("ExpDecayConfig");
				for (int i = 0; i < l4.Count; i++) {
						m.ExpDecayConfig sample = l4 [i];
						ExpDecayConfig config = new ExpDecayConfig (sample);
						expDecayConfigDic.Add (config.levelDelta, config);
				}
		}



		private static PlayerEXPConfig GetExpConfig (int targetLevel)
		{
				if (expConfigDic.ContainsKey (targetLevel)) {
						return expConfigDic [targetLevel];
				}
				Debug.LogError ("GetExpConfig failed targetLevel = " + targetLevel);
				// The default row has needEXPBase 0, so an unknown level makes GetExpNeedForLevel
				// return only the reborn row's needExpExtra.
				return new PlayerEXPConfig ();
		}

		public static RebornConfig GetRebornConfig (int rebornTimes)
		{
				if (rebornConfigDic.ContainsKey (rebornTimes)) {
						return rebornConfigDic [rebornTimes];
				}
				Debug.LogError ("GetRebornConfig failed rebornTimes = " + rebornTimes);
				// The default row has zero multipliers, zero extra and a null unlock list.
				return new RebornConfig ();
		}

		/// <summary>
		/// Gives the experience needed for a combined level, where each full hundred counts as one
		/// reborn.
		/// </summary>
		public static double GetExpNeedForLevel (int targetLevel)
		{
		    // Levels up to and including 100 are read from the newbie table and never touch the
		    // reborn tables.
		    if ( targetLevel <= 100)
            {
                NewbieConfigManager.NewbiePlayerConfig newCon = NewbieConfigManager.GetNewbiePlayerConfig(targetLevel);
                return (double)newCon.newbiePlayerNeedExp;
            }
		    
				// Example: targetLevel 250 gives realLevel 50 and rebornTimes 2, so need =
				// needEXPBase[50] * needExpMultiplier[2] + needExpExtra[2]. Exact hundreds such as
				// 200 give realLevel 0, so a row for level 0 is looked up.
				int realLevel = targetLevel % 100;
				int rebornTimes = targetLevel / 100;
				PlayerEXPConfig expConfig = GetExpConfig (realLevel);
				RebornConfig rebornConfig = GetRebornConfig (rebornTimes);
				double needExp = expConfig.needEXPBase * rebornConfig.needExpMultiplier + rebornConfig.needExpExtra;
				return needExp;
		}


		private static LevelRebornMultiplierConfig GetLevelRebornMutiplierConfig (int inputLevelOrRebornTimes)
		{
				if (levelRaiseConfigDic.ContainsKey (inputLevelOrRebornTimes)) {
						return levelRaiseConfigDic [inputLevelOrRebornTimes];
				}
				Debug.LogError ("GetLevelRaiseConfig failed inputLevelOrRebornTimes = " + inputLevelOrRebornTimes);
				// Both multipliers default to 1, so a missing row leaves the product in
				// GetLevelRebornMultiplier unchanged for its factor.
				return new LevelRebornMultiplierConfig ();
		}

		public static double GetLevelRebornMultiplier (int level, int reborn)
		{
				// With no reborn the multiplier is 1 for every level, and no lookup is done.
				if (reborn == 0) {
						return 1;
				}
				double amp;
				LevelRebornMultiplierConfig levelConfig = GetLevelRebornMutiplierConfig (level);
				LevelRebornMultiplierConfig rebornConfig = GetLevelRebornMutiplierConfig (reborn);
				// The level row supplies only its level multiplier and the reborn row only its
				// reborn multiplier. Example: level row 1.2 and reborn row 1.5 give 1.8.
				amp = levelConfig.levelAttributeMultiplier * rebornConfig.rebornAttributeMultiplier;
				return amp;
		}



		public static double GetDecayFactor (int inputLevelDelta)
		{
				// Deltas below -300 give 0 without a lookup.
				if (inputLevelDelta < -300) {
						return 0;
				}
				if (expDecayConfigDic.ContainsKey (inputLevelDelta)) {
						return expDecayConfigDic [inputLevelDelta].decayFactor;
				}
				// Any other delta with no row uses the row for 0; if that row is absent too, the
				// indexer throws KeyNotFoundException.
				return expDecayConfigDic [0].decayFactor;
		}

		public static string GetDecayString(int enemyLevel, int playerLevel)
		{
		    // The delta is enemy level minus player level, so it is negative when the enemy is
		    // lower.
		    double decayFactor = GetDecayFactor(enemyLevel - playerLevel);
		    string str = string.Empty;
		    // Bands: 0.9 or more shows nothing, 0.1 up to 0.9 shows the first label, above 0 and
		    // below 0.1 the second, and 0 or less the third. Example: a delta below -300 gives 0,
		    // so the third label is shown.
		    if ((decayFactor >= 0.9 ))
		    {
		        str = string.Empty;
            }
		    else if ((0.9 > decayFactor) && (decayFactor >= 0.1))
		    {
		        str = LSCManager.GetLS(LSInfo.较低经验);
            }
            else if ((0.1 > decayFactor) && (decayFactor > 0))
            {
                str = LSCManager.GetLS(LSInfo.低经验);
            }
            else
            {
                str = LSCManager.GetLS(LSInfo.无经验);
            }
            return str;
		}

		/// <summary>
		/// A null array leaves its table untouched, and a non-null array replaces only the keys it
		/// carries, so rows it doesn't name stay loaded.
		/// </summary>
		public static void ReceiveNewData (m.ExpConfig[] expConfig , m.RebornConfig[] rebornConfig , m.LvRaiseAttributeBonusConfig[] lvRaiseConfig,m.ExpDecayConfig[] expDecayConfig)
		{
				if (expConfig != null) {
						for (int i = 0; i < expConfig.Length; i++) {
								m.ExpConfig sample = expConfig [i];
								if (expConfigDic.ContainsKey (sample.Level)) {
										expConfigDic.Remove (sample.Level);
								}
						}
						// The adds run only after all the removes, so an incoming row replaces any
						// existing one. A key repeated inside the same array still throws on its
						// second Add.
						for (int i = 0; i < expConfig.Length; i++) {
								PlayerEXPConfig config = new PlayerEXPConfig (expConfig [i]);
								expConfigDic.Add (config.level, config);
						}
				}

				if (rebornConfig != null) {
						for (int i = 0; i < rebornConfig.Length; i++) {
								m.RebornConfig sample = rebornConfig [i];
								if (rebornConfigDic.ContainsKey (sample.RebornTimes)) {
										rebornConfigDic.Remove (sample.RebornTimes);
								}
						}
						for (int i = 0; i < rebornConfig.Length; i++) {
								RebornConfig config = new RebornConfig (rebornConfig [i]);
								rebornConfigDic.Add (config.rebornTimes, config);
						}
				}

				if (lvRaiseConfig != null) {
						for (int i = 0; i < lvRaiseConfig.Length; i++) {
								m.LvRaiseAttributeBonusConfig sample = lvRaiseConfig [i];
								if (levelRaiseConfigDic.ContainsKey (sample.LvOrRebornID)) {
										levelRaiseConfigDic.Remove (sample.LvOrRebornID);
								}
						}
						for (int i = 0; i < lvRaiseConfig.Length; i++) {
								LevelRebornMultiplierConfig config = new LevelRebornMultiplierConfig (lvRaiseConfig [i]);
								levelRaiseConfigDic.Add (config.levelOrRebornID, config);
						}
				}
		    if (expDecayConfig != null)
		    {
		        for (int i = 0; i < expDecayConfig.Length; i++)
		        {
		            m.ExpDecayConfig sample = expDecayConfig[i];
		            if (expDecayConfigDic.ContainsKey(sample.LevelDelta))
		            {
		                expDecayConfigDic.Remove(sample.LevelDelta);
		            }
		        }
		        for (int i = 0; i < expDecayConfig.Length; i++)
		        {
		            ExpDecayConfig config = new ExpDecayConfig(expDecayConfig[i]);
		            expDecayConfigDic.Add(config.levelDelta, config);
		        }
		    }
		}



		/// <summary>
		/// One row of base experience for a level within a reborn cycle; the parameterless
		/// constructor leaves both fields at zero and serves as the not-found fallback.
		/// </summary>
		public class PlayerEXPConfig
		{
				public int level;
				public float needEXPBase;

				public PlayerEXPConfig (m.ExpConfig s)
				{
						level = s.Level;
						needEXPBase = s.NeedExpBase;
				}

				public PlayerEXPConfig ()
				{
				}
		}


		/// <summary>
		/// One function that a given reborn count unlocks, built from one numbered slot of a reborn
		/// row.
		/// </summary>
		public class RebornUnlockFunctionInfo
		{
				public string unlockFunctionIcon;
				public string unlockFunctionName;
				public string unlockFunctionDescription;
				public int FunctionID;
				public int functionVersionNeeded;
				public int rebornTimes;
		}

		/// <summary>
		/// Per-reborn-count scaling for experience plus the costs and rewards of that reborn;
		/// needExpMultiplier and needExpExtra feed GetExpNeedForLevel.
		/// </summary>
		public class RebornConfig
		{
				public int rebornTimes;
				public double attributeMultiplier;
				public int needRebornStoneNum;
				public double needExpExtra;
				public double needExpMultiplier;
				public int talentPt;

				public List<RebornUnlockFunctionInfo> rebornUnlockFunctionInfoList;

				public RebornConfig (m.RebornConfig s)
				{
						rebornTimes = s.RebornTimes;
						attributeMultiplier = s.AttributeMultiplier;
						needRebornStoneNum = s.NeedRebornStoneNum;
						needExpExtra = s.NeedExpExtra;
						needExpMultiplier = s.NeedExpMultiplier;
						talentPt = s.TalentPt;
						rebornUnlockFunctionInfoList = new List<RebornUnlockFunctionInfo> ();
						// Each of the three slots is added only when its icon is not empty, so the
						// list holds zero to three entries. The name, description and function ID
						// come from the slot with the same number.
						if (s.FunctionUnlockIcon1 != string.Empty) {
								RebornUnlockFunctionInfo t = new RebornUnlockFunctionInfo ();
								t.unlockFunctionIcon = s.FunctionUnlockIcon1;
								t.unlockFunctionName = s.FunctionUnlockName1;
								t.unlockFunctionDescription = s.FunctionUnlockDescription1;
								t.rebornTimes = s.RebornTimes;
								t.FunctionID = s.FunctionID1;
								// The required version is read from UnlockConfigManager while this
								// row is being built, so it reflects whatever that manager holds
								// at that moment.
								t.functionVersionNeeded = UnlockConfigManager.GetUnlockConfig (t.FunctionID).functionVersionNeeded;
								rebornUnlockFunctionInfoList.Add (t);
						}
						if (s.FunctionUnlockIcon2 != string.Empty) {
								RebornUnlockFunctionInfo t2 = new RebornUnlockFunctionInfo ();
								t2.unlockFunctionIcon = s.FunctionUnlockIcon2;
								t2.unlockFunctionName = s.FunctionUnlockName2;
								t2.unlockFunctionDescription = s.FunctionUnlockDescription2;
								t2.rebornTimes = s.RebornTimes;
								t2.FunctionID = s.FunctionID2;
								t2.functionVersionNeeded = UnlockConfigManager.GetUnlockConfig (t2.FunctionID).functionVersionNeeded;
								rebornUnlockFunctionInfoList.Add (t2);
						}

						if (s.FunctionUnlockIcon3 != string.Empty) {
								RebornUnlockFunctionInfo t3 = new RebornUnlockFunctionInfo ();
								t3.unlockFunctionIcon = s.FunctionUnlockIcon3;
								t3.unlockFunctionName = s.FunctionUnlockName3;
								t3.unlockFunctionDescription = s.FunctionUnlockDescription3;
								t3.rebornTimes = s.RebornTimes;
								t3.FunctionID = s.FunctionID3;
								t3.functionVersionNeeded = UnlockConfigManager.GetUnlockConfig (t3.FunctionID).functionVersionNeeded;
								rebornUnlockFunctionInfoList.Add (t3);
						}
				}

				public RebornConfig ()
				{
				}
		}

		/// <summary>
		/// A row is read for levelAttributeMultiplier when its key is used as a level, and for
		/// rebornAttributeMultiplier when the key is used as a reborn count.
		/// </summary>
		public class LevelRebornMultiplierConfig
		{
				public int levelOrRebornID;
				public float levelAttributeMultiplier;
				public double rebornAttributeMultiplier;

				public LevelRebornMultiplierConfig (m.LvRaiseAttributeBonusConfig s)
				{
						levelOrRebornID = s.LvOrRebornID;
						levelAttributeMultiplier = s.LvAttributeMultiplier;
						rebornAttributeMultiplier = s.RebornAttributeMultiplier;
				}

				public LevelRebornMultiplierConfig ()
				{
						// Defaults of 1 make a missing row neutral in the multiplier product.
						levelAttributeMultiplier = 1;
						rebornAttributeMultiplier = 1;
				}
		}


		/// <summary>
		/// Experience decay factor for one enemy-minus-player level delta.
		/// </summary>
		public class ExpDecayConfig
		{
				public int levelDelta;
				public double decayFactor;

				public ExpDecayConfig (m.ExpDecayConfig s)
				{
						levelDelta = s.LevelDelta;
						decayFactor = s.DecayFactor;
				}

				public ExpDecayConfig ()
				{
				}
		}
}
