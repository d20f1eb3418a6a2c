/*
 * Shows the player's three relic resonance tiers (QR, SR, ER) side by side with the next tier of
 * each, plus the combined multiplier. PopUp reads the current tier of each kind from player info
 * and the following tier by level. It fills a pair of labels per kind, then multiplies the three
 * attribute multipliers for the total line. The close button plays the animation, and the object
 * is deactivated only once that animation ends.
 */
using UnityEngine;

public class RetinueDetailPanelRelicResonancePopUp : UIBasePopUpPanel 
{
	public UILabel totalEffectLabel;
	public UILabel recentQRLabel;
	public UILabel nextQRLabel;
	public UILabel recentSRLabel;
	public UILabel nextSRLabel;
	public UILabel recentERLabel;
	public UILabel nextERLabel;
	
	public void PopUp()
	{
		this.gameObject.SetActive(true);
		PlayPopUpAnimation();

		RelicConfigManager.RelicQRConfig relicQRConfig = RelicConfigManager.GetRelicQRConfig(GameData.Instance.playerInfo);
		RelicConfigManager.RelicSRConfig relicSRConfig = RelicConfigManager.GetRelicSRConfig(GameData.Instance.playerInfo);
		RelicConfigManager.RelicERConfig	relicERConfig = RelicConfigManager.GetRelicERConfig(GameData.Instance.playerInfo);

		// The next-tier lookups get the current level. When a lookup returns the same level, the
		// current tier is the highest, and the next label is overwritten below.
		RelicConfigManager.RelicQRConfig
			nextQR = RelicConfigManager.GetNextRelicQRConfig(relicQRConfig.RelicQRLevel);
		RelicConfigManager.RelicSRConfig nextSR = RelicConfigManager.GetNextRelicSRConfig(relicSRConfig.RelicSRLevel);
		RelicConfigManager.RelicERConfig nextER = RelicConfigManager.GetNextRelicERConfig(relicERConfig.RelicERLevel);


		SetQRLabel(recentQRLabel, relicQRConfig);
		SetQRLabel(nextQRLabel, nextQR);
		if(relicQRConfig.RelicQRLevel == nextQR.RelicQRLevel)
		{
			nextQRLabel.text = "[c][00FF00]" + LSCManager.GetLS(LSInfo.已达最高等级);
		}
		SetSRLabel(recentSRLabel, relicSRConfig);
		SetSRLabel(nextSRLabel, nextSR);
		if(relicSRConfig.RelicSRLevel == nextSR.RelicSRLevel)
		{
			nextSRLabel.text = "[c][00FF00]" + LSCManager.GetLS(LSInfo.已达最高等级);
		}
		SetERLabel(recentERLabel, relicERConfig);
		SetERLabel(nextERLabel, nextER);
		if(relicERConfig.RelicERLevel == nextER.RelicERLevel)
		{
			nextERLabel.text = "[c][00FF00]" + LSCManager.GetLS(LSInfo.已达最高等级);
		}

		// The total is the product of the three multipliers; for example, 1.5 × 2 × 1.2 gives 3.60
		// in "f2" format.
		BigDecimal totalNum = relicQRConfig.attributeMultiplier * relicSRConfig.attributeMultiplier * relicERConfig.attributeMultiplier;

		string middleString = string.Empty;
		// Totals above 100000 use the big-number formatter; smaller ones are cast to double and
		// shown with two decimals.
		if(totalNum > (BigDecimal)100000)
		{
			middleString = HelperTools.TranslateBigDecimalToGString(totalNum);
		}
		else
		{
			middleString = ((double)(relicQRConfig.attributeMultiplier * relicSRConfig.attributeMultiplier * relicERConfig.attributeMultiplier)).ToString("f2");
		}
		totalEffectLabel.text = LSCManager.GetLS(LSInfo.全属性) + "x" + middleString;
	}

	/// <summary>
	/// Level 0 replaces the requirement text with the not-activated message, but the multiplier is
	/// still shown on the right.
	/// </summary>
	void SetQRLabel(UILabel targetLabel, RelicConfigManager.RelicQRConfig inputQRConfig)
	{
		string leftString = string.Format("装备{0}件{1}以上圣物", inputQRConfig.NumNeeded, HelperTools.GetRarityChineseName(inputQRConfig.rankNeeded));
		if(inputQRConfig.RelicQRLevel == 0)
		{
			leftString = LSCManager.GetLS(LSInfo.未激活此类共鸣);
		}
		string rightString = LSCManager.GetLS(LSInfo.全属性) + "x" + ((double)inputQRConfig.attributeMultiplier).ToString("f2");

		targetLabel.text = leftString + ":" + rightString;
	}

	void SetSRLabel(UILabel targetLabel, RelicConfigManager.RelicSRConfig inputSRConfig)
	{
		// The star requirement is shown as StarNeeded + 1; for example, a stored 4 reads as 5
		// stars.
		string leftString = string.Format("装备{0}件{1}星以上圣物", inputSRConfig.NumNeeded, inputSRConfig.StarNeeded + 1);
		if(inputSRConfig.RelicSRLevel == 0)
		{
			leftString = LSCManager.GetLS(LSInfo.未激活此类共鸣);
		}
		string rightString = LSCManager.GetLS(LSInfo.全属性) + "x" + ((double)inputSRConfig.attributeMultiplier).ToString("f2");
		
		targetLabel.text = leftString + ":" + rightString;
	}

	void SetERLabel(UILabel targetLabel, RelicConfigManager.RelicERConfig inputERConfig)
	{
		string leftString = string.Format("装备{0}件+{1}以上圣物", inputERConfig.NumNeeded, inputERConfig.enhanceLevelNeeded);
		if(inputERConfig.RelicERLevel == 0)
		{
			leftString = LSCManager.GetLS(LSInfo.未激活此类共鸣);
		}

		string rightString = LSCManager.GetLS(LSInfo.全属性) + "x" + ((double)inputERConfig.attributeMultiplier).ToString("f2");

		targetLabel.text = leftString + ":" + rightString;
	}

	public void OnCloseBtnClicked()
	{
		PlayCloseAnimation();
	}

	public override void OnCloseAnimationFinished ()
	{
		this.gameObject.SetActive(false);
	}
}
