/*
 * Shows the player's current resonance level and the level above it: each with its requirement (a
 * count of retinues at a rank) and its effect. Both config lookups use retinueResonanceLevel from
 * GameData. The effect text is built by a static helper that the star-mark pop-up reuses.
 */
using UnityEngine;

// 随从共鸣弹框: 当前与下一级共鸣的需求(若干随从达到某品阶)与效果(全属性倍数)
public class RetinueDetailResonancePopUp : UIBasePopUpPanel
{
	public UILabel recentResonanceLevelLabel;
	public UILabel recentResonanceRequirementLabel;
	public UILabel recentResonanceEffectLabel;
	public UILabel nextResonanceRequirementLabel;
	public UILabel nextResonanceEffectLabel;

	public void ApplyInfo()
	{
		// Unlike the deity pop-up, this activates the panel and replays the open animation on
		// every call.
		gameObject.SetActive(true);
		PlayPopUpAnimation();
		int level = GameData.Instance.playerInfo.retinueResonanceLevel;
		StarMarkAndResonanceConfigManager.RetinueResonanceConfig recentConfig = StarMarkAndResonanceConfigManager.GetRetinueResonanceConfig(level);
		// The next level is read as level + 1.
		StarMarkAndResonanceConfigManager.RetinueResonanceConfig nextConfig = StarMarkAndResonanceConfigManager.GetRetinueResonanceConfig(level + 1);
		recentResonanceLevelLabel.text = level.ToString();
		recentResonanceRequirementLabel.text = AssembleRequirementString(recentConfig);
		recentResonanceEffectLabel.text = AssembleEffectString(recentConfig.resonanceLevel, recentConfig.attributePercentageUp);
		nextResonanceRequirementLabel.text = AssembleRequirementString(nextConfig);
		nextResonanceEffectLabel.text = AssembleEffectString(nextConfig.resonanceLevel, nextConfig.attributePercentageUp);
	}

	string AssembleRequirementString(StarMarkAndResonanceConfigManager.RetinueResonanceConfig inputConfig)
	{
		// Example: retinueNumNeeded 3 gives "3 x " followed by the name
		// TranslateRankIDToAwesomeName returns for rankNeeded.
		return inputConfig.retinueNumNeeded.ToString() + " x " + HelperTools.TranslateRankIDToAwesomeName(inputConfig.rankNeeded);
	}

	public static string AssembleEffectString(int inputLevel, double inputAttributePercentageUp)
	{
		// Shows 1 plus the percentage as a multiplier. Example: level 4 with 0.25 gives "Lv.4 ",
		// the localized all-attribute text, "x", and 1.25 as formatted by
		// TranslateDoubleToGString.
		return "Lv." + inputLevel.ToString() + " " + LSCManager.GetLS(LSInfo.全属性) + "x" + HelperTools.TranslateDoubleToGString(1 + inputAttributePercentageUp);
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
