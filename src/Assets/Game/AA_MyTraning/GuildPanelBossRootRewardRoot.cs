/*
 * Boss reward view. It shows the reward chests and the union gold reward, sends the gold claim,
 * and routes claim replies either to the chests or to the gold buttons.
 */
using UnityEngine;

public class GuildPanelBossRootRewardRoot : MonoBehaviour
{
    public GuildPanelBossRootRewardBoxPropRoot theRewardBoxPropRoot;
    public UILabel rewardUnionGoldNumLabel;
    public GameObject claimUnionGoldBtn;
    public GameObject claimedBtn;

    C_GuildBossRewardInfo rewardInfoCache;

    public void ApplyInfo(C_GuildBossRewardInfo inputBossRewardInfo) {
        rewardInfoCache = inputBossRewardInfo;
        theRewardBoxPropRoot.ApplyInfo(inputBossRewardInfo.gotRewardList);
        rewardUnionGoldNumLabel.text = inputBossRewardInfo.unionGold.ToString();

        // The two buttons are opposites, both driven by the player's bossUnionGoldClaimed flag.
        claimUnionGoldBtn.SetActive(!GameData.Instance.playerInfo.unionInfo.bossUnionGoldClaimed);
        claimedBtn.SetActive(GameData.Instance.playerInfo.unionInfo.bossUnionGoldClaimed);
    }

    #region OnClick

    public void OnReturnBtnClicked() {
        // Switches roots directly rather than through the boss root's RecentState setter, so the
        // boss root's stored state is not changed here. The target props are redrawn from the
        // cached boss list.
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.mainRoot.SetActive(true);
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.UpdateBossTargetPropRoot();
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.rewardRoot.gameObject.SetActive(false);
    }

    public void OnPreviewBtnClicked() {
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.thePreviewPopUp.gameObject.SetActive(true);
        UIMain.Instance.theGuildPanel.alreadyInGuildRoot.guildBossRoot.thePreviewPopUp.ApplyInfo(rewardInfoCache);
    }

    public void OnClaimUnionGoldBtnClicked() {
        GameMain.instance.EnterWaitServerPanel();
        // Type 2 with box -1 requests the gold rather than a chest.
        NetSender.instance.SEND_GUILDBOSS_GETREWARD(2, -1);
    }

    #endregion

    #region Callback

    public void OnClaimUnionRewardServerConfirmed(C_GuildBossGetRewardResponse response) {
        // A reply can carry a box, gold or both, and each positive field updates its own part.
        if (response.boxID > 0) {
            theRewardBoxPropRoot.OnClaimUnionRewardServerConfirmed(response);
        }
        if (response.unionGold > 0) {
            claimUnionGoldBtn.SetActive(false);
            claimedBtn.SetActive(true);
        }
    }

    #endregion
}
