/*
 * Loads three newbie stat tables at startup into static dictionaries and serves lookups from them.
 * Init must run once before any getter. ReadData fills player stats keyed by level, monster stats
 * keyed by level and boss stats keyed by boss ID. Each getter returns the stored object itself, so
 * a change made by one caller is seen by every later caller. On a missing key a getter returns a
 * fresh default object whose key field is -1.
 */
using UnityEngine;
using System.Collections.Generic;

public class NewbieConfigManager : ProtoBase {
	/// <summary>
	/// These dictionaries are static and filled once. Dictionary.Add throws ArgumentException on a
	/// repeated key, so a second call to Init, or two rows with the same level, stops loading part
	/// way through.
	/// </summary>
	public static Dictionary<int, NewbiePlayerConfig> newbiePlayerConfigDictionary = new Dictionary<int, NewbiePlayerConfig> ();
	public static Dictionary<int, NewbieMonsterConfig> newbieMonsterConfigDictionary = new Dictionary<int, NewbieMonsterConfig> ();
	public static Dictionary<int, NewbieBossConfig> newbieBossConfigDictionary = new Dictionary<int, NewbieBossConfig> ();
	
	public static void Init(){
		ReadData();
	}
	
	/// <summary>
	/// Each table is turned row by row into the nested config class, whose constructor copies and
	/// casts the row fields, and is then stored under its key field. An empty table leaves its
	/// dictionary empty.
	/// </summary>
	private static void ReadData(){
		//Player
		List<m.NPlayerConfig> newbiePlayerConfigList = LoadPoto<m.NPlayerConfig>("NPlayerConfig");
		for(int i = 0; i < newbiePlayerConfigList.Count; i++){
			m.NPlayerConfig npc = newbiePlayerConfigList[i];
			
			NewbiePlayerConfig newbiePlayerConfig = new NewbiePlayerConfig(npc);
			
			newbiePlayerConfigDictionary.Add(newbiePlayerConfig.newbiePlayerLevel, newbiePlayerConfig);
		}
		//Monster
		List<m.NMonsterConfig> newbieMonsterConfigList = LoadPoto<m.NMonsterConfig>("NMonsterConfig");
		for(int i = 0; i < newbieMonsterConfigList.Count; i++){
			m.NMonsterConfig npc = newbieMonsterConfigList[i];
			
			NewbieMonsterConfig newbieMonsterConfig = new NewbieMonsterConfig(npc);
			
			newbieMonsterConfigDictionary.Add(newbieMonsterConfig.newbieMonsterLevel, newbieMonsterConfig);
		}
		//Boss
		List<m.NBossConfig> newbieBossConfigList = LoadPoto<m.NBossConfig>("NBossConfig");
		for (int i = 0; i < newbieBossConfigList.Count; i++) {
			m.NBossConfig npc = newbieBossConfigList [i];
			NewbieBossConfig newbieBossConfig = new NewbieBossConfig (npc);
			newbieBossConfigDictionary.Add (newbieBossConfig.newbieBossID, newbieBossConfig);
		}
	}
	//Player
	public static NewbiePlayerConfig GetNewbiePlayerConfig(int inputPlayerLevel){
		// Checking ContainsKey before indexing avoids the KeyNotFoundException the indexer would
		// throw for an unknown level.
		if(newbiePlayerConfigDictionary.ContainsKey(inputPlayerLevel)){
			return newbiePlayerConfigDictionary[inputPlayerLevel];
		}
		else{
			// Each miss builds a new object, so callers may change it freely. For example, a
			// request for level 99 with no row returns level -1, HP 1000 and attack 10.
			return (new NewbiePlayerConfig());
		}	
	}
	//Monster
	public static NewbieMonsterConfig GetNewbieMonsterConfig(int inputMonsterLevel){
		if(newbieMonsterConfigDictionary.ContainsKey(inputMonsterLevel)){
			return newbieMonsterConfigDictionary[inputMonsterLevel];
		}
		else{
			return (new NewbieMonsterConfig());
		}	
	}
	//Boss
	public static NewbieBossConfig GetNewbieBossConfig(int inputBossID){
		if (newbieBossConfigDictionary.ContainsKey (inputBossID)) {
			return newbieBossConfigDictionary[inputBossID];
		} else {
			return new NewbieBossConfig();		
		}	
	}
	
	//Player Data
	public class NewbiePlayerConfig{
		public int newbiePlayerLevel;
		public int newbiePlayerHP;
		public int newbiePlayerDamageAttack;
		public int newbiePlayerCriticalRate;
		public int newbiePlayerParryRate;
		public int newbiePlayerNeedExp;
		
		public NewbiePlayerConfig(m.NPlayerConfig s){
			newbiePlayerLevel = (int)s.NewbiePlayerLevel;
			newbiePlayerHP = (int)s.NewbiePlayerHP;
			newbiePlayerDamageAttack = (int)s.NewbiePlayerDamageAttack;
			newbiePlayerCriticalRate = (int)s.NewbiePlayerCriticalRate;
			newbiePlayerParryRate = (int)s.NewbiePlayerParryRate;
			newbiePlayerNeedExp = (int)s.NeedExp;
		}
		
		/// <summary>
		/// Fallback stats for a missing level. newbiePlayerNeedExp is not set here, so it stays at
		/// the int default of 0.
		/// </summary>
		public NewbiePlayerConfig(){ // default
			newbiePlayerLevel = -1;
			newbiePlayerHP = 1000;
			newbiePlayerDamageAttack = 10;
			newbiePlayerCriticalRate = 1;
			newbiePlayerParryRate = 1;
		}
	}
	//Monster Data
	public class NewbieMonsterConfig{
		public int newbieMonsterLevel;
		public int newbieMonsterDamageAttack;
		public int newbieMonsterHP;
		public int newbieMonsterCritialLevel;
		public int newbieMonsterParryLevel;
		
		public NewbieMonsterConfig(m.NMonsterConfig s){
			newbieMonsterLevel = (int)s.NewbieMonsterLevel;
			newbieMonsterDamageAttack = (int)s.NewbieDamageAttack;
			newbieMonsterHP = (int)s.NewbieHP;
			newbieMonsterCritialLevel = (int)s.NewbieCriticalLevel;
			newbieMonsterParryLevel = (int)s.NewbieParryLevel;
		}
		
		public NewbieMonsterConfig(){ // default
			newbieMonsterLevel = -1;
			newbieMonsterDamageAttack = 10;
			newbieMonsterHP = 1000;
			newbieMonsterCritialLevel = 1;
			newbieMonsterParryLevel = 1;
		}
	}
	//Boss Data
	public class NewbieBossConfig {
		public int newbieBossID;
		public int newbieBossDamageAttack;
		public int newbieBossHP;
		public int newbieBossCriticalRate;
		public int newbieBossParryRate;

		public NewbieBossConfig (m.NBossConfig s){
			newbieBossID = (int)s.NewbieBossID;
			newbieBossDamageAttack = (int)s.NewbieBossDamageAttack;
			newbieBossHP = (int)s.NewbieBossHP;
			newbieBossCriticalRate = (int)s.NewbieBossCriticalRate;
			newbieBossParryRate = (int)s.NewbieBossParryRate;
		}

		/// <summary>
		/// The boss fallback is ten times stronger than the player and monster fallbacks: HP 10000
		/// and attack 100, against 1000 and 10.
		/// </summary>
		public NewbieBossConfig(){ // default
			newbieBossID = -1;
			newbieBossDamageAttack = 100;
			newbieBossHP = 10000;
			newbieBossCriticalRate = 1;
			newbieBossParryRate = 1;
		}
	}
}
