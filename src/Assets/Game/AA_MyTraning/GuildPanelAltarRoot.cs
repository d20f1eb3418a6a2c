/*
 * Drives the guild altar donation screen. ApplyInfoImpl draws the whole screen from a
 * C_UnionDonateInfoResponse, the shared GameData union cache and the guild configs, and keeps the
 * response in donateInfoCache. The donate and claim buttons only send requests behind the wait
 * panel. The server replies come back through OnDonateServerConfirmed and
 * OnDonateClaimRewardServerConfirmed, which patch that cache and redraw through ApplyInfoImpl, so
 * ApplyInfoImpl must have run before either reply arrives.
 */
using UnityEngine;
using System.Collections.Generic;

public class GuildPanelAltarRoot : MonoBehaviour
{
    public UISlider todayProgressSlider;
    public UILabel recentProgressLabel;
    public GuildPanelAltarRootContributionMileStone[] mileStones;
    public UILabel announcementLabel;

    public UILabel contributionType1Label;
    public UILabel contributionType2Label;
    public UILabel contributionType3Label;
    public UISprite contributionType1CostIcon;
    public UISprite contributionType2CostIcon;
    public UISprite contributionType3CostIcon;
    public UILabel contributionType1CostNumLabel;
    public UILabel contributionType2CostNumLabel;
    public UILabel contributionType3CostNumLabel;

    public UILabel contributionLabel;
    public UILabel guildNameLabel;
    public GuildLvSlider theGuildLvSlider;

    public UILabel todayDonateLabel;

    /// <summary>
    /// Holds the last response drawn. The server callbacks edit it in place and pass it back to
    /// ApplyInfoImpl instead of fetching it again.
    /// </summary>
    C_UnionDonateInfoResponse donateInfoCache;

    /// <summary>
    /// Shown while today's donation is still open. alreadyDonatedBtns is the opposite set, and both
    /// sets are toggled from hasDonated.
    /// </summary>
    public GameObject[] donateBtns;
    public GameObject[] alreadyDonatedBtns;

    public void ApplyInfoImpl(C_UnionDonateInfoResponse result) {
        donateInfoCache = result;
        C_UnionDetail localLocalUnionDetail = GameData.Instance.unionDetailCache;
        contributionLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString();
        guildNameLabel.text = localLocalUnionDetail.unionName;
        theGuildLvSlider.ApplyInfo(localLocalUnionDetail);
        // The milestone thresholds and the member cap come from the guild's current level.
        // mileStones needs at least five entries for the five thresholds.
        GuildConfigManager.GuildRankConfig theConfig = GuildConfigManager.GetGuildRankConfig(localLocalUnionDetail.unionLevel);

        //Milestones
        mileStones[0].ApplyInfo(theConfig.altarThreshold1, result.process, result);
        mileStones[1].ApplyInfo(theConfig.altarThreshold2, result.process, result);
        mileStones[2].ApplyInfo(theConfig.altarThreshold3, result.process, result);
        mileStones[3].ApplyInfo(theConfig.altarThreshold4, result.process, result);
        mileStones[4].ApplyInfo(theConfig.altarThreshold5, result.process, result);
        // The leading 0 gives six bounds, which make five equal slider segments, one for each
        // milestone box.
        int[] thresholds = new int[] {0, theConfig.altarThreshold1,theConfig.altarThreshold2,theConfig.altarThreshold3,theConfig.altarThreshold4,theConfig.altarThreshold5};
        todayProgressSlider.value = CalculateSliderValue(thresholds, result.process);
        recentProgressLabel.text = result.process.ToString();
        announcementLabel.text = localLocalUnionDetail.notice;

        //Contribution Table
        GuildConfigManager.GuildContributionConfig config1 = GuildConfigManager.GetGuildContributionConfig(1);
        GuildConfigManager.GuildContributionConfig config2 = GuildConfigManager.GetGuildContributionConfig(2);
        GuildConfigManager.GuildContributionConfig config3 = GuildConfigManager.GetGuildContributionConfig(3);

        SetContributionTypeLabel(contributionType1Label,config1,contributionType1CostIcon,contributionType1CostNumLabel);
        SetContributionTypeLabel(contributionType2Label,config2,contributionType2CostIcon,contributionType2CostNumLabel);
        SetContributionTypeLabel(contributionType3Label,config3,contributionType3CostIcon,contributionType3CostNumLabel);

        //Others
        for (int i = 0; i < donateBtns.Length; i++) {
            donateBtns[i].SetActive(!result.hasDonated);
        }
        for (int i = 0; i < alreadyDonatedBtns.Length; i++) {
            alreadyDonatedBtns[i].SetActive(result.hasDonated);
        }
        todayDonateLabel.text = result.todayAlreadyDonatedNum.ToString() + '/' + theConfig.guildCapacity.ToString();
    }

