/*
 * Shows which reward bracket a given rank falls in and lists every bracket from
 * LadderRewardConfigManager.ladderRewardConfigDic. The config is read by index 0 to Count - 1.
 * Index 0 supplies the rewards for rank 1, each later entry's ranking is the upper bound of its
 * bracket, and the last entry covers ranks past the entry at Count - 2. Every call first destroys
 * the previous rows, then clones one row per config entry into a UIGrid.
 */
using UnityEngine;
using System.Collections.Generic;

public class LadderRewardDetail : MonoBehaviour
{
    public GameObject rankingRewardRoot;
    public GameObject rankingRewardTemplate;

    public UILabel myRankingLabel;
    public UILabel myRankingRangeLabel;
    public UILabel rewardLadderCoinLabel;
    public UILabel rewardRaiseStoneLabel;

    List<GameObject> rankingRewardList = new List<GameObject>();

    /// <summary>
    /// A myRanking of 0 means unranked. A value of -1, or anything above the ranking at Count - 2,
    /// is treated as the last, open-ended bracket.
    /// </summary>
    public void ApplyInfo(int myRanking)
    {
        Clear();

        if (myRanking != 0)
        {
            // If the entry at Count - 2 has ranking N, any rank above N lands here. It shows the
            // last entry's rewards with a localized range text and no rank number.
            if (myRanking == -1
                || myRanking > LadderRewardConfigManager.ladderRewardConfigDic[LadderRewardConfigManager.ladderRewardConfigDic.Count - 2].ranking)
            {
                myRankingLabel.text = string.Empty;

                myRankingRangeLabel.text = LSCManager.GetLS(LSInfo.位于10000名以后);

                rewardLadderCoinLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[LadderRewardConfigManager.ladderRewardConfigDic.Count - 1].ladderCoin.ToString();

                rewardRaiseStoneLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[LadderRewardConfigManager.ladderRewardConfigDic.Count - 1].raiseStone.ToString();
            }
            else if (myRanking == 1)
            {
                myRankingLabel.text = myRanking.ToString();

                myRankingRangeLabel.text = string.Empty;

                rewardLadderCoinLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[0].ladderCoin.ToString();

                rewardRaiseStoneLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[0].raiseStone.ToString();
            }
            else
            {
                myRankingLabel.text = myRanking.ToString();

                // Searches brackets 1 to Count - 2 for the one where previous ranking < myRanking
                // <= this ranking. For example, if entries i - 1 and i hold 10 and 20, rank 15
                // matches i and shows the range 11-20.
                for (int i = 1; i < LadderRewardConfigManager.ladderRewardConfigDic.Count - 1; i++)
                {
                    if (myRanking > LadderRewardConfigManager.ladderRewardConfigDic[i - 1].ranking 
                        && myRanking <= LadderRewardConfigManager.ladderRewardConfigDic[i].ranking)
                    {
                        // Ranks 1 to 10 show only the number, with no range text.
                        if (myRanking > 0 && myRanking <= 10)
                        {
                            myRankingRangeLabel.text = string.Empty;
                        }
                        else
                        {
                            string rankString = (LadderRewardConfigManager.ladderRewardConfigDic[i - 1].ranking + 1).ToString() + "-" + LadderRewardConfigManager.ladderRewardConfigDic[i].ranking.ToString();
                            myRankingRangeLabel.text = string.Format(LSCManager.GetLS(LSInfo.位于___之间), rankString);
                        }

                        rewardLadderCoinLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[i].ladderCoin.ToString();

                        rewardRaiseStoneLabel.text = LadderRewardConfigManager.ladderRewardConfigDic[i].raiseStone.ToString();
                    }
                }
            }
        }
        else
        {
            myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);

            myRankingRangeLabel.text = string.Empty;

            rewardLadderCoinLabel.text = "0";

            rewardRaiseStoneLabel.text = "0";
        }


        // The template is active only while it is being copied, so each clone starts active; it is
        // hidden again after the loop.
        rankingRewardTemplate.SetActive(true);
        for (int i = 0; i < LadderRewardConfigManager.ladderRewardConfigDic.Count; i++)
        {
            GameObject rankInfo = (GameObject)GameObject.Instantiate(rankingRewardTemplate);
            rankInfo.transform.parent = rankingRewardRoot.transform;
            // Scale is reset to 1 after reparenting and rotation is copied from the template, so
            // the clone matches the template under its new parent.
            rankInfo.transform.localScale = new Vector3(1, 1, 1);
            rankInfo.transform.localRotation = rankingRewardTemplate.transform.localRotation;

            LadderRewardInfo ladderRewardInfo = rankInfo.GetComponent<LadderRewardInfo>();
            // Passes the config index, not a rank; LadderRewardInfo looks the entry up by that
            // index.
            ladderRewardInfo.ApplyInfo(i);
            rankingRewardList.Add(rankInfo);
        }

        // Asks the UIGrid to lay out the new rows again.
        rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
        rankingRewardTemplate.SetActive(false);
    }

    private void Clear()
    {
        if (rankingRewardList != null)
        {
            for (int i = 0; i < rankingRewardList.Count; i++)
            {
                // Destroy only takes effect at the end of the frame, so the rows are detached
                // first. Otherwise the grid reposition could still count the old rows.
                rankingRewardList[i].transform.parent = null;
                Destroy(rankingRewardList[i]);
            }

            rankingRewardList.Clear();
        }
    }
}
