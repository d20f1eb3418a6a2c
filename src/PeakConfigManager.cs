/*
 * Holds peak-mode skill and buff settings in static collections. Active skills and buffs sit in
 * dictionaries keyed by ID, while passive skills sit in a list where one ID has a row per level.
 * Init loads all three tables, and ReceiveNewData later replaces entries whose keys match rows
 * delivered at run time and keeps the rest. Each passive lookup starts from GetPeakPSkillConfigs,
 * which filters by ID. They then pick the lowest level, the highest level, or the highest level
 * unlocked at a rank.
 */
using UnityEngine;
using System.Collections.Generic;

public class PeakConfigManager : ProtoBase {
	public static Dictionary<int,PeakActiveSkillConfig> peakASkillConfigDic = new Dictionary<int,PeakActiveSkillConfig>();
	public static List<PeakPassiveSkillConfig> PeakPSkillConfigList = new List<PeakPassiveSkillConfig>(); 
	public static Dictionary<int,PeakBuffConfig> PeakBuffConfigDic = new Dictionary<int, PeakBuffConfig>();

	public static void Init(){
		ReadASkillData();
		ReadPSkillData();
		ReadBuffData();
	}
	
	private static void ReadASkillData(){
		//peakASkillConfigDic
		List<m.PeakASkillConfig> tmpPeakASkillConfig = LoadPoto<m.PeakASkillConfig>("PeakASkillConfig");
		for(int i=0; i<tmpPeakASkillConfig.Count; i++){
			m.PeakASkillConfig temp = tmpPeakASkillConfig[i];
			
			PeakActiveSkillConfig peakActiveSkillConfig = new PeakActiveSkillConfig(temp);
			// A repeated ID is skipped rather than thrown, so the first row in the table wins. The
			// buff loader below uses plain Add and throws instead.
			if(!peakASkillConfigDic.ContainsKey(peakActiveSkillConfig.id)){
				peakASkillConfigDic.Add(peakActiveSkillConfig.id,peakActiveSkillConfig);
			}
		}
	}
	
	private static void ReadPSkillData(){
		//PeakPSkillConfigList
		List<m.PeakPSkillConfig> tmpPeakPSkillConfig = LoadPoto<m.PeakPSkillConfig>("PeakPSkillConfig");
		for(int i=0; i<tmpPeakPSkillConfig.Count; i++){
			m.PeakPSkillConfig temp = tmpPeakPSkillConfig[i];
			
			PeakPassiveSkillConfig PeakPsConfig = new PeakPassiveSkillConfig(temp);
			
			// There is no key check here. Rows keep table order, and repeated ID and level pairs
			// are all kept.
			PeakPSkillConfigList.Add(PeakPsConfig);
		}
	}

	private static void ReadBuffData(){
		//PeakBuffConfigDic
		List<m.PeakBuffConfig> tmpPeakBuffConfig = LoadPoto<m.PeakBuffConfig>("PeakBuffConfig");
		for(int i=0; i<tmpPeakBuffConfig.Count; i++){
			m.PeakBuffConfig temp = tmpPeakBuffConfig[i];
			
			PeakBuffConfig PeakBufConfig = new PeakBuffConfig(temp);
			
			PeakBuffConfigDic.Add(PeakBufConfig.id, PeakBufConfig);
		}
	}

	public static PeakActiveSkillConfig GetPeakASkillConfig(int id){
		if(peakASkillConfigDic.ContainsKey(id)){
			return peakASkillConfigDic[id];
		}
		else {
			Debug.LogError("PeakActiveSkillConfig not found : id = " + id);
			// Unlike the buff fallback, this default has id 0 and a null name and description.
			return new PeakActiveSkillConfig();
		}
	}
	
	/// <summary>
	/// Scans every passive row and returns a new list on each call, empty when the ID has no rows.
	/// Callers can therefore change the result without touching the shared list.
	/// </summary>
	public static List<PeakPassiveSkillConfig> GetPeakPSkillConfigs(int id)
	{
		List<PeakPassiveSkillConfig> tempPeakPSkillConfigList = new List<PeakPassiveSkillConfig>();
		for (int i = 0;i<PeakPSkillConfigList.Count ;i++) {
			PeakPassiveSkillConfig peakps = PeakPSkillConfigList[i];
			if(peakps.id == id)
			{
				tempPeakPSkillConfigList.Add(peakps);
			}
		}
		return tempPeakPSkillConfigList;
	}

