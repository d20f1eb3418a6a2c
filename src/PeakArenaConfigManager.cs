/*
 * Loads the peak boss table into a static dictionary keyed by rank ID and looks entries up by that
 * key. Init must run once first. Repeated rank IDs, or a second Init, make Dictionary.Add throw.
 */
using UnityEngine;
using System.Collections.Generic;

public class PeakArenaConfigManager : ProtoBase {
	public static Dictionary<int, PeakBossConfig> peakBossConfigDic = new Dictionary<int, PeakBossConfig>();

	public static void Init(){
		ReadData();
	}
	
	private static void ReadData(){
		//peakBossConfigDic
		List<m.PeakBossConfig> tmpPeakBossConfig = LoadPoto<m.PeakBossConfig>("PeakBossConfig");
		for(int i=0; i<tmpPeakBossConfig.Count; i++){
			m.PeakBossConfig temp = tmpPeakBossConfig[i];
			
			PeakBossConfig peakBossConfig = new PeakBossConfig(temp);
			
			peakBossConfigDic.Add(peakBossConfig.rankID,peakBossConfig);
		}
	}

	/// <summary>
	/// Unlike the newbie getters, a miss logs an error and returns null, so every caller has to
	/// check the result.
	/// </summary>
	public static PeakBossConfig GetPeakBossConfig(int ID){
		if(peakBossConfigDic.ContainsKey(ID)){
			return peakBossConfigDic[ID];
		}else{
			Debug.LogError("GetPeakBossConfig failed ID = "+ID);
			return null;
		}
	}

	//PeakBossConfig
	public class PeakBossConfig
	{
		public int rankID;
		public double commondBTPR;
		public int RelatedPeakMonsterGroupID;
		
		public PeakBossConfig(m.PeakBossConfig s){
			rankID = s.RankID;
			commondBTPR = s.CommendBTPR;
			RelatedPeakMonsterGroupID=s.RelatedPeakMonsterGroupID;
		}
	}
}
