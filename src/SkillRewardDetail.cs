/*
 * Shows which reward tier a given ranking falls in and lists every tier. skillRewardConfigDic is
 * read by integer index from 0 to Count-1. Index 0 is first place, the last index is the tier for
 * rankings out of range, and index Count-2 holds the highest ranking that still has its own tier.
 * Rows are rebuilt from a template on each call after Clear destroys the old ones.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class SkillRewardDetail : MonoBehaviour
{
    public GameObject rankingRewardRoot;
    public GameObject rankingRewardTemplate;
    public UILabel myRankingLabel;
    public UILabel myRankingRangeLabel;
    public UILabel EquipmentRSRewardLabel;
    public UILabel RetinueRSRewardLabel;

    List<GameObject> rankingRewardList = new List<GameObject>();



    public void ApplyInfo(int myRanking)
    {
        Clear();
        if (myRanking != 0)
        {
            //超出可获取排名
            if (myRanking == -1 || myRanking > SkillRewardConfigManager.skillRewardConfigDic[SkillRewardConfigManager.skillRewardConfigDic.Count - 2].ranking)
            {
                myRankingLabel.text = string.Empty;
                myRankingRangeLabel.text = LSCManager.GetLS(LSInfo.位于10000名以后);
                EquipmentRSRewardLabel.text = SkillRewardConfigManager.skillRewardConfigDic[SkillRewardConfigManager.skillRewardConfigDic.Count - 1].equipmentRSReward.ToString();
                RetinueRSRewardLabel.text = SkillRewardConfigManager.skillRewardConfigDic[SkillRewardConfigManager.skillRewardConfigDic.Count - 1].retinueRSReward.ToString();
            }
            else if (myRanking == 1)
            {
                //大于0 小于等于 第一名
                myRankingLabel.text = myRanking.ToString();
                myRankingRangeLabel.text = string.Empty;
                EquipmentRSRewardLabel.text = SkillRewardConfigManager.skillRewardConfigDic[0].equipmentRSReward.ToString();
                RetinueRSRewardLabel.text = SkillRewardConfigManager.skillRewardConfigDic[0].retinueRSReward.ToString();
            }
            else
            {
                myRankingLabel.text = myRanking.ToString();
                // Finds i where the previous tier's ranking < myRanking <= tier i's ranking. With
                // tier rankings 1, 10, 100, a ranking of 57 matches i = 2 and shows "11-100". The
                // last index is never tested here. If no tier matches, the labels keep the empty
                // text set by Clear.
                for (int i = 1; i < SkillRewardConfigManager.skillRewardConfigDic.Count - 1; i++)
                {
                    //大于第一名 小于等于 1000 100 10

                    if (myRanking > SkillRewardConfigManager.skillRewardConfigDic[i - 1].ranking && myRanking <=
                    SkillRewardConfigManager.skillRewardConfigDic[i].ranking)
                    {
                        // Rankings 2 to 10 show only the number, with no range text.
                        if (myRanking > 0 && myRanking <= 10)
                        {
                            myRankingRangeLabel.text = string.Empty;
                        }
                        else
                        {
                            string rankRange = (SkillRewardConfigManager.skillRewardConfigDic[i - 1].ranking + 1).ToString() + "-" +
                    SkillRewardConfigManager.skillRewardConfigDic[i].ranking.ToString();
					
					myRankingRangeLabel.text = string.Format(LSCManager.GetLS(LSInfo.位于___之间),rankRange);
                        }
                        EquipmentRSRewardLabel.text = SkillRewardConfigManager.skillRewardConfigDic[i].equipmentRSReward.ToString();
                        RetinueRSRewardLabel.text = SkillRewardConfigManager.skillRewardConfigDic[i].retinueRSReward.ToString();
                    }
                }
            }

            // A non-zero reward gets a green NGUI "+N%" suffix when recentAgeRate3 is positive. A
            // rate of 0.2 shows "+20%".
            if (EquipmentRSRewardLabel.text != "0")
            {
                EquipmentRSRewardLabel.text += (GameData.Instance.recentAgeRate3 <= 0 ? string.Empty : string.Format("[00ff00]+{0}%[-]",GameData.Instance.recentAgeRate3*100));
            }
            if (RetinueRSRewardLabel.text != "0")
            {
                RetinueRSRewardLabel.text += (GameData.Instance.recentAgeRate3 <= 0 ? string.Empty : string.Format("[00ff00]+{0}%[-]",GameData.Instance.recentAgeRate3*100));
            }
   
        }
        else
        {
            // A ranking of 0 means no rank, with both rewards shown as "0".
            myRankingLabel.text = LSCManager.GetLS(LSInfo.目前没有排名);
            myRankingRangeLabel.text = string.Empty;
            EquipmentRSRewardLabel.text = "0";
            RetinueRSRewardLabel.text = "0";
        }
      
        // One row per tier index. Each clone is parented to the grid root with its scale reset to
        // 1 and the template's rotation copied, then the grid is asked to lay out.
        rankingRewardTemplate.SetActive(true);
        for (int i = 0; i < SkillRewardConfigManager.skillRewardConfigDic.Count; i++)
        {
            GameObject jjj;
            jjj = (GameObject)GameObject.Instantiate(rankingRewardTemplate);
            jjj.transform.parent = rankingRewardRoot.transform;
            jjj.transform.localScale = new Vector3(1, 1, 1);
            jjj.transform.localRotation = rankingRewardTemplate.transform.localRotation;
            SkillRewardInfo info = jjj.GetComponent<SkillRewardInfo>();
            info.ApplyInfo(i);
            rankingRewardList.Add(jjj);
        }
        rankingRewardRoot.GetComponent<UIGrid>().repositionNow = true;
        rankingRewardTemplate.SetActive(false);
    }

    private void Clear()
    {
        if (rankingRewardList != null)
        {
            for (int i = 0; i < rankingRewardList.Count; i++)
            {
                rankingRewardList[i].transform.parent = null;
                UnityEngine.Object.Destroy(rankingRewardList[i]);
            }
            rankingRewardList.Clear();
            // Blanking the reward labels means a ranking that matches no tier leaves them empty.
            EquipmentRSRewardLabel.text = string.Empty;
            RetinueRSRewardLabel.text = string.Empty;
        }
    }
}