	public static PeakPassiveSkillConfig GetTheRetinueFirstPeakPSkillConfig(int skillID){
		PeakPassiveSkillConfig result = null;
		List<PeakPassiveSkillConfig> temp = GetPeakPSkillConfigs(skillID);
		foreach(PeakPassiveSkillConfig config in temp){
			// The strict comparison keeps the earliest row among equal lowest levels. Null comes
			// back when the ID has no rows.
			if(result == null || result.level > config.level){
				result = config;
			}
		}
		return result;
	}

	public static PeakPassiveSkillConfig GetTheRetinueLastPeakPSkillConfig(int skillID){
		PeakPassiveSkillConfig result = null;
		List<PeakPassiveSkillConfig> temp = GetPeakPSkillConfigs(skillID);
		foreach(PeakPassiveSkillConfig config in temp){
			if(result == null || result.level < config.level){
				result = config;
			}
		}

		return result;
	}

	public static PeakPassiveSkillConfig GetTheRetinueCurrentPeakPSkillConfig(int skillID, int rank){
		int temp;
		return GetTheRetinueCurrentPeakPSkillConfig (skillID, rank, out temp);
	}

	/// <summary>
	/// Scans the ID's rows once. Rows unlocked at rank compete for the highest level, and locked
	/// rows supply the smallest unlock rank above rank. Example: levels 1, 2 and 3 unlock at ranks
	/// 0, 5 and 10. Rank 6 gives level 2 and nextNeedRank 10, while rank 12 gives level 3 and
	/// nextNeedRank 12. With nothing unlocked, the result is null.
	/// </summary>
	public static PeakPassiveSkillConfig GetTheRetinueCurrentPeakPSkillConfig(int skillID, int rank, out int nextNeedRank){
		nextNeedRank = int.MaxValue;

		PeakPassiveSkillConfig result = null;
		List<PeakPassiveSkillConfig> temp = GetPeakPSkillConfigs(skillID);
		foreach(PeakPassiveSkillConfig config in temp){
			if(config.unlockNeedRank <= rank){
				if(result == null || result.level < config.level){
					result = config;
				}
			}else if(config.unlockNeedRank < nextNeedRank){
				nextNeedRank = config.unlockNeedRank;
			}
		}

		// When nothing is left to unlock, nextNeedRank falls back to the current rank instead of
		// int.MaxValue.
		if (nextNeedRank == int.MaxValue) {
			nextNeedRank = rank;		
		}

		return result;
	}

	public static PeakBuffConfig GetPeakBuffConfig(int id)
	{
		if(PeakBuffConfigDic.ContainsKey(id)){
			return PeakBuffConfigDic[id];
		}
		else {
			Debug.LogError("PeakBuffConfig not found : id = " + id);
			return new PeakBuffConfig();
		}
	}

