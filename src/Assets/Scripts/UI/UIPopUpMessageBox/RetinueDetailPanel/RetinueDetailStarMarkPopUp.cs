/*
 * Shows the player's current star-mark level and the one above it: the total stars each requires
 * and the all-attribute multiplier each gives. The effect text comes from the resonance pop-up's
 * static helper, so both pop-ups format effects the same way.
 */
using UnityEngine;

// 随从星标弹框: 当前与下一级星标的需求(随从总星数)与效果(全属性倍数)
public class RetinueDetailStarMarkPopUp : UIBasePopUpPanel
{
	public UILabel recentStarMarkLevelLabel;
	public UILabel recentStarMarkRequirementLabel;
	public UILabel recentStarMarkEffectLabel;
	public UILabel nextStarMarkRequirementLabel;
	public UILabel nextStarMarkEffectLabel;

	public void ApplyInfo()
	{
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		// Both config lookups start from retinueStarMarkLevel; the next level is read as level +
		// 1.
		int level = GameData.Instance.playerInfo.retinueStarMarkLevel;
		StarMarkAndResonanceConfigManager.RetinueStarMarkConfig recentConfig = StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfig(level);
		StarMarkAndResonanceConfigManager.RetinueStarMarkConfig nextConfig = StarMarkAndResonanceConfigManager.GetRetinueStarMarkConfig(level + 1);
		recentStarMarkLevelLabel.text = level.ToString();
		// Example: totalStarNeeded 30 gives the localized total-star text, a space and "30".
		recentStarMarkRequirementLabel.text = LSCManager.GetLS(LSInfo.随从总星标) + " " + recentConfig.totalStarNeeded.ToString();
		// Reuses the resonance formatting, so 0.25 reads as a ×1.25 multiplier.
		recentStarMarkEffectLabel.text = RetinueDetailResonancePopUp.AssembleEffectString(recentConfig.starMarkLevel, recentConfig.attributePercentageUp);
		nextStarMarkRequirementLabel.text = LSCManager.GetLS(LSInfo.随从总星标) + " " + nextConfig.totalStarNeeded.ToString();
		nextStarMarkEffectLabel.text = RetinueDetailResonancePopUp.AssembleEffectString(nextConfig.starMarkLevel, nextConfig.attributePercentageUp);
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished()
	{
		gameObject.SetActive(false);
	}
}
