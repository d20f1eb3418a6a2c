/*
 * Loads the peak monster table and the peak monster group table into two static dictionaries keyed
 * by ID and answers lookups from them. Init reads monsters first and then groups, and neither load
 * depends on the other. Repeated IDs in either table, or a second Init, make Dictionary.Add throw.
 */
using UnityEngine;
using System.Collections.Generic;

public class PeakMonsterConfigManager : ProtoBase {
	public static Dictionary<int, PeakMonsterConfig> peakMonsterConfigDic = new Dictionary<int, PeakMonsterConfig>();
	public static Dictionary<int, PeakMonsterGroupConfig> peakMonsterGroupConfigDic = new Dictionary<int, PeakMonsterGroupConfig>();
	
	public static void Init(){
		ReadDataForMonster ();
		ReadDataForGroup ();

	}
	
	private static void ReadDataForMonster(){
		//peakMonsterConfigDic
		List<m.PeakMonsterConfig> tmpPeakMonsterConfig = LoadPoto<m.PeakMonsterConfig>("PeakMonsterConfig");
		for(int i=0; i<tmpPeakMonsterConfig.Count; i++){
			m.PeakMonsterConfig temp = tmpPeakMonsterConfig[i];
			
			PeakMonsterConfig peakMonsterConfig = new PeakMonsterConfig(temp);
			
			peakMonsterConfigDic.Add(peakMonsterConfig.id,peakMonsterConfig);
		}
	}

	private static void ReadDataForGroup(){
		List<m.PeakMonsterGroupConfig> tmpPeakMonsterGroupConfig = LoadPoto<m.PeakMonsterGroupConfig>("PeakMonsterGroupConfig");
		for(int i=0; i<tmpPeakMonsterGroupConfig.Count; i++){
			m.PeakMonsterGroupConfig temp = tmpPeakMonsterGroupConfig[i];
			
			PeakMonsterGroupConfig peakMonsterGroupConfig = new PeakMonsterGroupConfig(temp);
			
			peakMonsterGroupConfigDic.Add(peakMonsterGroupConfig.id,peakMonsterGroupConfig);
		}
	}

	/// <summary>
	/// A missing ID logs an error and returns null rather than a default object, so callers must
	/// check for null before reading fields.
	/// </summary>
	public static PeakMonsterConfig GetPeakMonsterConfig(int ID){
		if(peakMonsterConfigDic.ContainsKey(ID)){
			return peakMonsterConfigDic[ID];
		}else{
			Debug.LogError("PeakMonsterConfig failed ID = "+ID);
			return null;
		}
	}

	public static PeakMonsterGroupConfig GetPeakMonsterGroupConfig(int ID){
		if(peakMonsterGroupConfigDic.ContainsKey(ID)){
			return peakMonsterGroupConfigDic[ID];
		}else{
			Debug.LogError("PeakMonsterGroupConfig failed ID = "+ID);
			return null;
		}
	}

	//PeakMonsterConfig
	public class PeakMonsterConfig
	{
		public int id;
		public string name;
		public string portrait;
		public string prefab;
		public float prefabScale;
		
		public PeakMonsterConfig(m.PeakMonsterConfig s){
			id = (int)s.ID;
			name = s.Name;
			portrait = s.Portrait;
			prefab = s.Prefab;
			// Scale is cast to float, and the other fields are copied from the row as they are.
			prefabScale = (float)s.Scale;
		}
	}

	//PeakMonsterGroupConfig
	public class PeakMonsterGroupConfig
	{
		public int id;
		public string icon;
		
		/// <summary>
		/// Only the ID and icon are taken from the group row.
		/// </summary>
		public PeakMonsterGroupConfig(m.PeakMonsterGroupConfig s){
			id = (int)s.ID;
			icon = s.Icon;
		}
	}
}
