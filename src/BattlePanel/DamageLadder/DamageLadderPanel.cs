/*
 * Drives the damage ladder screen. ApplyInfo fills the main view from the enter response, and the
 * view switches among five child roots, one per LadderState, through EnterLadderState. Buttons
 * that need server data show the wait panel and send a request. The methods that take a ranking or
 * store response then switch to the matching view and pass the data on. OnServerConfirmed
 * refreshes the shop and main coin labels from GameData after a store purchase.
 */
using UnityEngine;

public class DamageLadderPanel : MonoBehaviour
{
    public UILabel maxDamageLabel;
    public UILabel myRankingLabel;
    public UILabel ladderCoinLabel;

    public UILabel bossNameLabel;
    public UILabel bossTypeLabel;

    public GameObject theMainRoot;

    public LadderRankingDetail theLadderRankingDetail;

    public LadderShopDetail theLadderShopDetail;

    public LadderRewardDetail theLadderRewardDetail;

    public DamageLadderDescriptionRoot theLadderDescriptionDetailPanel;

    /// <summary>
    /// Each value maps to one root that EnterLadderState toggles; MainState maps to theMainRoot.
    /// </summary>
    public enum LadderState : int
    {
        MainState,
        LadderRankingState,
        LadderShopState,
        LadderRewardState,
        LadderDescriptionState,
    }

    public void ApplyInfo(C_DamageLadderEnterResponse proto)
    {
        maxDamageLabel.text = HelperTools.TranslateBigDecimalToGString(proto.damage);
        // A rank of 0 means no place on the ladder, so a localized text is shown instead of a
        // number.
        myRankingLabel.text = proto.rank == 0 ? LSCManager.GetLS(LSInfo.未上榜) : proto.rank.ToString();
        theLadderRewardDetail.ApplyInfo(proto.rank);
        ladderCoinLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
        // The boss ID is stored on the shared GameData instance, not on this panel.
        GameData.Instance.damageLadderEnemyID = proto.bossID;
        Debug.LogWarning("DamageLadderPanel ApplyInfo bossID = " + proto.bossID);
        // The boss config supplies both the name label text and the prefab shown in the model
        // camera.
        BossConfigManager.BossConfig config = BossConfigManager.GetBossConfig(proto.bossID);
        bossNameLabel.text = config.name;
        LoadingManager.Instance.ShiftSkyBoxToCaveVersion();
        LoadingManager.Instance.CreateModelAtModelCamera(
            config.relatedPrefab,
            0.0f
            );
        // Ends on the main view, so any detail view that was open is hidden.
        FadeToLadderState(LadderState.MainState);
    }

    public void BeganFightingClick()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendStartDamageLadder();
    }

    void BuyLadderTimes()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendBuyTimes(4);
    }

    /// <summary>
    /// Only sends the request; the view changes when the response is handed to ApplyRankList.
    /// </summary>
    public void FadeToLadderRankingState()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendRankList(1);
    }

    /// <summary>
    /// Only sends the request; the view changes when the response is handed to
    /// FadeToLadderShopStateImpl.
    /// </summary>
    public void FadeToLadderShopState()
    {
        GameMain.instance.EnterWaitServerPanel();
        NetSender.instance.SendSecretStoreRefresh(3, true, 1);
    }

    public void FadeToLadderShopStateImpl(C_SecretStoreRefreshResponse result)
    {
        // The shop root is activated first and then filled from the response.
        FadeToLadderState(LadderState.LadderShopState);
        theLadderShopDetail.ApplyInfo(result);
    }

    public void FadeToLadderRewardState()
    {
        FadeToLadderState(LadderState.LadderRewardState);
    }

    public void FadeToLadderDescriptionState()
    {
        // The description root is activated before its pop-up animation starts.
        FadeToLadderState(LadderState.LadderDescriptionState);

        {
            theLadderDescriptionDetailPanel.PlayPopUpAnimation();
        }
    }

    /// <summary>
    /// Goes back to the main view inside this panel, whereas OnReturnClick leaves the panel through
    /// UIMain.
    /// </summary>
    public void ReturnClick()
    {
        //返回;
        FadeToLadderState(LadderState.MainState);
    }

    public void OnReturnClick()
    {
        UIMain.Instance.ReturnToLastUIState();
    }

    public void FadeToLadderState(LadderState targetState)
    {
        EnterLadderState(targetState);
    }

    public void ApplyRankList(C_RankListResponse result)
    {
        // The ranking root is activated first and then filled from the response.
        FadeToLadderState(LadderState.LadderRankingState);
        theLadderRankingDetail.ApplyInfo(result);
    }

    /// <summary>
    /// Exactly one of the five roots ends active, because each SetActive compares against a
    /// different state. For example, LadderShopState shows only theLadderShopDetail.
    /// </summary>
    void EnterLadderState(LadderState targetState)
    {
        theMainRoot.SetActive(targetState == LadderState.MainState);

        theLadderRankingDetail.gameObject.SetActive(targetState == LadderState.LadderRankingState);

        theLadderShopDetail.gameObject.SetActive(targetState == LadderState.LadderShopState);

        theLadderRewardDetail.gameObject.SetActive(targetState == LadderState.LadderRewardState);

        theLadderDescriptionDetailPanel.gameObject.SetActive(targetState == LadderState.LadderDescriptionState);
    }

    /// <summary>
    /// The damage token count is re-read from GameData for both the shop label and the main
    /// ladderCoinLabel, so the two stay equal. The refresh stone count is re-read into the cache
    /// that LadderShopDetail.OnRefreshBtnClicked checks.
    /// </summary>
    public void OnServerConfirmed(C_SecretStoreBuyItemResponse result)
    {
        theLadderShopDetail.theSecretShopItemRoot.OnServerConfirmed(result);
        theLadderShopDetail.currencyNumLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
        theLadderShopDetail.refreshStoneNumCache = GameData.Instance.playerInfo.GetItemNum(22);

        theLadderShopDetail.refreshStone200003NumLabel.text = theLadderShopDetail.refreshStoneNumCache.ToString();

        ladderCoinLabel.text = GameData.Instance.playerInfo.damageToken.ToString();
    }
}