    /// <summary>
    /// Maps progress onto 0..1, giving each threshold pair an equal share of the bar rather than a
    /// share matching its width. With bounds {0,10,20,30,40,50} and finalValue 25, the match is i =
    /// 2 (20..30), which gives (5/10)/5 + 2/5 = 0.5. A value at or above the last bound, or below
    /// the first, matches no range and leaves the result at 1.
    /// </summary>
    float CalculateSliderValue(int[] threshold, int finalValue) {
        float result = 1;
        for (int i = 0; i < threshold.Length; i++) {
            int lowerBound = threshold[i];
            // Clamping the index makes the last pass compare a bound with itself, which is an
            // empty range. Equal neighbouring thresholds likewise never match, so the division
            // never sees a zero width.
            int upperBound = threshold[Mathf.Min(i + 1, threshold.Length - 1)];
            if (finalValue >= lowerBound && finalValue < upperBound) {
                result = (((float)(finalValue - lowerBound) / (float)(upperBound - lowerBound)) * 1.0f / (float)(threshold.Length-1)) + ((float)i * 1.0f / (float)(threshold.Length-1));
            }
        }
        return result;
    }


    /// <summary>
    /// Fills one row of the contribution table. The cost string is split on ':', with field 1
    /// becoming the icon sprite name and field 2 the amount. For "a:b:c" the icon is "b" and the
    /// amount is "c". With fewer fields the icon falls back to "8" and the amount stays empty.
    /// </summary>
    void SetContributionTypeLabel(UILabel targetLabel, GuildConfigManager.GuildContributionConfig targetConfig, UISprite costTypeIcon, UILabel costNumLabel) {
        string costItemID2Display = "8";
        string costItemNum2Display = string.Empty;
        string[] costInfo = targetConfig.cost.Split(':');
        if (costInfo.Length >= 3) {
            costItemNum2Display = costInfo[2];
        }
        if (costInfo.Length >= 2) {
            costItemID2Display = costInfo[1];
        }
        // The localized format receives three values in this order: contribution gained, progress
        // advance and guild experience.
        targetLabel.text = string.Format(LSCManager.GetLS(LSInfo.贡献_进度_公会经验_), targetConfig.contributionGot.ToString(), targetConfig.progressAdvance.ToString(), targetConfig.guildExpProgress.ToString());
        costTypeIcon.spriteName = costItemID2Display;
        costNumLabel.text = costItemNum2Display;
    }

    public void OnReturnBtnClicked() {
        // Leaving this screen is done by setting the parent guild root's state back to its main
        // view.
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.MainState;
    }

    public void OnDescriptionBtnClicked() {
    }

    #region Handle Donate
    
    public void OnDonateBtn1Clicked() {
        // Each of the three buttons sends its own number, 1, 2 or 3, the same ids used above to
        // look up the contribution configs. The wait panel covers the request until the reply.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_UNION_DONATE_REQUEST(1);
    }
    
    public void OnDonateBtn2Clicked() {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_UNION_DONATE_REQUEST(2);
    }

    public void OnDonateBtn3Clicked() {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_UNION_DONATE_REQUEST(3);
    }
    #endregion

    #region Handle ClaimReward

    /// <summary>
    /// rewardNo is passed through unchanged. The reply arrives at
    /// OnDonateClaimRewardServerConfirmed.
    /// </summary>
    public void OnClaimDonateRewardBtnClicked(int rewardNo) {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_UNION_DONATE_GETREWARD(rewardNo);
    }
    #endregion

    #region callback

    /// <summary>
    /// Refreshes only the contribution figure from GameData, without a full redraw.
    /// </summary>
    public void UpdateUnionGold() {
        contributionLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString();
    }

    public void UpdateUnionExp() {
        C_UnionDetail localLocalUnionDetail = GameData.Instance.unionDetailCache;
        theGuildLvSlider.ApplyInfo(localLocalUnionDetail);
    }
    
    /// <summary>
    /// Copies the server's progress and both reward lists into the cache, clearing and refilling
    /// the lists in place. It then marks today's donation locally instead of re-fetching. For
    /// example, todayAlreadyDonatedNum 3 becomes 4, which shows as "4/cap".
    /// </summary>
    public void OnDonateServerConfirmed(C_UnionDonateResponse result) {
        donateInfoCache.process = result.process;
        donateInfoCache.reachedRewardList.Clear();
        donateInfoCache.reachedRewardList.AddRange(result.reachedRewardList);
        donateInfoCache.gottenRewardList.Clear();
        donateInfoCache.gottenRewardList.AddRange(result.gottenRewardList);
        donateInfoCache.hasDonated = true;
        donateInfoCache.todayAlreadyDonatedNum++;
        ApplyInfoImpl(donateInfoCache);
    }

    /// <summary>
    /// Only the claimed list changes on a claim. The redraw then turns the matching milestone box
    /// from shining to open.
    /// </summary>
    public void OnDonateClaimRewardServerConfirmed(C_UnionDonateGetRewardResponse result) {
        donateInfoCache.gottenRewardList.Clear();
        donateInfoCache.gottenRewardList.AddRange(result.gottenRewardList);
        ApplyInfoImpl(donateInfoCache);

    }
    #endregion
    
}
