/*
 * One boss reward chest. A positive gotPlayerID means the chest is opened and shows the item and
 * who took it; otherwise it is closed with the item hidden. A click either shows item details,
 * refuses because the player's daily box is already taken, or requests the box. The broadcast
 * confirmation opens the chest whose ID matches.
 */
using UnityEngine;

public class GuildPanelBossRootRewardBoxProp : UICustomProp
{
    public GameObject openedChestMark;
    public GameObject closedChestMark;

    C_GuildBossRewardBox rewardBoxCache;

    public GeneralItem theGeneralItem;
    public UILabel playerNameLabel;

    public void ApplyInfo(C_GuildBossRewardBox inputRewardBox) {
        rewardBoxCache = inputRewardBox;
        if (inputRewardBox.gotPlayerID > 0) {
            openedChestMark.SetActive(true);
            closedChestMark.SetActive(false);
            theGeneralItem.ApplyInfo(inputRewardBox.item);
            playerNameLabel.text = inputRewardBox.gotPlayerName;
        }
        else {
            openedChestMark.SetActive(false);
            closedChestMark.SetActive(true);
            theGeneralItem.Hide();
            playerNameLabel.text = string.Empty;
        }
    }

    public void OnClaimRewardBtnClicked() {
        if (rewardBoxCache.gotPlayerID > 0) {
            theGeneralItem.OnClick();
        }
        else if (GameData.Instance.playerInfo.unionInfo.bossBoxClaimed) {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), LSCManager.GetLS(LSInfo.今日已领取));
        }
        else {
            OnClaimRewardBtnClickedImpl();
        }
    }

    void OnClaimRewardBtnClickedImpl() {
        GameMain.instance.EnterWaitServerPanel();
        // Type 1 asks for a box by its ID, while the reward root uses type 2 for union gold.
        NetSender.instance.SEND_GUILDBOSS_GETREWARD(1, rewardBoxCache.ID);
    }

    public void OnClaimUnionRewardServerConfirmed(C_GuildBossGetRewardResponse response) {
        if (rewardBoxCache.ID == response.boxID) {
            // The chest is marked as taken by the local player without re-fetching, then redrawn.
            rewardBoxCache.gotPlayerID = GameData.Instance.playerInfo.ID;
            rewardBoxCache.gotPlayerName = GameData.Instance.playerInfo.Name;
            ApplyInfo(rewardBoxCache);
        }
    }
}
