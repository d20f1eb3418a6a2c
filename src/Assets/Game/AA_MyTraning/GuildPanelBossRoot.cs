/*
 * Runs the guild boss screen, which shows one of four sub-roots chosen by RecentState. ApplyInfo
 * resets to the main view, draws guild data from GameData and requests the boss list. The reply
 * lands in OnUnionBossInfoServerResponse and is cached in unionBossListCache, which the target
 * pop-up and the target-change callback later read and edit. Reward and ranking replies switch the
 * state before their sub-root is filled.
 */
using UnityEngine;

public class GuildPanelBossRoot : MonoBehaviour
{
    public enum GuildBossPanelState
    {
        MainState,
        RewardState,
        RankingState,
        RankingRewardState,
    }

    public GameObject mainRoot;
    public GuildPanelBossRootRewardRoot rewardRoot;
    public GuildPanelBossRootRankingRoot rankingRoot;
    public GuildPanelBossRootRankingRewardRoot rankingRewardRoot;

    public UILabel guildNameLabel;
    public GuildLvSlider theGuildLvSlider;
    public UILabel contributionNumLabel;

    public GuildPanelBossTargetPropRoot theBossTargetPropRoot;

    public UILabel todayChallengeTimesLabel;

    public GameObject selectTargetBtn;
    public GuildPanelBossRootSelectTargetPopUp selectTargetPopUp;
    public GuildPanelBossRewardPreviewPopUp thePreviewPopUp;

    /// <summary>
    /// Null until the first boss list reply. OnSelectTargetBtnClicked, OnSetTargetServerConfirmed
    /// and UpdateBossTargetPropRoot all read it.
    /// </summary>
    C_UnionBossList unionBossListCache;

    #region propertity

    GuildBossPanelState _recentState;

    /// <summary>
    /// Every assignment, even of the same value, reruns ApplyState, so setting this property is how
    /// views are switched.
    /// </summary>
    public GuildBossPanelState RecentState {
        get {
            return _recentState;
        }
        set {
            _recentState = value;
            ApplyState();
        }
    }

    /// <summary>
    /// Chooses where the next reward reply goes: true opens the preview pop-up, and false switches
    /// to the reward view.
    /// </summary>
    public bool needToPopUpPopUp = false;
    #endregion

    public void ApplyInfo() {
        RecentState = GuildBossPanelState.MainState;
        C_UnionDetail localLocalUnionDetail = GameData.Instance.unionDetailCache;
        guildNameLabel.text = localLocalUnionDetail.unionName;
        theGuildLvSlider.ApplyInfo(localLocalUnionDetail);
        contributionNumLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString();

        // The wait panel covers the boss list request. The template prop is hidden so that only
        // generated props show.
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SEND_GET_UNION_BOSS_INFO(GameData.Instance.playerInfo.unionInfo.unionID);
        theBossTargetPropRoot.propTemplate.SetActive(false);


        // The select button appears only when GetTargetPlayerPosition returns 0 for this player's
        // ID.
        selectTargetBtn.SetActive(GameData.Instance.unionDetailCache.GetTargetPlayerPosition(GameData.Instance.playerInfo.ID) == 0);

        // Shows how many of five daily challenges remain, floored at zero: 2 used gives "3/5", and
        // 7 used gives "0/5".
        todayChallengeTimesLabel.text = Mathf.Max(5 - GameData.Instance.playerInfo.unionInfo.bossChallengeTimes, 0).ToString() + "/5";
    }

    #region OnClick

    public void OnReturnBtnClicked() {
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.RecentState = GuildPanelAlreadyInGuildRoot.GuildState.MainState;
    }

    public void OnDescriptionBtnClicked() {
        Debug.LogError("OnDescriptionBtnClicked Not Implemented");
    }

    #endregion

    #region server callback

    public void OnUnionBossInfoServerResponse(C_UnionBossList result) {
        // Cached so that later target changes can edit the list without another request.
        unionBossListCache = result;
        theBossTargetPropRoot.ApplyInfo(result);
        todayChallengeTimesLabel.text = Mathf.Max(5 - GameData.Instance.playerInfo.unionInfo.bossChallengeTimes, 0).ToString() + "/5";
    }

    public void OnUnionBossRewardServerResponse(C_GuildBossRewardInfo result) {
        if (needToPopUpPopUp) {
            thePreviewPopUp.gameObject.SetActive(true);
            thePreviewPopUp.ApplyInfo(result);
        }
        else {
            // The state changes first so that rewardRoot is already active when it is filled.
            RecentState = GuildBossPanelState.RewardState;
            rewardRoot.ApplyInfo(result);
        }
    }

