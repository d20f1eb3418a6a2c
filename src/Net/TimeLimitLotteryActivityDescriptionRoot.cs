/*
 * Shows the activity time and up to five rank reward tiers. Both response types pass through
 * ApplyInfoImpl, which sorts the reward list by rank. Each tier row is filled from one entry, with
 * unused item slots hidden, and rows beyond the list length are hidden.
 */
using UnityEngine;

public class TimeLimitLotteryActivityDescriptionRoot : MonoBehaviour
{
	public UILabel activityTimeLabel;
	
	public GameObject rankRewardItem1;
	public UILabel rankLabel1;
	public GeneralItem[] rankGeneralItems1;
	
	public GameObject rankRewardItem2;
	public UILabel rankLabel2;
	public GeneralItem[] rankGeneralItems2;
	
	public GameObject rankRewardItem3;
	public UILabel rankLabel3;
	public GeneralItem[] rankGeneralItems3;
	
	public GameObject rankRewardItem4;
	public UILabel rankLabel4;
	public GeneralItem[] rankGeneralItems4;
	
	public GameObject rankRewardItem5;
	public UILabel rankLabel5;
	public GeneralItem[] rankGeneralItems5;
	
	public void ApplyInfo(C_ActivityEquipmentResponse inputInfo)
	{
		ApplyInfoImpl(inputInfo.startTime,inputInfo.endTime,
			inputInfo.rewardList);
	}
	
	public void ApplyInfo(C_ActivityRetinueResponse inputInfo)
	{
		ApplyInfoImpl(inputInfo.startTime,inputInfo.endTime,
			inputInfo.rewardList);
	}
	
	

	/// <summary>
	/// A null entry sorts after a non-null one; otherwise entries sort by ascending rank.
	/// </summary>
	static int CompareRankRewardDetail(C_ActivityRankRewardDetail a, C_ActivityRankRewardDetail b)
	{
		if (a == null && b != null) return 1;
		
		if (a != null && b == null) return -1;
		
		return a.rank.CompareTo(b.rank);
	}

	void ApplyInfoImpl(string startTime,string endTime,System.Collections.Generic.List<C_ActivityRankRewardDetail> rankRewardDetailList)
	{
		activityTimeLabel.text = string.Format(LSCManager.GetLS(LSInfo.活动时间_0____1_),startTime,endTime);
		
		// Sorts the caller's reward list in place.
		rankRewardDetailList.Sort(CompareRankRewardDetail);
		
		if(rankRewardDetailList.Count>0)
		{
			rankRewardItem1.gameObject.SetActive(true);
			// The first tier label always shows rank 1, whatever the first entry's rank is.
			rankLabel1.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励),1)+":";
			for(int i=0;i<rankGeneralItems1.Length;i++)
			{
				// Item slots beyond the tier's reward count are hidden, and rewards beyond the
				// slot count are not shown.
				if(i<rankRewardDetailList[0].reward.Items.Count)
				{
					rankGeneralItems1[i].ApplyInfo(rankRewardDetailList[0].reward.Items[i]);
					
				}
				else
				{
					rankGeneralItems1[i].Hide();
				}
				
			}
		}
		else
		{
			rankRewardItem1.gameObject.SetActive(false);
		}
		
		if(rankRewardDetailList.Count>1)
		{
			rankRewardItem2.gameObject.SetActive(true);
			// Each entry's rank is the last rank of its tier, and a tier starts one after the
			// previous tier's rank: ranks 1, 3 and 10 give 1, 2-3 and 4-10.
			string rank2 = (rankRewardDetailList[0].rank+1)+"-"+rankRewardDetailList[1].rank;
			rankLabel2.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励),rank2)+":";
			for(int i=0;i<rankGeneralItems2.Length;i++)
			{
				if(i<rankRewardDetailList[1].reward.Items.Count)
				{
					rankGeneralItems2[i].ApplyInfo(rankRewardDetailList[1].reward.Items[i]);
					
				}
				else
				{
					rankGeneralItems2[i].Hide();
				}
				
			}
		}
		else
		{
			rankRewardItem2.gameObject.SetActive(false);
		}
		
		if(rankRewardDetailList.Count>2)
		{
			rankRewardItem3.gameObject.SetActive(true);
			string rank3 = (rankRewardDetailList[1].rank+1)+"-"+rankRewardDetailList[2].rank;
			rankLabel3.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励),rank3)+":";
			for(int i=0;i<rankGeneralItems3.Length;i++)
			{
				if(i<rankRewardDetailList[2].reward.Items.Count)
				{
					rankGeneralItems3[i].ApplyInfo(rankRewardDetailList[2].reward.Items[i]);
					
				}
				else
				{
					rankGeneralItems3[i].Hide();
				}
				
			}
		}
		else
		{
			rankRewardItem3.gameObject.SetActive(false);
		}
		
		if(rankRewardDetailList.Count>3)
		{
			rankRewardItem4.gameObject.SetActive(true);
			string rank4 = (rankRewardDetailList[2].rank+1)+"-"+rankRewardDetailList[3].rank;
			rankLabel4.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励),rank4)+":";
			for(int i=0;i<rankGeneralItems4.Length;i++)
			{
				if(i<rankRewardDetailList[3].reward.Items.Count)
				{
					rankGeneralItems4[i].ApplyInfo(rankRewardDetailList[3].reward.Items[i]);
					
				}
				else
				{
					rankGeneralItems4[i].Hide();
				}
				
			}
		}
		else
		{
			rankRewardItem4.gameObject.SetActive(false);
		}
		
		if(rankRewardDetailList.Count>4)
		{
			rankRewardItem5.gameObject.SetActive(true);
			string rank5 = (rankRewardDetailList[3].rank+1)+"-"+rankRewardDetailList[4].rank;
			rankLabel5.text = string.Format(LSCManager.GetLS(LSInfo.第_名奖励),rank5)+":";
			for(int i=0;i<rankGeneralItems5.Length;i++)
			{
				if(i<rankRewardDetailList[4].reward.Items.Count)
				{
					rankGeneralItems5[i].ApplyInfo(rankRewardDetailList[4].reward.Items[i]);
					
				}
				else
				{
					rankGeneralItems5[i].Hide();
				}
				
			}
		}
		else
		{
			rankRewardItem5.gameObject.SetActive(false);
		}
	}
	
	
}
