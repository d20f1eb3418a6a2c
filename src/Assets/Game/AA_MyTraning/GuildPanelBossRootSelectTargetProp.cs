/*
 * One boss in the target list, drawn from its BossConfig, with click handling chosen by its
 * status.
 */
using UnityEngine;

public class GuildPanelBossRootSelectTargetProp : UICustomProp
{
    C_UnionSingleBossInfo infoCache;

    public UISprite bossPortrait;
    public UILabel bossNameLabel;
    public UILabel recommandStringLabel;

    public GameObject selectMark;

    public void ApplyInfo(C_UnionSingleBossInfo inputInfo) {
        infoCache = inputInfo;
        BossConfigManager.BossConfig theConfig = BossConfigManager.GetBossConfig(inputInfo.bossID);
        bossPortrait.spriteName = theConfig.portrait;
        bossNameLabel.text = theConfig.name;
        recommandStringLabel.text = string.Empty;
        // Statuses 3 and 4 are the selected forms of 1 and 2, matching how
        // OnSetTargetServerConfirmed maps them.
        selectMark.SetActive(inputInfo.status == 3 || inputInfo.status == 4);
    }

    /// <summary>
    /// Unselected bosses (1, 2) send the set-target request, and selected ones (3, 4) do nothing.
    /// Status 0 shows the required guild level in a message, and any other value only logs an
    /// error.
    /// </summary>
    public void OnSetToTargetBtnClicked() {
        if (infoCache.status == 1 || infoCache.status == 2) {
            GameMain.instance.EnterWaitServerPanel();
            NetSender.instance.SEND_UNION_SET_BOSS_TARGET(infoCache.instID);
        }
        else if (infoCache.status == 3 || infoCache.status == 4) {
            return;
        }
        else if (infoCache.status == 0) {
            UIMain.Instance.PopUpSingelBtnMessageBox(LSCManager.GetLS(LSInfo.提示), string.Format(LSCManager.GetLS(LSInfo.公会_级以开启), infoCache.needGuildLevel));
        }
        else {
            Debug.LogError("EpicFail NotExpected infoCache status = " + infoCache.status.ToString());
        }
    }
}
