public partial class RetinueConfigManger : ProtoBase
{
	/// <summary>
	/// Holds the ID that IDEqual compares against; ReceiveNewData sets it just before each
	/// RemoveAll call, so the predicate needs no captured variable.
	/// </summary>
	static int targetID;
	public static System.Collections.Generic.List<RetinueConfig> retinueConfigList = new System.Collections.Generic.List<RetinueConfig>();
	public static System.Collections.Generic.Dictionary<int,RetinueConfig> retinueConfigDic = new System.Collections.Generic.Dictionary<int, RetinueConfig>();
	public static System.Collections.Generic.Dictionary<int,RetinueExpConfig> retinueExpConfigDic = new System.Collections.Generic.Dictionary<int, RetinueExpConfig>();
	public static System.Collections.Generic.Dictionary<int,RetinueRankConfig> retinueRankConfigDic = new System.Collections.Generic.Dictionary<int, RetinueRankConfig>();
	public static System.Collections.Generic.Dictionary<int,RetinueRaiseConfig> retinueRaiseConfigDic = new System.Collections.Generic.Dictionary<int, RetinueRaiseConfig>();
	/// <summary>
	/// Keyed by shine level; ReadData seeds level 0 with an all-zero entry so totals below every
	/// loaded threshold still resolve.
	/// </summary>
	public static System.Collections.Generic.Dictionary<int,RetinueShinningConfig> retinueShinningConfigDic = new System.Collections.Generic.Dictionary<int, RetinueShinningConfig>();

	public static void Init()
	{
		ReadData();
	}

	/// <summary>
	/// Dictionary.Add throws on a repeated key, so each table needs unique IDs, and a shine row
	/// with level 0 would clash with the seeded entry.
	/// </summary>
	static void ReadData()
	{
		var retinueConfig = LoadPoto<m.EntourageConfig>("EntourageConfig");
		for (int i = 0; i < retinueConfig.Count; i++) {
			m.EntourageConfig s = retinueConfig [i];
			RetinueConfig retinueCfg = new RetinueConfig(s);
			retinueConfigDic.Add (retinueCfg.ID, retinueCfg);
			retinueConfigList.Add(retinueCfg);
		}

		// This second pass runs only after every config is in retinueConfigDic, because set-info
		// post-processing looks up the partner retinue by ID; inside the first loop, partners
		// listed later would not be found yet.
		for (int i = 0; i < retinueConfig.Count; i++) {
			retinueConfigList [i].PostProcess ();
		}

		var retinueExpConfig = LoadPoto<m.EntourageExpConfig>("EntourageExpConfig");
		for (int i = 0; i < retinueExpConfig.Count; i++) {
			m.EntourageExpConfig s = retinueExpConfig [i];
			RetinueExpConfig retinueExpCfg = new RetinueExpConfig(s);
			retinueExpConfigDic.Add (retinueExpCfg.expID, retinueExpCfg);
		}

		var retinueRankConfig = LoadPoto<m.EntourageRankConfig>("EntourageRankConfig");
		for (int i = 0; i < retinueRankConfig.Count; i++) {
			m.EntourageRankConfig s = retinueRankConfig [i];
			RetinueRankConfig retinueRankCfg = new RetinueRankConfig (s);
			retinueRankConfigDic.Add (retinueRankCfg.rankID, retinueRankCfg);
		}

		var retinueRaiseConfig = LoadPoto<m.EntourageRaiseConfig>("EntourageRaiseConfig");
		for (int i = 0; i < retinueRaiseConfig.Count; i++) {
			m.EntourageRaiseConfig s = retinueRaiseConfig [i];
			RetinueRaiseConfig retinueRaiseCfg = new RetinueRaiseConfig (s);
			retinueRaiseConfigDic.Add (retinueRaiseCfg.raiseID, retinueRaiseCfg);
		}

		var retinueShinningConfig = LoadPoto<m.EntourageShineConfig>("EntourageShineConfig");
		retinueShinningConfigDic.Add(0 , new RetinueShinningConfig());
		for (int i = 0; i < retinueShinningConfig.Count; i++) 
		{
			m.EntourageShineConfig s = retinueShinningConfig[i];
			RetinueShinningConfig retinueShineCfg = new RetinueShinningConfig(s);
			retinueShinningConfigDic.Add(retinueShineCfg.shinningLevel, retinueShineCfg );
		}
	}

	/// <summary>
	/// Unknown IDs log an error and return a blank config with ID -1 instead of null, so callers
	/// can read fields without a null check.
	/// </summary>
	public static RetinueConfig GetRetinueConfig(int ID)
	{
		if (retinueConfigDic.ContainsKey(ID))
		{
			return retinueConfigDic[ID];
		}
		else
		{
			UnityEngine.Debug.LogError("GetRetinueConfig failed ID = " + ID);
			return new RetinueConfig();
		}
	}

	public static RetinueExpConfig GetRetinueExpConfig(int expID)
	{
		if (retinueExpConfigDic.ContainsKey(expID))
		{
			return retinueExpConfigDic[expID];
		}
		else
		{
			UnityEngine.Debug.LogError("GetRetinueExpConfig failed ID = " + expID);
			return new RetinueExpConfig();
		}
	}

	/// <summary>
	/// Unlike the config and exp lookups, a missing rank or raise ID returns a blank object without
	/// logging.
	/// </summary>
	public static RetinueRankConfig GetRetinueRankConfig(int rankID)
	{
		if (retinueRankConfigDic.ContainsKey (rankID))
		{
			return retinueRankConfigDic [rankID];
		}
		else
		{
			return new RetinueRankConfig();
		}
	}

