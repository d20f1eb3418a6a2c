/*
 * Fills one reward row from the ladder reward config entry at a given index, showing its rank or
 * rank range along with the raise stone and ladder coin amounts.
 */
using UnityEngine;

public class LadderRewardInfo : MonoBehaviour
{
    public UILabel rankingRewardLabel;
    public UILabel rankingGoldRewardLabel;
    public UILabel rankingCoinRewardLabel;

    public void ApplyInfo(int ranking)
    {
        LadderRewardConfigManager.LadderRewardConfig table = LadderRewardConfigManager.GetLadderRewardConfig(ranking);

        // Ranks 1 to 10 show a single number. A ranking of -1 marks the last, open-ended bracket,
        // shown as one above the entry at Count - 2 followed by a dash. Other brackets show the
        // previous ranking + 1 up to this ranking.
        if (table.ranking <= 10 && table.ranking > 0)
        {
            rankingRewardLabel.text = table.ranking.ToString();
        }
        else if (table.ranking == -1)
        {
            rankingRewardLabel.text = ((LadderRewardConfigManager.GetLadderRewardConfig(LadderRewardConfigManager.ladderRewardConfigDic.Count - 2).ranking) + 1).ToString() + "- ";
        }
        else
        {
            rankingRewardLabel.text = ((LadderRewardConfigManager.ladderRewardConfigDic[ranking - 1].ranking) + 1).ToString() + "-" + table.ranking.ToString();
        }

        // The gold-named label receives the raise stone amount.
        rankingGoldRewardLabel.text = table.raiseStone.ToString();

        rankingCoinRewardLabel.text = table.ladderCoin.ToString();

    }
}
