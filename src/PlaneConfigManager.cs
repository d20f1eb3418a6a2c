/*
 * Loads the puzzle and building tables into two static dictionaries keyed by puzzle ID and
 * building ID, and returns entries by key. Init must run once first. A missing key returns a new
 * default object with ID 0, null strings and zero costs. A default building also has an empty
 * function list and showInFog set to false.
 */
using UnityEngine;
using System.Collections.Generic;

public class PlaneConfigManager : ProtoBase {
	public static Dictionary<int, PlanePuzzleConfig> planePuzzleConfigDictionary = new Dictionary<int, PlanePuzzleConfig>();
	public static Dictionary<int, PlaneBuildingConfig> planeBuildingConfigDictionary = new Dictionary<int, PlaneBuildingConfig>();
	
	public static void Init(){
		ReadData();
	}
	
	private static void ReadData(){
		//planePuzzleConfigDictionary
		List<m.PuzzleConfig> planePuzzleConfigList = LoadPoto<m.PuzzleConfig>("PuzzleConfig");
		for(int i = 0; i < planePuzzleConfigList.Count; i++){
			m.PuzzleConfig npc = planePuzzleConfigList[i];
			
			PlanePuzzleConfig planePuzzleConfig = new PlanePuzzleConfig(npc);
			
			planePuzzleConfigDictionary.Add(planePuzzleConfig.puzzleID, planePuzzleConfig);
		}
		//planeBuildingConfigDictionary
		List<m.BuildingConfig> planeBuildingConfigList = LoadPoto<m.BuildingConfig>("BuildingConfig");
		for(int i = 0; i < planeBuildingConfigList.Count; i++){
			m.BuildingConfig npc = planeBuildingConfigList[i];
			
			PlaneBuildingConfig planeBuildingConfig = new PlaneBuildingConfig(npc);
			
			// Buildings are read after puzzles, so a throw while reading the building table leaves
			// the puzzle dictionary already filled.
			planeBuildingConfigDictionary.Add(planeBuildingConfig.buildingID, planeBuildingConfig);
		}
	}
	
	public static PlanePuzzleConfig GetPlanePuzzleConfig(int inputPuzzleID){
		if(planePuzzleConfigDictionary.ContainsKey(inputPuzzleID)){
			return planePuzzleConfigDictionary[inputPuzzleID];
		}
		else{
			return (new PlanePuzzleConfig());
		}
	}
	
	public static PlaneBuildingConfig GetPlaneBuildingConfig(int inputBuildingID){
		if(planeBuildingConfigDictionary.ContainsKey(inputBuildingID)){
			return planeBuildingConfigDictionary[inputBuildingID];
		}
		else{
			return (new PlaneBuildingConfig());
		}
	}
	
	public class PlanePuzzleConfig{
		public int puzzleID;
		public string icon;
		public string description;
		public int baseMovementCost;
		
		public PlanePuzzleConfig(){} //default
		
		public PlanePuzzleConfig(m.PuzzleConfig s){
			puzzleID = s.PuzzleID;
			icon = s.Icon;
			description = s.Description;
			baseMovementCost = s.BaseMovementCost;
		}
	}
	
	public class PlaneBuildingConfig{
		public int buildingID;
		public string icon;
		public int width;
		public int height;
		public string description;
		/// <summary>
		/// The list is created at declaration, so the default constructor also yields an empty list
		/// rather than null.
		/// </summary>
		public List<int> functionIDList = new List<int>();
		public int extraMovementCost;
		public bool showInFog;
		
		public PlaneBuildingConfig(){} //default
		
		public PlaneBuildingConfig(m.BuildingConfig s){
			buildingID = s.BuildingID;
			icon = s.Icon;
			width = s.Width;
			height = s.Height;
			description = s.Description;
			// FunctionID holds integers separated by semicolons, and empty pieces are skipped, so
			// "3;7;" gives [3, 7] and an empty string gives an empty list. Convert.ToInt32 throws
			// FormatException on any non-numeric piece, which ends the whole table load.
			string [] ss = s.FunctionID.Split(';');
			for (int i=0;i<ss.Length;i++){
				if (ss[i].Length > 0){
					functionIDList.Add(System.Convert.ToInt32(ss[i]));
				}
			}
			extraMovementCost = s.ExtraMovementCost;
			showInFog = s.ShowInFog;
		}
	}
}
