/*
 * Builds the buff readout from BuffManager.Instance.activatedBuffList. ApplyInfo sorts entries
 * into buff, debuff and other groups by the display type in their config. It then merges entries
 * that share a buffID, caps each merged entry by its config's stack limit, and hands each group to
 * its own BuffDebuffDisplayPropRoot. Clear empties all three roots, and the two Change methods
 * move the other group between two preset positions.
 */
using System.Collections.Generic;
using UnityEngine;

public class BuffDebuffDisplayPanel : MonoBehaviour {

	public BuffDebuffDisplayPropRoot theBuffDisplayPropRoot;
	public BuffDebuffDisplayPropRoot theDebuffDisplayPropRoot;
	public BuffDebuffDisplayPropRoot theOtherDisplayPropRoot;

	[Header ("top/bottom transform")]
	//top / bottom transform
	public Transform otherDisplayTransformHigh;
	public Transform otherDisplayTransformLow;

	public GameObject buffDispelStringDisplayParentRoot;
	public GameObject debuffDispelStringDisplayParentRoot;

	public void ApplyInfo () {
		List<BuffInfo> buffList = new List<BuffInfo> ();
		List<BuffInfo> debuffList = new List<BuffInfo> ();
		List<BuffInfo> otherBuffList = new List<BuffInfo> ();
		for (int i = 0; i < BuffManager.Instance.activatedBuffList.Count; i++) {
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig (BuffManager.Instance.activatedBuffList [i].buffID);
			// Entries whose config buffID is negative are left out. Display type 1 is a buff, 2 is
			// a debuff, and any other value goes to the other group.
			if (buffConfig.buffID >= 0) {
				if (buffConfig.buffDisplayType == 1) {
					buffList.Add (BuffManager.Instance.activatedBuffList [i]);
				} else if (buffConfig.buffDisplayType == 2){
					debuffList.Add (BuffManager.Instance.activatedBuffList [i]);
				} else {
					otherBuffList.Add (BuffManager.Instance.activatedBuffList [i]);
				}

			}
		}

		List<BuffInfo> finalBuffList = new List<BuffInfo> ();
		List<BuffInfo> finalDebuffList = new List<BuffInfo> ();
		List<BuffInfo> finalOtherBuffList = new List<BuffInfo> ();

		// Sums buffValue and bonusBattleInfo into one new BuffInfo per buffID, filled by CopyFrom
		// from the first entry seen. For example, three entries of one ID with value 1 become a
		// single entry with value 3. The result keeps first-seen order.
		for (int i = 0; i < buffList.Count; i++) {
			bool isExisted = false;
			for (int a = 0; a < finalBuffList.Count; a++) {
				if (finalBuffList[a].buffID == buffList[i].buffID) {
					isExisted = true;
					finalBuffList [a].buffValue += buffList [i].buffValue;
					finalBuffList [a].bonusBattleInfo.Add (buffList [i].bonusBattleInfo);
				}
			}
			if (isExisted == false) {
				BuffInfo newBuffInfo = new BuffInfo ();
				newBuffInfo.CopyFrom (buffList [i]);
				finalBuffList.Add (newBuffInfo);
			}
		}

		// Debuffs merge the same way within their own group; the group depends only on the config
		// for a buffID, so the same ID never lands in two groups.
		for (int i = 0; i < debuffList.Count; i++) {
			bool isExisted = false;
			for (int a = 0; a < finalDebuffList.Count; a++) {
				if (finalDebuffList[a].buffID == debuffList[i].buffID) {
					isExisted = true;
					finalDebuffList [a].buffValue += debuffList [i].buffValue;
					finalDebuffList [a].bonusBattleInfo.Add (debuffList [i].bonusBattleInfo);
				}
			}
			if (isExisted == false) {
				BuffInfo newBuffInfo = new BuffInfo ();
				newBuffInfo.CopyFrom (debuffList [i]);
				finalDebuffList.Add (newBuffInfo);
			}
		}

		for (int i = 0; i < otherBuffList.Count; i++) {
			bool isExisted = false;
			for (int a = 0; a < finalOtherBuffList.Count; a++) {
				if (finalOtherBuffList[a].buffID == otherBuffList[i].buffID) {
					isExisted = true;
					finalOtherBuffList [a].buffValue += otherBuffList [i].buffValue;
					finalOtherBuffList [a].bonusBattleInfo.Add (otherBuffList [i].bonusBattleInfo);
				}
			}
			if (isExisted == false) {
				BuffInfo newBuffInfo = new BuffInfo ();
				newBuffInfo.CopyFrom (otherBuffList [i]);
				finalOtherBuffList.Add (newBuffInfo);
			}
		}

		// Caps each merged entry: buffValue at maxStackTimes, and bonusBattleInfo against the
		// per-stack bonus times maxStackTimes. Min is used when singleEffectValue is positive, Max
		// otherwise. For example, three stacks of 10 with a limit of 2 become 20; three stacks of
		// -10 with non-positive singleEffectValue become -20.
		for (int i = 0; i < finalBuffList.Count; i++) {
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig (finalBuffList [i].buffID);
			BonusBattleInfo maxBonus = BonusBattleInfo.Multiply(buffConfig.buffBonusBattleInfo, buffConfig.maxStackTimes);
			if (buffConfig.singleEffectValue > 0) {
				finalBuffList [i].buffValue = HelperTools.Min (finalBuffList [i].buffValue, buffConfig.maxStackTimes);
				finalBuffList [i].bonusBattleInfo.CopyFrom(BonusBattleInfo.Min (finalBuffList [i].bonusBattleInfo, maxBonus));
			} else {
				finalBuffList [i].buffValue = HelperTools.Min (finalBuffList [i].buffValue, buffConfig.maxStackTimes);
				finalBuffList [i].bonusBattleInfo.CopyFrom(BonusBattleInfo.Max (finalBuffList [i].bonusBattleInfo, maxBonus));
			}

		}

		// Same capping as for buffs, applied to the merged debuffs.
		for (int i = 0; i < finalDebuffList.Count; i++) {
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig (finalDebuffList [i].buffID);
			BonusBattleInfo maxBonus = BonusBattleInfo.Multiply(buffConfig.buffBonusBattleInfo, buffConfig.maxStackTimes);
			if (buffConfig.singleEffectValue > 0) {
				finalDebuffList [i].buffValue = HelperTools.Min (finalDebuffList [i].buffValue, buffConfig.maxStackTimes);
				finalDebuffList [i].bonusBattleInfo.CopyFrom(BonusBattleInfo.Min (finalDebuffList [i].bonusBattleInfo, maxBonus));
			} else {
				finalDebuffList [i].buffValue = HelperTools.Min (finalDebuffList [i].buffValue, buffConfig.maxStackTimes);
				finalDebuffList [i].bonusBattleInfo.CopyFrom(BonusBattleInfo.Max (finalDebuffList [i].bonusBattleInfo, maxBonus));
			}
		}

		// Same capping again, applied to the other group.
		for (int i = 0; i < finalOtherBuffList.Count; i++) {
			MonsterConfigManager.BuffConfig buffConfig = MonsterConfigManager.GetBuffConfig (finalOtherBuffList [i].buffID);
			BonusBattleInfo maxBonus = BonusBattleInfo.Multiply(buffConfig.buffBonusBattleInfo, buffConfig.maxStackTimes);
			if (buffConfig.singleEffectValue > 0) {
				finalOtherBuffList [i].buffValue = HelperTools.Min (finalOtherBuffList [i].buffValue, buffConfig.maxStackTimes);
				finalOtherBuffList [i].bonusBattleInfo.CopyFrom(BonusBattleInfo.Min (finalOtherBuffList [i].bonusBattleInfo, maxBonus));
			} else {
				finalOtherBuffList [i].buffValue = HelperTools.Min (finalOtherBuffList [i].buffValue, buffConfig.maxStackTimes);
				finalOtherBuffList [i].bonusBattleInfo.CopyFrom(BonusBattleInfo.Max (finalOtherBuffList [i].bonusBattleInfo, maxBonus));
			}
		}
		
		theBuffDisplayPropRoot.ApplyInfo (finalBuffList);
		theDebuffDisplayPropRoot.ApplyInfo (finalDebuffList);
		theOtherDisplayPropRoot.ApplyInfo (finalOtherBuffList);
	}

	public void Clear () {
		theBuffDisplayPropRoot.ExternalClear ();
		theDebuffDisplayPropRoot.ExternalClear ();
		theOtherDisplayPropRoot.ExternalClear ();
	}

	/// <summary>
	/// Only the other group moves; the buff and debuff roots keep their positions.
	/// </summary>
	public void ChangeOtherBuffDisplayThransformToHigh () {
		theOtherDisplayPropRoot.transform.localPosition = otherDisplayTransformHigh.localPosition;
	}

	public void ChangeOtherBuffDisplayThransformToLow () {
		theOtherDisplayPropRoot.transform.localPosition = otherDisplayTransformLow.localPosition;
	}
}
