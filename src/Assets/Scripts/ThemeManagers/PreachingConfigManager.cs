/*
 * Loads three protobuf belief tables into static dictionaries keyed by row ID and serves lookups
 * from them. Init fills the dictionaries once, and no code here reloads or merges rows later. Each
 * getter logs a missing ID and returns a fallback. GetNextBeliefSpecialConstructionConfig finds
 * another row of the same construction type with a higher level.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class PreachingConfigManager : ProtoBase{
	public static Dictionary<int,BeliefConstructionConfig> beliefConstructionConfigDic = new Dictionary<int, BeliefConstructionConfig>();
	
	
	public static Dictionary<int,BeliefSpecialConstructionConfig> beliefSpecialConstructionConfigDic = new Dictionary<int, BeliefSpecialConstructionConfig>();
	
	
	public static Dictionary<int,BeliefEventConfig> beliefEventConfigDic = new Dictionary<int, BeliefEventConfig>();
	
	
	public static void Init ()
	{
		ReadData ();
	}
	private static void ReadData ()
	{
		
		// Dictionary.Add throws on a duplicate ID, which stops the load.
		List<m.BeliefConstructionConfig> l = LoadPoto<m.BeliefConstructionConfig> ("BeliefConstructionConfig");
		for (int i = 0; i < l.Count; i++) {
			m.BeliefConstructionConfig sample = l [i];
			BeliefConstructionConfig config = new BeliefConstructionConfig (sample);
			beliefConstructionConfigDic.Add (config.ID,config);
		}
		List<m.BeliefSpecialConstructionConfig> l2 = LoadPoto<m.BeliefSpecialConstructionConfig> ("BeliefSpecialConstructionConfig");
		for (int i = 0; i < l2.Count; i++) {
			m.BeliefSpecialConstructionConfig sample = l2 [i];
			BeliefSpecialConstructionConfig config = new BeliefSpecialConstructionConfig (sample);
			beliefSpecialConstructionConfigDic.Add (config.ID,config);
		}
		List<m.BeliefEventConfig> l3 = LoadPoto<m.BeliefEventConfig> ("BeliefEventConfig");
		for (int i = 0; i < l3.Count; i++) {
			m.BeliefEventConfig sample = l3 [i];
			BeliefEventConfig config = new BeliefEventConfig (sample);
			beliefEventConfigDic.Add (config.ID,config);
		}
		
	}
	
	
	public static BeliefConstructionConfig GetBeliefConstructionConfig (int ID)
	{
		if (beliefConstructionConfigDic.ContainsKey (ID)) {
			return beliefConstructionConfigDic [ID];
		}
		Debug.LogError ("GetBeliefConstructionConfig failed ID = " + ID.ToString());
		// The fallback uses Count - 1 as a dictionary key, not as a position. With 10 rows whose
		// IDs are 1 to 10, it returns the row with ID 9. If no row has that ID, for example in an
		// empty table where the key is -1, the indexer throws KeyNotFoundException.
		return  beliefConstructionConfigDic[beliefConstructionConfigDic.Count - 1];
	}
	
	public static BeliefSpecialConstructionConfig GetBeliefSpecialConstructionConfig (int ID)
	{
		if (beliefSpecialConstructionConfigDic.ContainsKey (ID)) {
			return beliefSpecialConstructionConfigDic [ID];
		}
		Debug.LogError ("GetBeliefSpecialConstructionConfig failed ID = " + ID.ToString());
		return new BeliefSpecialConstructionConfig();
	}
	
	/// <summary>
	/// An unknown ID gives the fallback row, whose type and level are 0, so the scan then matches
	/// any type-0 row with a level above 0.
	/// </summary>
	public static BeliefSpecialConstructionConfig GetNextBeliefSpecialConstructionConfig (int ID)
	{
		BeliefSpecialConstructionConfig cur = GetBeliefSpecialConstructionConfig(ID);
		// It returns the first row the enumeration meets with the same type and a higher level.
		// Which higher level comes back therefore depends on enumeration order, not on the
		// smallest gap.
		foreach(KeyValuePair<int, BeliefSpecialConstructionConfig> k in beliefSpecialConstructionConfigDic){
			if(k.Value.constructionType == cur.constructionType && k.Value.constructionLevel > cur.constructionLevel){
				return k.Value;
			}
		}
		// With no higher level, it returns the fallback with ID -1 and an empty icon.
		return new BeliefSpecialConstructionConfig();
	}
	
	public static BeliefEventConfig GetBeliefEventConfig (int ID)
	{
		if (beliefEventConfigDic.ContainsKey (ID)) {
			return beliefEventConfigDic [ID];
		}
		Debug.LogError ("GetBeliefEventConfig failed ID = " + ID.ToString());
		return new BeliefEventConfig ();
	}
	
	
	public class BeliefConstructionConfig
	{
		public int ID;
		public string structureName;
		public string structureDescription;
		public string icon;
		public int structureRank;
		public int structureLevel;
		public int beliefPtProvided;
		/// <summary>
		/// The constructor taking a row replaces this list, so the initializer only matters for the
		/// parameterless constructor.
		/// </summary>
		public List<C_Item> buildingCostItemList =new List<C_Item>();
		public BeliefConstructionConfig (m.BeliefConstructionConfig s)
		{
			ID = s.ID;
			structureName = s.StructureName;
			structureDescription = s.StructureDescription;
			icon = s.Icon;
			structureRank = s.StructureRank;
			structureLevel = s.StructureLevel;
			beliefPtProvided = s.BeliefProvided;
			buildingCostItemList = new List<C_Item>();
			// BuildingCost is split on ';' and each piece is parsed by C_Item. An empty cost
			// string still yields one empty piece, which is passed to C_Item.
			string[] result = s.BuildingCost.Split(new char[]{';'});
			for(int i = 0;i < result.Length;i++){
				buildingCostItemList.Add(new C_Item(result[i]));
			}
		}
		public BeliefConstructionConfig ()
		{
			// ID -1 marks the not-found fallback.
			ID = -1;
		}
	}
	

	public class BeliefSpecialConstructionConfig
	{
		public int ID;
		public string constructionName;
		public string constructionDescription;
		public string icon;
		public int constructionType;
		public int constructionLevel;
		public List<C_Item> buildingCostItemList =new List<C_Item>();
		public BeliefSpecialConstructionConfig (m.BeliefSpecialConstructionConfig s)
		{
			ID = s.ID;
			constructionName = s.StructureName;
			constructionDescription = s.StructureDescription;
			icon = s.Icon;
			constructionType = s.StructureType;
			constructionLevel = s.StructureLevel;
			// Same ';' split as the ordinary construction cost: an empty string still gives one
			// piece.
			string[] result = s.BuildingCost.Split(new char[]{';'});
			buildingCostItemList = new List<C_Item>();
			for(int i =0;i<result.Length;i++){
				 buildingCostItemList.Add(new C_Item(result[i]));
			}
		} 
		public BeliefSpecialConstructionConfig ()
		{
			ID = -1;
			// The fallback and the "no next level" result both carry ID -1 and an empty icon.
			icon = string.Empty;
		}  
	}
	
	public class BeliefEventConfig
	{
		public int ID;
		public string description;
		public int eventType;
		public int eventValue;
		public BeliefEventConfig (m.BeliefEventConfig s)
		{
			ID = s.ID;
			description = s.Description;
			eventType = s.EventType;
			eventValue = s.EventValue;
			
		}
		public BeliefEventConfig ()
		{
			
		}
		
	}
}