    #endregion

    #region OnClick SelectButton

    public void OnSelectTargetBtnClicked() {
        selectTargetPopUp.gameObject.SetActive(true);
        selectTargetPopUp.ApplyInfo(unionBossListCache);
    }

    #endregion

    #region Callback
    public void UpdateUnionGold() {
        contributionNumLabel.text = GameData.Instance.playerInfo.unionInfo.unionGold.ToString();
    }

    public void UpdateUnionExp() {
        C_UnionDetail localLocalUnionDetail = GameData.Instance.unionDetailCache;
        theGuildLvSlider.ApplyInfo(localLocalUnionDetail);
    }

    /// <summary>
    /// Moves the selected target to result.instID in the cached list. On the match, 1 becomes 3 and
    /// 2 becomes 4; elsewhere, 3 falls back to 1 and 4 to 2, and other status values stay as they
    /// are. For example, with A at 3 and B at 2, choosing B gives A 1 and B 4. Both the target
    /// props and the pop-up then redraw from the edited cache.
    /// </summary>
    public void OnSetTargetServerConfirmed(C_UnionBossSetTargetResponse result) {
        for (int i = 0; i < unionBossListCache.unionSingleBossInfoList.Count; i++) {
            if (unionBossListCache.unionSingleBossInfoList[i].instID == result.instID) {
                if (unionBossListCache.unionSingleBossInfoList[i].status == 2) {
                    unionBossListCache.unionSingleBossInfoList[i].status = 4;
                }
                else if (unionBossListCache.unionSingleBossInfoList[i].status == 1) {
                    unionBossListCache.unionSingleBossInfoList[i].status = 3;
                }
            }
            else if (unionBossListCache.unionSingleBossInfoList[i].status == 4) {
                unionBossListCache.unionSingleBossInfoList[i].status = 2;
            }
            else if (unionBossListCache.unionSingleBossInfoList[i].status == 3) {
                unionBossListCache.unionSingleBossInfoList[i].status = 1;
            }
        }

        theBossTargetPropRoot.UpdateExistingProp(unionBossListCache);
        selectTargetPopUp.OnSetTargetServerConfirmed(unionBossListCache);
    }

    public void UpdateBossTargetPropRoot() {
        theBossTargetPropRoot.UpdateExistingProp(unionBossListCache);
    }

    #endregion

    #region Rank related

    /// <summary>
    /// Activates exactly one of the four roots for each known state. Any other value leaves
    /// visibility untouched.
    /// </summary>
    void ApplyState() {
        if (_recentState == GuildBossPanelState.MainState) {
            mainRoot.SetActive(true);
            rewardRoot.gameObject.SetActive(false);
            rankingRoot.gameObject.SetActive(false);
            rankingRewardRoot.gameObject.SetActive(false);
        }
        else if (_recentState == GuildBossPanelState.RewardState) {
            mainRoot.SetActive(false);
            rewardRoot.gameObject.SetActive(true);
            rankingRoot.gameObject.SetActive(false);
            rankingRewardRoot.gameObject.SetActive(false);
        }
        else if (_recentState == GuildBossPanelState.RankingState) {
            mainRoot.SetActive(false);
            rewardRoot.gameObject.SetActive(false);
            rankingRoot.gameObject.SetActive(true);
            rankingRewardRoot.gameObject.SetActive(false);
        }
        else if (_recentState == GuildBossPanelState.RankingRewardState) {
            mainRoot.SetActive(false);
            rewardRoot.gameObject.SetActive(false);
            rankingRoot.gameObject.SetActive(false);
            rankingRewardRoot.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Finds this player's rank in the reply, or -1 when it is absent; if the ID appears more than
    /// once, the last match wins. The state switches first so that the ranking root is active
    /// before both roots are filled.
    /// </summary>
    public void ApplyRankList(C_RankListResponse result) {
        Debug.Log("ArenaPanel ApplyRankList called");
        RecentState = GuildBossPanelState.RankingState;
        int recentRank = -1;
        for (int i = 0; i < result.rankListDetailList.Count; i++) {
            if (result.rankListDetailList[i].playerID == GameData.Instance.playerInfo.ID) {
                recentRank = result.rankListDetailList[i].rank;
            }
        }
        rankingRewardRoot.ApplyInfo(recentRank);
        rankingRoot.ApplyInfo(result, recentRank);
    }

    /// <summary>
    /// Only switches the view. The ranking reward content comes from the last ApplyRankList call.
    /// </summary>
    public void OnShowRankRewardBtnClicked() {
        RecentState = GuildBossPanelState.RankingRewardState;
    }

    #endregion
}
