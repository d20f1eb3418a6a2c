public partial class RetinueConfigManger : ProtoBase
{
	public class RetinueSkill 
	{
		public int     SkillID;
		public int     SkillUnlockRank;
		public int     skillAdvanceRank;
	} 

	/// <summary>
	/// Built from one EntourageConfig row; the parameterless constructor makes the blank result
	/// that failed lookups return.
	/// </summary>
	public class RetinueConfig
	{
		public int ID;
		public int realID;
		public string prefix;
		public string name;
		public string relatedPrefabName;
		public float scale;
		public float YOffest;
		public string portrait;
		public int heroType;
		public string apptitudeTypeName;
		public int startLevel;
		public int startRaise;
		public int needCrackNum;
		public string aptitude;
		public float dpsMultiplier;
		public float hpsMultiplier;
		public float hpMultiplier;
		public float totalAptitude;

		public RetinueSkill retinueActiveSkill = new RetinueSkill();
		public RetinueSkill[] retinuePassiveSkill = new RetinueSkill[0];
		public System.Collections.Generic.List<RetinueSetInfo> retinueSetInfoList = new System.Collections.Generic.List<RetinueSetInfo>();

		public int peakActiveSkill;
		public int[] peakPassiveSkills;
		public System.Collections.Generic.List<PeakSetInfo> peakSetInfoList = new System.Collections.Generic.List<PeakSetInfo>();
		
		public int[] runeSlots;
		public int relatedCrackNumID;
		public int exclusiveEquipment;
		public int soulContractPartner;
		
		public System.Collections.Generic.List<int> awakePowerIDList = new System.Collections.Generic.List<int>();
		public int awakeConsumeItemID;
		
		/// <summary>
		/// Count of set partners currently in a formation, written by UpdateRetinueENnum; zero
		/// until that runs.
		/// </summary>
		public int ENnum;
		
		/// <summary>
		/// Neither constructor changes this, so every config starts visible.
		/// </summary>
		public bool showInList = true;
		
		public RetinueConfig(m.EntourageConfig s)
		{
			ID = s.ID;
			realID = s.RealID;
			prefix = s.Prefix;
			name = s.Name;
			relatedPrefabName = s.relatedPrefabName;
			scale = s.Scale;
			YOffest = s.YAxisOffset;
			portrait = s.Portrait;
			heroType = s.HeroType;
			apptitudeTypeName = s.ApptitudeTypeName;
			startLevel = s.StartLevel;
			startRaise = s.StartRaise;
			needCrackNum = s.NeedCrackNum;
			aptitude = s.Aptitude;
			dpsMultiplier = s.dpsMultiplier;
			hpsMultiplier = s.hpsMultiplier;
			hpMultiplier = s.hpMultiplier;
			// Sum of the three multipliers, e.g. 1.2 + 0.8 + 1.0 gives 3.0.
			totalAptitude = dpsMultiplier + hpsMultiplier + hpMultiplier;
			
			retinueSetInfoList = new System.Collections.Generic.List<RetinueConfigManger.RetinueSetInfo>();
			// SetInfo is a ';'-separated list of "target:type:value" triples, e.g.
			// "101:2:10;102:8:5" gives two entries; every segment must hold three integers, so an
			// empty or short segment, such as one after a trailing ';', makes int.Parse or the
			// indexer throw.
			if(s.SetInfo != string.Empty)
			{
				string [] retinueSetList = s.SetInfo.Split(new char[]{';'});
				foreach(string s1 in retinueSetList)
				{
					string[] s2 = s1.Split(new char[]{':'});
					RetinueConfigManger.RetinueSetInfo retinueSetInfo = new RetinueConfigManger.RetinueSetInfo(int.Parse(s2[0]),int.Parse(s2[1]),int.Parse(s2[2]));
					retinueSetInfoList.Add(retinueSetInfo);
				}
			}

			peakSetInfoList = new System.Collections.Generic.List<RetinueConfigManger.PeakSetInfo>();
			// Same triple format as SetInfo, but the entries become PeakSetInfo display records
			// rather than battle bonuses.
			if(s.PeakSetInfo != string.Empty)
			{
				string[] retinueSetList = s.PeakSetInfo.Split(new char[]{';'});
				foreach(string s1 in retinueSetList)
				{
					string[] s2 = s1.Split(new char[]{':'});
					RetinueConfigManger.PeakSetInfo retinueSetInfo = new RetinueConfigManger.PeakSetInfo(int.Parse(s2[0]),int.Parse(s2[1]),int.Parse(s2[2]));
					peakSetInfoList.Add(retinueSetInfo);
				}
			}
			
			
			retinueActiveSkill = new RetinueSkill();
			retinueActiveSkill.SkillID = s.ActiveSkillID;
			retinueActiveSkill.SkillUnlockRank = s.ActiveSkillUnlockRank;
			retinueActiveSkill.skillAdvanceRank = s.ActiveSkillAdvanceRank;

			// Always exactly three passive slots, filled from fixed row columns whether or not a
			// skill ID is set.
			retinuePassiveSkill = new RetinueSkill[3];
			retinuePassiveSkill[0] = new RetinueSkill();
			retinuePassiveSkill[0].SkillID = s.PassiveSkill1IS;
			retinuePassiveSkill[0].SkillUnlockRank = s.PassiveSkill1UnlockRank;
			retinuePassiveSkill[0].skillAdvanceRank = s.PassiveSkill1AdvanceRank;

			retinuePassiveSkill[1] = new RetinueSkill();
			retinuePassiveSkill[1].SkillID = s.PassiveSkill2ID;
			retinuePassiveSkill[1].SkillUnlockRank = s.PassiveSkill2UnlockRank;
			retinuePassiveSkill[1].skillAdvanceRank = s.PassiveSkill2AdvanceRank;


			retinuePassiveSkill[2] = new RetinueSkill();
			retinuePassiveSkill[2].SkillID = s.PassiveSkill3ID;
			retinuePassiveSkill[2].SkillUnlockRank = s.PassiveSkill3UnlockRank;
			retinuePassiveSkill[2].skillAdvanceRank = s.PassiveSkill3AdvanceRank;
			
			peakActiveSkill = s.PeakActiveSkill;
			peakPassiveSkills = new int[3];
			peakPassiveSkills[0] = s.PeakPassiveSkill1;
			peakPassiveSkills[1] = s.PeakPassiveSkill2;
			peakPassiveSkills[2] = s.PeakPassiveSkill3;
			
			// Four rune slots; the blank constructor also allocates four zeros so indexes 0 to 3
			// stay valid.
			runeSlots = new int[4];
			runeSlots[0] = s.RuneSlot1;
			runeSlots[1] = s.RuneSlot2;
			runeSlots[2] = s.RuneSlot3;
			runeSlots[3] = s.RuneSlot4;
			
			relatedCrackNumID = s.RelatedCrackNumID;
			exclusiveEquipment = s.ExclusiveEquipment;
			soulContractPartner = s.SoulContractPartner;

			awakePowerIDList = new System.Collections.Generic.List<int>();
			// A ';'-separated list of integer IDs; an empty string leaves the list empty.
			if(s.AwakePowerString != string.Empty)
			{
				string[] awakePowerIDs = s.AwakePowerString.Split(';');
				for(int i = 0 ; i < awakePowerIDs.Length ; i++)
				{
					awakePowerIDList.Add(int.Parse(awakePowerIDs[i]));
				}
			}

			awakeConsumeItemID = s.AwakeConsumeItemID;
		}
		
		/// <summary>
		/// Marks a failed lookup with ID -1; list fields keep their empty initializers, so loops
		/// over set or awake lists simply do nothing.
		/// </summary>
		public RetinueConfig()
		{
			ID = -1;
			name = string.Empty;
			startLevel = 1;
			startRaise = 1;
			scale = 1f;
			needCrackNum = 0;
			aptitude = string.Empty;
			dpsMultiplier = 0f;
			hpsMultiplier = 0f;
			hpMultiplier = 0f;
			totalAptitude = 0f;
			relatedCrackNumID = 0;
			exclusiveEquipment = 0;
			soulContractPartner = 0;
			runeSlots = new int[4];
		}
		
		/// <summary>
		/// Debug text of the scalar fields only; skills, set lists and rune slots are left out.
		/// </summary>
		public override string ToString ()
		{
			return string.Format("ID = {0} name = {1} startLevel {2} startRaise {3} needCrackNum {4} dpsMultiplier {5} hpsMultiplier {6} hpMultiplier {7} relatedCrackNumID {8} aptitude{9} exclusiveEquipment{10} soulContractPartner{11}",
			                     ID,name,startLevel,startRaise,needCrackNum,dpsMultiplier,hpsMultiplier,hpMultiplier,relatedCrackNumID, aptitude,exclusiveEquipment,soulContractPartner);
		}
		
		/// <summary>
		/// Must run after every config is in retinueConfigDic, since each set entry resolves its
		/// partner's name by ID.
		/// </summary>
		public void PostProcess()
		{
			for(int i = 0 ; i < retinueSetInfoList.Count ; i++)
			{
				retinueSetInfoList[i].PostProcess();
			}
		}
	}
	
	/// <summary>
	/// One shine tier: the minimum total aptitude for the level and its attribute boost.
	/// </summary>
	public class RetinueShinningConfig
	{
		public int shinningLevel;
		public int totalApptitude;
		public double attributeValueUp;

		public RetinueShinningConfig(m.EntourageShineConfig s)
		{
			shinningLevel = s.ShinningLevel;
			totalApptitude = s.TotalApptitude;
			attributeValueUp = s.AttributeValueUp;
		}

		/// <summary>
		/// This all-zero instance is the level 0 entry ReadData seeds, matching any total of zero
		/// or more.
		/// </summary>
		public RetinueShinningConfig()
        { 
            shinningLevel = 0;
            totalApptitude = 0;
            attributeValueUp = 0;
        }
	}

}
