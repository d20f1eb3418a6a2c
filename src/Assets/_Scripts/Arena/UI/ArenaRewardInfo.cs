/*
 * Fills one arena reward row: the rank label shows a single place, a closed range or an open-ended
 * range, and two further labels show the token and stone rewards.
 */
using UnityEngine;

public class ArenaRewardInfo : MonoBehaviour {
    public UILabel rankingRewardLabel;
    public UILabel rankingArenaTokenNumLabel;
    public UILabel rankingRaiseStoneNumLabel;

    public void ApplyInfo(int ranking)
    {
        ArenaRewardConfigManager.ArenaRewardConfig theConfig = ArenaRewardConfigManager.GetArenaRewardConfig(ranking);
        // Ranks 1 to 10 show as one place; any other entry shows a range.
        if (theConfig.ranking <= 10 && theConfig.ranking > 0)
            rankingRewardLabel.text = theConfig.ranking.ToString();
        else
        {
            // A ranking of -1 marks the last tier, which starts one past the ranking of the entry
            // at Count - 2 and has no upper bound.
            if(theConfig.ranking == -1)
                rankingRewardLabel.text = (ArenaRewardConfigManager.GetArenaRewardConfig(ArenaRewardConfigManager.arenaRewardConfigDic.Count - 2).ranking + 1) + "- ";
            else
                rankingRewardLabel.text = (ArenaRewardConfigManager.arenaRewardConfigDic[ranking - 1].ranking + 1) + "-" + theConfig.ranking.ToString();
        }
        rankingArenaTokenNumLabel.text = theConfig.arenaCoin.ToString();
        rankingRaiseStoneNumLabel.text = theConfig.raiseStone.ToString();
    }
}