	public static RetinueRaiseConfig GetRetinueRaiseConfig(int raiseID)
	{
		if (retinueRaiseConfigDic.ContainsKey(raiseID))
		{
			return retinueRaiseConfigDic[raiseID];
		}
		else
		{
			return new RetinueRaiseConfig();
		}
	}

	/// <summary>
	/// Scans the list in load order and returns the first config whose relatedCrackNumID matches;
	/// no match logs and returns a blank config.
	/// </summary>
	public static RetinueConfig GetRetinueConfigForTargetCrack(int crackItemID)
	{
		for (int i = 0; i < retinueConfigList.Count; ++i)
		{
			RetinueConfig cfg = retinueConfigList[i];
			if (cfg.relatedCrackNumID == crackItemID )
			{
				return cfg;
			}
		}

		UnityEngine.Debug.LogError("RetinuConfigManager GetRetinueConfigForTargetCrack called notFound crackItemID = " + crackItemID);
		return new RetinueConfig();
	}

	public static RetinueShinningConfig GetRetinueShinConfig(int inputLevel)
	{
		if (retinueShinningConfigDic.ContainsKey(inputLevel) == true) 
		{
			return retinueShinningConfigDic[inputLevel];
		}
		else
		{
			return new RetinueShinningConfig();
		}
	}

	/// <summary>
	/// Needs a level-1 entry, or the indexer throws. The result is the last entry reached whose
	/// threshold is at or below the input; with rows loaded in ascending order, say level 1 at 100
	/// and level 2 at 200, an input of 150 ends on level 1, 250 on level 2, and 50 on the seeded
	/// level 0.
	/// </summary>
	public static RetinueShinningConfig GetRetinueShinConfigByTotalApptitude(float inputTotalApptitude)
	{
		RetinueShinningConfig cfg = retinueShinningConfigDic[1];

		foreach (var pair in retinueShinningConfigDic)
		{
			if (inputTotalApptitude >= pair.Value.totalApptitude)
			{
				cfg = pair.Value;
			}
		}

		return cfg;
	}

	public static int GetRetinueLevelUpNeedExpBookNum(int levelUpFrom)
	{
		// Integer division groups levels in hundreds: from level 250 the key is 2, from 99 it is
		// 0; a missing key yields a blank config whose cost is 0.
		int targetExpCfgID = levelUpFrom / 100;
		RetinueExpConfig expCfg = GetRetinueExpConfig(targetExpCfgID);
		return expCfg.expBookCost;
	}

	/// <summary>
	/// Only retinues with a formation ID above -1 count as present, plus their special retinue ID
	/// when positive. ENnum is the number of set entries whose target is present, so targets 101
	/// and 102 with only 101 placed give 1.
	/// </summary>
	public static void UpdateRetinueENnum()
	{
		System.Collections.Generic.List<int> AllRetinueRealIDList = new System.Collections.Generic.List<int>();
		for (int i = 0; i < GameData.Instance.playerInfo.retinueList.Count; i++)
		{
			if(GameData.Instance.playerInfo.retinueList[i].relatedFormationID > -1)
			{
				AllRetinueRealIDList.Add(GameData.Instance.playerInfo.retinueList[i].ItemID);
			
				if(GameData.Instance.playerInfo.retinueList[i].specialRetinueID > 0)
				{
					AllRetinueRealIDList.Add(GameData.Instance.playerInfo.retinueList[i].specialRetinueID);
				}
			}
		}
		
		
		for (int i = 0; i < retinueConfigList.Count; i++)
		{
			int ennum = 0;
			for(int j = 0; j < retinueConfigList[i].retinueSetInfoList.Count; j++)
			{
				int checkingID = retinueConfigList[i].retinueSetInfoList[j].targetRetinueID;
				
				if(AllRetinueRealIDList.Contains(checkingID) == true)
				{
					ennum ++;
				}
			}
			
			retinueConfigList[i].ENnum = ennum;
		}
	}

	#region wg update
	public static void ReceiveNewData(m.EntourageConfig[] retinueConfig)
	{
		if (retinueConfig != null) 
		{
			for(int i=0;i<retinueConfig.Length;i++)
			{
				m.EntourageConfig s = retinueConfig[i];
				// Old entries leave both the dictionary and the list before re-adding, so a
				// changed config replaces the old one instead of making Add throw; a repeated ID
				// within one batch still throws.
				if(retinueConfigDic.ContainsKey(s.ID))
					retinueConfigDic.Remove(s.ID);
				targetID = s.ID;
				retinueConfigList.RemoveAll(IDEqual);
			}

			for (int i = 0; i < retinueConfig.Length; i++) {
				
				RetinueConfig retinueCfg = new RetinueConfig(retinueConfig[i]);
				retinueConfigDic.Add (retinueCfg.ID, retinueCfg);
				retinueConfigList.Add(retinueCfg);
			}
			
			// Every config is post-processed again, not just the new ones, so set names pointing
			// at changed retinues refresh; this also resets every isTriggered flag to false.
			for (int i = 0; i < retinueConfigList.Count; i++) {
				retinueConfigList [i].PostProcess ();
			}
		}
	}
	
	static bool IDEqual(RetinueConfig retinueConfig)
	{
		return retinueConfig.ID == targetID;
	}
	#endregion
}
