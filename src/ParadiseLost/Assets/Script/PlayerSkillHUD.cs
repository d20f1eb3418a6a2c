/*
 * Shows one retinue skill button from a PlayerSkillInfo and fires the skill through BattleManager
 * when it is clicked while charged; a missing skill hides the button and clears its ready state.
 */
using UnityEngine;

// 战斗中一个随从技能按钮: 冷却进度与可用次数, 可用时点击释放
public class PlayerSkillHUD : MonoBehaviour
{
	public UISprite skillIcon;
	public UISlider coolDownSlider;
	public UILabel chargeTimesLabel;

	public int skillID;
	public bool isReady;

	private int retinueID;
	private bool isAdvance;

	public void ApplyInfo(PlayerSkillInfo inputSkillInfo)
	{
		if (inputSkillInfo == null || inputSkillInfo.skillID <= 0)
		{
			skillID = 0;
			isReady = false;
			gameObject.SetActive(false);
			return;
		}
		gameObject.SetActive(true);
		// The icon is looked up only when the skill or its advance flag changes; advanced skills
		// use level 2 of the active skill, others level 1.
		if (skillID != inputSkillInfo.skillID || isAdvance != inputSkillInfo.isAdvance)
		{
			skillIcon.spriteName = RetinueSkillConfigManager.GetRetinueActiveSkill(inputSkillInfo.skillID, inputSkillInfo.isAdvance ? 2 : 1).icon;
		}
		skillID = inputSkillInfo.skillID;
		retinueID = inputSkillInfo.retinueID;
		isAdvance = inputSkillInfo.isAdvance;
		isReady = inputSkillInfo.chargeTimes > 0;
		// The charge count is shown only for skills that can hold more than one charge.
		chargeTimesLabel.text = inputSkillInfo.maxChargeTimes > 1 ? inputSkillInfo.chargeTimes.ToString() : string.Empty;
		// The slider shows the remaining cooldown. It is empty when the skill is fully charged or
		// has no cooldown; otherwise 3 of 10 seconds gives 0.7.
		coolDownSlider.value = inputSkillInfo.chargeTimes >= inputSkillInfo.maxChargeTimes || inputSkillInfo.coolDownInSecond <= 0
			? 0f : 1f - inputSkillInfo.accumulatedTime / inputSkillInfo.coolDownInSecond;
	}

	public void OnClick()
	{
		// Clicks are ignored while the battle is paused; HomeMadeClick itself does no pause check.
		if (BattleManager.Instance.IsPause() == false)
		{
			HomeMadeClick();
		}
	}

	// 释放技能; 新手引导在暂停中也直接调用
	public void HomeMadeClick()
	{
		if (isReady)
		{
			BattleManager.Instance.TriggerSkill(retinueID, skillID, isAdvance);
		}
	}
}
