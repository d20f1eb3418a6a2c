/*
 * Shows one statue choice: ApplyInfo fills the icon, rarity back, active mark, name, level, exp
 * and effect text from the statue and from the config found by its ID. It also keeps the statue so
 * OnClick can ask the server to switch to that ID, so OnClick relies on ApplyInfo having run
 * first.
 */
using UnityEngine;

public class RPPanelRSMiningChangeStatueProp : UICustomProp
{
	public UISprite statueIcon;

	public UISprite statueRarityBack;

	public GameObject isActivatedMark;

	public UILabel statueNameLabel;

	public UILabel statueLevelAndExpLabel;

	public UILabel descriptionLabel;

	public GameObject availableWhenNotActivatedGO;

	C_RelicStatue statueCache;

	public void ApplyInfo(C_RelicStatue inputStatueInfo)
	{
		statueCache = inputStatueInfo;

		TempleConfigManager.TempleStatueConfig statueConfig = TempleConfigManager.GetTempleStatueConfig(inputStatueInfo.ID);

		Debug.LogError("statueConfig.statueRarity = " + statueConfig.statueRarity);

		statueIcon.spriteName = statueConfig.statueIcon;

		statueRarityBack.spriteName = "ItemBack_" + HelperTools.GetRarityName(statueConfig.statueRarity);

		Debug.LogError("isActive = " + inputStatueInfo.isActive);

		isActivatedMark.SetActive(inputStatueInfo.isActive);

		statueNameLabel.text = statueConfig.statueName;

		// A totalExp of zero yields "0%" and skips the division; otherwise the ratio times 100 is
		// shown with two decimals.
		string expPercentString = inputStatueInfo.totalExp == 0 ? "0%" : (inputStatueInfo.curExp / inputStatueInfo.totalExp * 100.0).ToString("f2") + "%";

		statueLevelAndExpLabel.text = string.Format(LSCManager.GetLS(LSInfo.级_经验), inputStatueInfo.level, expPercentString);

		// Each "|" becomes the current effect (base plus per-level value times level), then the
		// breakdown. E.g. base 5, per-level 2 and level 3 give "11(5+2/", the level text, then
		// ")".
		descriptionLabel.text = statueConfig.statueEffectDesc.Replace("|", (statueConfig.effectBaseValue + statueConfig.effectLvUpValue * inputStatueInfo.level).ToString() + string.Format("({0}+{1}/" + LSCManager.GetLS(LSInfo.级) + ")", statueConfig.effectBaseValue, statueConfig.effectLvUpValue));

		availableWhenNotActivatedGO.SetActive(inputStatueInfo.alwaysEffective);
	}

	public void OnClick()
	{
		GameMain.instance.EnterWaitServerPanel();

		NetSender.instance.SendRelicStatueChange(statueCache.ID);
	}
}
