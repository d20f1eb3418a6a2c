/*
 * Loads the prefix table into a static dictionary keyed by ID, serves lookups, and merges rows
 * pushed later through ReceiveNewData. A missing ID returns a neutral prefix, with multipliers of
 * 1 and extras of 0, so applying it leaves stats unchanged. IDs 0 and -1 mean no prefix and return
 * that neutral config without logging.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ProfixConfigManager : ProtoBase{
		
		void Start () {
		}
		public static Dictionary<int, ProfixConfig> profixConfigDic = new Dictionary<int, ProfixConfig> ();
		
		public static void Init ()
		{
			ReadData ();
		}
		private static void ReadData ()
		{
			List<m.ProfixConfig> l = LoadPoto<m.ProfixConfig> ("ProfixConfig");
			for (int i = 0; i < l.Count; i++) {
				m.ProfixConfig sample = l [i];
				ProfixConfig config = new ProfixConfig (sample);
				profixConfigDic.Add (config.ID, config);
			}

		}
		
		
		public static ProfixConfig GetProfixConfig (int ID)
		{
            if (profixConfigDic.ContainsKey(ID))
            {
                return profixConfigDic[ID];
            }
            // Only IDs other than 0 and -1 reach the error log, so "no prefix" is not reported as
            // a failure.
            if (ID == 0 || ID == -1)
            {
                return new ProfixConfig();
            }
			Debug.LogError ("GetProfixConfig failed ID = " + ID);
			return new ProfixConfig ();
		}
		
		/// <summary>
		/// A null array changes nothing. The table removes every incoming ID before adding any row,
		/// so pushed rows replace existing ones, while a duplicate ID inside the array throws on
		/// Add.
		/// </summary>
		public static void ReceiveNewData (m.ProfixConfig[] prefixConfig)
		{
			if (prefixConfig != null) {
				for (int i = 0; i < prefixConfig.Length; i++) {
					m.ProfixConfig sample = prefixConfig [i];
					if (profixConfigDic.ContainsKey (sample.ID)) {
						profixConfigDic.Remove (sample.ID);
					}
				}
				for (int i = 0; i < prefixConfig.Length; i++) {
					ProfixConfig pref = new ProfixConfig(prefixConfig[i]);
					profixConfigDic.Add (pref.ID, pref);
				}
			}
		}

		
		public class ProfixConfig{
			public int ID;
			public int prefixRarity ;
			public string name ;
			/// <summary>
			/// This holds an empty string only in the parameterless constructor; the row
			/// constructor overwrites it.
			/// </summary>
			public string alternativePrefabName = string.Empty;

		    public float prefixHPMultiplier;
		    public float prefixDamageMultiplier;
		    public float prefixSpeedMultiplier;
		    public float prefixCriticalRateMultiplier;
		    public int prefixExtraCriticalDamage;
		    public float prefixParryRateMultiplier;
		    public float prefixExtraParryDamage;




			public List<int> extraSkillIDList = new List<int>();

			public ProfixConfig (m.ProfixConfig s)
			{
				ID = s.ID;
				prefixRarity = s.PrefixRarity;
				name = s.Name;
				alternativePrefabName = s.AlternativePrefab;
				prefixHPMultiplier = s.PrefixHPMultiplier;
				prefixDamageMultiplier = s.PrefixDamageAttackMultiplier;
				prefixSpeedMultiplier = s.PrefixSpeedMultiplier;
				prefixCriticalRateMultiplier = s.PrefixCriticalRateMultiplier;
				prefixExtraCriticalDamage = s.PrefixExtraCriticalDamage;
				prefixParryRateMultiplier = s.PrefixParryRate;
				prefixExtraParryDamage = s.PrefixParryDamage;
                extraSkillIDList = new List<int>();
				string extraString = s.ExtraSkillID;
				// ExtraSkillID holds ';'-separated integers, so "101;205" gives [101, 205].
				// Convert.ToInt32 throws FormatException on any non-numeric piece, including the
				// empty piece left by a trailing ';'.
				if (extraString != string.Empty) {
					string[] extraStrings = extraString.Split (new char[]{ ';' });
					for (int i = 0; i < extraStrings.Length; i++) {
						extraSkillIDList.Add (Convert.ToInt32 (extraStrings [i]));
					}
				}
			}


			/// <summary>
			/// These neutral values make the fallback harmless when multiplied into stats or added
			/// to them.
			/// </summary>
			public ProfixConfig ()
			{
			    ID = 0;
			    prefixRarity = 0;
			    name = string.Empty;
			    prefixHPMultiplier = 1;
			    prefixDamageMultiplier = 1;
			    prefixSpeedMultiplier = 1;
			    prefixCriticalRateMultiplier = 1;
			    prefixExtraCriticalDamage = 0;
			    prefixParryRateMultiplier = 1;
			    prefixExtraParryDamage = 0;
			}
		}
	
}
