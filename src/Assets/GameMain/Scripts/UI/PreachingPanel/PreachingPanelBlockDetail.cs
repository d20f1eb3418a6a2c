/*
 * Shows details for one board block. Both labels are cleared, then filled from the boss config,
 * the special construction config for big blocks, or the regular construction config, in that
 * order of precedence. A null block leaves the panel visible with empty labels.
 */
using UnityEngine;

// 传教地图中一个地块的提示: 建筑名称, 等级与说明, 或地块上的首领
public class PreachingPanelBlockDetail : MonoBehaviour
{
	public UILabel nameLabel;
	public UILabel contentLabel;

	public void ApplyInfo(C_BeliefBlockInfo inputBlockInfo)
	{
		gameObject.SetActive(true);
		nameLabel.text = string.Empty;
		contentLabel.text = string.Empty;
		if (inputBlockInfo == null)
		{
			return;
		}
		// A boss sets only the name. Big blocks read specialStructureId and small ones
		// structureId; an id of zero leaves both labels empty.
		if (inputBlockInfo.bossId > 0)
		{
			nameLabel.text = BossConfigManager.GetBossConfig(inputBlockInfo.bossId).name;
		}
		else if (inputBlockInfo.isBigBlock && inputBlockInfo.specialStructureId > 0)
		{
			PreachingConfigManager.BeliefSpecialConstructionConfig config = PreachingConfigManager.GetBeliefSpecialConstructionConfig(inputBlockInfo.specialStructureId);
			nameLabel.text = config.constructionName + " Lv." + config.constructionLevel;
			contentLabel.text = config.constructionDescription;
		}
		else if (!inputBlockInfo.isBigBlock && inputBlockInfo.structureId > 0)
		{
			PreachingConfigManager.BeliefConstructionConfig config = PreachingConfigManager.GetBeliefConstructionConfig(inputBlockInfo.structureId);
			nameLabel.text = config.structureName + " Lv." + config.structureLevel;
			contentLabel.text = config.structureDescription;
		}
	}

	public void Hide()
	{
		gameObject.SetActive(false);
	}
}
