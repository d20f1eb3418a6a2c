/*
 * Shows how many talents the player's most recently activated talent system holds against a fixed
 * cap, and the cost of creating the next talent. That cost comes from the create config looked up
 * by the current talent count. The create button shows a wait panel and then sends a talent-create
 * request to the server.
 */
using UnityEngine;
using System.Collections.Generic;

public class CreateNewTalentProp : MonoBehaviour
{

	public UILabel talentCostLabel;//LabelCost

	public UILabel recentTalentNumberLabel;

	public UIButton resetTalentPtButton;

	public void ApplyInfo(C_PlayerInfo info)
	{
		C_TalentSystem targetTalentSystem = info.GetRecentActivatedTalentSystem();

		// The cap is a fixed 32, so five talents display as "5/32".
		recentTalentNumberLabel.text = targetTalentSystem.talentSkillList.Count.ToString()
			+ "/" + 32;

		talentCostLabel.text = CalculateNextNewTalentCost(targetTalentSystem.talentSkillList).ToString();

	}

	public long CalculateNextNewTalentCost(List<C_TalentSkill> inputTalentSkillList)
	{
		Debug.LogWarning("CalculateNextNewTalentCost called inputTalentSkillList.Count = " + inputTalentSkillList.Count.ToString());

		// The lookup uses the current count, so the returned need count is the cost of the next
		// talent.
		TalentConfigManger.TalentCreateConfig theCreateConfig
			= TalentConfigManger.GetTalentCreateConfig(inputTalentSkillList.Count);

		Debug.LogWarning("createConfig = " + theCreateConfig.talentCount.ToString() + " needCount " + theCreateConfig.createNeTalentNeedCount);

		return theCreateConfig.createNeTalentNeedCount;
	}

	public void OnCreateNewTalentBtnClicked()
	{
		GameMain.instance.EnterWaitServerPanel();

		NetSender.instance.SendTalentCreate();
	}
}
