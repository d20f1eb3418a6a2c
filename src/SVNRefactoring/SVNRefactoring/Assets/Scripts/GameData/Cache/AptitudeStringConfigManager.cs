/*
 * Turns aptitude string config records loaded through ProtoBase into a static list and answers
 * lookups either by aptitude value or by target rarity ID. Each entry carries a label string and
 * optional animation colors parsed from hex. Init must run before any lookup, and each call to it
 * appends the loaded records again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using m;

public class AptitudeStringConfigManager : ProtoBase
{
	/// <summary>
	/// Kept in load order. GetAptitudeStringConfig relies on aptitudeStartFrom rising along this
	/// list.
	/// </summary>
	public static List<AptitudeStringConfig> aptitudeStringConfigList = new List<AptitudeStringConfig> ();
	
	public static void Init ()
	{
		ReadData ();
	}
	
	static void ReadData ()
	{
		List<m.AptitudeStringConfig> mList = LoadPoto<m.AptitudeStringConfig>("AptitudeStringConfig");
		for (int i = 0; i < mList.Count; i++) {
			m.AptitudeStringConfig mStage = mList [i];
			AptitudeStringConfig item = new AptitudeStringConfig (mStage);
			aptitudeStringConfigList.Add (item);
		}
	}
	
	/// <summary>
	/// Returns the last entry whose aptitudeStartFrom does not exceed the input, stopping at the
	/// first larger threshold. With starts 0, 50 and 100, input 70 gives the 50 entry, and input -5
	/// falls back to the first entry. An empty list makes the indexer throw.
	/// </summary>
	public static AptitudeStringConfig GetAptitudeStringConfig (int inputAptitudeValue)
	{
		int theIndex = 0;
		for (int i = 0; i < aptitudeStringConfigList.Count; i++) {
			if (inputAptitudeValue >= aptitudeStringConfigList [i].aptitudeStartFrom) {
				theIndex = i;
			} else {
				break;
			}
		}
		return aptitudeStringConfigList [theIndex];
	}

	/// <summary>
	/// Scans the whole list and keeps the last match. When nothing matches, the first entry is
	/// returned.
	/// </summary>
	public static AptitudeStringConfig GetTargetAptitudeStringConfigByTargetRarityID (int inputTargetRarityID)
	{
		int theIndex = 0;
		for (int i = 0; i < aptitudeStringConfigList.Count; i++) {
			if (inputTargetRarityID == aptitudeStringConfigList [i].targetRarityID) {
				theIndex = i;
			} 
		}
		return aptitudeStringConfigList [theIndex];
	}
	
	public class AptitudeStringConfig
	{
		public int aptitudeStartFrom;
		public string aptitudeString;
		public int targetRarityID;
		string animationStartColor;
		string animationEndColor;
		public bool needAnimation;
		public Color startColor;
		public Color endColor;
		public string startColorString;
		
		public AptitudeStringConfig (m.AptitudeStringConfig s)
		{
			aptitudeStartFrom = s.AptitudeStartFrom;
			aptitudeString = s.ApptitudeString;
			targetRarityID = s.TargetRarityID;
			animationStartColor = s.AnimationStartColor;
			animationEndColor = s.AnimationEndColor;

			// An empty start color means no animation: both colors fall back to white and the end
			// color string is not parsed.
			if(animationStartColor.Length > 0){
				needAnimation = true;
				// Wraps the hex in brackets, so "FF0000" becomes "[FF0000]".
				startColorString = "[" + animationStartColor + "]";
				startColor = GetColor(animationStartColor);
				endColor = GetColor(animationEndColor);
			}else{
				needAnimation = false;
				startColorString = "[FFFFFF]";
				startColor = Color.white;
				endColor = Color.white;
			}

		}
		
		/// <summary>
		/// Leaves needAnimation false and startColorString null. The colors come out as black for
		/// the start and white for the end.
		/// </summary>
		public AptitudeStringConfig ()
		{
			this.aptitudeStartFrom = 0;
			this.aptitudeString = string.Empty;
			this.animationStartColor = "000000";
			this.animationEndColor = "FFFFFF";
			this.startColor = GetColor(animationStartColor);
			this.endColor = GetColor(animationEndColor);
		}

		Color GetColor (string inputString)
		{
			// Reads the first six characters as RR, GG and BB hex pairs scaled to 0..1, so
			// "FF8000" gives (1, 0.502, 0). Extra characters are ignored, shorter strings give
			// white, and non-hex digits make Convert throw.
			if (inputString.Length >= 6) {
				string rs = inputString.Substring (0, 2);
				string gs = inputString.Substring (2, 2);
				string bs = inputString.Substring (4, 2);
				return new Color (Convert.ToInt32 (rs, 16) / 255f, Convert.ToInt32 (gs, 16) / 255f, Convert.ToInt32 (bs, 16) / 255f);
			}
			return Color.white;
		}
	}
}
