/*
 * Fills the reward view for the player's survivor trial rank, then lists every reward tier from
 * the reward config table. Tier entries are read in index order as rising upper rank bounds. Index
 * 0 is first place, the second-to-last entry is the last ranked tier, and the last entry covers
 * every rank beyond it. Talent text shows the tier's base amount times the talent multiple for the
 * player's highest level. Tier rows are cloned from a template and laid out by the parent grid.
 */
using UnityEngine;
using System.Collections.Generic;

public class TrialRewardDetail : MonoBehaviour
{
    public GameObject rankingRewardRoot;
    public GameObject rankingRewardTemplate;
    public UILabel myRankingLabel;
    public UILabel myRankingRangeLabel;
    public UILabel rewardTalentLabel;
    public UILabel rewardRuleLabel;
    List<GameObject> rankingRewardList = new List<GameObject>();

    public void ApplyInfo(int myRanking, int highestLevel)
    {
        Clear();
        // Rank 0 means no rank, so both rewards show 0.
        if(myRanking == 0)
        {
            myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);
            myRankingRangeLabel.text = string.Empty;

            rewardTalentLabel.text = "0";
            rewardRuleLabel.text = "0";
        }
        else if(myRanking == -1 || myRanking > SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 2].ranking)
        {
            // Reached for rank -1 or a rank past the second-to-last tier's bound; such ranks get
            // the last tier's rewards and only a range text.
            myRankingLabel.text = string.Empty;
            myRankingRangeLabel.text = LSCManager.GetLS(LSInfo.位于10000名以后);

            rewardTalentLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1].talentReward + " x " + SurvivorConfigManager.GetSurvivorTrialConfig(highestLevel).talentMultiple;
            rewardRuleLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1].ruleReward.ToString();
        }
        else if(myRanking == 1)
        {
            // First place is handled on its own because the loop below starts at tier 1 and
            // compares with the previous tier's bound.
            myRankingLabel.text = myRanking.ToString();
            myRankingRangeLabel.text = string.Empty;

            rewardTalentLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[0].talentReward.ToString() + " x " + SurvivorConfigManager.GetSurvivorTrialConfig(highestLevel).talentMultiple;
            rewardRuleLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[0].ruleReward.ToString();
        }
        else
        {
            myRankingLabel.text = myRanking.ToString();
            // Finds the tier whose bounds hold the rank: with bounds 1, 3, 10, rank 5 matches i =
            // 2 since 3 < 5 <= 10. If no tier matches, the labels keep their earlier text.
            for(int i = 1; i < SurvivorRewardConfigManager.survivorRewardConfigDic.Count - 1; i++)
            {
                if(myRanking > SurvivorRewardConfigManager.survivorRewardConfigDic[i - 1].ranking && myRanking <= SurvivorRewardConfigManager.survivorRewardConfigDic[i].ranking)
                {
                    // Ranks 1 to 10 show only the rank number, with no range.
                    if(myRanking > 0 && myRanking <= 10)
                    {
                        myRankingRangeLabel.text = string.Empty;
                    }
                    else
                    {
                        // The range starts one past the previous bound, so bounds 10 and 50 give
                        // "11-50".
                        string range = (SurvivorRewardConfigManager.survivorRewardConfigDic[i - 1].ranking + 1).ToString() + "-" + SurvivorRewardConfigManager.survivorRewardConfigDic[i].ranking.ToString();
                        myRankingRangeLabel.text = string.Format(LSCManager.GetLS(LSInfo.位于___之间), range);
                    }

                    rewardTalentLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[i].talentReward + " x " + SurvivorConfigManager.GetSurvivorTrialConfig(highestLevel).talentMultiple;
                    rewardRuleLabel.text = SurvivorRewardConfigManager.survivorRewardConfigDic[i].ruleReward.ToString();
                }
            }
        }

        // The template is active during cloning so the copies start active, and it is hidden again
        // after the loop.
        rankingRewardTemplate.SetActive(true);
        for(int i = 0; i < SurvivorRewardConfigManager.survivorRewardConfigDic.Count; i++)
        {
            GameObject rankingRewardObj = GameObject.Instantiate(rankingRewardTemplate) as GameObject;
            rankingRewardObj.transform.parent = rankingRewardRoot.transform;
            // Setting the parent keeps world values, so local scale and rotation are set here to
            // match the template's layout.
            rankingRewardObj.transform.localScale = new Vector3(1, 1, 1);
            rankingRewardObj.transform.localRotation = rankingRewardTemplate.transform.localRotation;
            TrialRewardInfo rankInfo = rankingRewardObj.GetComponent<TrialRewardInfo>();
            // Each row is given its tier index in the config table.
            rankInfo.ApplyInfo(i);
            rankingRewardList.Add(rankingRewardObj);
        }
        // The grid lays out the new rows again on its next update.
        rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
        rankingRewardTemplate.SetActive(false);
    }

    private void Clear()
    {
        if(rankingRewardList != null)
        {
            for(int i = 0; i < rankingRewardList.Count; i++)
            {
                rankingRewardList[i].transform.parent = null;
                Destroy(rankingRewardList[i]);
            }
            rankingRewardList.Clear();
        }
    }
}
