/*
 * Shows one arena milestone reward and handles claiming it. Init fills the title by type, up to
 * two reward items with their "got" markers, a reach/total progress label, and a claim button
 * whose sprite shows whether the goal is met. A click when the goal is met stores this item on the
 * arena panel as the one being claimed, shows the wait-for-server panel and sends the claim.
 * ReceiveReward then marks the reward as got, hides the button and shows the markers.
 */
using System;
using Random = UnityEngine.Random;
using UnityEngine;



public class PeakRewardItem : MonoBehaviour {
    public UILabel titleLabel;
    public UILabel CurPCTNum;
    public UIButton GetRewardBtn;
    public GameObject GetIcon1;
    public GameObject GetIcon2;
    public GeneralItem RewardItem1;
    public GeneralItem RewardItem2;

    public PeakArenaPanel peakArenaPanel;
    public C_PARewardInfo theReward;

    /// <summary>
    /// The number of rewards in the info; only the first two are displayed, so any others are
    /// ignored.
    /// </summary>
    private int mRewardItemNum = 0;
    private bool mIsFinish = false;

    public void Init(C_PARewardInfo rewardInfo, PeakArenaPanel thePanel)
    {
        theReward = rewardInfo;
        peakArenaPanel = thePanel;
        titleLabel.text = GetRewardTypeString(rewardInfo.type);
        mRewardItemNum = rewardInfo.rewards.Count;
        if (mRewardItemNum > 0)
        {
            RewardItem1.gameObject.SetActive(true);
            RewardItem1.ApplyInfo(rewardInfo.rewards[0]);
            GetIcon1.SetActive(rewardInfo.hasGot);
        }
        if (mRewardItemNum > 1)
        {
            RewardItem2.gameObject.SetActive(true);
            RewardItem2.ApplyInfo(rewardInfo.rewards[1]);
            GetIcon2.SetActive(rewardInfo.hasGot);
        }
        // The goal is met when reachNum is at least totalNum; for example 5 of 5 counts as met.
        mIsFinish = rewardInfo.reachNum >= rewardInfo.totalNum;
        if (rewardInfo.hasGot)
        {
            GetRewardBtn.gameObject.SetActive(false);
        }
        else
        {
            GetRewardBtn.gameObject.SetActive(true);
            // "btn1" marks a claimable reward and "btn2" one whose goal is not met yet.
            GetRewardBtn.normalSprite = mIsFinish?"btn1":"btn2";
        }

        CurPCTNum.text = rewardInfo.reachNum + "/" + rewardInfo.totalNum;
    }
	
	void Start () {
	
	}
	
	void Update () {
	
	}

    /// <summary>
    /// Types 1 to 3 map to localized titles; an unknown type shows its own number.
    /// </summary>
    string GetRewardTypeString(int type)
    {
        switch (type)
        {
            case 1:
                return LSCManager.GetLS(LSInfo.胜利次数);
            case 2:
                return LSCManager.GetLS(LSInfo.挑战次数);
            case 3:
                return LSCManager.GetLS(LSInfo.积分达到); 
        }
        return type.ToString();
    }

    public void OnGetRewardBtnClick()
    {
        // A click before the goal is met does nothing.
        if (mIsFinish)
        {
            // The item is stored on the panel before the request is sent.
            peakArenaPanel.operatingRewardItem = this;
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SendPeakArenaGetReward(theReward.id);
        }
    }

    public void ReceiveReward()
    {
        theReward.hasGot = true;
        GetRewardBtn.gameObject.SetActive(false);
        if (mRewardItemNum > 0)
        {
            GetIcon1.SetActive(true);
        }
        if (mRewardItemNum > 1)
        {
            GetIcon2.SetActive(true);
        }
    }
}
