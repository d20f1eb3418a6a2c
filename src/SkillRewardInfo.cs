/*
 * Fills one row of the reward tier table from the config at the given index. Tiers ranked 1 to 10
 * show a single number. The -1 catch-all shows "N- ", where N is one past the Count-2 tier's
 * ranking. Other tiers show "previous ranking + 1 - this ranking", so the previous index must
 * exist.
 */
using UnityEngine;

public class SkillRewardInfo : MonoBehaviour
{
    public UILabel rankingRewardLabel;
    public UILabel EquipmentRSRewardLabel;
    public UILabel RetinueRSRewardLabel;

    public void ApplyInfo(int ranking)
    {
        SkillRewardConfigManager.SkillBattleRewardConfig config = SkillRewardConfigManager.GetSkillBattleRewardConfig(ranking);

        if (config.ranking <= 10 && config.ranking > 0)
        {
            rankingRewardLabel.text = config.ranking.ToString();
        }
        else if (config.ranking == -1)
        {
            rankingRewardLabel.text = (SkillRewardConfigManager.GetSkillBattleRewardConfig(SkillRewardConfigManager.skillRewardConfigDic.Count - 2).ranking + 1).ToString() + "- ";
        }
        else
        {
            rankingRewardLabel.text = (SkillRewardConfigManager.skillRewardConfigDic[ranking - 1].ranking + 1).ToString() + "-"
                + config.ranking.ToString();
        }

        EquipmentRSRewardLabel.text = config.equipmentRSReward.ToString();
        RetinueRSRewardLabel.text = config.retinueRSReward.ToString();
    }
}
