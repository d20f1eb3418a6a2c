/*
 * Pop-up listing the items from a boss reward response's showList. Closing it only deactivates it.
 */
using UnityEngine;

public class GuildPanelBossRewardPreviewPopUp : MonoBehaviour
{
    public GuildPanelBossRewardPreviewPropRoot thePropRoot;

    public void ApplyInfo(C_GuildBossRewardInfo rewardInfoCache) {
        thePropRoot.ApplyInfo(rewardInfoCache.showList);
    }

    public void OnCloseBtnClicked() {
        gameObject.SetActive(false);
    }
}