	/// <summary>
	/// Each non-null array is handled in two passes. First, every stored entry sharing a key with
	/// any incoming row is removed; then all incoming rows are added. A null array leaves that
	/// category unchanged. A repeated active-skill or buff ID inside one array makes the second Add
	/// throw, whereas repeated passive rows are both appended.
	/// </summary>
	public static void ReceiveNewData(m.PeakASkillConfig[] peakASkillConfig, m.PeakPSkillConfig[] peakPSkillConfig, m.PeakBuffConfig[] peakBuffConfig){
		if (peakASkillConfig != null) {
			for(int i = 0; i < peakASkillConfig.Length; i++){
				m.PeakASkillConfig oldData = peakASkillConfig[i];
				if(peakASkillConfigDic.ContainsKey(oldData.ID)){
					peakASkillConfigDic.Remove(oldData.ID);
				}
			}

			for(int i = 0; i < peakASkillConfig.Length; i++){
				PeakActiveSkillConfig peakActiveSkillConfig = new PeakActiveSkillConfig(peakASkillConfig[i]);
				peakASkillConfigDic.Add(peakActiveSkillConfig.id,peakActiveSkillConfig);
			}
		}

		if (peakPSkillConfig != null) {				
			for(int i = 0; i < peakPSkillConfig.Length; i++){
				m.PeakPSkillConfig oldData = peakPSkillConfig[i];
				// IDEqual reads these two static fields, so they must be set right before each
				// RemoveAll. Matching on ID and level together leaves the other levels of the same
				// skill in place.
				targetID = oldData.ID;
				targetLevel = oldData.Level;
				PeakPSkillConfigList.RemoveAll(IDEqual);
			}

			for(int i = 0; i < peakPSkillConfig.Length; i++){
				PeakPassiveSkillConfig peakPSkillConfigReceive = new PeakPassiveSkillConfig(peakPSkillConfig[i]);
				// Replacements are appended at the end, which changes list order and so which row
				// the lowest- and highest-level searches keep on ties.
				PeakPSkillConfigList.Add(peakPSkillConfigReceive);
			}
		}

		if (peakBuffConfig != null) {
			for(int i = 0; i < peakBuffConfig.Length; i++){
				m.PeakBuffConfig oldData = peakBuffConfig[i];
				if(PeakBuffConfigDic.ContainsKey(oldData.BuffID)){
					PeakBuffConfigDic.Remove(oldData.BuffID);
				}
			}
						
			for(int i = 0; i < peakBuffConfig.Length; i++){
				PeakBuffConfig peakBuffConfigReceive = new PeakBuffConfig(peakBuffConfig[i]);
				PeakBuffConfigDic.Add(peakBuffConfigReceive.id,peakBuffConfigReceive);
			}	
		}
	}

	private static int targetID;
	private static int targetLevel;

	private static bool IDEqual(PeakPassiveSkillConfig peakPSkillConfig){
		return peakPSkillConfig.id == targetID && peakPSkillConfig.level == targetLevel;
	}

	
	//PeakActiveSkillConfig
	public class PeakActiveSkillConfig
	{
		public int id;
		public string name;
		public int useProbability;
		public int particleID;
		public int rank;
		public string desc;
		public int probability;
		
		public PeakActiveSkillConfig(m.PeakASkillConfig s){
			id = (int)s.ID;
			name = s.SkillName;
			useProbability = (int)s.UseProbability;
			particleID = (int)s.ParticleID;
			rank = s.Rank;
			desc = s.SkillDescription;
			probability = (int)s.UseProbability;
		}
		
		// default
		public PeakActiveSkillConfig(){
		}
	}
	
	//PeakPassiveSkillConfig
	public class PeakPassiveSkillConfig
	{
		public int uniqueID;
		public int id;
		public int level;
		public int unlockNeedRank;
		public string name;
		public string icon;
		public string desc;
		public int attributeType;
		public int attributeValue;
		public int normalAttackChange;
		public int activeSkillChange;
		
		public PeakPassiveSkillConfig(m.PeakPSkillConfig s){
			// Packs ID and level into one number; for example, ID 12 at level 3 gives 123. The
			// values stay distinct only while Level is within 0 to 9.
			uniqueID = s.ID * 10 + s.Level;
			id = (int)s.ID;
			level = s.Level;
			unlockNeedRank = (int)s.UnlockNeedRank;
			name = s.Name;
			icon = s.SkillIcon;
			desc = s.description;
			attributeType = (int)s.AttributeType;
			attributeValue = (int)s.AttributeValue;
			normalAttackChange = (int)s.NormalAttackChange;
			activeSkillChange = (int)s.ActiveSkillChange;
		}
	}

	//PeakBuffConfig
	public class PeakBuffConfig
	{
		public int id;
		public string icon;
		public string name;
		public int type;
		public int stayParticleId;
		public int addOnParticleId;
		public int effectParticleId;
		
		public PeakBuffConfig(m.PeakBuffConfig s){
			id = (int)s.BuffID;
			icon = s.BuffIcon;
			name = s.BuffName;
			type = s.Type;
			stayParticleId = (int)s.StaySkillParticleID;
			addOnParticleId = (int)s.AddOnSkillParticleID;
			effectParticleId = (int)s.EffectSkillParticleID;
		}
		
		/// <summary>
		/// Fallback for a missing buff. The ID and all three particle IDs are -1, while icon and
		/// name stay null and type stays 0.
		/// </summary>
		public PeakBuffConfig(){ //default
			id = -1;
			stayParticleId = -1;
			addOnParticleId = -1;
			effectParticleId = -1;
		}
	}
}
